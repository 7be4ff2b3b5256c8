/*
 * Turns one Outlook mail into a new row of the cis_udalosti table, then stores the mail's saved
 * files as attachments of that row. The mail constructor connects, builds the row dr, fills its
 * defaults and then fills the tabs from the mail. These steps share the fields dt, dr, oactualmail
 * and isOdeslany. On save, buttonSave_Click checks the input and resolves the chosen link
 * (company, invoice received or issued, order, or person) into calias, codkaz and ialiaskey. It
 * then inserts the row, attaches the files and raises the linked record's nudalosti counter. The
 * Validating handlers only colour the number boxes and never cancel focus.
 */
namespace PrineTro
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;
    using System.Data;
    using FenleVik;
    using PVConnectorLib;
    using Outlook = Microsoft.Office.Interop.Outlook;


    /// <summary>
    /// Zapsání Outlook zprávy jako událost v EvneliaSQL 
    /// </summary>
    public partial class FormSaveUdalost : EvneliaForm
    {
        /// <summary>
        /// Table returned by the connector for cis_udalosti; it is added to DataSetForm and holds
        /// the single new row dr.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// The one row being edited and saved; it exists only when the mail constructor has run
        /// past the connection check.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// Mail the form was opened for; read for the title and body, and tagged with a category
        /// after a successful save.
        /// </summary>
        private Outlook.MailItem oactualmail;
        /// <summary>
        /// Set once in the mail constructor from Globals.ThisAddIn.IsOdeslanyMail and never changed
        /// afterwards.
        /// </summary>
        private bool isOdeslany;
        /// <summary>
        /// Indikace, že jde o odeslaný mail
        /// </summary>
        public bool IsOdeslany
        {
            get { return isOdeslany; }
        }
        /// <summary>
        /// Parameterless constructor only builds the controls; dr and oactualmail stay null, so
        /// saving and the mail buttons depend on the mail constructor.
        /// </summary>
        public FormSaveUdalost()
        {
            InitializeComponent();
        }
        public FormSaveUdalost(Outlook.MailItem omail)
        {
            // The shared connector from the add-in must be set on PVStatic before any of the
            // SqlConnector calls below.
            Globals.ThisAddIn.InitConnector();
            PVStatic.SqlConnector = Globals.ThisAddIn.Sqlconnector;
            // When the connector reports no connection, the constructor stops here, before dr
            // exists or any control is created.
            if (!PVStatic.SqlConnector.IsConnect)
            {
                this.Close();
                MessageBox.Show("Nepodařilo se připojit do programu EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            oactualmail = omail;

            // Decides whether the mail is treated as sent; this later changes the generated title
            // and the label of the third tab.
            isOdeslany = Globals.ThisAddIn.IsOdeslanyMail(omail);

            // Only this table's columns are relied on below; a fresh row is appended to it and
            // filled by code, not loaded from the database.
            dt = PVStatic.SqlConnector.GetTableRowByID("cis_udalosti", "cis_udalosti", 0, "*");
            // The table is put into DataSetForm before InitializeComponent, and the designer's
            // controls name cis_udalosti columns in their ControlSource.
            DataSetForm.Tables.Add(dt);
            dr = dt.NewRow();
            dt.Rows.Add(dr);

            //naplnění nových údajů

            //cnazevudid
            dr["cnazevudid"] = EvneliaWhatSavefromMail.GetNazevUDID(omail, IsOdeslany);
            // Creation time; at save tdokdy is copied from this value, so both hold the same
            // moment.
            dr["tkdy"] = DateTime.Now;
            dr["iuzivatelID"] = PVStatic.SqlConnector.UzivatelID;
            // The owner defaults to the person tied to the current user; save looks this value up
            // in cis_osoba and rejects an unknown one.
            dr["ccis_osobaid"] = Globals.ThisAddIn.Kelconnector.UzivatelCis_osoba();
            //vytvoření komponent
            InitializeComponent();
            //naplnit combobox Type události
            comboBoxUDP.FillBoxes();
            //vyplnit předmět jako předmět události
            buttonToPredmet_Click(null, null);
            //Do titulku vlož název provozu
            Text += " (" + Globals.ThisAddIn.Kelconnector.SqlAgenda + ")";
            if (isOdeslany)
            {
                tabPageWho.Text = "Příjemce";
            }
            // The first tab takes the mail so that buttonSave_Click can later write its selected
            // files to disk through SaveMailtoDisc.
            evneliaWhatSavefromMail.ApplyMail(omail);
            //komponenta pro časník                          
            whoisChoice.Whoisbymail(omail, isOdeslany);
            //naplnit comboboxes
            FillComboBoxes();

            // Starts the person combo with no selection; the person branch in save refuses a null
            // SelectedValue.
            evneliaComboBoxCis1.SelectedItem = null;
        }
        /// <summary>
        /// Uložení události a příloh do databáze EvneliaSQL
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // whoisChoice decides on its own whether saving may proceed; this method returns
            // silently when it refuses.
            if (!whoisChoice.CanSave())
            {
                return;
            }
            //Povinné věci      
            if (string.IsNullOrEmpty(dr["cnazevudid"].ToString()))
            {
                MessageBox.Show("Musíte zadat označení události!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (dr["ccis_udalostiTypID"] == DBNull.Value)
            {
                MessageBox.Show("Musíte zadat typ události!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //zjistím osobu vlastníka
            DataTable ot = PVStatic.SqlConnector.GetTablebySQLCommand("os",
                "select icis_osobakey,iuzivatelid from cis_osoba where ccis_osobaid="+ PVDBToolsforData.Normalize(dr["ccis_osobaid"].ToString(), 20));
            if (ot.Rows.Count == 0)
            {
                MessageBox.Show("Osoba " + dr["ccis_osobaid"].ToString() + " nenalezena v EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Contact values from whoisChoice are copied first; the invoice and order branches
            // below may overwrite czkratka and codberkid.
            dr["czkratka"] = whoisChoice.Zkratka;
            dr["codberkid"] = whoisChoice.Odberkid;
            dr["ckontaktid"] = whoisChoice.Kontaktid;
            // For every link except a person, a company from whoisChoice is required, even where a
            // later branch takes czkratka from the invoice or order.
            if (!radioButtonCis_osoba.Checked)
            {
                if (string.IsNullOrEmpty(whoisChoice.Zkratka))
                {
                    PVStatic.SqlConnector.ShowMessage("Vyberte firmu, od které byla přijata pošta.");
                    return;
                }
            }
            else
            {
                if (evneliaComboBoxCis1.SelectedValue == null)
                {
                    MessageBox.Show("Vyberte osobu z číselníku!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Person link: calias names the table, codkaz holds the person id, and ialiaskey
                // is filled only when the id is found.
                dr["calias"] = "cis_osoba";
                dr["codkaz"] = evneliaComboBoxCis1.SelectedValue;
                //zjistit key osoby
                DataTable ct = PVStatic.SqlConnector.GetTablebySQLCommand("os",
                    "select icis_osobakey,iuzivatelid from cis_osoba where ccis_osobaid=" + PVDBToolsforData.Normalize(dr["codkaz"].ToString(), 20));
                if (ct.Rows.Count > 0)
                {
                    dr["ialiaskey"] = ct.Rows[0]["icis_osobakey"];
                }
            }
            //vazba k_firmě
            if (radioButtonAdresa.Checked)
            {
                // A DBNull and an empty string are both rejected with the same message.
                if (dr["czkratka"] == DBNull.Value)
                {
                    MessageBox.Show("Není určena firma!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (string.IsNullOrEmpty(dr["czkratka"].ToString()))
                {
                    MessageBox.Show("Není určena firma!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //zjistím existenci firmy
                object idadresa = PVStatic.SqlConnector.ExecuteScalar("select iadresakey from adresa where czkratka=" + PVDBToolsforData.Normalize(dr["czkratka"].ToString(), 20));
                // ExecuteScalar yields null when no adresa row matches the company abbreviation.
                if (idadresa == null)
                {
                    MessageBox.Show("Firma - zkratka " + dr["czkratka"].ToString() + " nenalezena v EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                dr["calias"] = "adresa";
                dr["codkaz"] =whoisChoice.Zkratka;
                // ialiaskey is read by a second query on whoisChoice.Zkratka, the same value
                // copied into czkratka above.
                dr["ialiaskey"] = PVStatic.SqlConnector.ExecuteScalar("select iadresakey from adresa where czkratka=" +PVDBToolsforData.Normalize( whoisChoice.Zkratka,20));
            }
            // The radio buttons share groupBox1, so only one link branch runs; each sets calias,
            // codkaz and ialiaskey.
            if (radioButtonFaktprij.Checked)
            {
                if (string.IsNullOrEmpty(evneliaTextBoxFaktprij.Text))
                {
                    MessageBox.Show("Zadejte pořadové číslo faktury v EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //zjistím fakturu
                DataTable fp = PVStatic.SqlConnector.GetTablebySQLCommand("faktprij",
                    "select ifaktprijkey,czkratka from faktprij where nporcislo=" + SqlNumber(evneliaTextBoxFaktprij.Text) + " order by ifaktprijkey desc");
                if (fp.Rows.Count == 0)
                {
                    MessageBox.Show("FP - zadané pořadové číslo faktury " + evneliaTextBoxFaktprij.Text + " nenalezeno v EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //Najdu první
                dr["calias"] = "faktprij";
                // codkaz is left-padded to ten characters, e.g. " 42" becomes "42" after TrimStart
                // and then eight spaces followed by "42".
                dr["codkaz"] = evneliaTextBoxFaktprij.Text.TrimStart().PadLeft(10);
                dr["czkratka"] = fp.Rows[0]["czkratka"];
                dr["ialiaskey"] = fp.Rows[0]["ifaktprijkey"];

            }
            //Objednávky
            if (radioButtonObjednav.Checked)
            {
                if (string.IsNullOrEmpty(evneliaTextBoxObjednav.Text))
                {
                    MessageBox.Show("Zadejte číslo objednávky EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //zjistím objednávku
                DataTable obj = PVStatic.SqlConnector.GetTablebySQLCommand("faktprij",
                    "select iobjednavkey,czkratka,codberkid from objednav where cobjed="+ PVDBToolsforData.Normalize( evneliaTextBoxObjednav.Text,-1)+" order by iobjednavkey");
                if (obj.Rows.Count == 0)
                {
                    MessageBox.Show("OBJ - zadané číslo objednávky " + evneliaTextBoxObjednav.Text + " nenalezeno v EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //Najdu první
                dr["calias"] = "objednav";
                dr["codkaz"] = evneliaTextBoxObjednav.Text.TrimStart().PadLeft(10);
                dr["czkratka"] = obj.Rows[0]["czkratka"];
                dr["codberkid"] = obj.Rows[0]["codberkid"];
                dr["ialiaskey"] = obj.Rows[0]["iobjednavkey"];
            }

            if (radioButtonFaktvyd.Checked)
            {
                if (string.IsNullOrEmpty(evneliaTextBoxFaktvyd.Text))
                {
                    MessageBox.Show("Zadejte variabilní číslo faktury v EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //zjistím fakturu
                DataTable fv = PVStatic.SqlConnector.GetTablebySQLCommand("faktvyd",
                    "select ifaktvydkey,czkratka,codberkid from faktvyd where nvariabil=" + SqlNumber(evneliaTextBoxFaktvyd.Text) + " order by ifaktvydkey desc");
                if (fv.Rows.Count == 0)
                {
                    MessageBox.Show("FV - zadané variabilní číslo faktury " + evneliaTextBoxFaktvyd.Text + " nenalezeno v EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //Najdu první
                dr["codkaz"] = evneliaTextBoxFaktvyd.Text.TrimStart().PadLeft(10);
                dr["calias"] = "faktvyd";
                dr["czkratka"] = fv.Rows[0]["czkratka"];
                dr["codberkid"] = fv.Rows[0]["codberkid"];
                dr["ialiaskey"] = fv.Rows[0]["ifaktvydkey"];

            }
            // The owner id is checked for emptiness here, after the link branches have run.
            if (string.IsNullOrEmpty(dr["ccis_osobaid"].ToString()))
            {
                MessageBox.Show("Vyberte vlastníka události!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dr["iuzivatelid"] = ot.Rows[0]["iuzivatelid"];
            // The new key is used both as the row's key and as the parent id for every attachment
            // saved below.
            int udalid = PVStatic.SqlConnector.GetKeyForTableName("cis_udalosti");
            dr["icis_udalostikey"] = udalid;
            dr["tdokdy"] = dr["tkdy"];
            dr["iuzivid"] = PVStatic.SqlConnector.UzivatelID;
            //vlož událost
            if (PVStatic.SqlConnector.InsertRow("Cis_udalosti", dr, TypeofArchive.Cis_udalosti) > 0)
            {
                //Uložení souborů na disk
                List<string> ol;
                int ij=0;
                // ol receives the file paths written to disk; missing paths are skipped, and ij
                // counts only attachments the connector accepted.
                evneliaWhatSavefromMail.SaveMailtoDisc(out ol);
                //zpracování dat
                for (int i = 0; i < ol.Count; i++)
                {
                    string s = ol[i];
                    //Zpracování jednotlivých záznamů
                    if (File.Exists(s))
                    {
                        int ipripruh = 0;
                        //Uložení do databáze EvneliaSql
                        if (PVStatic.SqlConnector.AddNewAttachmenttoSql(udalid, "cis_udalosti", s, PVStatic.SqlConnector.UzivatelID, "attachment",
                            Globals.ThisAddIn.Kelconnector.SqldatabaseDoc, "gattachment", out ipripruh))
                        {
                            if (ipripruh > 0)
                            {
                                // A positive ipripruh from the attachment insert is passed on to
                                // the first tab so it can record that attachment.
                                evneliaWhatSavefromMail.SaveToAttachMN(ipripruh);
                            }
                            ij++;
                        }
                    }                   
                }
                MessageBox.Show("Události" + Environment.NewLine + "Pošta uložena pod označením " + dr["cnazevudid"].ToString() + Environment.NewLine + "Uloženo " + ij.ToString() + " příloh.",
                 Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Information);
                //Vyprázdnit přílohy - vymazat na disku
                evneliaWhatSavefromMail.EraseFile(ol);
                if (radioButtonFaktprij.Checked)
                {
                    // Raises the linked record's event counter; the unboxing cast needs ialiaskey
                    // to hold an int exactly.
                    PVStatic.SqlConnector.UpdateRowByID("faktprij", "nudalosti=nudalosti+1", (int)dr["ialiaskey"]);
                }
                if (radioButtonFaktvyd.Checked)
                {
                    PVStatic.SqlConnector.UpdateRowByID("faktvyd", "nudalosti=nudalosti+1", (int)dr["ialiaskey"]);
                }
                if (radioButtonObjednav.Checked)
                {
                    PVStatic.SqlConnector.UpdateRowByID("objednav", "nudalosti=nudalosti+1", (int)dr["ialiaskey"]);
                }
                //Označení mailu jako uloženého zakategorizováním
                oactualmail.Categories = "EvneliaOutlookKonektor";
                this.Close();
            }
            else
            {
                MessageBox.Show("Nepodařilo se uložit zprávu jako událost", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Převod zadaného čísla na bezpečný číselný literál pro SQL
        /// </summary>
        private static string SqlNumber(string text)
        {
            // Parses an integer, allowing a leading sign and surrounding spaces, and prints it
            // back without separators, e.g. " 0123 " gives "123" and "12a" gives "NULL".
            long number;
            if (text != null && long.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        /// <summary>
        /// Naplnění pomocných Combo Boxů pro adresu
        /// </summary>
        private void FillComboBoxes()
        {
            //Osoby
            string ss =  @"
            case 
		        when ctitulpred='' then '' else rtrim(ctitulpred)+' ' 
            end
		        +rtrim(cjmeno)+' '+rtrim(cprijmeni)+
		    case 
		       when ctitulza ='' then '' else ' '+rtrim(ctitulza) 
            end";
            // Both person combos and the type combo list only rows whose tdoplatnost is null;
            // value member is the id and display member the built name.
            evneliaCis_Osoba.Filter.AddFilter("tdoplatnost is null", TypeofFilter.SQl);
            evneliaCis_Osoba.PopulatefromSQL("cis_osoba", "ccis_osobaid,"+ss+" as cosoba", "ccis_osobaid", "cosoba");
            evneliaComboBoxCis1.Filter.AddFilter("tdoplatnost is null", TypeofFilter.SQl);
            evneliaComboBoxCis1.PopulatefromSQL("cis_osoba", "ccis_osobaid," + ss + " as cosoba", "ccis_osobaid", "cosoba");
            //Typ událostí
            evneliaComboBoxTypUdalosti.Filter.AddFilter("tdoplatnost is null",TypeofFilter.SQl);
            evneliaComboBoxTypUdalosti.PopulatefromSQL("cis_udalostityp", "ccis_udalostiTypid,cNazev", "ccis_udalostiTypid", "cnazev");
        }
        /// <summary>
        /// Test jestli faktvyd existuje.
        /// </summary>
        private bool ExistFaktvyd()
        {
            // An empty box counts as existing so that a blank field is not highlighted; otherwise
            // the result is whether any row matches.
            if (string.IsNullOrEmpty(evneliaTextBoxFaktvyd.Text))
            {
                return true;
            }
            object oo = PVStatic.SqlConnector.ExecuteScalar("select ifaktvydkey from faktvyd where nvariabil="+SqlNumber(evneliaTextBoxFaktvyd.Text));
            return (oo != null);
        }
        /// <summary>
        /// Test jestli faktprij existuje.
        /// </summary>
        private bool ExistFaktprij()
        {
            if (string.IsNullOrEmpty(evneliaTextBoxFaktprij.Text))
            {
                return true;
            }
            object oo = PVStatic.SqlConnector.ExecuteScalar("select ifaktprijkey from faktprij where nporcislo=" + SqlNumber(evneliaTextBoxFaktprij.Text));
            return (oo != null);
        }
        /// <summary>
        /// Test jestli objednávka existuje.
        /// </summary>
        private bool ExistObjednav()
        {
            if (string.IsNullOrEmpty(evneliaTextBoxObjednav.Text))
            {
                return true;
            }
            // Order numbers are compared as text through Normalize with -1, unlike the invoices,
            // which are compared as numbers.
            object oo = PVStatic.SqlConnector.ExecuteScalar("select iobjednavkey from objednav where cobjed=" + PVDBToolsforData.Normalize(evneliaTextBoxObjednav.Text, -1));
            return (oo != null);
        }


        private void buttonfillbody_Click(object sender, EventArgs e)
        {
            // Replaces the description with the whole mail body, discarding anything typed there.
            evneliaTextBoxPopis.Text = oactualmail.Body;
        }

        private void evneliaTextBoxFaktvyd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Dashes and outer spaces are removed before the lookup, so "12-345" is searched as
            // 12345.
            evneliaTextBoxFaktvyd.Text = evneliaTextBoxFaktvyd.Text.Replace("-", "").Trim();
            if (ExistFaktvyd())
            {
                evneliaTextBoxFaktvyd.BackColor = System.Drawing.Color.White;
            }
            else
            {
                // Only the colour marks an unknown number; focus is not held, and save repeats the
                // lookup itself.
                evneliaTextBoxFaktvyd.BackColor = System.Drawing.Color.LightSalmon;
            }
        }

        private void evneliaTextBoxFaktprij_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            evneliaTextBoxFaktprij.Text = evneliaTextBoxFaktprij.Text.Replace("-", "").Trim();
            if (ExistFaktprij())
            {
                evneliaTextBoxFaktprij.BackColor = System.Drawing.Color.White;
            }
            else
            {
                evneliaTextBoxFaktprij.BackColor = System.Drawing.Color.LightSalmon;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Unlike the invoice boxes, the order text is not stripped of dashes before it is checked.
        /// </summary>
        private void evneliaTextBoxObjednav_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ExistObjednav())
            {
                evneliaTextBoxObjednav.BackColor = System.Drawing.Color.White;
            }
            else
            {
                evneliaTextBoxObjednav.BackColor = System.Drawing.Color.LightSalmon;
            }
        }

        private void buttonToPredmet_Click(object sender, EventArgs e)
        {
            // Regenerates the title from the mail, overwriting any manual edit; isOdeslany affects
            // the result.
            evneliaTextBoxNazevUId.Text = EvneliaWhatSavefromMail.GetNazevUDID(oactualmail, IsOdeslany);

        }

        private void evneliaComboBoxCis1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void radioButtonCis_osoba_CheckedChanged(object sender, EventArgs e)
        {
             // Runs on both check and uncheck, copying the owner's selection into the person combo
             // each time.
             evneliaComboBoxCis1.SelectedValue = evneliaCis_Osoba.SelectedValue;
        }

        private void comboBoxUDP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Replaces the description with the text of the chosen preset from the combo keyed
            // "UDP".
            evneliaTextBoxPopis.Text = comboBoxUDP.GetText();

        }

    }
}
