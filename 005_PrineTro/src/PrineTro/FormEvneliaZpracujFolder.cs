/*
 * Batch-processes the Outlook folder selected in the active explorer. A received mail whose sender
 * address resolves to one company in the contact, contact-person and address tables is stored as a
 * cis_udalosti event record, with its saved parts uploaded as attachments. When saving succeeds,
 * the mail is moved to a backup folder chosen in the tree. The constructor checks the database
 * connection and the folder type, then fills the event-type and mailing combos, the folder tree
 * and the save-format combo. A double click in the tree sets folderforBackup. buttonZpracuj_Click
 * walks the items, fills dt and dr for each mail and passes them to SaveOneUdalost. It collects a
 * log in sbinfo, which is shown on the second tab at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Microsoft.Office.Interop.Outlook;
using FenleVik;
using PVConnectorLib;
namespace PrineTro
{
    /// <summary>
    /// Třída formuláře ke zpracování složky
    /// </summary>
    public partial class FormEvneliaZpracujFolder : EvneliaForm
    {
        /// <summary>
        /// Datasetová tabulka aktualizovaná
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Datasetový řádek
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// Složka ke zpracování
        /// </summary>
        private MAPIFolder folderforWork;
        /// <summary>
        /// Složka pro backup
        /// </summary>
        private Folder folderforBackup = null;
        /// <summary>
        /// Outlook aplikace
        /// </summary>
        private Microsoft.Office.Interop.Outlook.Application appOutlook;
        /// <summary>
        /// Outlook namespace
        /// </summary>
        private NameSpace appNameSpace;
        /// <summary>
        /// Zjišťuje že se odešílá email
        /// </summary>
        private bool isOdeslany;
        /// <summary>
        /// Informace o průběhu zpracování
        /// </summary>
        private StringBuilder sbinfo = new StringBuilder();
        /// <summary>
        /// Vrací true, pokud odesíláme zprávu
        /// </summary>
        public bool IsOdeslany
        {
            // Set for each mail item in buttonZpracuj_Click, so it reflects the mail processed
            // last; it stays false until the first mail item is reached.
            get { return isOdeslany; }
        }

        /// <summary>
        /// Inicializuje nový objekt pro zpracování složky
        /// </summary>
        /// <param name="aplikace">Objekt aplikace z parametru
        /// </param>
        public FormEvneliaZpracujFolder(Microsoft.Office.Interop.Outlook.Application aplikace)
        {
            // The connector is initialised first, and its SQL connector is then stored in PVStatic
            // so that the combos and the save calls below share one connection.
            Globals.ThisAddIn.InitConnector();
            PVStatic.SqlConnector = Globals.ThisAddIn.Sqlconnector;
            // V případě že je špatné přihlášení k databázi tak hlásí chybu a formulář se nezobrazi 
            if (!PVStatic.SqlConnector.IsConnect)
            {
                // On this path InitializeComponent is never reached, so the form has no controls;
                // the message is shown after Close.
                Close();
                MessageBox.Show("Nepodařilo se připojit k databázi EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // pokud není zapnutá elektronická databáze tak nic nepůjde zakládat a zkončí se formulář
            else if (PVStatic.SqlConnector.DatabaseAttachments == "")
            {
                // An empty attachments database name on the connector stops the form in the same
                // way as a failed connection.
                Close();
                MessageBox.Show("Firma nemá zapnuté elektronické přílohy!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Controls are only created when both the connection and the attachments database
                // checks pass.
                InitializeComponent();
                // naplnění komba pro typy událostí a console  ve filtru odebírám typ události pro předplatky
                evneliaComboBoxTypUdalosti.Filter.AddFilter(" tdoplatnost is null ", TypeofFilter.And);
                evneliaComboBoxTypUdalosti.PopulatefromSQL("cis_udalostityp", "ccis_udalostiTypid,cNazev", "ccis_udalostiTypid", "cnazev");
                evneliaComboBoxCis1.Filter.AddFilter(" tdoplatnost is null ", TypeofFilter.And);
                evneliaComboBoxCis1.PopulatefromSQL("rozesilkah", "crozesilkaid,cNazev", "crozesilkaid", "cnazev");
                // Zjištění aktuálního folderu a přiřazení termo proměnných pro přstup
                appOutlook = aplikace; // get an Outlook Application
                // Outlook collections are indexed from 1, so Count is checked before Explorers[1]
                // is read; a missing current folder ends the form as well.
                if (appOutlook.Explorers.Count > 0 && appOutlook.Explorers[1].CurrentFolder != null)
                {
                    textBoxFolderforWork.Text = appOutlook.Explorers[1].CurrentFolder.FolderPath;
                    folderforWork = appOutlook.Explorers[1].CurrentFolder;
                    // The item-type enum name is lowercased and searched, e.g. olMailItem gives
                    // "olmailitem", which contains "mail" and passes; a calendar folder fails and
                    // closes the form.
                    if (appOutlook.Explorers[1].CurrentFolder.DefaultItemType.ToString().ToLower().Contains("post")
                        || appOutlook.Explorers[1].CurrentFolder.DefaultItemType.ToString().ToLower().Contains("mail"))
                    {
                         // vše je O.K 
                    }
                    else
                    {
                        Close();
                        MessageBox.Show("Vyberte složku s přijatými zprávami!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                   MessageBoxButtons.OK
                   , MessageBoxIcon.Error);
                        // Returning here skips the tree and format combo, so they stay empty.
                        return;
                    }
                }
                else
                {
                    Close();
                    MessageBox.Show("Vyberte složku s přijatými zprávami!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // nactení mail account do záložky Strom složek
                appNameSpace = appOutlook.GetNamespace("MAPI");

                // Each top-level store of the MAPI namespace becomes a root node without the
                // post-type check, and its subfolders are added by Rekurze.
                foreach (Folder f in appNameSpace.Folders)
                {
                    PVClassFolder pvf = new PVClassFolder(f);
                    TreeNode n = new TreeNode();
                    n.Tag = pvf;
                    n.Text = pvf.FolderName;
                    treeViewFolders.Nodes.Add(n);
                    Rekurze(n, f.Folders);
                }
                // Each item pairs a display name with an OlSaveAsType; the selected one is later
                // cast back to PVSaveasMailu for SetWhatPartofMailSave.
                comboBoxTypMailu.Items.Add(new PVSaveasMailu("Outlook zpráva", OlSaveAsType.olMSG));
                comboBoxTypMailu.Items.Add(new PVSaveasMailu("Word dokument", OlSaveAsType.olDoc));
                comboBoxTypMailu.Items.Add(new PVSaveasMailu("Html dokument", OlSaveAsType.olHTML));
                comboBoxTypMailu.Items.Add(new PVSaveasMailu("RTF dokument", OlSaveAsType.olRTF));
                comboBoxTypMailu.Items.Add(new PVSaveasMailu("TXT dokument", OlSaveAsType.olTXT));

                // Preselecting the first entry means SelectedItem holds a value when processing
                // starts.
                comboBoxTypMailu.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Builds the subtree depth-first, giving each node a PVClassFolder in Tag that the
        /// double-click handler reads back to set the backup folder.
        /// </summary>
        void Rekurze(TreeNode treenoderoot, Folders folders)
        {
            foreach (Folder f in folders)
            {
                if (f.DefaultItemType.ToString().ToLower().Contains("post"))
                {
                    // Skipping before recursion drops the post folder together with all of its
                    // subfolders.
                    continue;
                }
                PVClassFolder pvf = new PVClassFolder(f);
                TreeNode n = new TreeNode();
                n.Tag = pvf;
                n.Text = pvf.FolderName;
                treenoderoot.Nodes.Add(n);
                Rekurze(n, f.Folders);
            }
        }


        #region konstruktory
        /// <summary>
        /// Konstruktor pro vzorový formulář
        /// </summary>
        public FormEvneliaZpracujFolder()
        {
            // Uses the same connection check as the main constructor but reads no Outlook folder,
            // so folderforWork and the combos stay unset.
            Globals.ThisAddIn.InitConnector();
            PVStatic.SqlConnector = Globals.ThisAddIn.Sqlconnector;
            if (!PVStatic.SqlConnector.IsConnect)
            {
                Close();
                MessageBox.Show("Nepodařilo se připojit k databázi EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                    MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Uskutečňuje zpracování složky
        /// </summary>
        /// <param name="sender">objekt zobrazení </param>
        /// <param name="e">Standardní událost</param>
        private void buttonZpracuj_Click(object sender, EventArgs e)
        {
            // The checks run in order, and the first one that fails shows its message and nothing
            // is processed.
            if (string.IsNullOrEmpty(Globals.ThisAddIn.Kelconnector.SqldatabaseDoc))
            {
                MessageBox.Show("U zvolené agendy v EvneliaSQL není založena databáze elektronických příloh.", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                             MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (string.IsNullOrEmpty(textBoxfolderBackup.Text))
            {
                MessageBox.Show("Zadejte složku pro uložení zpracovaných zpráv!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!Globals.ThisAddIn.Kelconnector.IsBuyOutlookConnector)
            {
                MessageBox.Show("Demo " + Globals.ThisAddIn.Kelconnector.NazevAplikace + Environment.NewLine +
                    "Lituji, pro zvolenou agendu nemáte zakoupenu licenci, zprávu nelze uložit. Kontaktujte prosím firmu Dodavatel s.r.o. (obchod@dodavatel.example).");

            }
            else if (string.IsNullOrEmpty(textBoxFolderforWork.Text))
            {
                MessageBox.Show("Vyberte složku ke zpracování!", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {


                // The log is cleared so that each run reports only its own messages.
                sbinfo.Length = 0;
                progressBar.Visible = true;
                progressBar.Minimum = 0;
                progressBar.Value = 0;
                // Every item, mail or not, raises Value once in the loop, so the bar reaches
                // Maximum exactly at the end.
                progressBar.Maximum = folderforWork.Items.Count;
                // zprávy se během zpracování přesouvají, proto se nejprve načte jejich seznam
                List<object> polozky = new List<object>();
                // Moving a mail changes folderforWork.Items, so the items are copied to a list
                // first and the list is iterated instead.
                foreach (object o in folderforWork.Items)
                {
                    polozky.Add(o);
                }
                foreach (object o in polozky)
                {
                    progressBar.Value += 1;
                    // Non-mail items give null here and are skipped without a log line.
                    MailItem omail = o as MailItem;
                    if (omail != null)
                    {
                        // Sent mails are logged and skipped; only received mails get a sender
                        // lookup.
                        isOdeslany = Globals.ThisAddIn.IsOdeslanyMail(omail);
                        string odesilatel = "";
                        if (!IsOdeslany)
                        {
                            // The sender is translated to an SMTP address; an empty result is
                            // logged and the mail skipped.
                            odesilatel = WhoisChoice.TranslateSenderEmailtoSMTP(omail);
                            if (string.IsNullOrEmpty(odesilatel))
                            {
                                sbinfo.AppendLine("Zpráva: " + omail.Subject + " z " + omail.ReceivedTime.ToShortTimeString() + " " +
                                    omail.ReceivedTime.ToShortDateString() +
                                    " - nepodařilo se zjistit odesílatele - vynechávám ze zpracování");
                                continue;
                            }
                        }
                        else
                        {
                            sbinfo.AppendLine("Zpráva: " + omail.Subject + " z " + omail.ReceivedTime.ToShortTimeString() + " " +
                                   omail.ReceivedTime.ToShortDateString() +
                                   " je odeslaný e-mail - vynechávám ze zpracování");
                            continue;
                        }
                        // Four selects are joined by UNION: kontakt.cmail as type O,
                        // koncodbe.cemailupom as K, and adresa.cmail and adresa.cemailupom as F.
                        // Each row carries the key, source alias, company, customer and contact
                        // ids used to fill dr. CreateFilterforMails builds each WHERE clause from
                        // the sender address.
                        string strsql = @"
select ikontaktkey as ialiaskey,'kontakt' as calias,'O' as ctyp,kontakt.cmail,
	   kontakt.czkratka,
	   kontakt.codberkid,
	   kontakt.ckontaktid     
       from kontakt
   where " + WhoisChoice.CreateFilterforMails("kontakt.cmail", odesilatel) + @"
union    
select ikoncodbekey as ialiaskey,'koncodbe' as calias,'K' as ctyp,koncodbe.cemailupom as cmail,
	   koncodbe.czkratka,
	   koncodbe.codberkid,
	   '' as ckontaktid       
       from  koncodbe
       left join adresa on adresa.czkratka=koncodbe.czkratka   
      where " + WhoisChoice.CreateFilterforMails("koncodbe.cemailupom", odesilatel) + @"
    union           
select iadresakey as ialiaskey,'adresa' as calias,'F' as ctyp,adresa.cmail,
	   adresa.czkratka,
	   '' as codberkid,
	   '' as ckontaktid
       from  adresa
   where " + WhoisChoice.CreateFilterforMails("adresa.cmail", odesilatel) + @"
union        
select iadresakey as ialiaskey,'adresa' as calias,'F' as ctyp,adresa.cemailupom,
	   adresa.czkratka,
	   '' as codberkid,
	   '' as ckontaktid	       
       from  adresa       
        where " + WhoisChoice.CreateFilterforMails("adresa.cemailupom", odesilatel) + @"   
 
        ";
                        DataTable dtodesilatel = PVStatic.SqlConnector.GetTablebySQLCommand("xxxmaily", strsql);
                        // Stays true only when every matched row has the same czkratka, e.g.
                        // "ABC","ABC" saves while "ABC","XYZ" is logged as multiple occurrence; a
                        // single row is always one company.
                        bool isJedenFirma = true;
                        if (dtodesilatel.Rows.Count == 0)
                        {
                            sbinfo.AppendLine("Zpráva: " + omail.Subject + " z " + omail.ReceivedTime.ToShortTimeString() + " " +
                                omail.ReceivedTime.ToShortDateString() +
                                " - neznámí odesílatelé " + odesilatel + " - vynechávám ze zpracování");
                        }
                        else
                        {
                            // Every later row is compared with the first; one mismatch is enough
                            // to make isJedenFirma false.
                            string prvnifirma = dtodesilatel.Rows[0]["czkratka"].ToString();
                            for (int k = 1; k < dtodesilatel.Rows.Count; k++)
                            {
                                if (prvnifirma != dtodesilatel.Rows[k]["czkratka"].ToString())
                                {
                                    isJedenFirma = false;
                                }
                            }
                            if (isJedenFirma)
                            {
                                // pokud existuje v nasavení datasetu cis_udalosti tabulka odstraním ji , 
                                if (DataSetForm.Tables.Contains("cis_udalosti")) { DataSetForm.Tables.Remove("cis_udalosti"); }

                                // Only rows from the kontakt branch carry a ckontaktid; the other
                                // branches return '', so lposta is cleared only for a matched
                                // contact person.
                                if (checkBoxPriznak.Checked)
                                {
                                    if (dtodesilatel.Rows[0]["cZkratka"].ToString() != "" && dtodesilatel.Rows[0]["ckontaktid"].ToString() != "")
                                    {
                                        PVStatic.SqlConnector.UpdateRows("kontakt", "lposta=0",
                                 "czkratka =" + PVDBToolsforData.Normalize(dtodesilatel.Rows[0]["cZkratka"].ToString(), 20) +
                                 " and ckontaktid =" + PVDBToolsforData.Normalize(dtodesilatel.Rows[0]["ckontaktid"].ToString(), 15));
                                    }
                                }
                                // A cis_udalosti table is fetched into dt and a new row is
                                // appended. The row is then filled from the mail and from the
                                // first matched sender row.
                                dt = PVStatic.SqlConnector.GetTableRowByID("cis_udalosti", "cis_udalosti", 0, "*");
                                DataSetForm.Tables.Add(dt);
                                dr = dt.NewRow();
                                dt.Rows.Add(dr);
                                dr["cnazevudid"] = EvneliaWhatSavefromMail.GetNazevUDID(omail, IsOdeslany);
                                dr["tkdy"] = omail.ReceivedTime;
                                dr["iuzivatelid"] = PVStatic.SqlConnector.UzivatelID;
                                dr["ccis_osobaid"] = Globals.ThisAddIn.Kelconnector.UzivatelCis_osoba();
                                dr["czkratka"] = dtodesilatel.Rows[0]["cZkratka"];
                                dr["codberkid"] = dtodesilatel.Rows[0]["codberkid"];
                                dr["ckontaktid"] = dtodesilatel.Rows[0]["cKontaktid"];
                                dr["codkaz"] = dtodesilatel.Rows[0]["cZkratka"];
                                dr["ialiaskey"] = dtodesilatel.Rows[0]["iAliasKey"];
                                dr["calias"] = dtodesilatel.Rows[0]["calias"];
                                // If no event type is chosen, this value makes SaveOneUdalost
                                // return false and the mail stays in place.
                                dr["ccis_udalostiTypID"] = evneliaComboBoxTypUdalosti.Value;
                                // The save component must be configured before SaveOneUdalost
                                // calls ApplyMail and SaveMailtoDisc on it.
                                evneliaWhatSavefromMail.SetWhatPartofMailSave(comboBoxTypMailu.SelectedItem as PVSaveasMailu,
                                    checkBoxBody.Checked, checkBoxSaveAttach.Checked, checkBoxSaveAttach.Checked);
                                // Only mails whose event was stored are moved, so failed ones
                                // remain in the work folder for another run.
                                if (SaveOneUdalost(omail, dr))
                                {
                                    omail.Move(folderforBackup);
                                }
                            }
                            else
                            {
                                // Several different companies for one address are logged and not
                                // saved.
                                sbinfo.AppendLine("Zpráva: " + omail.Subject + " z " + omail.ReceivedTime.ToShortTimeString() + " "
                                + omail.ReceivedTime.ToShortDateString() + " neznámý/vícenásobný výskyt e-mailu: " + odesilatel);
                            }
                        }
                    }
                }
                // Index 1 is the information tab, so the user sees the log once the run ends.
                textBoxInformace.Text = sbinfo.ToString();
                tabControl1.SelectedIndex = 1;
            }


        }
        /// <summary>
        /// Vytvoření jednoho záznamu v tabulce Cis_udalosti
        /// </summary>
        /// <param name="omail">Zpráva e-mail</param>
        /// <param name="dr">Datový rádek s iniciovanými daty pro tabulku dt</param>
        /// <returns>True pokud je uložena událost a alespoň jedna příloha je uložena -false pokud je vše nebo je chyba</returns>
        private bool SaveOneUdalost(MailItem omail, DataRow dr)
        {
            // The mail is applied to the component first, because SaveMailtoDisc later writes the
            // parts of that mail.
            evneliaWhatSavefromMail.ApplyMail(omail);
            // A missing name or event type returns false without a log line, leaving the mail
            // unmoved.
            if (string.IsNullOrEmpty(this.dr["cnazevudid"].ToString()))
            {
                return false;
            }
            if (this.dr["ccis_udalostiTypID"] == DBNull.Value)
            {
                return false;
            }
            // One new key serves both as the event primary key and as the owner id passed with
            // every attachment upload below.
            int idkey = PVStatic.SqlConnector.GetKeyForTableName("cis_udalosti");
            /////////////////
            ///save událost
            this.dr["icis_udalostikey"] = idkey;
            // tdokdy je potřeba aby to porovnání v záznamu událostí dobře fungovalo 
            this.dr["tdokdy"] = dr["tkdy"];
            // The current user is stored alongside iuzivatelid set by the caller.
            this.dr["iuzivid"] = PVStatic.SqlConnector.UzivatelID;
            // A positive result from InsertRow counts as a stored event; anything else goes to the
            // failure branch.
            if (PVStatic.SqlConnector.InsertRow("Cis_udalosti", dr, TypeofArchive.NastaveniDatabaze) > 0)
            {
                // Pokud již máme záznam v událostech tak přejdu k ukládání příloh    

                List<string> attachNames;
                // The component writes the chosen mail parts to disk and returns their file paths.
                evneliaWhatSavefromMail.SaveMailtoDisc(out attachNames);


                string filename;
                int idattach = 0;
                for (int i = 0; i < attachNames.Count; i++)
                {
                    filename = attachNames[i];

                    // Paths whose file is missing are skipped and not counted.
                    if (File.Exists(filename))
                    {
                        int zid = 0;
                        // Each file is uploaded into the gAttachment column of the attachments
                        // database and linked to idkey; zid receives the new attachment id.
                        if (
PVStatic.SqlConnector.AddNewAttachmenttoSql
(idkey, "cis_udalosti", filename, PVStatic.SqlConnector.UzivatelID, "attachment",
Globals.ThisAddIn.Kelconnector.SqldatabaseDoc, "gAttachment", out zid)
                           )
                        {
                            // Only a positive id is passed to SaveToAttachMN. idattach still
                            // counts the upload when zid stays 0.
                            if (zid > 0)
                            {
                                evneliaWhatSavefromMail.SaveToAttachMN(zid);
                            }
                            idattach++;
                        }
                    }
                }
                // Reports the count of uploaded files, e.g. three paths with one missing gives
                // "Uloženo 2 příloh.".
                sbinfo.AppendLine("Události" +Environment.NewLine+ "Zpráva uložena pod označením " + dr["cnazevudid"] + Environment.NewLine +
                               "Uloženo " + idattach.ToString() + " příloh.");
                // The whole path list goes to EraseFile after the loop, whatever each upload
                // returned.
                evneliaWhatSavefromMail.EraseFile(attachNames);
            }
            else
            {
                // An event that could not be inserted is logged and reported as failure, so the
                // caller keeps the mail.
                sbinfo.AppendLine("Nepodařilo se uložit zprávu jako událost");
              
                return false;
            }
            // True once the event is inserted, even when no attachment was uploaded.
            return true;
        }



        private void treeViewFolders_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // HitTest returns the node under the cursor, or null for empty space.
            TreeNode n = treeViewFolders.HitTest(e.Location).Node;
            if (n == null)
            {

                // Only the text is cleared here; an empty text box stops the next run at the check
                // in buttonZpracuj_Click.
                textBoxfolderBackup.Text = "";
            }
            else
            {
                PVClassFolder fdl = n.Tag as PVClassFolder;
                if (fdl != null)
                {
                    // The text box and folderforBackup are set together, because processing checks
                    // the text and moves mails to the folder.
                    textBoxfolderBackup.Text = fdl.ToString();
                    folderforBackup = fdl.Folder;
                }
                else
                {
                    textBoxfolderBackup.Text = "";
                    folderforBackup = null;

                }
            }
        }

        private void evneliaComboBoxCis1_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Delete clears the mailing selection, since a DropDownList combo offers no
            // empty entry to pick.
            if (e.KeyCode == Keys.Delete)
            {
                evneliaComboBoxCis1.SelectedItem = null;
            }
        }
    }
}
