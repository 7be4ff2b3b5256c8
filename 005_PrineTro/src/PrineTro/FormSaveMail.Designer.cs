namespace PrineTro
{
    partial class FormSaveMail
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.evneliaWhatSavefromMail = new PrineTro.EvneliaWhatSavefromMail();
            this.tabPageWho = new System.Windows.Forms.TabPage();
            this.whoisChoice = new PrineTro.WhoisChoice();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPageWho.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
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
            // tabPageWho
            // 
            this.tabPageWho.Controls.Add(this.whoisChoice);
            this.tabPageWho.Location = new System.Drawing.Point(4, 25);
            this.tabPageWho.Name = "tabPageWho";
            this.tabPageWho.Size = new System.Drawing.Size(636, 347);
            this.tabPageWho.TabIndex = 1;
            this.tabPageWho.Text = "Odesílatel";
            this.tabPageWho.UseVisualStyleBackColor = true;
            // 
            // whoisChoice
            // 
            this.whoisChoice.Location = new System.Drawing.Point(3, 3);
            this.whoisChoice.Name = "whoisChoice";
            this.whoisChoice.Size = new System.Drawing.Size(637, 341);
            this.whoisChoice.TabIndex = 0;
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
            // 
            // FormSaveMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 420);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSaveMail";
            this.Text = "Uložit e-mail";
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPageWho.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        protected EvneliaWhatSavefromMail evneliaWhatSavefromMail;
        protected System.Windows.Forms.TabPage tabPageWho;
        protected WhoisChoice whoisChoice;
        private System.Windows.Forms.Button buttonCancel;
        protected System.Windows.Forms.Button buttonSave;
    }
}
