using System;
using System.Linq;
using Outlook = Microsoft.Office.Interop.Outlook;


namespace PrineTro
{
    /// <summary>
    /// Třída pro práci se složkou v Outlook
    /// </summary>
    public class PVClassFolder
    {
        private Microsoft.Office.Interop.Outlook.Folder folder;
        /// <summary>
        /// Konstruktor PVClassFolder
        /// </summary>
        /// <param name="folder">Vybraná složka typu Outlook.Folder</param>
        public PVClassFolder(Microsoft.Office.Interop.Outlook.Folder folder)
        {
            this.folder = folder;
        }
        /// <summary>
        /// Vráti package zapuzdrený v triede (zadaný v konštruktore)
        /// </summary>
        public Microsoft.Office.Interop.Outlook.Folder Folder
        {
            get
            {
                return folder;
            }
        }
        /// <summary>
        /// Vráti náazov package
        /// </summary>
        public string FolderName
        {
            get
            {
                // Folder path vracia celú cestu k package, preto vyseknem časti po
                // posledný slash a vraciam zvyšok (názov), hlida to i prvni slash
                string result = folder.FolderPath;
                // Everything up to each backslash is cut off, so "\\\\Mailbox\\Inbox" gives
                // "Inbox". A path with no backslash comes back unchanged.
                while(result.Contains("\\"))
                {
                    result = result.Substring(result.IndexOf('\\') + 1);
                }
                return result;
            }
            
        }
        /// <summary>
        /// Prepísané ToString() pre ComboBox zobrazuje plnú cestu k package
        /// </summary>
        /// <returns>Cestu pacage</returns>
        public override string ToString()
        {
            // The full path is returned so folders with the same name under different parents can
            // be told apart in a ComboBox.
            return folder.FolderPath;
        }
    }
}
