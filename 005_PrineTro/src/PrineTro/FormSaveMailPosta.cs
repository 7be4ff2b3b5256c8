namespace PrineTro
{
    // Being written by helper "forms" (issue 7); do not edit.
    public partial class FormSaveMailPosta : FenleVik.EvneliaForm
    {
        public FormSaveMailPosta(Microsoft.Office.Interop.Outlook.MailItem mail) { }
    }
}
