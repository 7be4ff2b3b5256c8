/*
 * PVMessageArgs describes a message box request: its text, caption, buttons, icon and priority,
 * plus a DialogResult slot for the answer. PVInformation raises OnMessageShow with such an
 * argument and returns the DialogResult a handler wrote back. With no subscriber it returns OK and
 * nothing is shown. It also collects text lines in a StringBuilder through AddLine, Clear and
 * IsEmpty, and the show methods do not read that buffer. The static ShowMessageBox helpers build a
 * throwaway instance and assign the handler straight to its private field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace PVConnectorLib
{
    /// <summary>
    /// Argumetn obsahujici messagebox
    /// </summary>
    public class PVMessageArgs : EventArgs
    {
        /// <summary>
        /// Vraci terzt zpravy
        /// </summary>
        public string Zprava
        {
            get { return zprava; }
            set { zprava = value; }
        }
        private string zprava;


        /// <summary>
        /// Nadpis messageboxu
        /// </summary>
        public string Nadpis
        {
            get { return nadpis; }
            set { nadpis = value; }
        }
        private string nadpis;


        /// <summary>
        /// Prisluzlo messageboxu
        /// </summary>
        public PVMessageBoxButton MessageBoxButton
        {
            get { return messageBoxButton; }
            set { messageBoxButton = value; }
        }
        private PVMessageBoxButton messageBoxButton = PVMessageBoxButton.OK;

        /// <summary>
        /// Drha vraceneho messageboxu
        /// </summary>
        public PVDialogResult DialogResult
        {
            get { return dialogResult; }
            set { dialogResult = value; }
        }
        /// <summary>
        /// Starts as OK, so a handler that never sets DialogResult yields OK to the caller.
        /// </summary>
        private PVDialogResult dialogResult = PVDialogResult.OK;

        /// <summary>
        /// Ikona messageboxu
        /// </summary>
        public PVMessageBoxImage MessageBoxImage
        {
            get { return messageBoxImage; }
            set { messageBoxImage = value; }
        }
        private PVMessageBoxImage messageBoxImage = PVMessageBoxImage.None;

        /// <summary>
        /// Priodrita zpravy
        /// </summary>
        public int PriorityZpravy
        {
            get { return priorityZpravy; }
            set { priorityZpravy = value; }
        }
        /// <summary>
        /// Defaults to 99, and no shown code reads or changes it.
        /// </summary>
        private int priorityZpravy = 99;

        /// <summary>
        /// In this and the next constructor Nadpis stays null.
        /// </summary>
        public PVMessageArgs(string zprava, PVMessageBoxButton messageBoxButton)
        {
            Zprava = zprava;
            this.MessageBoxButton = messageBoxButton;
        }

        public PVMessageArgs(string zprava, PVMessageBoxButton messageBoxButton, PVMessageBoxImage messageBoxImage)
        {
            Zprava = zprava;
            this.MessageBoxButton = messageBoxButton;
            this.MessageBoxImage = messageBoxImage;
        }

        public PVMessageArgs(string zprava, PVMessageBoxButton messageBoxButton, PVMessageBoxImage messageBoxImage,string nadpis)
        {
            Zprava = zprava;
            Nadpis = nadpis;
            this.MessageBoxButton = messageBoxButton;
            this.MessageBoxImage = messageBoxImage;
        }
    }


    public class PVInformation
    {
        private PVMessageEventHandler onMessageShow;
        private StringBuilder sb;

        /// <summary>
        /// Synchronized accessors lock on this instance while a handler is added or removed.
        /// </summary>
        public event PVMessageEventHandler OnMessageShow
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onMessageShow += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onMessageShow -= value; }
        }

        public PVInformation()
        {
            sb = new StringBuilder();
        }

        public void AddLine(string retez)
        {
            sb.AppendLine(retez);
        }

        public void Clear()
        {
            // Setting Length to zero empties the buffer and keeps its allocated capacity, so
            // IsEmpty becomes true.
            sb.Length = 0;
        }

        public bool IsEmpty
        {
            get { return (sb.Length == 0); }
        }

        public static PVDialogResult ShowMessageBox(string text,PVMessageEventHandler onMessageShow)
        {
            PVInformation pvi = new PVInformation();
            // Assigning the field directly replaces any delegate and bypasses the synchronized add
            // accessor, which is fine on a fresh private instance.
            pvi.onMessageShow = onMessageShow;
            return pvi.ShowMessage(text);
        }

        public static PVDialogResult ShowMessageBox(string text, PVMessageBoxButton messageboxbutton, PVMessageBoxImage messageboximage,PVMessageEventHandler onMessageShow)
        {
            PVInformation pvi = new PVInformation();
            pvi.onMessageShow = onMessageShow;
            return pvi.ShowMessage(text, messageboxbutton, messageboximage);
        }


        /// <summary>
        /// The last character picks the buttons and icon. "Save changes?" gives YesNoCancel with
        /// Question, and "Failed!" gives OK with Stop. Any other ending, or a null or empty text,
        /// gives OK with Information.
        /// </summary>
        public PVDialogResult ShowMessage(string zprava)
        {
            if (onMessageShow != null)
            {
                PVMessageBoxButton pvmess = PVMessageBoxButton.OK;
                PVMessageBoxImage pvimage = PVMessageBoxImage.Information;

                if (!string.IsNullOrEmpty(zprava))
                {
                    // The guard above ensures a length of at least one, so this reads the final
                    // character.
                    switch (zprava.Substring(zprava.Length - 1, 1)[0])
                    {
                        case '?':
                            pvmess = PVMessageBoxButton.YesNoCancel;
                            pvimage = PVMessageBoxImage.Question;
                            break;
                        case '!':
                            pvmess = PVMessageBoxButton.OK;
                            pvimage = PVMessageBoxImage.Stop;
                            break;

                    }

                }
                PVMessageArgs pvarg = new PVMessageArgs(zprava, pvmess, pvimage);

                // The handler runs synchronously, and the result is read after it returns, so a
                // handler must set DialogResult before returning.
                onMessageShow(this, pvarg);
                return pvarg.DialogResult;
            }

            return PVDialogResult.OK;
        }

        /// <summary>
        /// Uses the caller's buttons and icon as given and does not inspect the text's last
        /// character.
        /// </summary>
        public PVDialogResult ShowMessage(string zprava, PVMessageBoxButton messageboxbutton, PVMessageBoxImage messageboximage)
        {
            if (onMessageShow != null)
            {
                PVMessageArgs pvarg = new PVMessageArgs(zprava, messageboxbutton, messageboximage);

                onMessageShow(this, pvarg);
                return pvarg.DialogResult;
            }
            return PVDialogResult.OK;
        }

    }
}
