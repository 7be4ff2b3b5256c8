using System;

namespace PrineTro
{
    /// <summary>
    /// Pomocná třída pro třídu EvneliaSelectAttachmentsForm
    /// </summary>
    public class PVAttachmentChoice
    {
        /// <summary>
        /// Vrací název přílohy
        /// </summary>
        private string nazevprilohy;


        /// <summary>
        /// Vrací nebo nastavuje index přílohy ve zprávě
        /// </summary>
        private int attachmentindex;

        /// <summary>
        /// Size in bytes as passed in; it is kept as given and never checked here.
        /// </summary>
        private Int64 filesize;
        public Int64 Filesize {
            get { return filesize; }
            set { filesize = value; }
        }

        /// <summary>
        /// New entries start selected, so an attachment is chosen unless the user clears it.
        /// </summary>
        private bool ischoice = true;

        /// <summary>
        /// The index is the attachment's position in the message and must match the numbering used
        /// when the attachment is looked up again.
        /// </summary>
        public PVAttachmentChoice(string nazevprilohy, int attachmentindex,Int64 filesize) 
        {
            NazevPrilohy = nazevprilohy;
            AttachmentIndex = attachmentindex;
            Filesize = filesize;
        }

        /// <summary>
        /// Vrací nebo nastavuje, zdali je příloha zvolená nebo není
        /// </summary>
        public bool IsChoice
        {
            get { return ischoice; }
            set { ischoice = value; }
        }

        public int AttachmentIndex
        {
            get { return attachmentindex; }
            set { attachmentindex = value; }
        }



        public string NazevPrilohy
        {
            get { return nazevprilohy; }
            set { nazevprilohy = value; }
        }

    }
}
