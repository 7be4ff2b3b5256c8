using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrineTro;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Evnelia.Tests
{
    /// <summary>005 read ribbon: save to document management and to the mail register (helpers in OutlookTests.cs).</summary>
    public partial class OutlookTests
    {
        /// <summary>A mail from a company the agenda knows, shown in a read inspector; returns the read ribbon.</summary>
        EvneliaRibbonOutlookMailRead ReadKnownSender(Outlook.MailItem mail)
        {
            Connect();
            // Deleting key 901 first lets the insert run again on every test without a primary key
            // clash. The address's cmail equals the sender given to Mail, which is what makes the
            // sender known.
            SqlFixture.Connector().ExecuteNonQuery("delete from adresa where iadresakey=901; insert into adresa (iadresakey,czkratka,cobchnazev,cmail,cemailupom) values (901,'NOVAK','Novák s.r.o.','jan.novak@firma.example','')");
            mail.Display();
            return addIn.CreateRibbonObjects().OfType<EvneliaRibbonOutlookMailRead>().Single();
        }

        /// <summary>
        /// Find searches nested controls too, and [0] throws if the form has no checkBoxBody.
        /// </summary>
        static void Tick(Form form, bool saveBody) { ((CheckBox)form.Controls.Find("checkBoxBody", true)[0]).Checked = saveBody; }

        [Fact]
        public void SaveToDocuments_RequiresNameAndSomethingToSave_ThenEndsAtTheLicenceCheck()
        {
            EvneliaRibbonOutlookMailRead read = ReadKnownSender(Mail("jan.novak@firma.example"));
            string name = null;
            List<string> boxes = Dialog<FormSaveMailSpravaDokumentu>(read.buttonSavetoSpravaDokumentu.PerformClick, form =>
            {
                DataRow row = form.DataSetForm.Tables["cr_sprdokumentu"].Rows[0];
                name = (string)row["cnazev"];
                // A single space must count as no name, because the first expected box is the
                // missing-name message.
                row["cnazev"] = " ";
                Click(form, "buttonSave");
                row["cnazev"] = name;
                // With the name back and the body unticked, nothing is left to save, which gives
                // the second message.
                Tick(form, false);
                Click(form, "buttonSave");
                Tick(form, true);
                // Both checks now pass, so the save goes on and stops at the licence box that ends
                // the list.
                Click(form, "buttonSave");
            });
            Assert.StartsWith("Objednávka [", name);
            Assert.Equal(new[] { "Musíte zadat název dokumentu!", "Vyberte tělo e-mailu nebo přílohy, které se uloží jako dokument!" },
                boxes.Where(b => !b.StartsWith("Správa dokumentů")).Take(2));
            Assert.StartsWith("Demo Outlook konektor", boxes.Last());
        }

        [Fact]
        public void SaveToMailRegister_TakesTheDataBoxMessageID_RequiresSubject_ThenEndsAtTheLicenceCheck()
        {
            Outlook.MailItem mail = Mail("jan.novak@firma.example");
            string zfo = Path.Combine(Path.GetTempPath(), "DZ_4711.zfo");
            File.WriteAllText(zfo, "0\u0082<q:dmDm><p:dmID>4711</p:dmID><p:dbIDSender>abc1234</p:dbIDSender><p:dmAnnotation>Objednávka</p:dmAnnotation>");
            mail.Attachments.Add(zfo);
            File.Delete(zfo);
            EvneliaRibbonOutlookMailRead read = ReadKnownSender(mail);
            string dmID = null;
            List<string> boxes = Dialog<FormSaveMailPosta>(read.buttonSaveToEvidencepošty.PerformClick, form =>
            {
                // The box is filled from the p:dmID element of the attached .zfo file, so it
                // should read 4711.
                dmID = form.Controls.Find("evneliaTextBoxDmID", true)[0].Text;
                DataRow row = form.DataSetForm.Tables["posta"].Rows[0];
                // An empty subject must stop the save before the licence check is reached.
                row["cvec"] = "";
                Click(form, "buttonSave");
                row["cvec"] = "Objednávka";
                Click(form, "buttonSave");
            });
            Assert.Equal("4711", dmID.Trim());
            Assert.Equal("Musíte zadat věc!", boxes.First(b => !b.StartsWith("Evidence pošty")));
            Assert.StartsWith("Demo Outlook konektor", boxes.Last());
        }
    }
}
