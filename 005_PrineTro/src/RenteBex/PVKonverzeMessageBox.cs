/*
 * Maps the PV message-box enums onto their Windows Forms counterparts and Windows Forms dialog
 * results back to PV ones, using one switch per conversion.
 */
namespace RenteBex
{
    using System.Windows.Forms;
    using PVConnectorLib;

    //
    // Kernel pro zajištění kompatibility PVMessagebox a MS Messagebox.
    //
    
    public static class PVKonverzeMessageBox
    {
        /// <summary>
        /// Konverze mezi PVDialogResult a DialogResult
        /// </summary>
        public static PVDialogResult PVConvertDialogResult(DialogResult dr)
        {
            // Every listed result maps to the PV value of the same name; any other value yields No
            // rather than None.
            switch (dr)
            {
                case DialogResult.Abort: return PVDialogResult.Abort;
                case DialogResult.Cancel: return PVDialogResult.Cancel;
                case DialogResult.Ignore: return PVDialogResult.Ignore;
                case DialogResult.No: return PVDialogResult.No;
                case DialogResult.None: return PVDialogResult.None;
                case DialogResult.OK: return PVDialogResult.OK;
                case DialogResult.Retry: return PVDialogResult.Retry;
                case DialogResult.Yes: return PVDialogResult.Yes;
                default: return PVDialogResult.No;
            }
        }

        /// <summary>
        /// Konverze mezi PVMessageBoxButton a MessageBoxButtons
        /// </summary>
        public static MessageBoxButtons PVConvertMessageButton(PVMessageBoxButton mb)
        {
            // Only four button sets are mapped; any other value shows a single OK button.
            switch (mb)
            {
                case PVMessageBoxButton.OK: return MessageBoxButtons.OK;
                case PVMessageBoxButton.OKCancel: return MessageBoxButtons.OKCancel;
                case PVMessageBoxButton.YesNo: return MessageBoxButtons.YesNo;
                case PVMessageBoxButton.YesNoCancel: return MessageBoxButtons.YesNoCancel;
                default: return MessageBoxButtons.OK;
            }
        }

        /// <summary>
        /// Konverze mezi PVMessageBoxImage a MessageBoxIcon
        /// </summary>
        public static MessageBoxIcon PVConvertMessageIcon(PVMessageBoxImage bi)
        {
            // Several PV images share one Windows Forms icon: Error, Hand and Stop give Hand;
            // Information and Asterisk give Asterisk; Warning and Exclamation give Exclamation.
            // Unlisted values show no icon.
            switch (bi)
            {
                case PVMessageBoxImage.Asterisk: return MessageBoxIcon.Asterisk;
                case PVMessageBoxImage.Error: return MessageBoxIcon.Hand;
                case PVMessageBoxImage.Exclamation: return MessageBoxIcon.Exclamation;
                case PVMessageBoxImage.Hand: return MessageBoxIcon.Hand;
                case PVMessageBoxImage.Information: return MessageBoxIcon.Asterisk;
                case PVMessageBoxImage.Question: return MessageBoxIcon.Question;
                case PVMessageBoxImage.Stop: return MessageBoxIcon.Hand;
                case PVMessageBoxImage.Warning: return MessageBoxIcon.Exclamation;
                default: return MessageBoxIcon.None;
            }
        }
    }

}
