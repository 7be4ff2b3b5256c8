namespace AlmeTix
{
    /// <summary>
    /// One picture offered for insertion: the text shown in the ribbon (and given to the inserted shape) and the
    /// full name of its file.
    /// </summary>
    public class ClassPicture
    {
        public ClassPicture(string alternativeText, string fileName)
        {
            AlternativeText = alternativeText;
            FileName = fileName;
        }

        public string AlternativeText { get; }
        public string FileName { get; }
    }
}
