/*
 * A dialog that lists contacts with e-mail addresses and adds the ticked ones to an Outlook mail
 * item as To, Cc or Bcc recipients. The constructor removes rows whose cmail has no "@", sorts the
 * view by cmail and maps the grid columns to table columns, with lvyber as the tick box. Three
 * buttons set, clear or invert lvyber on every row. The Komu, Kopie and Skrytá buttons call
 * AddMail, which adds each ticked address to the mail item and deletes that row. The mail item is
 * changed in place as each button is pressed, and the DataTable passed in is changed too.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;

namespace PrineTro
{
    /// <summary>
    /// Chooses between the To recipients, the Cc line and the Bcc line.
    /// </summary>
    public enum MailKomu { Mail, MailCC, MailBCC }

    public partial class FormMaily : System.Windows.Forms.Form
    {
        private DataTable dtKontakty;
        private MailItem omail;
        private DataGridView dataGridViewMaily;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button ButtonAll;
        private System.Windows.Forms.Button buttonNo;
        private System.Windows.Forms.Button buttonInverze;
        private System.Windows.Forms.Button buttonCC;
        private System.Windows.Forms.Button buttonBCC;
        private DataGridViewCheckBoxColumn ColVyber;
        private DataGridViewTextBoxColumn Columnmail;
        private DataGridViewTextBoxColumn ColFirmaKontakt;
        private DataGridViewTextBoxColumn ColumnFirma;
        private DataGridViewTextBoxColumn ColAdresa;

        public FormMaily()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rows without "@" are removed from the caller's own DataTable, not from a copy. lvyber
        /// has to hold a non-null boolean in every row, because the handlers cast it directly to
        /// bool.
        /// </summary>
        public FormMaily(DataTable dtKontakty, MailItem omail)
            : this()
        {
            this.omail = omail;
            this.dtKontakty = dtKontakty;
            // jen emaily
             for (int ix = 0; ix < this.dtKontakty.Rows.Count; ix++)
             {
                 if (!this.dtKontakty.Rows[ix]["cmail"].ToString().Contains("@"))
                 {
                         this.dtKontakty.Rows.RemoveAt(ix);              
                         // Steps back so that the row which moved into the freed index is checked
                         // next. For example, with rows 0 to 2, removing row 1 moves the old row 2
                         // to index 1, and that row is tested on the next pass.
                         ix--;
                 }
             }
          dtKontakty.DefaultView.Sort = "cmail";
          dataGridViewMaily.AutoGenerateColumns = false;
          dataGridViewMaily.DataSource = dtKontakty.DefaultView;


          Columnmail.DataPropertyName = "cmail";
          ColVyber.DataPropertyName = "lvyber";
          ColFirmaKontakt.DataPropertyName = "cobchnazev";
          ColAdresa.DataPropertyName = "cobchadres";
          ColumnFirma.DataPropertyName = "cfirma";
        }
        private void AddMail(MailKomu mailkomu)
        {
            int countsel = 0;
            // Walks the rows from last to first, so deleting row ix does not shift any row that is
            // still to be visited.
            for (int ix = dtKontakty.Rows.Count - 1; ix >= 0; ix--)
            {
                if ((bool)dtKontakty.Rows[ix]["lvyber"])
                {
                    //selected
                    string mail = dtKontakty.Rows[ix]["cmail"].ToString();
                    if (mailkomu == MailKomu.MailCC)
                    {
                        // Cc and Bcc are built as strings separated by "; ". An empty CC plus "a"
                        // gives "a", and adding "b" then gives "a; b".
                        omail.CC += (string.IsNullOrEmpty(omail.CC) ? "" : "; ") + mail;
                    }
                    if (mailkomu == MailKomu.MailBCC)
                    {
                        omail.BCC += (string.IsNullOrEmpty(omail.BCC) ? "" : "; ") + mail;
                    }
                    if (mailkomu == MailKomu.Mail)
                    {
                        // Recipients.Add uses Outlook's default recipient type, which puts the
                        // address in To.
                        omail.Recipients.Add(mail);
                    }
                    countsel++;
                    // Deleting the row removes the address from the grid, so it cannot be added a
                    // second time.
                    dtKontakty.Rows.Remove(dtKontakty.Rows[ix]);
                }
            }
        }
        private void buttonOk_Click(object sender, EventArgs e)
        {
            AddMail(MailKomu.Mail);
        }

        private void ButtonAll_Click(object sender, EventArgs e)
        {
            for (int ix = 0; ix < dtKontakty.Rows.Count; ix++)
            {
                if (!(bool) dtKontakty.Rows[ix]["lvyber"])
                {
                    dtKontakty.Rows[ix]["lvyber"] = true;
                }
            }
        }

        private void buttonNo_Click(object sender, EventArgs e)
        {
            for (int ix = 0; ix < dtKontakty.Rows.Count; ix++)
            {
                if ((bool)dtKontakty.Rows[ix]["lvyber"])
                {
                    dtKontakty.Rows[ix]["lvyber"] = false;
                }
            }
        }

        private void buttonInverze_Click(object sender, EventArgs e)
        {
            for (int ix = 0; ix < dtKontakty.Rows.Count; ix++) 
            {
                // Flips each row's tick, so two ticked rows out of five leave the other three
                // ticked.
                dtKontakty.Rows[ix]["lvyber"] = !(bool)dtKontakty.Rows[ix]["lvyber"];
            }
        }

        private void buttonCC_Click(object sender, EventArgs e)
        {
            AddMail(MailKomu.MailCC);
        }

        private void buttonBCC_Click(object sender, EventArgs e)
        {
            AddMail(MailKomu.MailBCC);
        }

        /// <summary>
        /// Recipients already added stay on the mail item after the form closes.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
