/*
 * Backs the Outlook mail-reading ribbon. On load it shows the agenda name stored in the registry
 * under a per-user subkey. The three save buttons open a dialog for the mail in the active
 * inspector. The agenda button connects, fills the hidden drop-down with active agendas and swaps
 * it in for the label. Choosing an entry points the shared connector at that agenda's database and
 * stores it in the registry. Selection works only after the agenda button has filled the
 * drop-down.
 */
using System;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Data;

namespace PrineTro
{
    public partial class EvneliaRibbonOutlookMailRead
    {
        public EvneliaRibbonOutlookMailRead()
        {
            InitializeComponent();
            this.Load += new EventHandler<RibbonUIEventArgs>(EvneliaRibbonOutlookMailRead_Load);
        }

        private void EvneliaRibbonOutlookMailRead_Load(object sender, RibbonUIEventArgs e)
        {
            string taskUserName = Globals.ThisAddIn.TaskUserName();
            // GetValue returns null when the subkey is missing, hence the ?? fallback; a missing
            // value yields the "" default.
            labelAgenda.Label = (Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\Rennedor Software\\KELSQL\\EvneliaOutlookAddIn\\" + taskUserName, "Agenda", "") ?? "").ToString();
        }

        private void buttonSavetoSpravaDokumentu_Click(object sender, RibbonControlEventArgs e)
        {
            Inspector inspector;
            inspector = Globals.ThisAddIn.Application.ActiveInspector();
            // The cast yields null for items that are not mail, so no form opens for them.
            MailItem mailItem = (inspector.CurrentItem as MailItem);
            if (mailItem != null)
            {
                FormSaveMailSpravaDokumentu formSaveMail = new FormSaveMailSpravaDokumentu(mailItem);
                // The dialog opens only if the form was not disposed during construction.
                if (formSaveMail != null)
                    if (!formSaveMail.IsDisposed)
                        formSaveMail.ShowDialog();
            }
        }

        private void buttonSaveToEvidencepošty_Click(object sender, RibbonControlEventArgs e)
        {
            Inspector inspector;
            inspector = Globals.ThisAddIn.Application.ActiveInspector();
            MailItem mailItem = (inspector.CurrentItem as MailItem);
            if (mailItem != null)
            {
                FormSaveMailPosta formSaveMail = new FormSaveMailPosta(mailItem);
                if (formSaveMail != null)
                    if (!formSaveMail.IsDisposed)
                        formSaveMail.ShowDialog();
            }
        }

        private void buttonSavetoUdalost_Click(object sender, RibbonControlEventArgs e)
        {
            Inspector inspector;
            inspector = Globals.ThisAddIn.Application.ActiveInspector();
            MailItem mailItem = (inspector.CurrentItem as MailItem);
            if (mailItem != null)
            {
                FormSaveUdalost formSaveMail = new FormSaveUdalost(mailItem);
                if (formSaveMail != null)
                    if (!formSaveMail.IsDisposed)
                        formSaveMail.ShowDialog();
            }
        }

        private void dropDownAgenda_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            // Connects first and copies the add-in's connector into the shared static, so later
            // code uses the same connection.
            Globals.ThisAddIn.InitConnector();
            FenleVik.PVStatic.SqlConnector = Globals.ThisAddIn.Sqlconnector;
            if (!FenleVik.PVStatic.SqlConnector.IsConnect)
            {
                MessageBox.Show("Nepodařilo se připojit do programu EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            RibbonDropDownItem dropDownItemAgenda;
            dropDownItemAgenda = dropDownAgenda.SelectedItem;
            if (dropDownItemAgenda == null)
                return;

            // Tag holds the trimmed database name and Label holds the display name, both filled in
            // buttonAgenda_Click.
            FenleVik.PVStatic.SqlConnector.Database = dropDownItemAgenda.Tag.ToString();
            Globals.ThisAddIn.Kelconnector.Sqldatabase = FenleVik.PVStatic.SqlConnector.Database;
            Globals.ThisAddIn.Kelconnector.SqlAgenda = dropDownItemAgenda.Label;
            string taskUserName = Globals.ThisAddIn.TaskUserName();

            // Stored under the task user's subkey so that the next ribbon load shows this agenda.
            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\Rennedor Software\\KELSQL\\EvneliaOutlookAddIn\\" + taskUserName, "Database", Globals.ThisAddIn.Kelconnector.Sqldatabase);
            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\Rennedor Software\\KELSQL\\EvneliaOutlookAddIn\\" + taskUserName, "Agenda", Globals.ThisAddIn.Kelconnector.SqlAgenda);
            
        }

        private void buttonAgenda_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.InitConnector();
            FenleVik.PVStatic.SqlConnector = Globals.ThisAddIn.Sqlconnector;
            if (!FenleVik.PVStatic.SqlConnector.IsConnect)
            {
                MessageBox.Show("Nepodařilo se připojit do programu EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Lists only non-system, active companies, ordered by name, from the firmy table of
            // the system database named by SqldatabaseKelsys.
            string sqlCommandGetAgenda = "select cnazev,cdatabase from " + Globals.ThisAddIn.Kelconnector.SqldatabaseKelsys + "..firmy where lsystem=0 and laktivni=1 order by cnazev";
            DataTable dtAgenda = FenleVik.PVStatic.SqlConnector.GetTablebySQLCommand("firmy", sqlCommandGetAgenda);
            // With no rows the drop-down and label stay as they were.
            if (dtAgenda == null || dtAgenda.Rows.Count == 0)
                return;

            // Clearing first keeps repeated clicks from duplicating entries.
            dropDownAgenda.Items.Clear();
            for (int i = 0; i < dtAgenda.Rows.Count; i++)
            {
                RibbonDropDownItem dropDownItemNew = new RibbonDropDownItem();
                dropDownItemNew.Label = dtAgenda.Rows[i]["cnazev"].ToString().Trim();
                dropDownItemNew.Tag = dtAgenda.Rows[i]["cdatabase"].ToString().Trim();
                dropDownAgenda.Items.Add(dropDownItemNew);
                // Case-insensitive match, e.g. "DATA1 " against tag "data1" selects the entry for
                // the database currently in use.
                if (Globals.ThisAddIn.Kelconnector.Sqldatabase.Trim().ToLower() == dropDownItemNew.Tag.ToString().ToLower())
                {
                    dropDownAgenda.SelectedItem = dropDownItemNew;
                }
            }

            // Shows the drop-down in place of the label, which until now displayed the stored
            // agenda.
            dropDownAgenda.Visible = true;
            labelAgenda.Visible = false;
            
        }
    }
}
