namespace PrineTro
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using FenleVik;
    using PVConnectorLib;
    using Outlook = Microsoft.Office.Interop.Outlook;


    /// <summary>
    /// Společný základ formulářů pro zápis Outlook zprávy do tabulky EvneliaSQL (Správa dokumentů, Evidence pošty):
    /// záložka E-mail (co uložit), záložka Odesílatel (kontakt), tlačítka Uložit a Zpět.
    /// </summary>
    public partial class FormSaveMail : EvneliaForm
    {
        protected DataRow dr;

        public FormSaveMail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Připojí se do EvneliaSQL a do DataSetForm přidá nový řádek tabulky ctable (sloupce podle řádku s ID 0).
        /// Když se nepřipojí, formulář zavře a vrací false.
        /// </summary>
        protected bool NovyRadek(string ctable)
        {
            Globals.ThisAddIn.InitConnector();
            PVStatic.SqlConnector = Globals.ThisAddIn.Sqlconnector;
            if (!PVStatic.SqlConnector.IsConnect)
            {
                this.Close();
                MessageBox.Show("Nepodařilo se připojit do programu EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            DataTable dt = PVStatic.SqlConnector.GetTableRowByID(ctable, ctable, 0, "*");
            DataSetForm.Tables.Add(dt);
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            return true;
        }

        /// <summary>
        /// Naplní záložky zprávou: co uložit a odesílatele (u odeslané zprávy příjemce). Vrací, jde-li o odeslanou zprávu.
        /// </summary>
        protected bool ZobrazZpravu(Outlook.MailItem omail)
        {
            bool isOdeslany = Globals.ThisAddIn.IsOdeslanyMail(omail);
            Text += " (" + Globals.ThisAddIn.Kelconnector.SqlAgenda + ")";
            if (isOdeslany)
            {
                tabPageWho.Text = "Příjemce";
            }
            evneliaWhatSavefromMail.ApplyMail(omail);
            whoisChoice.Whoisbymail(omail, isOdeslany);
            return isOdeslany;
        }

        /// <summary>
        /// Zapíše řádek s vazbou na vybraný kontakt do tabulky ctable, k němu do databáze příloh vybrané části zprávy
        /// (soubory z disku pak smaže) a zprávu označí jako uloženou. Vrací počet uložených souborů, -1 když se řádek nezapsal.
        /// </summary>
        protected int UlozRadek(string ctable)
        {
            dr["czkratka"] = whoisChoice.Zkratka;
            dr["codberkid"] = whoisChoice.Odberkid;
            dr["ckontaktid"] = whoisChoice.Kontaktid;
            int ikey = PVStatic.SqlConnector.GetKeyForTableName(ctable);
            dr[PVStatic.SqlConnector.CreateKeyName(ctable)] = ikey;
            if (PVStatic.SqlConnector.InsertRow(ctable, dr, TypeofArchive.AddNew) <= 0)
            {
                return -1;
            }
            List<string> ol;
            int ij = 0;
            evneliaWhatSavefromMail.SaveMailtoDisc(out ol);
            foreach (string s in ol)
            {
                int ipripruh;
                if (File.Exists(s) && PVStatic.SqlConnector.AddNewAttachmenttoSql(ikey, ctable, s, PVStatic.SqlConnector.UzivatelID, "attachment",
                    Globals.ThisAddIn.Kelconnector.SqldatabaseDoc, "gattachment", out ipripruh))
                {
                    if (ipripruh > 0)
                    {
                        evneliaWhatSavefromMail.SaveToAttachMN(ipripruh);
                    }
                    ij++;
                }
            }
            evneliaWhatSavefromMail.EraseFile(ol);
            //Označení mailu jako uloženého zakategorizováním
            evneliaWhatSavefromMail.Omail.Categories = "EvneliaOutlookKonektor";
            return ij;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
