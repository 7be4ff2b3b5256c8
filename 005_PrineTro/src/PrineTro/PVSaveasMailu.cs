using Microsoft.Office.Interop.Outlook;

namespace PrineTro
{
    /// <summary>
    /// Pairs a display text with an Outlook save format.
    /// </summary>
    public class PVSaveasMailu
    {

        OlSaveAsType saveasmail;
        string popis;
        public PVSaveasMailu(string popis, OlSaveAsType saveasmail)
        {
            this.popis = popis;
            SaveasMail = saveasmail;
        }
        public OlSaveAsType SaveasMail
        {
            get { return saveasmail; }
            set { saveasmail = value; }
        }

        /// <summary>
        /// List controls show this text for each entry.
        /// </summary>
        override public string ToString()
        {
            return popis;
        }

        /// <summary>
        /// Gives the extension in upper case without a dot. Unlisted formats return "", which
        /// callers must handle.
        /// </summary>
        public string Extension
        {
            get
            {
                switch (SaveasMail)
                {
                    case OlSaveAsType.olHTML:
                        return "HTM";
                    case OlSaveAsType.olMSG:
                        return "MSG";
                    case OlSaveAsType.olRTF:
                        return "RTF";
                    case OlSaveAsType.olDoc:
                        return "DOC";
                    case OlSaveAsType.olTXT:
                        return "TXT";
                    default:
                        return "";
                }
            }
            
        }
    }
}
