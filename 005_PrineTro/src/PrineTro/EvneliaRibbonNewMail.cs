/*
 * Handles the search button on the ribbon of a mail being composed. It checks for a mail item and
 * at least three search characters, sets the shared SQL connector, and builds one UNION ALL query
 * over adresa, koncodbe and kontakt rows that have an email, plus two zakaznik branches for one
 * database. The matches go to a FormMaily together with the mail item.
 */
using System;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;
using Outlook = Microsoft.Office.Interop.Outlook;
using System.Windows.Forms;
using System.Data;
using FenleVik;

namespace PrineTro
{
    public partial class EvneliaRibbonNewMail
    {
        private void EvneliaRibbonNewMail_Load(object sender, RibbonUIEventArgs e)
        {

        }

        private void buttonHledej_Click(object sender, RibbonControlEventArgs e)
        {
            Outlook.Inspector oIns = Globals.ThisAddIn.Application.ActiveInspector();
            // The "as" cast gives null when the open item is not a mail, and the method stops with
            // a message.
            Outlook.MailItem item = oIns.CurrentItem as Outlook.MailItem;
            if (item == null) {
                System.Windows.Forms.MessageBox.Show("Nepodařilo se lokalizovat zprávu", Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

           // The check is made on the trimmed text, so "  ab " counts as two characters and is
           // refused.
           if (string.IsNullOrEmpty(editBoxHledej.Text.Trim())||editBoxHledej.Text.Trim().Length < 3) { 
               System.Windows.Forms.MessageBox.Show("Zadejte aspoň 3 znaky!", Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Error);
               return;
           }
           Globals.ThisAddIn.InitConnector();
           // PVStatic.SqlConnector is shared and used by other helpers, such as UzivatelCis_osoba
           // and EvneliaComboText, so it is set again after every InitConnector.
           PVStatic.SqlConnector = Globals.ThisAddIn.Sqlconnector;
           // When the connection fails, only the message is shown and no query runs.
           if (!PVStatic.SqlConnector.IsConnect) {System.Windows.Forms.MessageBox.Show("Nepodařilo se připojit do programu EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Error);}
           else {
               // The text is wrapped in % for a contains match, so "nov" becomes "%nov%"; the one
               // normalized literal is used in every LIKE below.
               string p = PVConnectorLib.PVDBToolsforData.Normalize("%"+editBoxHledej.Text.Trim()+"%", -1);
               // One filter per source: adresa by business name, koncodbe by name, kontakt by
               // surname or first name.
               string whadrbr,whadrzb,wheadr;
               wheadr = " and (kontakt.cprijmeni like " + p + " or kontakt.cjmeno like " + p + ")";
               whadrbr = " and adresa.cobchnazev like " + p;
               whadrzb = " and koncodbe.cnazev like " + p;

               // UNION ALL matches columns by position, so every branch must keep the same column
               // order. For kontakt rows, cfirma comes from adresa when codberkid is null,
               // otherwise from koncodbe matched on both keys.
               string sqlcommand = @"
                SELECT cast(0 as bit) as lvyber,CAST('adresa' as char(20)) as calias,'F' as cfpk,
		czkratka,CAST(null as CHAR(20)) as codberkid,
		cobchnazev as cfirma,
		cobchnazev,
        rtrim(cobchadres)+', '+rtrim(cobchmesto) as cobchadres,cmail 
	    from adresa
		where cmail<>''	" + whadrbr + @" 

union all
SELECT cast(0 as bit) as lvyber,CAST('koncodbe' as char(20)) as calias,'P' as cfpk,
		koncodbe.czkratka,koncodbe.codberkid,
		koncodbe.cnazev as cfirma,
   	    koncodbe.cnazev,
		rtrim(cadresa)+', '+rtrim(cmesto) as cobchadres,koncodbe.cemailupom
        from koncodbe	where cemailupom<>'' " + whadrzb + @" 
union all
SELECT cast(0 as bit) as lvyber,CAST('kontakt' as char(20)) as calias,'O' as cfpk,
		kontakt.cZkratka,kontakt.codberkid,
		(case
		 when codberkid is null then
		 (select cobchnazev from adresa as a where a.czkratka=kontakt.czkratka)
		 ELSE
		 (select cnazev from koncodbe as k where k.czkratka=kontakt.czkratka and k.codberkid=kontakt.codberkid)
		 end
		 ) as cfirma,
       LTRIM(rtrim(ctitulpred)+' '+rTRIM(cjmeno)+' '+rTRIM(cprijmeni)+' '+rTRIM(ctitulza)) as cnazev,
       rtrim(kontakt.cadresa)+', '+rtrim(kontakt.cmesto) as cobchadres,kontakt.cMail
 from kontakt where kontakt.cMail<>'' " + wheadr + @" 

                ";

               // The name is compared in upper case. Each zakaznik branch reads a different mail
               // column, so a customer with both addresses can give two rows.
               if (
                   PVStatic.SqlConnector.Database.ToUpper() == "KELOCCS_OSTRA"
                   ) {
                   string whzakail;
                   // Zakaznik rows also match when the text is found in nazev or poznamka, not
                   // only in the mail.
                   whzakail = " nazev like " + p + " or poznamka like " + p;
sqlcommand+=@" 
                    union all
                    SELECT cast(0 as bit) as lvyber,CAST('zakaznik' as char(20)) as calias,'F' as cfpk,
                		 zakaznik.czkratka,CAST(null as CHAR(20)) as codberkid,
		                 nazev as cfirma,
   	                     nazev,
		                 rtrim(adr1)+', '+rtrim(adr2) as cobchadres,email
                            from zakaznik	where email<>'' and ( email like "+p+" or "+whzakail+") "+
@"
                    union all
                    SELECT cast(0 as bit) as lvyber,CAST('zakaznik' as char(20)) as calias,'F' as cfpk,
                		 zakaznik.czkratka,CAST(null as CHAR(20)) as codberkid,
		                 nazev as cfirma,
   	                     nazev,
		                 rtrim(adr1)+', '+rtrim(adr2) as cobchadres,cemailmzdy
                            from zakaznik	where cemailmzdy<>'' and (cemailmzdy like "+p+" or "+whzakail+") "+
                        @"

                        ";


               }



               // The outer select drops calias and cfpk before DISTINCT, so rows from different
               // sources with the same remaining values collapse into one.
               sqlcommand = @"select distinct lvyber,czkratka,codberkid,cfirma,cobchnazev,cobchadres,cmail from ( " + sqlcommand+") as x";

               DataTable tblmaily = PVStatic.SqlConnector.GetTablebySQLCommand("maily", sqlcommand);

        

               // A null table ends the click without any message.
               if (tblmaily == null) return;

                // The form is shown modelessly, so Outlook stays usable while it is open.
                FormMaily frm = new FormMaily(tblmaily,item);
                frm.Show();
            }
        }
    }
}
