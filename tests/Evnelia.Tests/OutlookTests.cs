using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using PrineTro;
using Xunit;
using Office = Microsoft.Office.Core;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Evnelia.Tests
{
    /// <summary>005 Outlook add-in: its start (ThisAddIn as the VSTO runtime starts it) and the jobs that need no database.</summary>
    public partial class OutlookTests : IDisposable
    {
        /// <summary>
        /// The user name is appended to this key; Dispose removes that subkey tree.
        /// </summary>
        const string Key = @"Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn\";
        readonly Outlook.Application app = new Outlook.Application();
        readonly Outlook.Explorer explorer;
        readonly ThisAddIn addIn;

        public OutlookTests()
        {
            // The explorer must exist before OnStartup, because startup adds the three menu
            // buttons to its menu bar.
            explorer = app.Explorers.Add(app.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox));
            addIn = new ThisAddIn(app);
            addIn.OnStartup();
        }

        /// <summary>
        /// A fresh INI path per test; Dispose deletes it.
        /// </summary>
        readonly string ini = Path.Combine(Path.GetTempPath(), "keloc-" + Guid.NewGuid().ToString("N") + ".ini");

        public void Dispose()
        {
            // false: no error when the test never wrote the key.
            Registry.CurrentUser.DeleteSubKeyTree(Key + Environment.UserName, false);
            File.Delete(ini);
            // Forms left open would break the Single() and FirstOrDefault lookups on OpenForms in
            // the next test.
            foreach (Form left in Application.OpenForms.Cast<Form>().ToList()) left.Dispose();
        }

        /// <summary>The user's settings point at the SQL Server stand-in (INI file and registry, as the settings form saves them).</summary>
        void Connect()
        {
            SqlFixture.Connector();
            // The INI file names the KELSYS system database; the agenda database KELOCCS is set on
            // the connector separately.
            File.WriteAllText(ini, "[Connectstring]\r\nServer=" + SqlFixture.Server + "\r\nDatabase=KELSYS\r\n");
            FenleVik.EvneliaSqLConnector k = addIn.Kelconnector;
            k.Sqlinifile = ini; k.Sqllogin = "sa"; k.Sqlpassword = "evnelia"; k.Sqldatabase = "KELOCCS"; k.UzivatelID = 1;
            // Saved under the add-in's own task user name, where InitConnector and the forms read
            // it.
            k.WriteToRegistry(addIn.TaskUserName());
        }

        /// <summary>
        /// true searches nested containers; [0] throws when no control has that name.
        /// </summary>
        static void Click(Form form, string button) { ((Button)form.Controls.Find(button, true)[0]).PerformClick(); }

        /// <summary>Runs an action; each modal window it opens (message box or dialog) is closed, and its text is returned.</summary>
        static List<string> Boxes(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // A message box keeps its message in this private field and its caption in
                        // Text; other dialogs lack the field, so their title is taken.
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(text != null ? (string)text.GetValue(box) : box.Text);
                        // answer lets a caller reply Yes to a question box instead of OK.
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>Opens a dialog T with open() and runs work on it while it is shown; returns what Boxes returns for work
        /// (the dialog's own title first when work showed a message box, since the dialog is closed with it).</summary>
        static List<string> Dialog<T>(Action open, Action<T> work) where T : Form
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The Tag marks a dialog already handled, so later ticks, which keep firing
                    // while work runs, do not run work on it again.
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Tag == null);
                    if (form == null) return;
                    form.Tag = "shown";
                    // work runs inside the tick, during the dialog's modal loop; the inner Boxes
                    // timer closes the message boxes work opens.
                    texts = Boxes(() => work(form));
                    // Closing the dialog ends its ShowDialog, so open() returns.
                    form.Close();
                };
                timer.Start();
                open();
            }
            return texts;
        }

        Outlook.MailItem Mail(string from)
        {
            Outlook.MailItem mail = (Outlook.MailItem)app.CreateItem(Outlook.OlItemType.olMailItem);
            mail.SenderEmailAddress = from;
            mail.Subject = "Objednávka";
            return mail;
        }

        [Fact]
        public void Start_CreatesBothRibbonsAndThreeMenuButtons_EachOpensItsForm()
        {
            Assert.Equal(new[] { "Microsoft.Outlook.Mail.Compose", "Microsoft.Outlook.Mail.Read" }, addIn.CreateRibbonObjects().Select(r => r.RibbonType));
            List<Office.CommandBarControl> buttons = explorer.CommandBars.ActiveMenuBar.Controls.Cast<Office.CommandBarControl>().ToList();
            // Button order is folder processing, bulk send, connection settings; the later tests
            // rely on Controls[1], [2] and [3].
            Assert.Equal(3, buttons.Count);

            // No saved connection: the folder form refuses to open, as it does when the server cannot be reached.
            Assert.Equal(new[] { "Nepodařilo se připojit k databázi EvneliaSQL!" }, Boxes(buttons[0].Execute));
            Assert.Empty(Application.OpenForms.OfType<FormEvneliaZpracujFolder>());
            // The bulk-send form opens non-modally, so Boxes would not catch it; it is closed by
            // hand.
            buttons[1].Execute();
            Application.OpenForms.OfType<FormSendZprava>().Single().Close();
            Assert.Equal(new[] { "Nastavení EvneliaSQL připojení" }, Boxes(buttons[2].Execute));
        }

        [Fact]
        public void AddressSearch_RefusesFewerThanThreeCharacters()
        {
            EvneliaRibbonNewMail compose = addIn.CreateRibbonObjects().OfType<EvneliaRibbonNewMail>().Single();
            Mail("").Display();
            // The text is trimmed before counting, so " ab " counts as two characters.
            compose.editBoxHledej.Text = " ab ";
            Assert.Equal(new[] { "Zadejte aspoň 3 znaky!" }, Boxes(compose.buttonHledej.PerformClick));
        }

        [Fact]
        public void FormMaily_TickedAddressesGoToToCcAndBccOnce_RowsWithoutAtAreDropped()
        {
            DataTable found = new DataTable("maily");
            found.Columns.Add("lvyber", typeof(bool));
            foreach (string c in new[] { "czkratka", "codberkid", "cfirma", "cobchnazev", "cobchadres", "cmail" }) found.Columns.Add(c);
            foreach (string m in new[] { "a@firma.example", "b@firma.example", "bez adresy", "c@firma.example" })
                found.Rows.Add(false, "FIRMA", null, "Firma", "Firma", "Praha", m);
            Outlook.MailItem mail = Mail("");
            FormMaily form = new FormMaily(found, mail);
            form.Show();
            Action<string, string> tickAndPress = (address, button) =>
            {
                found.Select("cmail='" + address + "'")[0]["lvyber"] = true;
                ((Button)form.Controls.Find(button, true)[0]).PerformClick();
            };
            // The row whose address has no '@' is already removed when the form is constructed.
            Assert.Equal(3, found.Rows.Count);
            tickAndPress("a@firma.example", "buttonOk");
            tickAndPress("b@firma.example", "buttonCC");
            tickAndPress("c@firma.example", "buttonBCC");
            ((Button)form.Controls.Find("buttonOk", true)[0]).PerformClick();
            form.Close();

            Assert.Equal(new[] { "a@firma.example" }, mail.Recipients.Cast<Outlook.Recipient>().Select(r => r.Address));
            Assert.Equal("b@firma.example", mail.CC);
            Assert.Equal("c@firma.example", mail.BCC);
            Assert.Equal(0, found.Rows.Count);
        }

        [Fact]
        public void FolderForm_OpensOnTheExplorersFolder_ProcessingEndsAtTheLicenceCheck()
        {
            Connect();
            string folder = null;
            List<string> boxes = Dialog<FormEvneliaZpracujFolder>(explorer.CommandBars.ActiveMenuBar.Controls[1].Execute, form =>
            {
                folder = form.Controls.Find("textBoxFolderforWork", true)[0].Text;
                // A backup folder is set so processing passes its own checks and stops at the
                // licence message.
                form.Controls.Find("textBoxfolderBackup", true)[0].Text = @"\\Mailbox\Drafts";
                Click(form, "buttonZpracuj");
            });
            // The form starts on the folder of the explorer the command came from.
            Assert.Equal(@"\\Mailbox\Inbox", folder);
            // boxes[0] is the dialog's title; the licence message follows it.
            Assert.StartsWith("Demo Outlook konektor", boxes[1]);
        }

        [Fact]
        public void SaveAsEvent_OpensOnTheMail_SaveEndsAtTheLicenceCheck()
        {
            Connect();
            // Removed first, so a row left by an earlier run does not collide with key 901.
            SqlFixture.Connector().ExecuteNonQuery("delete from adresa where iadresakey=901; insert into adresa (iadresakey,czkratka,cobchnazev,cmail,cemailupom) values (901,'NOVAK','Novák s.r.o.','jan.novak@firma.example','')");
            Mail("jan.novak@firma.example").Display();
            EvneliaRibbonOutlookMailRead read = addIn.CreateRibbonObjects().OfType<EvneliaRibbonOutlookMailRead>().Single();
            List<string> boxes = Dialog<FormSaveUdalost>(read.buttonSavetoUdalost.PerformClick, form => Click(form, "buttonSave"));
            // The sender's company is found and preselected, so the save gets as far as the licence check; then the form is closed.
            Assert.Equal("Událost ()", boxes[0]);
            Assert.StartsWith("Demo Outlook konektor", boxes[1]);
        }

        [Fact]
        public void ConnectionSettings_PickedAgendaFindsTheUser_SavedSettingsConnectTheAddIn()
        {
            // One user, with the login typed below, so the reread finds id 7.
            SqlFixture.Connector().ExecuteNonQuery("delete from uzivatel; insert into uzivatel (iuzivatelid,clogin) values (7,'sa')");
            File.WriteAllText(ini, "[Connectstring]\r\nServer=" + SqlFixture.Server + "\r\nDatabase=KELSYS\r\n");
            string userId = null;
            List<string> boxes = Dialog<FormSetEvneliaSQL>(explorer.CommandBars.ActiveMenuBar.Controls[3].Execute, form =>
            {
                form.Controls.Find("textBoxConfigFile", true)[0].Text = ini;
                form.Controls.Find("textBoxLogin", true)[0].Text = "sa";
                form.Controls.Find("textBoxPassword", true)[0].Text = "evnelia";
                // Znovunačtení lists the agendas of the INI file's KELSYS and picks the first, KELOCCS, padded as its char(30) column gives it.
                Click(form, "buttonReread");
                userId = form.Controls.Find("textBoxUzivatelID", true)[0].Text;
                Click(form, "buttonToEvneliaSQL");
                Click(form, "buttonSaveToRegister");
            });
            // boxes[0] is the dialog's title; the connection result is the second text.
            Assert.Equal("Připojení na server " + SqlFixture.Server + " a databázi KELOCCS bylo úspěšné.", boxes[1]);
            Assert.Equal("7", userId);

            addIn.InitConnector();
            Assert.True(addIn.Sqlconnector.IsConnect);
            // The attachments database is the agenda name plus "_Docs", e.g. KELOCCS gives
            // KELOCCS_Docs.
            Assert.Equal(new object[] { "KELOCCS", 7, "KELOCCS_Docs", "KELOCCS_Docs" },
                new object[] { addIn.Sqlconnector.Database, addIn.Sqlconnector.UzivatelID, addIn.Sqlconnector.DatabaseAttachments, addIn.Kelconnector.SqldatabaseDoc });
        }

        [Fact]
        public void AddressSearch_FindsCompaniesBranchesAndContactsInTheAgenda()
        {
            Connect();
            // Rows keyed 911 are deleted before insertion so the test can run again on the same
            // database.
            SqlFixture.Connector().ExecuteNonQuery("delete from adresa where iadresakey=911; delete from koncodbe where ikoncodbekey=911; delete from kontakt where ikontaktkey=911;"
                + "insert into adresa (iadresakey,czkratka,cobchnazev,cobchadres,cobchmesto,cmail,cemailupom) values (911,'BETON','Betonarna Kladno','Hlavni 1','Kladno','obchod@beton.example','');"
                + "insert into koncodbe (ikoncodbekey,czkratka,codberkid,cnazev,cadresa,cmesto,cemailupom) values (911,'BETON','PRAHA','Betonarna Praha','Na Kopci 2','Praha','praha@beton.example');"
                + "insert into kontakt (ikontaktkey,czkratka,ckontaktid,ctitulpred,cjmeno,cprijmeni,ctitulza,cadresa,cmesto,cmail) values (911,'BETON','K1','Ing.','Petr','Betonar','','Hlavni 1','Kladno','petr@beton.example')");
            EvneliaRibbonNewMail compose = addIn.CreateRibbonObjects().OfType<EvneliaRibbonNewMail>().Single();
            Mail("").Display();
            compose.editBoxHledej.Text = "beton";
            compose.buttonHledej.PerformClick();
            DataGridView grid = (DataGridView)Application.OpenForms.OfType<FormMaily>().Single().Controls.Find("dataGridViewMaily", true)[0];
            // Company, contact and branch rows appear in that order; the contact row carries its
            // company's name.
            Assert.Equal(new[] { "obchod@beton.example Betonarna Kladno Hlavni 1, Kladno", "petr@beton.example Betonarna Kladno Hlavni 1, Kladno", "praha@beton.example Betonarna Praha Na Kopci 2, Praha" },
                ((DataView)grid.DataSource).Cast<DataRowView>().Select(r => string.Join(" ", new[] { "cmail", "cfirma", "cobchadres" }.Select(c => r[c].ToString().Trim()))));
        }

        [Fact]
        public void SwitchAgenda_ListsActiveCompanies_TheChoiceIsSavedForTheUser()
        {
            Connect();
            // Only active companies (laktivni=1) are offered, so Archiv must not appear.
            SqlFixture.Connector("KELSYS").ExecuteNonQuery("delete from firmy where cdatabase<>'KELOCCS'; insert into firmy (cnazev,cdatabase,lsystem,laktivni) values ('Stavby Praha','KELSTAVBY',0,1); insert into firmy (cnazev,cdatabase,lsystem,laktivni) values ('Archiv','KELARCHIV',0,0)");
            EvneliaRibbonOutlookMailRead read = addIn.CreateRibbonObjects().OfType<EvneliaRibbonOutlookMailRead>().Single();
            read.buttonAgenda.PerformClick();
            Assert.Equal(new[] { "KELOCCS", "Stavby Praha" }, read.dropDownAgenda.Items.Select(i => i.Label));
            Assert.Equal("KELOCCS", read.dropDownAgenda.SelectedItem.Label);
            // Listing swaps the label for the drop-down.
            Assert.True(read.dropDownAgenda.Visible && !read.labelAgenda.Visible);
            read.dropDownAgenda.Select(1);
            // Picking an agenda switches the connector's database at once and saves it in the
            // user's registry key.
            Assert.Equal("KELSTAVBY", addIn.Sqlconnector.Database);
            Assert.Equal("KELSTAVBY", Registry.GetValue(@"HKEY_CURRENT_USER\" + Key + Environment.UserName, "Database", null));
            read.PerformLoad();
            Assert.Equal("Stavby Praha", read.labelAgenda.Label);
        }

        [Fact]
        public void BulkSend_SendsTheTemplateToEachAddressBetweenNotifications_LogsAndShortensTheList()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "rozesilka-" + Guid.NewGuid().ToString("N"))).FullName;
            string list = Path.Combine(dir, "maily.txt"), log = Path.Combine(dir, "log.txt"), template = Path.Combine(dir, "nabidka.oft");
            File.WriteAllLines(list, new[] { "a@firma.example", "b@firma.example", "c@firma.example", "d@firma.example" });
            File.WriteAllText(template, "Subject: Nabídka\r\nTo: predloha@evnelia.example\r\n\r\nDobrý den,\r\nposíláme nabídku.");
            explorer.CommandBars.ActiveMenuBar.Controls[2].Execute();
            FormSendZprava form = Application.OpenForms.OfType<FormSendZprava>().Single();
            Action<string, string> set = (name, text) => form.Controls.Find(name, true)[0].Text = text;
            set("textBoxSablona", template); set("textBoxFileWithMail", list); set("textBoxLog", log); set("textBoxMailNotifikace", "obchod@evnelia.example");
            ((NumericUpDown)form.Controls.Find("numericUpDownSekat", true)[0]).Value = 3;
            ((NumericUpDown)form.Controls.Find("numericUpDownPauza", true)[0]).Value = 0;
            ((RadioButton)form.Controls.Find("radioButtonSend", true)[0]).Checked = true;
            // The send runs while this static flag is set; the loop waits up to about 1000 × 10
            // ms.
            FieldInfo running = typeof(FormSendZprava).GetField("lrun", BindingFlags.NonPublic | BindingFlags.Static);
            List<string> boxes = Boxes(() =>
            {
                Click(form, "buttonSend");
                // DoEvents keeps the send and the box-closing timer running while the test waits.
                for (int i = 0; i < 1000 && (bool)running.GetValue(null); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            }, DialogResult.Yes);
            form.Close();

            // The first box gives the count (three addresses plus two notifications = 5), then the
            // notification, first and last addresses. The closing question is answered Yes.
            Assert.Equal(new[] { "5\nobchod@evnelia.example\na@firma.example\nc@firma.example\nobchod@evnelia.example", "Odeslalo se 5 e-mailů úspěšně?" },
                boxes.Select(b => b.Replace(Environment.NewLine, "\n")));
            List<Outlook.MailItem> sent = app.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderSentMail).Items.Cast<Outlook.MailItem>().ToList();
            Assert.Equal(new[] { "obchod@evnelia.example", "a@firma.example", "b@firma.example", "c@firma.example", "obchod@evnelia.example" },
                sent.Select(m => m.Recipients.Cast<Outlook.Recipient>().Single().Address));
            // Subject and body come from the template, but its To line is ignored; each mail has
            // only one list or notification address.
            Assert.All(sent, m => Assert.Equal("Nabídka|Dobrý den,\r\nposíláme nabídku.", m.Subject + "|" + m.Body.Replace(Environment.NewLine, "\r\n")));
            // Sent addresses are removed from the list file; only d remains.
            Assert.Equal(new[] { "d@firma.example" }, File.ReadAllLines(list));
            string[] logged = File.ReadAllLines(log);
            Assert.Equal(new[] { "Odmazáno 5 e-mailů", "Od a@firma.example", "Do c@firma.example" }, logged.Skip(6).Take(3));
            Assert.StartsWith("b@firma.example ", logged[2]);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Parameters_UserAndPeriodBeforeUserBeforeGlobalBeforeDefault()
        {
            Connect();
            addIn.InitConnector();
            PVConnectorLib.PVSQLConnector sql = SqlFixture.Connector();
            Func<bool> attachMN = () => FenleVik.PVStatic.Aplikace.Parameter.GetParameterBool("lAttachMN", "XX");
            Action<string, string> store = (who, value) => sql.ExecuteNonQuery("insert into parameter (iuzivatelid,iucobdkey,cmodul,cvalue,lsystem) values (" + who + ",'XX','<p><lattachmn>" + value + "</lattachmn></p>',0)");
            // Cleared first so the default is read with no row for the module, and cleared again
            // afterwards.
            sql.ExecuteNonQuery("delete from parameter where cmodul='XX'");
            bool byDefault = attachMN();
            // ".T."/".F." are the stored truth values. null,null is the global row, 1,null the
            // user's row, and 1 with the current period the user's row for that period.
            store("null,null", ".T.");
            bool global = attachMN();
            store("1,null", ".F.");
            bool user = attachMN();
            store("1," + FenleVik.PVStatic.Aplikace.IUcobdKey, ".T.");
            bool userAndPeriod = attachMN();
            // The user-and-period row is kept but loses the lattachmn element; the lookup then
            // yields false.
            sql.ExecuteNonQuery("update parameter set cvalue='<p/>' where cmodul='XX' and iucobdkey is not null");
            bool userWithEmptyPeriod = attachMN();
            sql.ExecuteNonQuery("delete from parameter where cmodul='XX'");
            Assert.Equal(new[] { false, true, false, true, false }, new[] { byDefault, global, user, userAndPeriod, userWithEmptyPeriod });
        }
    }
}
