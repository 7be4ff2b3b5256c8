namespace PrineTro
{
    // Being written by helper "forms" (issue 7); do not edit.
    public partial class FormSaveMailSpravaDokumentu : FenleVik.EvneliaForm
    {
        public FormSaveMailSpravaDokumentu(Microsoft.Office.Interop.Outlook.MailItem mail) { }
    }
}
