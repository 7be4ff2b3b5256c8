namespace PrineTro
{
    using System;
    using System.Windows.Forms;
    using FenleVik;
    using Outlook = Microsoft.Office.Interop.Outlook;


    /// <summary>
    /// Zapsání Outlook zprávy jako dokument do Správy dokumentů EvneliaSQL (cr_sprdokumentu)
    /// </summary>
    public partial class FormSaveMailSpravaDokumentu : FormSaveMail
    {
        public FormSaveMailSpravaDokumentu()
        {
            InitializeComponent();
        }
        /// <summary>
        /// NovyRadek runs before InitializeComponent, so the cr_sprdokumentu row exists before the
        /// text boxes whose ControlSource names its columns are created.
        /// </summary>
        public FormSaveMailSpravaDokumentu(Outlook.MailItem omail)
        {
            if (!NovyRadek("cr_sprdokumentu"))
            {
                return;
            }
            InitializeComponent();
            // The sent-or-received flag from ZobrazZpravu only feeds the default document name.
            bool isOdeslany = ZobrazZpravu(omail);
            dr["cnazev"] = EvneliaWhatSavefromMail.GetNazevUDID(omail, isOdeslany);
            // Vznik is shown read-only, so this timestamp is what gets saved.
            dr["dvznik"] = DateTime.Now;
            dr["ccis_osobaid"] = Globals.ThisAddIn.Kelconnector.UzivatelCis_osoba();
        }

        /// <summary>
        /// Uložení dokumentu a jeho souborů do databáze EvneliaSQL
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            //Povinné věci
            if (string.IsNullOrEmpty(dr["cnazev"].ToString().Trim()))
            {
                MessageBox.Show("Musíte zadat název dokumentu!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // An empty attachment list means no attachment was ticked.
            if (!evneliaWhatSavefromMail.IsSaveBody && evneliaWhatSavefromMail.ListAttachmentIndexes() == "")
            {
                MessageBox.Show("Vyberte tělo e-mailu nebo přílohy, které se uloží jako dokument!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!whoisChoice.CanSave())
            {
                return;
            }
            //Označení dokumentu podle masky číselné řady
            dr["csprdokid"] = EvneliaPomocne.NoveOznaceniCr_SprDokumentu(dr);
            int ij = UlozRadek("cr_sprdokumentu");
            // Only a negative result is a failure; zero or more is the count of saved files, so 0
            // still reports success.
            if (ij < 0)
            {
                MessageBox.Show("Nepodařilo se uložit zprávu jako dokument", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Správa dokumentů" + Environment.NewLine + "Pošta uložena jako dokument " + dr["csprdokid"].ToString() + Environment.NewLine + "Uloženo " + ij.ToString() + " souborů.",
                Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }
    }
}
