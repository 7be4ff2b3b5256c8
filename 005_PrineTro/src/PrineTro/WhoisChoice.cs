/*
 * A user control that resolves the sender or recipients of an Outlook mail to SMTP addresses, then
 * looks those addresses up across contact, branch and company tables with one UNION query. It
 * lists every match, plus a placeholder for each address with no match. Whoisbymail(MailItem,
 * bool) is the public entry point. It sets the sent-or-received mode, gathers the addresses as a
 * semicolon-separated string, and passes that string to the private overload, which fills seznam
 * and binds it to the list box. The selection handler copies the chosen entry's identifiers into
 * zkratka, odberkid and kontaktid, and CanSave then checks them together with the selection count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Tools;
using Outlook = Microsoft.Office.Interop.Outlook;
using Office = Microsoft.Office.Core;
using PVConnectorLib;
using FenleVik;
using PVKernel;
using System.Data;

namespace PrineTro
{
    public partial class WhoisChoice : UserControl
    {
        /// <summary>
        /// These three identifiers hold the keys of the entry selected last. They are cleared at
        /// the start of every selection change, so they stay empty when nothing valid is selected.
        /// </summary>
        string zkratka = "";
        string odberkid = "";
        string kontaktid = "";
        /// <summary>
        /// Set by Whoisbymail. When true, recipients are listed instead of the sender, and CanSave
        /// words its messages for sent mail.
        /// </summary>
        bool isOdeslany = false;
        string mail="";
        public String Mail
        {
            get { return mail; }
        }
        bool IsOdeslany
        {
            get { return isOdeslany; }
        }
        public string Kontaktid
        {
            get { return kontaktid; }
            set { kontaktid = value; }
        }
        public string Odberkid
        {
            get { return odberkid; }
            set { odberkid = value; }
        }
        public string Zkratka
        {
            get { return zkratka; }
            set { zkratka = value; }
        }
        /// <summary>
        /// The list box's DataSource, so index i here is the same entry as list box item i. The
        /// button handlers and CanSave rely on this when they index seznam with a list box index.
        /// </summary>
        private List<PVWhois> seznam = new List<PVWhois>(); 
        public WhoisChoice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads a binary property of the mail through PropertyAccessor and turns it into a string
        /// address-entry ID. If reading fails, the exception is swallowed and the ID stays empty.
        /// </summary>
        public static String TranslateSenderEmailtoSMTP(Outlook.MailItem omail)
        {
            Outlook.PropertyAccessor accessor = omail.PropertyAccessor;
            String email = "";
            try
            {
                email = accessor.BinaryToString(accessor.GetProperty("http://schemas.microsoft.com/mapi/proptag/0x0C190102"));
            }
            catch
            {
            }
            // With no ID, the display name is returned instead of an address.
            if (!string.IsNullOrEmpty(email))
            {
                Outlook.AddressEntry sender = omail.Application.Session.GetAddressEntryFromID(email);
                // For an Exchange user, the primary SMTP address is preferred. When it is empty,
                // the user name is returned with the two fixed path segments stripped. Any other
                // entry type falls back to SenderEmailAddress.
                if (sender.AddressEntryUserType == Outlook.OlAddressEntryUserType.olExchangeUserAddressEntry)
                {
                    Outlook.ExchangeUser user = sender.GetExchangeUser();
                    if (!string.IsNullOrEmpty(user.PrimarySmtpAddress))
                        return user.PrimarySmtpAddress;
                    else
                        return user.Name.Replace("/OU=FIRST ADMINISTRATIVE GROUP", "").Replace("/CN=RECIPIENTS", "");
                }
                return omail.SenderEmailAddress;
            }
            return omail.SenderName;
        }

        /// <summary>
        /// Builds a string of SMTP addresses for one address entry. Outlook distribution lists
        /// recurse into their members. Contact and Exchange list members each end with ";", while a
        /// single Exchange user entry or the default Address has no trailing separator.
        /// </summary>
        public static String TranslatetoSMTP(Outlook.AddressEntry ae)
        {
            StringBuilder mails = new StringBuilder(1000);
            switch (ae.AddressEntryUserType)
            {
                case (Outlook.OlAddressEntryUserType.olExchangeAgentAddressEntry):
                case (Outlook.OlAddressEntryUserType.olExchangeRemoteUserAddressEntry):
                case (Outlook.OlAddressEntryUserType.olExchangeOrganizationAddressEntry):
                case (Outlook.OlAddressEntryUserType.olExchangeUserAddressEntry):
                    {
                        Outlook.ExchangeUser user = ae.GetExchangeUser();
                        mails.Append(user.PrimarySmtpAddress);
                        break;
                    }
                // Recursion concatenates each member's result directly, so the separators come
                // only from the nested calls.
                case (Outlook.OlAddressEntryUserType.olOutlookDistributionListAddressEntry):
                    {
                        Outlook.AddressEntries l2 = ae.Members;
                        foreach (Outlook.AddressEntry item in l2)
                        {
                            mails.Append(TranslatetoSMTP(item));
                        }
                        break;
                    }
                case (Outlook.OlAddressEntryUserType.olOutlookContactAddressEntry):
                    {
                        Outlook.ContactItem ci = ae.GetContact();
                        // A contact can contribute up to three addresses, and empty slots are
                        // skipped.
                        if (!string.IsNullOrEmpty(ci.Email1Address)) mails.Append(ci.Email1Address + ";");
                        if (!string.IsNullOrEmpty(ci.Email2Address)) mails.Append(ci.Email2Address + ";");
                        if (!string.IsNullOrEmpty(ci.Email3Address)) mails.Append(ci.Email3Address + ";");
                        break;
                    }
                case (Outlook.OlAddressEntryUserType.olExchangeDistributionListAddressEntry):
                case (Outlook.OlAddressEntryUserType.olExchangePublicFolderAddressEntry):
                    {
                        Outlook.ExchangeDistributionList exdist = ae.GetExchangeDistributionList();
                        Outlook.AddressEntries exdistdetails = exdist.GetExchangeDistributionListMembers();
                        foreach (Outlook.AddressEntry item in exdistdetails)
                        {
                            mails.Append(item.GetExchangeUser().PrimarySmtpAddress + ";");
                        }
                        break;
                    }
                default:
                    {
                        mails.Append(ae.Address);
                        break;
                    }

            }
            return mails.ToString();
        }

        /// <summary>
        /// Sets the mode and label, collects addresses, then runs the lookup. For sent mail every
        /// recipient is translated. For received mail only the sender is used.
        /// </summary>
        public void Whoisbymail(Outlook.MailItem omail, bool isOdeslany)
        {
            this.isOdeslany = isOdeslany;
            if (IsOdeslany)
            {
                lblDescription.Text="Příjemci";
                StringBuilder mails = new StringBuilder(2000);
                foreach (Microsoft.Office.Interop.Outlook.Recipient item in omail.Recipients)
                {
                    String smail = "";
                    // A recipient with a null Address is represented by its Name, so the later
                    // lookup matches on that text instead.
                    if (item.Address != null)
                    {
                        smail = TranslatetoSMTP(item.AddressEntry);
                    }
                    else
                    {
                        smail = item.Name;
                    }
                    // A ";" follows every recipient. The result can contain empty segments such as
                    // "a@x;;", and the splitters downstream skip these.
                    mails.Append(smail + ";");
                }
                Whoisbymail(mails.ToString());
            }
            else
            {
                String smail = TranslateSenderEmailtoSMTP(omail);
                Whoisbymail(smail);
            }
        }

        /// <summary>
        /// Turns "a@x;b'c@y" into "(field like '%a@x%'  ESCAPE char(2) or field like '%b''c@y%'
        /// ESCAPE char(2))". Empty segments are skipped, and an empty input returns an empty
        /// string.
        /// </summary>
        public static String CreateFilterforMails(String field, String cmails)
        {
            if (cmails == "")
                return "";
            StringBuilder result = new StringBuilder(1000);
            String[] mailsplit = cmails.Split(';');
            foreach (String smail in mailsplit)
            {
                if (string.IsNullOrEmpty(smail)) continue;
                if (result.Length > 0) result.Append(" or ");
                // Single quotes are doubled to stay inside the SQL literal. Square brackets are
                // prefixed with char(2), which the ESCAPE clause declares as the escape character,
                // so they match literally in LIKE.
                string smailescape = smail.Replace("'", "''").Replace("[", ((char)2) + "[").Replace("]", ((char)2) + "]");
                result.Append(field + " like '%" + smailescape + "%'  ESCAPE char(2)");
            }
            return "(" + result.ToString() + ")";
        }

        /// <summary>
        /// Clears the list and runs one query with four parts, each tagged in ctyp. 'O' comes from
        /// kontakt.cmail, 'K' from koncodbe.cemailupom, and 'F' from both adresa.cmail and
        /// adresa.cemailupom. Each part is filtered by the same address set. UNION drops duplicate
        /// rows, and the result is ordered by ckontakt.
        /// </summary>
        private void Whoisbymail(String cmails)
        {
            seznam.Clear();
            String strsql = @"
select 'O' as ctyp,kontakt.cmail,
	   kontakt.czkratka,
	   kontakt.codberkid,
	   kontakt.ckontaktid,
	   case 
		  when kontakt.ctitulpred='' then '' else rtrim(kontakt.ctitulpred)+' ' end
		  +rtrim(kontakt.cjmeno)+' '+rtrim(kontakt.cprijmeni)+
		  case 
		  when kontakt.ctitulza ='' then '' else rtrim(kontakt.ctitulza) end
		as ckontakt,
	   koncodbe.cnazev as ckoncnazev,
       adresa.cobchnazev as cfirma        
       from kontakt
   left join koncodbe on koncodbe.czkratka=kontakt.czkratka
	                 and koncodbe.codberkid=kontakt.codberkid
   left join adresa on adresa.czkratka=kontakt.czkratka
   where " + CreateFilterforMails("kontakt.cmail", cmails) +
@"
union    
select 'K' as ctyp,koncodbe.cemailupom as cmail,
	   koncodbe.czkratka,
	   koncodbe.codberkid,
	   '' as ckontaktid,
	   '<'+koncodbe.cnazev+'>' as ckontakt,
	   koncodbe.cnazev as ckoncnazev,
       adresa.cobchnazev as cfirma        
       from  koncodbe
       left join adresa on adresa.czkratka=koncodbe.czkratka   
      where " + CreateFilterforMails("koncodbe.cemailupom", cmails) +
@"
    union           
select 'F' as ctyp,adresa.cmail,
	   adresa.czkratka,
	   '' as codberkid,
	   '' as ckontaktid,
	   '<'+adresa.cobchnazev+'>' as ckontakt,
	   '' as ckoncnazev,
       adresa.cobchnazev as cfirma        
       from  adresa
   where " + CreateFilterforMails("adresa.cmail", cmails) +
@"
union        
select 'F' as ctyp,adresa.cemailupom,
	   adresa.czkratka,
	   '' as codberkid,
	   '' as ckontaktid,
	   '<'+adresa.cobchnazev+'>' as ckontakt,
	   '' as ckoncnazev,
       adresa.cobchnazev as cfirma        
       from  adresa       
        where " + CreateFilterforMails("adresa.cemailupom", cmails) +
@"   
        order by ckontakt ";
            DataTable dt = PVStatic.SqlConnector.GetTablebySQLCommand("result", strsql);
            // Each result row becomes one PVWhois, with every column converted via ToString, in
            // query order.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PVWhois pV = new PVWhois();
                pV.cfirma = dt.Rows[i]["cfirma"].ToString();
                pV.ckoncnazev = dt.Rows[i]["ckoncnazev"].ToString();
                pV.ckontakt = dt.Rows[i]["ckontakt"].ToString();
                pV.ckontaktid = dt.Rows[i]["ckontaktid"].ToString();
                pV.cmail = dt.Rows[i]["cmail"].ToString();
                pV.codberkid = dt.Rows[i]["codberkid"].ToString();
                pV.ctyp = dt.Rows[i]["ctyp"].ToString();
                pV.czkratka = dt.Rows[i]["czkratka"].ToString();
                seznam.Add(pV);
            }
            // Each input address is checked against the fetched rows through a DefaultView filter.
            // An address with no matching cmail gets a placeholder entry whose cfirma says the
            // e-mail is unknown, appended after the database rows.
            string[] mailsplit = cmails.Split(';');
            foreach (string smail in mailsplit)
            {
                if (string.IsNullOrEmpty(smail)) continue;
                // The address goes into a DataView filter expression here rather than SQL, so it
                // is escaped by EvneliaPomocne.EscapeLikeValue instead of CreateFilterforMails.
                string smailescape = EvneliaPomocne.EscapeLikeValue(smail);
                dt.DefaultView.RowFilter = "cmail like '%" + smailescape + "%'";
                if (dt.DefaultView.Count == 0)
                {
                    PVWhois pV = new PVWhois();
                    pV.cmail = smail;
                    pV.cfirma = "??? e-mail není v EvneliaSQL ";
                    pV.ckontakt = smail;
                    seznam.Add(pV);
                }
            }

            listBoxWhois.DataSource = seznam;
            // A single result is preselected so its details show at once. With several results,
            // the selection is cleared so the user has to choose.
            if (seznam.Count == 1)
            {
                listBoxWhois.SelectedItem = seznam[0];
            }
            else if (seznam.Count > 0)
            {
                listBoxWhois.SelectedItem = null;
            }
            // Multi-extended selection is switched on only after binding and the initial
            // selection. The all, invert and none buttons act on this multi-selection.
            listBoxWhois.SelectionMode = SelectionMode.MultiExtended;
        }


        /// <summary>
        /// In multi-select mode SelectedItem gives one of the selected entries. Its details fill
        /// the read-only boxes. For example, ckontakt "X Y" with ckontaktid "12" displays "X Y
        /// [12]".
        /// </summary>
        private void listBoxWhois_SelectedIndexChanged(object sender, EventArgs e)
        {
            zkratka = "";
            odberkid = "";
            kontaktid = "";
            PVWhois pVw = listBoxWhois.SelectedItem as PVWhois;
            if (pVw!= null)
            {
                // An entry whose ctyp is "?" is deselected at once and leaves the identifiers
                // empty.
                if (pVw.ctyp == "?")
                {
                    listBoxWhois.SelectedIndex = -1;
                    return;
                }
                textBoxKontakt.Text = pVw.ckontakt.Trim() + (string.IsNullOrEmpty(pVw.ckontaktid) ? "" : " [" + pVw.ckontaktid.Trim() + "]");
                textBoxFirma.Text = pVw.cfirma.Trim() + (string.IsNullOrEmpty(pVw.czkratka) ? "" : " [" + pVw.czkratka.Trim() + "]") + pVw.ckoncnazev.Trim() + (string.IsNullOrEmpty(pVw.codberkid) ? "" : " [" + pVw.codberkid.Trim() + "]");
                textBoxmail.Text = pVw.cmail;
                // Mail is not reset above, so it keeps the last valid selection even after the
                // selection is cleared.
                mail = pVw.cmail;
                zkratka = pVw.czkratka;
                odberkid = pVw.codberkid;
                kontaktid = pVw.ckontaktid;
            }
        }

        /// <summary>
        /// Walks items by index and relies on seznam matching the list box order to skip "?"
        /// entries.
        /// </summary>
        private void buttonAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBoxWhois.Items.Count; i++)
            {
                if (seznam[i].ctyp == "?")
                    continue;
                listBoxWhois.SelectedIndex = i;
            }
        }

        /// <summary>
        /// Selected items are removed from the selection. Unselected items are added unless their
        /// ctyp is "?", so the inverted set never gains such entries.
        /// </summary>
        private void buttonInverze_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBoxWhois.Items.Count; i++)
            {
                if (listBoxWhois.SelectedItems.Contains(listBoxWhois.Items[i]))
                {
                    listBoxWhois.SelectedItems.Remove(listBoxWhois.Items[i]);
                }
                else
                {
                    if (seznam[i].ctyp == "?")
                        continue;
                    listBoxWhois.SelectedItems.Add(listBoxWhois.Items[i]);
                }
            }
        }

        private void buttonNic_Click(object sender, EventArgs e)
        {
            listBoxWhois.SelectedItems.Clear();
        }

        /// <summary>
        /// Checks run in order, and the first failing check that returns stops with a message. The
        /// order is: the document database is configured, something is selected, the entry is not
        /// "?", zkratka is set, and the licence is bought. The result is true only when exactly one
        /// item is selected.
        /// </summary>
        public bool CanSave()
        {
            if (string.IsNullOrEmpty(Globals.ThisAddIn.Kelconnector.SqldatabaseDoc))
            {
                MessageBox.Show("U zvolené agendy v EvneliaSQL není založena databáze elektronických příloh.", Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (listBoxWhois.SelectedItems.Count == 0)
            {
                MessageBox.Show("Vyberte kontakt v záložce " + (IsOdeslany ? "Příjemce" : "Odesílatel") + ", " + (!IsOdeslany ? "od kterého byla přijata" : "kterému byla poslána") + " pošta.", Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // With several items selected this only warns and does not return. Later checks may
            // add messages, and the final line yields false.
            if (listBoxWhois.SelectedItems.Count > 1)
            {
                MessageBox.Show("Vyberte pouze jeden kontakt!", Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            if (listBoxWhois.SelectedItems.Count == 1)
            {
                // SelectedIndex is used as an index into seznam, which is valid because seznam is
                // the bound list.
                if (seznam[listBoxWhois.SelectedIndex].ctyp == "?")
                {
                    MessageBox.Show("Vyberte kontakt, který zná EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            // Zkratka comes from the selection handler, so it is empty when the selected entry has
            // no company key.
            if (string.IsNullOrEmpty(Zkratka))
            {
                MessageBox.Show("Vyberte firmu v záložce " + (IsOdeslany ? "Příjemce" : "Odesílatel") + ", " + (!IsOdeslany ? "od které byla přijata" : "které byla poslána") + " pošta.", Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (!Globals.ThisAddIn.Kelconnector.IsBuyOutlookConnector)
            {
                MessageBox.Show("Demo " + Globals.ThisAddIn.Kelconnector.NazevAplikace + Environment.NewLine + "Lituji, pro zvolenou agendu nemáte zakoupenu licenci, zprávu nelze uložit. Kontaktujte prosím firmu Vzorový dodavatel, s.r.o. (obchod@dodavatel.example).");
                return false;
            }
            return listBoxWhois.SelectedItems.Count == 1;
        }
    }
}
