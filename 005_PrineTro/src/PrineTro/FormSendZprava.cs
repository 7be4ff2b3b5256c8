/*
 * Builds one Outlook message per address in a text file from an Outlook template, then either
 * sends it or only saves it, logging each address with a timestamp. buttonSend_Click reads the
 * list, cuts it to the batch size and can add the notification address at both ends. It then
 * starts a BackgroundWorker at position 0. Each worker handles one position, and its completion
 * handler starts the worker for the next one, so messages go out one at a time with a pause. The
 * static flags lrun and lstop block a second run and let Stop end the chain. At the end, if the
 * user confirms, the handled addresses are cut from the list file and a summary is logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;
using System.IO;
using System.ComponentModel;
using System.Threading;
using Microsoft.Win32;

namespace PrineTro
{
    public partial class FormSendZprava : Form
    {
        /// <summary>
        /// Template path read by SendOneMail; buttonSend_Click copies it from its local variable of
        /// the same name before checking the file exists.
        /// </summary>
        private static string fileTemplate;
        /// <summary>
        /// Shared by every instance; only the constructor with a parameter sets it.
        /// </summary>
        private static Outlook.Application appOutlook;
        private Outlook.MailItem omail;
        /// <summary>
        /// Queue indexed by worker position, including notification entries at both ends when one
        /// is set.
        /// </summary>
        public string[] mailsend;
        /// <summary>
        /// Pause in seconds, copied from numericUpDownPauza each time Zpracovat is clicked.
        /// </summary>
        static decimal pauzasek = 3;
        /// <summary>
        /// Counts completed workers, not successful sends: notification entries, empty lines and
        /// messages that failed inside SendOneMail's try are all counted.
        /// </summary>
        static int nodeslane = 0;
        /// <summary>
        /// Set by Stop and checked only in bgw_RunWorkerCompleted, so the message already in
        /// progress still finishes.
        /// </summary>
        static bool lstop = true;
        /// <summary>
        /// True from the start of a chain until it ends, fails or is stopped; buttonSend_Click
        /// returns while it is set.
        /// </summary>
        static bool lrun = false;
        
        /// <summary>
        /// Settings are loaded after InitializeComponent, because LoadfromRegister writes into the
        /// controls it creates.
        /// </summary>
        public FormSendZprava(Outlook.Application appOutlook)
        {
            InitializeComponent();

            FormSendZprava.appOutlook = appOutlook;
            LoadfromRegister();
        }

        /// <summary>
        /// Leaves appOutlook unset and loads no settings.
        /// </summary>
        public FormSendZprava()
        {
            InitializeComponent();
        }

        private void SendOneMail(string cmail)
        {

            // Explorers is 1-based, so index 1 is the first explorer; the item is created in its
            // current folder.
            omail = appOutlook
                .CreateItemFromTemplate(fileTemplate,
                                        appOutlook.Explorers[1].CurrentFolder) as Outlook.MailItem;

            // Clears any recipients stored in the template. Recipients is 1-based and shrinks
            // after each removal, so index 1 is always valid while Count > 0.
            while (omail.Recipients.Count > 0)
            {
                    omail.Recipients.Remove(1);
            }
            omail.Recipients.Add(cmail);

            // Saving before sending is what keeps the item as a draft when "Uložit do konceptů" is
            // chosen. Failures before the try propagate to e.Error and end the whole run.
            omail.Save();
            try
            {
                if (radioButtonSend.Checked)
                    omail.Send();
                System.IO.File.AppendAllText(textBoxLog.Text, cmail + " " + DateTime.Now.ToString() + System.Environment.NewLine);
            }
            catch
            {
                System.IO.File.AppendAllText(textBoxLog.Text, "chyba: " + cmail + " " + DateTime.Now.ToString() + System.Environment.NewLine);
            }
        }

        /// <summary>
        /// Validates the inputs, builds mailsend and starts the worker chain.
        /// </summary>
        private void buttonSend_Click(object sender, EventArgs e)
        {
            //odeslani mailu
            string fileTemplate = textBoxSablona.Text;
            string emailsFile = textBoxFileWithMail.Text;
            pauzasek = numericUpDownPauza.Value;
            if (!File.Exists(emailsFile))
            {
                return;
            }
            string[] cmails = File.ReadAllLines(emailsFile);
            string[] mailvetaw = null;
            // xtake = min(list length, batch size).
            int xtake = cmails.Length > (int)numericUpDownSekat.Value ? (int)numericUpDownSekat.Value : cmails.Length;
            // A batch size of 0 means the whole list: 500 lines with a batch of 0 give min 0, and
            // then xtake becomes 500.
            if (xtake == 0)  xtake = cmails.Length;
            // The preview below reads indexes 0, 1, length-2 and length-1, so at least 3 entries
            // are required.
            if (xtake < 3)
            {
                MessageBox.Show("Určeno pro rozesílání aspoň 3 e-mailů", Globals.ThisAddIn.Kelconnector.NazevAplikace);
                return;
            }

            //notifikace
            if (!string.IsNullOrEmpty(textBoxMailNotifikace.Text))
            {

                string[] xstring = new string[] { textBoxMailNotifikace.Text };
                // Example: 1000 lines with a batch of 100 give 102 slots, with the notification at
                // 0 and 101 and the addresses at 1..100.
                mailvetaw = new string[xtake + 2 * xstring.Length];
                if (xtake < cmails.Length)
                {
                    // The trim is needed because CopyTo copies the whole of cmails and the last
                    // copy is placed at cmails.Length + 1.
                    cmails = cmails.Take(xtake).ToArray();
                }
                xstring.CopyTo(mailvetaw,0);
                cmails.CopyTo(mailvetaw,1);
                xstring.CopyTo(mailvetaw, cmails.Length + 1);
            }
            else
            {
                mailvetaw = cmails.Take(xtake).ToArray();
            }

            // Shows the count plus the first two and last two entries; it offers no way to cancel.
            MessageBox.Show(mailvetaw.Length.ToString() + Environment.NewLine 
                + mailvetaw[0] + Environment.NewLine
                + mailvetaw[1] +  Environment.NewLine
                + mailvetaw[mailvetaw.Length - 2] + Environment.NewLine
                + mailvetaw[mailvetaw.Length - 1]);

            FormSendZprava.fileTemplate = fileTemplate; 
            // The template is checked only after the preview has been shown.
            if (!File.Exists(FormSendZprava.fileTemplate))
            {
                MessageBox.Show("Nenalezena šablona " + fileTemplate, Globals.ThisAddIn.Kelconnector.NazevAplikace);
                return;
            }

            

            if (lrun) return;
            int nPos = 0;
            nodeslane = 0;
            this.mailsend = mailvetaw;

            // The first worker gets position 0, so no pause is taken before it.
            BackgroundWorker bgw = new BackgroundWorker();
            lrun = true;
            lstop = false;

            /* Create our background worker
             * Hook DoWork (the actually background work method) to the proper event handler
             */
            bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
            /* Hook RunWorkerCompleted (the event to fire when the background method is done)
             * to the proper event handler
             */
            bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);

            bgw.RunWorkerAsync(nPos);
        }


        /* bgw_RunWorkerCompleted runs when bgw_DoWork finishes
         * This is often called the "Callback Method"
         */
        void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On an exception the chain ends with no further workers, and the list file is left
            // unchanged.
            if (e.Error != null)
            {
                lrun = false;
                lstop = false;
                MessageBox.Show(e.Error.Message, Globals.ThisAddIn.Kelconnector.NazevAplikace);
                return;
            }
            // Result is the position that was just handled; the next worker gets the following
            // one.
            int nPos = (int)e.Result + 1;
            nodeslane++;
            // After Stop, lrun is cleared without the shortening prompt; lstop stays true until
            // the next run clears it.
            if (lstop)
            {
                lrun = false;
            }
            else if (mailsend.Length > nPos)
            {
                // The pause runs on the next worker's thread, before it sends its message.
                //rekurzivni volani nasled
                BackgroundWorker nextbgw = new BackgroundWorker();
                nextbgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
                nextbgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);

                nextbgw.RunWorkerAsync(nPos);

            }
            else
            {
                // Yes shortens the list file; No or Cancel leave it unchanged.
                if (nodeslane > 1)
                {
                    if (MessageBox.Show("Odeslalo se " + nodeslane.ToString() + " e-mailů úspěšně?", Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                    {
                        //pokud bylo úspešně rozesláno, zkrátit soubor
                        int xposstart = 0;
                        // Checks the notification text box as it is now, not as it was when the
                        // run started.
                        if (!string.IsNullOrEmpty(this.textBoxMailNotifikace.Text))
                            xposstart++;

                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        sb.AppendLine("".PadLeft(50, '*') + " " + DateTime.Now.ToString());
                        sb.AppendLine("Odmazáno " + nodeslane.ToString() + " e-mailů");
                        sb.AppendLine("Od " + mailsend[xposstart]);
                        // Example with a notification and 100 addresses: nodeslane = 102 and
                        // xposstart = 1, so this reads mailsend[100], the last address. Without a
                        // notification, 100 gives mailsend[99].
                        sb.AppendLine("Do " + mailsend[nodeslane - xposstart - 1]);
                        sb.AppendLine("".PadLeft(50, '*'));

                        System.IO.File.AppendAllText(textBoxLog.Text, sb.ToString());

                        //načíst file
                        string[] cmails = File.ReadAllLines(textBoxFileWithMail.Text);
                        // Drops as many lines as there were addresses: 102 - 2 = 100 in the
                        // example above. The file is re-read from disk, so changes made during the
                        // run are kept past that point.
                        cmails = cmails.Skip(nodeslane - 2 * xposstart).ToArray();
                        File.WriteAllLines(textBoxFileWithMail.Text, cmails);
                    }
                }
                lrun = false;
                lstop = false;
            }
        }

        /* bgw_DoWork is where the bulk of your background work goes
         */
        void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread; each position except the first sleeps first, so a
            // pause of 3 waits 3000 ms.
            int nPos = (int)e.Argument;
            if (nPos > 0)
                Thread.Sleep((int)pauzasek * 1000);
            // Empty lines send nothing but are still counted in nodeslane.
            if (!string.IsNullOrEmpty(mailsend[nPos]))
            {

                SendOneMail(mailsend[nPos]);
                System.Diagnostics.Debug.WriteLine(nPos.ToString() + " " + mailsend[nPos]);
            }
            e.Result = nPos;
        }

        private void buttonRozesilka_Click(object sender, EventArgs e)
        {
            // buttonRozesilka, button3 and button1 fill the list, template and log paths; the
            // first two share one openFileDialog.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBoxFileWithMail.Text = openFileDialog.FileName;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBoxSablona.Text = openFileDialog.FileName;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBoxLog.Text = saveFileDialog.FileName;
            }
        }

        private void buttonSaveToRegister_Click(object sender, EventArgs e)
        {
            string key = "HromadnaRozesilka";
            // The subkey name is joined to the path with no separator, so LoadfromRegister must
            // build the same string to find these values. All eight values are stored as strings.
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn" + key, "TemplateFile", textBoxSablona.Text);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn" + key, "FileWithMails", textBoxFileWithMail.Text);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn" + key, "LogFile", textBoxLog.Text);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn" + key, "NotificationMail", textBoxMailNotifikace.Text);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn" + key, "SizeQueueMails", numericUpDownSekat.Value.ToString());
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn" + key, "PauseBetweenMails", numericUpDownPauza.Value.ToString());
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn" + key, "MailSend", radioButtonSend.Checked.ToString());
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn" + key, "MailConcept", radioButtonKoncept.Checked.ToString());
        }

        private void LoadfromRegister()
        {
            string key = "HromadnaRozesilka";
            // If the key is missing, GetValue returns null, so the text boxes end up empty.
            this.textBoxSablona.Text = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn" + key, "TemplateFile", textBoxSablona.Text) as string;
            this.textBoxFileWithMail.Text = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn" + key, "FileWithMails", textBoxFileWithMail.Text) as string;
            this.textBoxLog.Text = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn" + key, "LogFile", textBoxLog.Text) as string;
            this.textBoxMailNotifikace.Text = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn" + key, "NotificationMail", textBoxMailNotifikace.Text) as string;
            decimal d = 0;
            string s = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn" + key, "SizeQueueMails", numericUpDownSekat.Value.ToString()) as string;
            // A failed parse sets d to 0. With no stored value the batch becomes 0 (whole list)
            // and the pause becomes 0.
            decimal.TryParse(s, out d);
            this.numericUpDownSekat.Value = d;
            s = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn" + key, "PauseBetweenMails", numericUpDownPauza.Value.ToString()) as string;
            decimal.TryParse(s, out d);
            this.numericUpDownPauza.Value = d;
            bool lr = false;
            // Both radio buttons default to "false"; if both load false, neither is checked, and
            // SendOneMail only saves the item.
            s = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn" + key, "MailSend", "false") as string;
            bool.TryParse(s, out lr);
            this.radioButtonSend.Checked = lr;
            s = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn" + key, "MailConcept", "false") as string;
            bool.TryParse(s, out lr);
            this.radioButtonKoncept.Checked = lr;

        }

        private void buttonLoadfromRegister_Click(object sender, EventArgs e)
        {
            LoadfromRegister();
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            // Ends the chain after the current message; no shortening prompt is shown.
            lstop = true;
        }
    }
}
