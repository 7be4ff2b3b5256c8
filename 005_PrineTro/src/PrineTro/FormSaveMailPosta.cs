namespace PrineTro
{
    using System;
    using System.Windows.Forms;
    using Outlook = Microsoft.Office.Interop.Outlook;


    /// <summary>
    /// Zapsání Outlook zprávy do Evidence pošty EvneliaSQL (posta)
    /// </summary>
    public partial class FormSaveMailPosta : FormSaveMail
    {
        public FormSaveMailPosta()
        {
            InitializeComponent();
        }
        public FormSaveMailPosta(Outlook.MailItem omail)
        {
            // If no new posta row can be created, the constructor returns before
            // InitializeComponent, so the Pošta tab and the save handler are never attached.
            if (!NovyRadek("posta"))
            {
                return;
            }
            InitializeComponent();
            // The returned flag marks a sent message and decides both lodeslana and which Outlook
            // time becomes tdatum.
            bool isOdeslany = ZobrazZpravu(omail);
            dr["lodeslana"] = isOdeslany;
            dr["tdatum"] = isOdeslany ? omail.SentOn : omail.ReceivedTime;
            dr["cvec"] = omail.Subject;
            dr["cprijemci"] = evneliaWhatSavefromMail.ReceiversasSMTP;
            //ID datové zprávy, je-li přílohou zpráva z datové schránky (.zfo)
            dr["cdmid"] = evneliaWhatSavefromMail.GetIDzeZFOSouboru();
        }

        /// <summary>
        /// Zápis zprávy do evidence pošty a uložení jejích příloh do databáze EvneliaSQL
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            //Povinné věci
            if (string.IsNullOrEmpty(dr["cvec"].ToString().Trim()))
            {
                MessageBox.Show("Musíte zadat věc!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!whoisChoice.CanSave())
            {
                return;
            }
            // The sender mail is stored only after both checks pass.
            dr["cmail"] = whoisChoice.Mail;
            // A negative result means the row was not written. Otherwise it is the number of saved
            // attachments reported below.
            int ij = UlozRadek("posta");
            if (ij < 0)
            {
                MessageBox.Show("Nepodařilo se zapsat zprávu do evidence pošty", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Evidence pošty" + Environment.NewLine + "Pošta zapsána pod číslem " + dr["ipostakey"].ToString() + Environment.NewLine + "Uloženo " + ij.ToString() + " příloh.",
                Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }
    }
}
