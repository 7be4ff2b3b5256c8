namespace PrineTro
{
    partial class FormSaveUdalost
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSaveUdalost));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.evneliaWhatSavefromMail = new PrineTro.EvneliaWhatSavefromMail();
            this.tabPagePosta = new System.Windows.Forms.TabPage();
            this.comboBoxUDP = new PrineTro.EvneliaComboText();
            this.buttonToPredmet = new System.Windows.Forms.Button();
            this.buttonfillbody = new System.Windows.Forms.Button();
            this.evneliaComboBoxTypUdalosti = new FenleVik.EvneliaComboBoxCis();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.evneliaTextBoxObjednav = new FenleVik.EvneliaTextBox();
            this.radioButtonObjednav = new System.Windows.Forms.RadioButton();
            this.evneliaComboBoxCis1 = new FenleVik.EvneliaComboBoxCis();
            this.evneliaTextBoxFaktprij = new FenleVik.EvneliaTextBox();
            this.evneliaTextBoxFaktvyd = new FenleVik.EvneliaTextBox();
            this.radioButtonCis_osoba = new System.Windows.Forms.RadioButton();
            this.radioButtonFaktprij = new System.Windows.Forms.RadioButton();
            this.radioButtonFaktvyd = new System.Windows.Forms.RadioButton();
            this.radioButtonAdresa = new System.Windows.Forms.RadioButton();
            this.evneliaTextBox4 = new FenleVik.EvneliaTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.evneliaTextBoxPopis = new FenleVik.EvneliaTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxPopis = new FenleVik.EvneliaTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.evneliaCis_Osoba = new FenleVik.EvneliaComboBoxCis();
            this.label10 = new System.Windows.Forms.Label();
            this.evneliaTextBox2 = new FenleVik.EvneliaTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.evneliaTextBoxNazevUId = new FenleVik.EvneliaTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageWho = new System.Windows.Forms.TabPage();
            this.whoisChoice = new PrineTro.WhoisChoice();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPagePosta.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageWho.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPagePosta);
            this.tabControl.Controls.Add(this.tabPageWho);
            this.tabControl.Location = new System.Drawing.Point(4, 6);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(644, 376);
            this.tabControl.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.evneliaWhatSavefromMail);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(636, 347);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "E-mail";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // evneliaWhatSavefromMail
            // 
            this.evneliaWhatSavefromMail.Location = new System.Drawing.Point(1, 0);
            this.evneliaWhatSavefromMail.Name = "evneliaWhatSavefromMail";
            this.evneliaWhatSavefromMail.Size = new System.Drawing.Size(635, 352);
            this.evneliaWhatSavefromMail.TabIndex = 0;
            // 
            // tabPagePosta
            // 
            this.tabPagePosta.Controls.Add(this.comboBoxUDP);
            this.tabPagePosta.Controls.Add(this.buttonToPredmet);
            this.tabPagePosta.Controls.Add(this.buttonfillbody);
            this.tabPagePosta.Controls.Add(this.evneliaComboBoxTypUdalosti);
            this.tabPagePosta.Controls.Add(this.label6);
            this.tabPagePosta.Controls.Add(this.groupBox1);
            this.tabPagePosta.Controls.Add(this.evneliaTextBox4);
            this.tabPagePosta.Controls.Add(this.label5);
            this.tabPagePosta.Controls.Add(this.evneliaTextBoxPopis);
            this.tabPagePosta.Controls.Add(this.label3);
            this.tabPagePosta.Controls.Add(this.textBoxPopis);
            this.tabPagePosta.Controls.Add(this.label12);
            this.tabPagePosta.Controls.Add(this.evneliaCis_Osoba);
            this.tabPagePosta.Controls.Add(this.label10);
            this.tabPagePosta.Controls.Add(this.evneliaTextBox2);
            this.tabPagePosta.Controls.Add(this.label2);
            this.tabPagePosta.Controls.Add(this.evneliaTextBoxNazevUId);
            this.tabPagePosta.Controls.Add(this.label1);
            this.tabPagePosta.Location = new System.Drawing.Point(4, 25);
            this.tabPagePosta.Name = "tabPagePosta";
            this.tabPagePosta.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePosta.Size = new System.Drawing.Size(636, 347);
            this.tabPagePosta.TabIndex = 1;
            this.tabPagePosta.Text = "Událost";
            this.tabPagePosta.UseVisualStyleBackColor = true;
            // 
            // comboBoxUDP
            // 
            this.comboBoxUDP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUDP.FormattingEnabled = true;
            this.comboBoxUDP.Klic = "UDP";
            this.comboBoxUDP.Location = new System.Drawing.Point(455, 258);
            this.comboBoxUDP.Name = "comboBoxUDP";
            this.comboBoxUDP.Size = new System.Drawing.Size(169, 24);
            this.comboBoxUDP.TabIndex = 17;
            this.comboBoxUDP.SelectedIndexChanged += new System.EventHandler(this.comboBoxUDP_SelectedIndexChanged);
            // 
            // buttonToPredmet
            // 
            this.buttonToPredmet.Location = new System.Drawing.Point(586, 8);
            this.buttonToPredmet.Name = "buttonToPredmet";
            this.buttonToPredmet.Size = new System.Drawing.Size(38, 23);
            this.buttonToPredmet.TabIndex = 16;
            this.buttonToPredmet.TabStop = false;
            this.buttonToPredmet.Text = "<<";
            this.buttonToPredmet.UseVisualStyleBackColor = true;
            this.buttonToPredmet.Click += new System.EventHandler(this.buttonToPredmet_Click);
            // 
            // buttonfillbody
            // 
            this.buttonfillbody.Location = new System.Drawing.Point(410, 259);
            this.buttonfillbody.Name = "buttonfillbody";
            this.buttonfillbody.Size = new System.Drawing.Size(43, 23);
            this.buttonfillbody.TabIndex = 15;
            this.buttonfillbody.TabStop = false;
            this.buttonfillbody.Text = "<<";
            this.buttonfillbody.UseVisualStyleBackColor = true;
            this.buttonfillbody.Click += new System.EventHandler(this.buttonfillbody_Click);
            // 
            // evneliaComboBoxTypUdalosti
            // 
            this.evneliaComboBoxTypUdalosti.BackColor = System.Drawing.Color.Cyan;
            this.evneliaComboBoxTypUdalosti.ControlSource = "cis_udalosti.ccis_udalostitypID";
            this.evneliaComboBoxTypUdalosti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.evneliaComboBoxTypUdalosti.Fields = null;
            this.evneliaComboBoxTypUdalosti.FormattingEnabled = true;
            this.evneliaComboBoxTypUdalosti.Location = new System.Drawing.Point(114, 37);
            this.evneliaComboBoxTypUdalosti.Name = "evneliaComboBoxTypUdalosti";
            this.evneliaComboBoxTypUdalosti.Size = new System.Drawing.Size(203, 24);
            this.evneliaComboBoxTypUdalosti.TabIndex = 3;
            this.evneliaComboBoxTypUdalosti.TableName = null;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 17);
            this.label6.TabIndex = 2;
            this.label6.Text = "Typ události";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.evneliaTextBoxObjednav);
            this.groupBox1.Controls.Add(this.radioButtonObjednav);
            this.groupBox1.Controls.Add(this.evneliaComboBoxCis1);
            this.groupBox1.Controls.Add(this.evneliaTextBoxFaktprij);
            this.groupBox1.Controls.Add(this.evneliaTextBoxFaktvyd);
            this.groupBox1.Controls.Add(this.radioButtonCis_osoba);
            this.groupBox1.Controls.Add(this.radioButtonFaktprij);
            this.groupBox1.Controls.Add(this.radioButtonFaktvyd);
            this.groupBox1.Controls.Add(this.radioButtonAdresa);
            this.groupBox1.Location = new System.Drawing.Point(10, 166);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(308, 175);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Vazba k";
            // 
            // evneliaTextBoxObjednav
            // 
            this.evneliaTextBoxObjednav.ControlSource = "";
            this.evneliaTextBoxObjednav.Location = new System.Drawing.Point(160, 104);
            this.evneliaTextBoxObjednav.Name = "evneliaTextBoxObjednav";
            this.evneliaTextBoxObjednav.Size = new System.Drawing.Size(142, 22);
            this.evneliaTextBoxObjednav.TabIndex = 6;
            this.evneliaTextBoxObjednav.Validating += new System.ComponentModel.CancelEventHandler(this.evneliaTextBoxObjednav_Validating);
            // 
            // radioButtonObjednav
            // 
            this.radioButtonObjednav.AutoSize = true;
            this.radioButtonObjednav.Location = new System.Drawing.Point(7, 105);
            this.radioButtonObjednav.Name = "radioButtonObjednav";
            this.radioButtonObjednav.Size = new System.Drawing.Size(113, 21);
            this.radioButtonObjednav.TabIndex = 5;
            this.radioButtonObjednav.Text = "k objednávce";
            this.radioButtonObjednav.UseVisualStyleBackColor = true;
            // 
            // evneliaComboBoxCis1
            // 
            this.evneliaComboBoxCis1.ControlSource = "";
            this.evneliaComboBoxCis1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.evneliaComboBoxCis1.Fields = null;
            this.evneliaComboBoxCis1.FormattingEnabled = true;
            this.evneliaComboBoxCis1.Location = new System.Drawing.Point(160, 132);
            this.evneliaComboBoxCis1.Name = "evneliaComboBoxCis1";
            this.evneliaComboBoxCis1.Size = new System.Drawing.Size(142, 24);
            this.evneliaComboBoxCis1.TabIndex = 8;
            this.evneliaComboBoxCis1.TableName = null;
            this.evneliaComboBoxCis1.SelectedIndexChanged += new System.EventHandler(this.evneliaComboBoxCis1_SelectedIndexChanged);
            // 
            // evneliaTextBoxFaktprij
            // 
            this.evneliaTextBoxFaktprij.ControlSource = "";
            this.evneliaTextBoxFaktprij.Location = new System.Drawing.Point(160, 76);
            this.evneliaTextBoxFaktprij.Name = "evneliaTextBoxFaktprij";
            this.evneliaTextBoxFaktprij.Size = new System.Drawing.Size(142, 22);
            this.evneliaTextBoxFaktprij.TabIndex = 4;
            this.evneliaTextBoxFaktprij.Validating += new System.ComponentModel.CancelEventHandler(this.evneliaTextBoxFaktprij_Validating);
            // 
            // evneliaTextBoxFaktvyd
            // 
            this.evneliaTextBoxFaktvyd.ControlSource = "";
            this.evneliaTextBoxFaktvyd.Location = new System.Drawing.Point(160, 49);
            this.evneliaTextBoxFaktvyd.Name = "evneliaTextBoxFaktvyd";
            this.evneliaTextBoxFaktvyd.Size = new System.Drawing.Size(142, 22);
            this.evneliaTextBoxFaktvyd.TabIndex = 2;
            this.evneliaTextBoxFaktvyd.Validating += new System.ComponentModel.CancelEventHandler(this.evneliaTextBoxFaktvyd_Validating);
            // 
            // radioButtonCis_osoba
            // 
            this.radioButtonCis_osoba.AutoSize = true;
            this.radioButtonCis_osoba.Location = new System.Drawing.Point(7, 132);
            this.radioButtonCis_osoba.Name = "radioButtonCis_osoba";
            this.radioButtonCis_osoba.Size = new System.Drawing.Size(79, 21);
            this.radioButtonCis_osoba.TabIndex = 7;
            this.radioButtonCis_osoba.Text = "k osobě";
            this.radioButtonCis_osoba.UseVisualStyleBackColor = true;
            this.radioButtonCis_osoba.CheckedChanged += new System.EventHandler(this.radioButtonCis_osoba_CheckedChanged);
            // 
            // radioButtonFaktprij
            // 
            this.radioButtonFaktprij.AutoSize = true;
            this.radioButtonFaktprij.Location = new System.Drawing.Point(7, 78);
            this.radioButtonFaktprij.Name = "radioButtonFaktprij";
            this.radioButtonFaktprij.Size = new System.Drawing.Size(127, 21);
            this.radioButtonFaktprij.TabIndex = 3;
            this.radioButtonFaktprij.Text = "k faktuře přijaté";
            this.radioButtonFaktprij.UseVisualStyleBackColor = true;
            // 
            // radioButtonFaktvyd
            // 
            this.radioButtonFaktvyd.AutoSize = true;
            this.radioButtonFaktvyd.Location = new System.Drawing.Point(7, 50);
            this.radioButtonFaktvyd.Name = "radioButtonFaktvyd";
            this.radioButtonFaktvyd.Size = new System.Drawing.Size(134, 21);
            this.radioButtonFaktvyd.TabIndex = 1;
            this.radioButtonFaktvyd.Text = "k faktuře vydané";
            this.radioButtonFaktvyd.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdresa
            // 
            this.radioButtonAdresa.AutoSize = true;
            this.radioButtonAdresa.Checked = true;
            this.radioButtonAdresa.Location = new System.Drawing.Point(7, 22);
            this.radioButtonAdresa.Name = "radioButtonAdresa";
            this.radioButtonAdresa.Size = new System.Drawing.Size(71, 21);
            this.radioButtonAdresa.TabIndex = 0;
            this.radioButtonAdresa.TabStop = true;
            this.radioButtonAdresa.Text = "k firmě";
            this.radioButtonAdresa.UseVisualStyleBackColor = true;
            // 
            // evneliaTextBox4
            // 
            this.evneliaTextBox4.ControlSource = "cis_udalosti.ycastka";
            this.evneliaTextBox4.Location = new System.Drawing.Point(513, 69);
            this.evneliaTextBox4.Name = "evneliaTextBox4";
            this.evneliaTextBox4.Size = new System.Drawing.Size(111, 22);
            this.evneliaTextBox4.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(412, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "Částka";
            // 
            // evneliaTextBoxPopis
            // 
            this.evneliaTextBoxPopis.ControlSource = "cis_udalosti.mpopis";
            this.evneliaTextBoxPopis.Location = new System.Drawing.Point(340, 286);
            this.evneliaTextBoxPopis.Multiline = true;
            this.evneliaTextBoxPopis.Name = "evneliaTextBoxPopis";
            this.evneliaTextBoxPopis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.evneliaTextBoxPopis.Size = new System.Drawing.Size(284, 55);
            this.evneliaTextBoxPopis.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(337, 261);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 17);
            this.label3.TabIndex = 13;
            this.label3.Text = "Popis";
            // 
            // textBoxPopis
            // 
            this.textBoxPopis.ControlSource = "cis_udalosti.mpoznamka";
            this.textBoxPopis.Location = new System.Drawing.Point(340, 195);
            this.textBoxPopis.Multiline = true;
            this.textBoxPopis.Name = "textBoxPopis";
            this.textBoxPopis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxPopis.Size = new System.Drawing.Size(284, 55);
            this.textBoxPopis.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(337, 170);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 17);
            this.label12.TabIndex = 11;
            this.label12.Text = "Poznámka";
            // 
            // evneliaCis_Osoba
            // 
            this.evneliaCis_Osoba.ControlSource = "cis_udalosti.ccis_osobaid";
            this.evneliaCis_Osoba.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.evneliaCis_Osoba.Fields = null;
            this.evneliaCis_Osoba.FormattingEnabled = true;
            this.evneliaCis_Osoba.Location = new System.Drawing.Point(114, 67);
            this.evneliaCis_Osoba.Name = "evneliaCis_Osoba";
            this.evneliaCis_Osoba.Size = new System.Drawing.Size(203, 24);
            this.evneliaCis_Osoba.TabIndex = 7;
            this.evneliaCis_Osoba.TableName = null;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 70);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 17);
            this.label10.TabIndex = 6;
            this.label10.Text = "Vlastník";
            // 
            // evneliaTextBox2
            // 
            this.evneliaTextBox2.ControlSource = "cis_udalosti.tkdy";
            this.evneliaTextBox2.Location = new System.Drawing.Point(513, 39);
            this.evneliaTextBox2.Name = "evneliaTextBox2";
            this.evneliaTextBox2.ReadOnly = true;
            this.evneliaTextBox2.Size = new System.Drawing.Size(111, 22);
            this.evneliaTextBox2.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(412, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Vznik události";
            // 
            // evneliaTextBoxNazevUId
            // 
            this.evneliaTextBoxNazevUId.BackColor = System.Drawing.Color.Cyan;
            this.evneliaTextBoxNazevUId.ControlSource = "cis_udalosti.cnazevudid";
            this.evneliaTextBoxNazevUId.Location = new System.Drawing.Point(114, 9);
            this.evneliaTextBoxNazevUId.Name = "evneliaTextBoxNazevUId";
            this.evneliaTextBoxNazevUId.Size = new System.Drawing.Size(471, 22);
            this.evneliaTextBoxNazevUId.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Název události";
            // 
            // tabPageWho
            // 
            this.tabPageWho.Controls.Add(this.whoisChoice);
            this.tabPageWho.Location = new System.Drawing.Point(4, 25);
            this.tabPageWho.Name = "tabPageWho";
            this.tabPageWho.Size = new System.Drawing.Size(636, 347);
            this.tabPageWho.TabIndex = 2;
            this.tabPageWho.Text = "Odesílatel";
            this.tabPageWho.UseVisualStyleBackColor = true;
            // 
            // whoisChoice
            // 
            this.whoisChoice.Kontaktid = null;
            this.whoisChoice.Location = new System.Drawing.Point(3, 3);
            this.whoisChoice.Name = "whoisChoice";
            this.whoisChoice.Odberkid = null;
            this.whoisChoice.Size = new System.Drawing.Size(637, 341);
            this.whoisChoice.TabIndex = 0;
            this.whoisChoice.Zkratka = null;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = global::PrineTro.Properties.Resources.zpet;
            this.buttonCancel.Location = new System.Drawing.Point(554, 384);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 29);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Zpět";
            this.buttonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Image = global::PrineTro.Properties.Resources.savefile;
            this.buttonSave.Location = new System.Drawing.Point(458, 384);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(90, 29);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "Uložit";
            this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // FormSaveUdalost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 420);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSaveUdalost";
            this.Text = "Událost";
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPagePosta.ResumeLayout(false);
            this.tabPagePosta.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageWho.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private EvneliaWhatSavefromMail evneliaWhatSavefromMail;
        private System.Windows.Forms.TabPage tabPagePosta;
        private System.Windows.Forms.TabPage tabPageWho;
        private WhoisChoice whoisChoice;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private FenleVik.EvneliaTextBox evneliaTextBox2;
        private System.Windows.Forms.Label label2;
        private FenleVik.EvneliaTextBox evneliaTextBoxNazevUId;
        private System.Windows.Forms.Label label1;
        private FenleVik.EvneliaTextBox evneliaTextBoxPopis;
        private System.Windows.Forms.Label label3;
        private FenleVik.EvneliaTextBox textBoxPopis;
        private System.Windows.Forms.Label label12;
        private FenleVik.EvneliaComboBoxCis evneliaCis_Osoba;
        private System.Windows.Forms.Label label10;
        private FenleVik.EvneliaTextBox evneliaTextBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonCis_osoba;
        private System.Windows.Forms.RadioButton radioButtonFaktprij;
        private System.Windows.Forms.RadioButton radioButtonFaktvyd;
        private System.Windows.Forms.RadioButton radioButtonAdresa;
        private FenleVik.EvneliaTextBox evneliaTextBoxFaktprij;
        private FenleVik.EvneliaTextBox evneliaTextBoxFaktvyd;
        private FenleVik.EvneliaComboBoxCis evneliaComboBoxTypUdalosti;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonfillbody;
        private FenleVik.EvneliaComboBoxCis evneliaComboBoxCis1;
        private FenleVik.EvneliaTextBox evneliaTextBoxObjednav;
        private System.Windows.Forms.RadioButton radioButtonObjednav;
        private System.Windows.Forms.Button buttonToPredmet;
        private EvneliaComboText comboBoxUDP;
    }
}
