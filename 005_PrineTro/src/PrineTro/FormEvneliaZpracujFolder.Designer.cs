namespace PrineTro
{
    partial class FormEvneliaZpracujFolder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEvneliaZpracujFolder));
            this.buttonZpracuj = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageSet = new System.Windows.Forms.TabPage();
            this.checkBoxPriznak = new System.Windows.Forms.CheckBox();
            this.evneliaWhatSavefromMail = new EvneliaWhatSavefromMail();
            this.checkBoxIgnoreSmallAttach = new System.Windows.Forms.CheckBox();
            this.checkBoxSaveAttach = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxTypMailu = new System.Windows.Forms.ComboBox();
            this.checkBoxBody = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxfolderBackup = new System.Windows.Forms.TextBox();
            this.evneliaComboBoxCis1 = new FenleVik.EvneliaComboBoxCis();
            this.label1 = new System.Windows.Forms.Label();
            this.evneliaComboBoxTypUdalosti = new FenleVik.EvneliaComboBoxCis();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxFolderforWork = new System.Windows.Forms.TextBox();
            this.treeViewFolders = new System.Windows.Forms.TreeView();
            this.tabPageAttachSet = new System.Windows.Forms.TabPage();
            this.textBoxInformace = new System.Windows.Forms.TextBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.tabControl1.SuspendLayout();
            this.tabPageSet.SuspendLayout();
            this.tabPageAttachSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonZpracuj
            // 
            this.buttonZpracuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonZpracuj.Image = global::PrineTro.Properties.Resources.savefile;
            this.buttonZpracuj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZpracuj.Location = new System.Drawing.Point(405, 407);
            this.buttonZpracuj.MinimumSize = new System.Drawing.Size(135, 29);
            this.buttonZpracuj.Name = "buttonZpracuj";
            this.buttonZpracuj.Size = new System.Drawing.Size(137, 29);
            this.buttonZpracuj.TabIndex = 4;
            this.buttonZpracuj.Text = "Zpracuj složku";
            this.buttonZpracuj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonZpracuj.UseVisualStyleBackColor = true;
            this.buttonZpracuj.Click += new System.EventHandler(this.buttonZpracuj_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = global::PrineTro.Properties.Resources.zpet;
            this.buttonCancel.Location = new System.Drawing.Point(549, 407);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(86, 29);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Zpět";
            this.buttonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageSet);
            this.tabControl1.Controls.Add(this.tabPageAttachSet);
            this.tabControl1.Location = new System.Drawing.Point(9, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(640, 397);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPageSet
            // 
            this.tabPageSet.Controls.Add(this.checkBoxPriznak);
            this.tabPageSet.Controls.Add(this.evneliaWhatSavefromMail);
            this.tabPageSet.Controls.Add(this.checkBoxIgnoreSmallAttach);
            this.tabPageSet.Controls.Add(this.checkBoxSaveAttach);
            this.tabPageSet.Controls.Add(this.label4);
            this.tabPageSet.Controls.Add(this.comboBoxTypMailu);
            this.tabPageSet.Controls.Add(this.checkBoxBody);
            this.tabPageSet.Controls.Add(this.label3);
            this.tabPageSet.Controls.Add(this.label2);
            this.tabPageSet.Controls.Add(this.textBoxfolderBackup);
            this.tabPageSet.Controls.Add(this.evneliaComboBoxCis1);
            this.tabPageSet.Controls.Add(this.label1);
            this.tabPageSet.Controls.Add(this.evneliaComboBoxTypUdalosti);
            this.tabPageSet.Controls.Add(this.label6);
            this.tabPageSet.Controls.Add(this.textBoxFolderforWork);
            this.tabPageSet.Controls.Add(this.treeViewFolders);
            this.tabPageSet.Location = new System.Drawing.Point(4, 25);
            this.tabPageSet.Name = "tabPageSet";
            this.tabPageSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSet.Size = new System.Drawing.Size(632, 368);
            this.tabPageSet.TabIndex = 0;
            this.tabPageSet.Text = "Nastavení zpracování";
            this.tabPageSet.UseVisualStyleBackColor = true;
            // 
            // checkBoxPriznak
            // 
            this.checkBoxPriznak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxPriznak.AutoSize = true;
            this.checkBoxPriznak.Location = new System.Drawing.Point(335, 336);
            this.checkBoxPriznak.Name = "checkBoxPriznak";
            this.checkBoxPriznak.Size = new System.Drawing.Size(253, 21);
            this.checkBoxPriznak.TabIndex = 29;
            this.checkBoxPriznak.Text = "Vypnout parametr Pošta u kontaktu";
            this.checkBoxPriznak.UseVisualStyleBackColor = true;
            // 
            // evneliaWhatSavefromMail
            // 
            this.evneliaWhatSavefromMail.Location = new System.Drawing.Point(607, 18);
            this.evneliaWhatSavefromMail.Name = "evneliaWhatSavefromMail";
            this.evneliaWhatSavefromMail.Size = new System.Drawing.Size(635, 352);
            this.evneliaWhatSavefromMail.TabIndex = 11;
            this.evneliaWhatSavefromMail.Visible = false;
            // 
            // checkBoxIgnoreSmallAttach
            // 
            this.checkBoxIgnoreSmallAttach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxIgnoreSmallAttach.AutoSize = true;
            this.checkBoxIgnoreSmallAttach.Location = new System.Drawing.Point(160, 336);
            this.checkBoxIgnoreSmallAttach.Name = "checkBoxIgnoreSmallAttach";
            this.checkBoxIgnoreSmallAttach.Size = new System.Drawing.Size(169, 21);
            this.checkBoxIgnoreSmallAttach.TabIndex = 28;
            this.checkBoxIgnoreSmallAttach.Text = "Ignorovat malé přílohy";
            this.checkBoxIgnoreSmallAttach.UseVisualStyleBackColor = true;
            // 
            // checkBoxSaveAttach
            // 
            this.checkBoxSaveAttach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxSaveAttach.AutoSize = true;
            this.checkBoxSaveAttach.Location = new System.Drawing.Point(10, 336);
            this.checkBoxSaveAttach.Name = "checkBoxSaveAttach";
            this.checkBoxSaveAttach.Size = new System.Drawing.Size(144, 21);
            this.checkBoxSaveAttach.TabIndex = 27;
            this.checkBoxSaveAttach.Text = "Neukládat přílohy ";
            this.checkBoxSaveAttach.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 309);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 17);
            this.label4.TabIndex = 26;
            this.label4.Text = "E-mail uložit jako";
            // 
            // comboBoxTypMailu
            // 
            this.comboBoxTypMailu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxTypMailu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypMailu.FormattingEnabled = true;
            this.comboBoxTypMailu.Location = new System.Drawing.Point(131, 306);
            this.comboBoxTypMailu.Name = "comboBoxTypMailu";
            this.comboBoxTypMailu.Size = new System.Drawing.Size(148, 24);
            this.comboBoxTypMailu.TabIndex = 25;
            // 
            // checkBoxBody
            // 
            this.checkBoxBody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxBody.AutoSize = true;
            this.checkBoxBody.Checked = true;
            this.checkBoxBody.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBody.Location = new System.Drawing.Point(303, 309);
            this.checkBoxBody.Name = "checkBoxBody";
            this.checkBoxBody.Size = new System.Drawing.Size(142, 21);
            this.checkBoxBody.TabIndex = 24;
            this.checkBoxBody.Text = "Uložit tělo e-mailu";
            this.checkBoxBody.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 17);
            this.label3.TabIndex = 23;
            this.label3.Text = "Složka pro zpracování";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(216, 17);
            this.label2.TabIndex = 22;
            this.label2.Text = "Složka pro uložení zpracovaných";
            // 
            // textBoxfolderBackup
            // 
            this.textBoxfolderBackup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxfolderBackup.BackColor = System.Drawing.Color.White;
            this.textBoxfolderBackup.Enabled = false;
            this.textBoxfolderBackup.ForeColor = System.Drawing.Color.Blue;
            this.textBoxfolderBackup.Location = new System.Drawing.Point(10, 103);
            this.textBoxfolderBackup.Name = "textBoxfolderBackup";
            this.textBoxfolderBackup.ReadOnly = true;
            this.textBoxfolderBackup.Size = new System.Drawing.Size(612, 22);
            this.textBoxfolderBackup.TabIndex = 21;
            // 
            // evneliaComboBoxCis1
            // 
            this.evneliaComboBoxCis1.ControlSource = "";
            this.evneliaComboBoxCis1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.evneliaComboBoxCis1.Fields = null;
            this.evneliaComboBoxCis1.FormattingEnabled = true;
            this.evneliaComboBoxCis1.Location = new System.Drawing.Point(464, 55);
            this.evneliaComboBoxCis1.Name = "evneliaComboBoxCis1";
            this.evneliaComboBoxCis1.Size = new System.Drawing.Size(120, 24);
            this.evneliaComboBoxCis1.TabIndex = 19;
            this.evneliaComboBoxCis1.TableName = null;
            this.evneliaComboBoxCis1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.evneliaComboBoxCis1_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(324, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 17);
            this.label1.TabIndex = 18;
            this.label1.Text = "Hromadná rozesílka";
            // 
            // evneliaComboBoxTypUdalosti
            // 
            this.evneliaComboBoxTypUdalosti.BackColor = System.Drawing.Color.Cyan;
            this.evneliaComboBoxTypUdalosti.ControlSource = "cis_udalosti.ccis_udalostitypID";
            this.evneliaComboBoxTypUdalosti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.evneliaComboBoxTypUdalosti.Fields = null;
            this.evneliaComboBoxTypUdalosti.FormattingEnabled = true;
            this.evneliaComboBoxTypUdalosti.Location = new System.Drawing.Point(107, 55);
            this.evneliaComboBoxTypUdalosti.Name = "evneliaComboBoxTypUdalosti";
            this.evneliaComboBoxTypUdalosti.Size = new System.Drawing.Size(203, 24);
            this.evneliaComboBoxTypUdalosti.TabIndex = 17;
            this.evneliaComboBoxTypUdalosti.TableName = null;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 17);
            this.label6.TabIndex = 16;
            this.label6.Text = "Typ události";
            // 
            // textBoxFolderforWork
            // 
            this.textBoxFolderforWork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFolderforWork.BackColor = System.Drawing.Color.White;
            this.textBoxFolderforWork.Enabled = false;
            this.textBoxFolderforWork.ForeColor = System.Drawing.Color.Blue;
            this.textBoxFolderforWork.Location = new System.Drawing.Point(10, 27);
            this.textBoxFolderforWork.Name = "textBoxFolderforWork";
            this.textBoxFolderforWork.ReadOnly = true;
            this.textBoxFolderforWork.Size = new System.Drawing.Size(612, 22);
            this.textBoxFolderforWork.TabIndex = 15;
            // 
            // treeViewFolders
            // 
            this.treeViewFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewFolders.Location = new System.Drawing.Point(10, 131);
            this.treeViewFolders.Name = "treeViewFolders";
            this.treeViewFolders.Size = new System.Drawing.Size(612, 167);
            this.treeViewFolders.TabIndex = 20;
            this.treeViewFolders.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeViewFolders_MouseDoubleClick);
            // 
            // tabPageAttachSet
            // 
            this.tabPageAttachSet.Controls.Add(this.textBoxInformace);
            this.tabPageAttachSet.Location = new System.Drawing.Point(4, 25);
            this.tabPageAttachSet.Name = "tabPageAttachSet";
            this.tabPageAttachSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAttachSet.Size = new System.Drawing.Size(632, 368);
            this.tabPageAttachSet.TabIndex = 1;
            this.tabPageAttachSet.Text = "Informace o zpracování";
            this.tabPageAttachSet.UseVisualStyleBackColor = true;
            // 
            // textBoxInformace
            // 
            this.textBoxInformace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInformace.Location = new System.Drawing.Point(6, 6);
            this.textBoxInformace.Multiline = true;
            this.textBoxInformace.Name = "textBoxInformace";
            this.textBoxInformace.ReadOnly = true;
            this.textBoxInformace.Size = new System.Drawing.Size(616, 356);
            this.textBoxInformace.TabIndex = 0;
            this.textBoxInformace.TabStop = false;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(9, 411);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(377, 23);
            this.progressBar.TabIndex = 11;
            // 
            // FormEvneliaZpracujFolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 440);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonZpracuj);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEvneliaZpracujFolder";
            this.Text = "Hromadné zpracování zpráv";
            this.tabControl1.ResumeLayout(false);
            this.tabPageSet.ResumeLayout(false);
            this.tabPageSet.PerformLayout();
            this.tabPageAttachSet.ResumeLayout(false);
            this.tabPageAttachSet.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button buttonZpracuj;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageSet;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxfolderBackup;
        private FenleVik.EvneliaComboBoxCis evneliaComboBoxCis1;
        private System.Windows.Forms.Label label1;
        private FenleVik.EvneliaComboBoxCis evneliaComboBoxTypUdalosti;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxFolderforWork;
        private System.Windows.Forms.TreeView treeViewFolders;
        private System.Windows.Forms.TabPage tabPageAttachSet;
        private System.Windows.Forms.CheckBox checkBoxIgnoreSmallAttach;
        private System.Windows.Forms.CheckBox checkBoxSaveAttach;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxTypMailu;
        private System.Windows.Forms.CheckBox checkBoxBody;
        private System.Windows.Forms.TextBox textBoxInformace;
        private EvneliaWhatSavefromMail evneliaWhatSavefromMail;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.CheckBox checkBoxPriznak;
    }
}
