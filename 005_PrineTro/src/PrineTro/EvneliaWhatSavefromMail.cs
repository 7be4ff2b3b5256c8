/*
 * Lets the user choose which parts of an Outlook mail to save, then writes those parts as files.
 * ApplyMail must run first: it stores the mail, fills the read-only header boxes, builds the
 * attachment list bound to the grid and reads the lAttachMN parameter. The two buttons and
 * SetWhatPartofMailSave change the IsChoice flags in that list. ListAttachmentIndexes turns the
 * chosen entries into a semicolon list of indexes, which SaveMailtoDisc uses to save the body and
 * the chosen attachments into the connector's temp path. GetIDzeZFOSouboru and SaveToAttachMN also
 * rely on state set by ApplyMail.
 */
namespace PrineTro
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using FenleVik;
    using RenteBex;
    using Microsoft.Office.Interop.Outlook;
    using PVConnectorLib;

    public class EvneliaWhatSavefromMail : UserControl
    {
        private IContainer components = null;
        private Label label1;
        private EvneliaTextBox textBoxSubject;
        private Label label2;
        private DataGridView dataGridViewAttachments;
        private CheckBox checkBoxBody;
        private EvneliaTextBox textBoxReceiver;
        private Label label3;
        private ComboBox comboBoxTypMailu;
        private Label label4;
        private EvneliaTextBox textBoxSender;
        private Label label5;
        private Label label6;
        private EvneliaTextBox textBoxDatum;
        /// <summary>
        /// Mail given to ApplyMail; it is null before that call, so the save and ZFO methods need
        /// ApplyMail first.
        /// </summary>
        private MailItem omail;
        private String receiversasSMTP = "";
        private DataGridViewCheckBoxColumn ColumnIsSave;
        private DataGridViewTextBoxColumn ColumnNameAttachment;
        private DataGridViewTextBoxColumn ColumnFileSize;
        private DataGridViewTextBoxColumn ColumnIndex;
        private Button buttonIgnoreSmallAttachments;
        private Button buttonBezPriloh;
        /// <summary>
        /// Read from the application parameter in ApplyMail; SaveToAttachMN does nothing while it
        /// is false.
        /// </summary>
        private bool lAttachMN = false;

        /// <summary>
        /// Grid data source, one entry per attachment, each with a 1-based index matching the
        /// Outlook Attachments collection.
        /// </summary>
        private List<PVAttachmentChoice> listattachs = new List<PVAttachmentChoice>();

        public EvneliaWhatSavefromMail()
        {
            this.InitializeComponent();
            this.comboBoxTypMailu.Items.Add(new PVSaveasMailu("Outlook zpráva", OlSaveAsType.olMSG));
            this.comboBoxTypMailu.Items.Add(new PVSaveasMailu("Word dokument", OlSaveAsType.olDoc));
            this.comboBoxTypMailu.Items.Add(new PVSaveasMailu("Html dokument", OlSaveAsType.olHTML));
            this.comboBoxTypMailu.Items.Add(new PVSaveasMailu("RTF dokument", OlSaveAsType.olRTF));
            this.comboBoxTypMailu.Items.Add(new PVSaveasMailu("TXT dokument", OlSaveAsType.olTXT));
            // Index 0 selects the Outlook message format and the drop-down list style allows no
            // typed text, so SaveAsExtension always finds a selected item.
            this.comboBoxTypMailu.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.label2 = new Label();
            this.dataGridViewAttachments = new DataGridView();
            this.ColumnIsSave = new DataGridViewCheckBoxColumn();
            this.ColumnNameAttachment = new DataGridViewTextBoxColumn();
            this.ColumnFileSize = new DataGridViewTextBoxColumn();
            this.ColumnIndex = new DataGridViewTextBoxColumn();
            this.checkBoxBody = new CheckBox();
            this.label3 = new Label();
            this.comboBoxTypMailu = new ComboBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.buttonIgnoreSmallAttachments = new Button();
            this.textBoxDatum = new EvneliaTextBox();
            this.textBoxSender = new EvneliaTextBox();
            this.textBoxReceiver = new EvneliaTextBox();
            this.textBoxSubject = new EvneliaTextBox();
            this.buttonBezPriloh = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAttachments)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Předmět";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Uložit přílohy";
            // 
            // dataGridViewAttachments
            // 
            this.dataGridViewAttachments.AllowUserToAddRows = false;
            this.dataGridViewAttachments.AllowUserToDeleteRows = false;
            this.dataGridViewAttachments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAttachments.Columns.AddRange(new DataGridViewColumn[] {
            this.ColumnIsSave,
            this.ColumnNameAttachment,
            this.ColumnFileSize,
            this.ColumnIndex});
            this.dataGridViewAttachments.Location = new System.Drawing.Point(15, 73);
            this.dataGridViewAttachments.Name = "dataGridViewAttachments";
            this.dataGridViewAttachments.RowHeadersVisible = false;
            this.dataGridViewAttachments.RowTemplate.Height = 24;
            this.dataGridViewAttachments.ScrollBars = ScrollBars.Vertical;
            this.dataGridViewAttachments.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAttachments.Size = new System.Drawing.Size(602, 131);
            this.dataGridViewAttachments.TabIndex = 6;
            // 
            // ColumnIsSave
            // 
            this.ColumnIsSave.HeaderText = "Uložit";
            this.ColumnIsSave.Name = "ColumnIsSave";
            this.ColumnIsSave.Width = 50;
            // 
            // ColumnNameAttachment
            // 
            this.ColumnNameAttachment.HeaderText = "Název přílohy";
            this.ColumnNameAttachment.Name = "ColumnNameAttachment";
            this.ColumnNameAttachment.ReadOnly = true;
            this.ColumnNameAttachment.Width = 350;
            // 
            // ColumnFileSize
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnFileSize.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColumnFileSize.HeaderText = "Velikost (B)";
            this.ColumnFileSize.Name = "ColumnFileSize";
            this.ColumnFileSize.ReadOnly = true;
            this.ColumnFileSize.Width = 110;
            // 
            // ColumnIndex
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnIndex.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColumnIndex.HeaderText = "Index";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.Width = 50;
            // 
            // checkBoxBody
            // 
            this.checkBoxBody.AutoSize = true;
            this.checkBoxBody.Checked = true;
            this.checkBoxBody.CheckState = CheckState.Checked;
            this.checkBoxBody.Location = new System.Drawing.Point(190, 46);
            this.checkBoxBody.Name = "checkBoxBody";
            this.checkBoxBody.Size = new System.Drawing.Size(142, 21);
            this.checkBoxBody.TabIndex = 3;
            this.checkBoxBody.Text = "Uložit tělo e-mailu";
            this.checkBoxBody.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 240);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 17);
            this.label3.TabIndex = 9;
            this.label3.Text = "Příjemci e-mailu";
            // 
            // comboBoxTypMailu
            // 
            this.comboBoxTypMailu.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypMailu.FormattingEnabled = true;
            this.comboBoxTypMailu.Location = new System.Drawing.Point(137, 313);
            this.comboBoxTypMailu.Name = "comboBoxTypMailu";
            this.comboBoxTypMailu.Size = new System.Drawing.Size(148, 24);
            this.comboBoxTypMailu.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 316);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 17);
            this.label4.TabIndex = 11;
            this.label4.Text = "E-mail uložit jako";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 211);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 17);
            this.label5.TabIndex = 7;
            this.label5.Text = "Odesílatel";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(423, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 17);
            this.label6.TabIndex = 4;
            this.label6.Text = "Ze dne";
            // 
            // buttonIgnoreSmallAttachments
            // 
            this.buttonIgnoreSmallAttachments.Location = new System.Drawing.Point(447, 309);
            this.buttonIgnoreSmallAttachments.Name = "buttonIgnoreSmallAttachments";
            this.buttonIgnoreSmallAttachments.Size = new System.Drawing.Size(170, 31);
            this.buttonIgnoreSmallAttachments.TabIndex = 14;
            this.buttonIgnoreSmallAttachments.Text = "Ignorovat malé přílohy";
            this.buttonIgnoreSmallAttachments.UseVisualStyleBackColor = true;
            this.buttonIgnoreSmallAttachments.Click += new EventHandler(this.buttonIgnoreSmallAttachments_Click);
            // 
            // textBoxDatum
            // 
            this.textBoxDatum.ControlSource = "";
            this.textBoxDatum.Location = new System.Drawing.Point(482, 44);
            this.textBoxDatum.Name = "textBoxDatum";
            this.textBoxDatum.ReadOnly = true;
            this.textBoxDatum.Size = new System.Drawing.Size(135, 22);
            this.textBoxDatum.TabIndex = 5;
            // 
            // textBoxSender
            // 
            this.textBoxSender.ControlSource = "";
            this.textBoxSender.Location = new System.Drawing.Point(137, 210);
            this.textBoxSender.Name = "textBoxSender";
            this.textBoxSender.ReadOnly = true;
            this.textBoxSender.Size = new System.Drawing.Size(480, 22);
            this.textBoxSender.TabIndex = 8;
            // 
            // textBoxReceiver
            // 
            this.textBoxReceiver.ControlSource = "";
            this.textBoxReceiver.Location = new System.Drawing.Point(137, 240);
            this.textBoxReceiver.Multiline = true;
            this.textBoxReceiver.Name = "textBoxReceiver";
            this.textBoxReceiver.ReadOnly = true;
            this.textBoxReceiver.ScrollBars = ScrollBars.Horizontal;
            this.textBoxReceiver.Size = new System.Drawing.Size(480, 58);
            this.textBoxReceiver.TabIndex = 10;
            // 
            // textBoxSubject
            // 
            this.textBoxSubject.ControlSource = "";
            this.textBoxSubject.Location = new System.Drawing.Point(79, 16);
            this.textBoxSubject.Name = "textBoxSubject";
            this.textBoxSubject.ReadOnly = true;
            this.textBoxSubject.Size = new System.Drawing.Size(538, 22);
            this.textBoxSubject.TabIndex = 1;
            // 
            // buttonBezPriloh
            // 
            this.buttonBezPriloh.Location = new System.Drawing.Point(291, 309);
            this.buttonBezPriloh.Name = "buttonBezPriloh";
            this.buttonBezPriloh.Size = new System.Drawing.Size(150, 31);
            this.buttonBezPriloh.TabIndex = 13;
            this.buttonBezPriloh.Text = "Neukládat přílohy";
            this.buttonBezPriloh.UseVisualStyleBackColor = true;
            this.buttonBezPriloh.Click += new EventHandler(this.buttonBezPriloh_Click);
            // 
            // EvneliaWhatSavefromMail
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.buttonBezPriloh);
            this.Controls.Add(this.buttonIgnoreSmallAttachments);
            this.Controls.Add(this.textBoxDatum);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxSender);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBoxTypMailu);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxReceiver);
            this.Controls.Add(this.checkBoxBody);
            this.Controls.Add(this.dataGridViewAttachments);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxSubject);
            this.Controls.Add(this.label1);
            this.Name = "EvneliaWhatSavefromMail";
            this.Size = new System.Drawing.Size(635, 352);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAttachments)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public string ReceiversasSMTP
        {
            get
            {
                return this.receiversasSMTP;
            }
        }

        public MailItem Omail
        {
            get
            {
                return this.omail;
            }
        }

        public bool IsSaveBody
        {
            get
            {
                return (this.checkBoxBody.Checked);
            }
        }

        public void ApplyMail(MailItem omail)
        {
            this.omail = omail;

            // Předměty
            this.textBoxSubject.Text = omail.Subject;

            // Odesílatel
            string sSMTP = WhoisChoice.TranslateSenderEmailtoSMTP(omail);
            if (sSMTP != omail.SenderName)
            {
                this.textBoxSender.Text = omail.SenderName + " [" + sSMTP + "]";
            }
            else
            {
                this.textBoxSender.Text = "[" + sSMTP + "]";
            }
            
            // Příjemci
            this.textBoxReceiver.Text = "";
            // Starts with a separator so that every address in the string is enclosed by
            // semicolons.
            this.receiversasSMTP = ";";
            String sname = "";
            String sreceiverSMTP;

            foreach (Recipient orec in omail.Recipients)
            {
                sname = "";
                AddressEntry oem = null;
                // Reading AddressEntry can throw; any failure is swallowed and the recipient falls
                // back to its display name.
                try
                {
                    oem = orec.AddressEntry;
                }
                catch
                {
                }

                if (oem != null)
                {
                    sreceiverSMTP = WhoisChoice.TranslatetoSMTP(oem);
                    this.receiversasSMTP = this.receiversasSMTP + sreceiverSMTP + ";";
                    sname = "[" + sreceiverSMTP + "]"; 
                    this.textBoxReceiver.Text = this.textBoxReceiver.Text + (this.textBoxReceiver.Text == "" ? "" : ";") + orec.Name + " " + sname;
                }
                else
                {
                    // Without an address entry the name is shown in brackets and nothing is added
                    // to receiversasSMTP.
                    sname = "[" + orec.Name + "]"; 
                    this.textBoxReceiver.Text = this.textBoxReceiver.Text + (this.textBoxReceiver.Text == "" ? "" : ";") + " " + sname;
                }

            }

            // Datum přijetí

            this.textBoxDatum.Text = omail.ReceivedTime.ToShortTimeString() + " " + omail.ReceivedTime.ToShortDateString();
            
            // Přílohy
            
            int i = 1;
            PVAttachmentChoice p;
            // Cleared so that calling ApplyMail again replaces the previous mail's attachments
            // instead of appending to them.
            this.listattachs.Clear();
            this.dataGridViewAttachments.AutoGenerateColumns = false;
            
            foreach (Attachment oatt in omail.Attachments)
            {
                // Index i starts at 1 because Outlook collections are 1-based; SaveMailtoDisc
                // passes it straight back to omail.Attachments.
                p = new PVAttachmentChoice(oatt.FileName, i, oatt.Size);
                this.listattachs.Add(p);
                i++;
            }

            // AutoGenerateColumns is off, so columns are bound through the DataPropertyName
            // settings below. A plain List raises no change notifications, which is why the button
            // handlers call Refresh after editing it.
            this.dataGridViewAttachments.DataSource = listattachs;

            this.ColumnIsSave.DataPropertyName = "IsChoice";
            this.ColumnIndex.DataPropertyName = "AttachmentIndex";
            this.ColumnNameAttachment.DataPropertyName = "NazevPrilohy";
            this.ColumnFileSize.DataPropertyName = "FileSize";

            // Boolean parameter lAttachMN under module XX, kept for SaveToAttachMN.
            lAttachMN = PVStatic.Aplikace.Parameter.GetParameterBool("lAttachMN", "XX");
        }

        /// <summary>
        /// Builds a title of at most 70 characters from the subject and a bracketed time and date.
        /// It uses SentOn for sent mail and ReceivedTime otherwise, and a null subject becomes
        /// empty.
        /// </summary>
        public static string GetNazevUDID(MailItem oactualmail, bool isOdeslany)
        {
            string nazev = oactualmail.Subject;

            if (String.IsNullOrEmpty(nazev))
            {
                nazev = "";
            }

            string datintervalu;
            if (isOdeslany)
            {
                datintervalu = " [" + oactualmail.SentOn.ToShortTimeString() + " " + oactualmail.SentOn.ToShortDateString() + "]";
            }
            else
            {
                datintervalu = " [" + oactualmail.ReceivedTime.ToShortTimeString() + " " + oactualmail.ReceivedTime.ToShortDateString() + "]";
            }

            // The subject is cut so the suffix stays whole: with a 60-character subject and a
            // 20-character suffix, the subject keeps 50 characters and the result is exactly 70.
            if (nazev.Length + datintervalu.Length > 70)
            {
                nazev = nazev.Substring(0, (70 - datintervalu.Length)) + datintervalu;
            }
            else
            {
                nazev = nazev + datintervalu;
            }

            return nazev;

        }

        public OlSaveAsType SaveAsExtension(out string extension)
        {
            PVSaveasMailu r = (PVSaveasMailu)(this.comboBoxTypMailu.SelectedItem);
           
            extension = r.Extension;

            return r.SaveasMail;
        }

        /// <summary>
        /// Joins the 1-based indexes of checked attachments with semicolons, e.g. entries 1 and 3
        /// checked give "1;3"; with none checked the result is an empty string.
        /// </summary>
        public string ListAttachmentIndexes()
        {
            string filesindexes = "";
           
            for (int i = 0; i < this.listattachs.Count; i++)
            {
                if (this.listattachs[i].IsChoice)
                {
                    filesindexes = filesindexes + (filesindexes == "" ? "" : ";") + this.listattachs[i].AttachmentIndex;
                }
            }

            return filesindexes;
        }

        /// <summary>
        /// Maže zadané soubory, pokud existují.
        /// </summary>
        public void EraseFile(List<string> soubory)
        {
            // Paths that do not exist are skipped; a delete that fails throws to the caller.
            foreach (string soubor in soubory)
            {
                if (File.Exists(soubor))
                {
                    File.Delete(soubor);
                }
            }
        }

        /// <summary>
        /// Vrací hodnotu dmID z případně některé z příloh.
        /// </summary>
        public string GetIDzeZFOSouboru()
        {
            string dmid = "";
            
            string soubor;
            string predznak = "<p:dmID>";
            string obsah;
            int pozice;

            // Each attachment with a .ZFO extension, in any letter case, is written into the temp
            // path and read as text, until one contains the dmID element.
            foreach (Attachment oatt in this.omail.Attachments)
            {
                if (Path.GetExtension(oatt.FileName).ToUpper() == ".ZFO")
                {
                    soubor = Globals.ThisAddIn.Kelconnector.GetTempPath + Path.GetFileName(oatt.FileName);
                    oatt.SaveAsFile(soubor);
                    if (File.Exists(soubor))
                    {
                        obsah = File.ReadAllText(soubor);
                        pozice = obsah.IndexOf(predznak);
                        if (pozice > -1)
                        {
                            // Takes the 50 characters after the opening tag and keeps what
                            // precedes the next '<', e.g. "<p:dmID>abc12</p:dmID>" gives "abc12".
                            // The first match stops the loop; without any match the result stays
                            // empty.
                            dmid = obsah.Substring(pozice + predznak.Length, 50);
                            dmid = dmid.Substring(0, dmid.IndexOf('<'));
                            break;
                        }
                    }
                }
            }

            return dmid;
        }

        /// <summary>
        /// Saves the chosen parts into the connector's temp path and returns every written path in
        /// soubory, with the body first when it is checked.
        /// </summary>
        public void SaveMailtoDisc(out List<string> soubory)
        {
            soubory = new List<string>();
            string extension = "";
            string soubor = "";
            OlSaveAsType druhsaveas = this.SaveAsExtension(out extension);
            
            if (this.checkBoxBody.Checked)
            {
                // The body is saved in the format chosen in the combo box, under the name e-mail
                // plus that format's extension.
                soubor = Globals.ThisAddIn.Kelconnector.GetTempPath + @"e-mail." + extension;
                omail.SaveAs(soubor, druhsaveas);
                soubory.Add(soubor);
            }

            string[] filesindexs = this.ListAttachmentIndexes().Split(';');
            Attachment vlattach;

            foreach (string s in filesindexs)
            {
                if (!String.IsNullOrEmpty(s))
                {
                    // Each index is the 1-based value stored in ApplyMail.
                    vlattach = omail.Attachments[int.Parse(s)];
                    soubor = Globals.ThisAddIn.Kelconnector.GetTempPath + Path.GetFileName(vlattach.FileName);
                    // On a name clash, ignoring case, the index and an underscore are prefixed
                    // until the path is unique. For example, two scan.pdf files at indexes 2 and 3
                    // become scan.pdf and 3_scan.pdf. The body file counts in this check too.
                    while (soubory.Exists(x => String.Equals(x, soubor, StringComparison.OrdinalIgnoreCase)))
                    {
                        soubor = Globals.ThisAddIn.Kelconnector.GetTempPath + s + "_" + Path.GetFileName(soubor);
                    }
                    soubory.Add(soubor);
                    vlattach.SaveAsFile(soubor);
                }
            }
        }


        /// <summary>
        /// Applies a preset: selects the combo item whose save type matches druh (keeping the
        /// current item if none matches) and sets the body check box.
        /// </summary>
        public void SetWhatPartofMailSave(PVSaveasMailu druh, bool savebody, bool saveattach, bool ignoresmallattach)
        {
            foreach (PVSaveasMailu p in this.comboBoxTypMailu.Items)
            {
                if (p.SaveasMail == druh.SaveasMail)
                {
                    this.comboBoxTypMailu.SelectedItem = p;
                    break;
                }
            }

            this.checkBoxBody.Checked = savebody;

            if (!saveattach)
            {
                // The handler toggles according to the button text. With the initial text it
                // unchecks every attachment; if the text already reads Ukládat, it checks them all
                // instead.
                this.buttonBezPriloh_Click(null, null);
            }
            else
            {
                // When attachments are saved and ignoresmallattach is false, the small-attachment
                // handler runs and unchecks files under 10000 bytes.
                if (!ignoresmallattach)
                {
                    this.buttonIgnoreSmallAttachments_Click(null, null);
                }
            }

        }

        private void buttonIgnoreSmallAttachments_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.listattachs.Count; i++)
            {
                // The test is strictly below 10000 bytes: 9999 is unchecked and 10000 is kept.
                // Entries are only ever unchecked here, never rechecked.
                if (this.listattachs[i].Filesize < 10000)
                {
                    this.listattachs[i].IsChoice = false;
                }
            }
            this.dataGridViewAttachments.Refresh();
        }

        /// <summary>
        /// Works as a toggle keyed on its own caption. When the text contains Neukládat it unchecks
        /// all entries and switches to Ukládat přílohy; otherwise it checks all entries and
        /// switches back.
        /// </summary>
        private void buttonBezPriloh_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.listattachs.Count; i++)
            {
                if (this.buttonBezPriloh.Text.Contains("Neukládat"))
                {
                    this.listattachs[i].IsChoice = false;
                }
                else
                {
                    this.listattachs[i].IsChoice = true;
                }
            }

            if (this.buttonBezPriloh.Text.Contains("Neukládat"))
            {
                this.buttonBezPriloh.Text = "Ukládat přílohy";
            }
            else
            {
                this.buttonBezPriloh.Text = "Neukládat přílohy";
            }
            this.dataGridViewAttachments.Refresh();
        }

        /// <summary>
        /// Copies calias, ialiaskey and nporadi of the given attachment row into a new attachmn row
        /// with the same key. It needs ApplyMail to have loaded lAttachMN first.
        /// </summary>
        public void SaveToAttachMN(int iattachmentkey)
        {
            if (!lAttachMN)
            {
                return;
            }

            // 1. Stáhnout attachment z DB
            DataTable curattach = PVStatic.SqlConnector.GetTablebySQLCommand("curattach", "select calias,ialiaskey,nporadi " +
                                                                                        "from " + PVStatic.SqlConnector.TableNamewithDatabase(WhatDatabaseandTableName.Table_with_DatabaseName_andSchemaName_cast_fromtable, PVStatic.SqlConnector.DatabaseAttachments, "attachment") + 
                                                                                        " where iattachmentkey=" + iattachmentkey.ToString());
            // Only the first matching row is copied, and nothing happens when no row matches;
            // calias is passed through PVDBToolsforData.Normalize with 254.
            if (curattach.Rows.Count > 0)
            {
                DataRow row = curattach.Rows[0];

                // 2. Zapsat do attachmn
                PVStatic.SqlConnector.InsertRow("attachmn", "calias,ialiaskey,nporadi,iattachmentkey",
                        PVDBToolsforData.Normalize(row["calias"].ToString(), 254) + "," +
                        row["ialiaskey"].ToString() + "," +
                        row["nporadi"].ToString() + "," +
                        iattachmentkey.ToString());
            }

        }

    }

}
