namespace PrineTro
{
    partial class FormSaveMailPosta
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPagePosta = new System.Windows.Forms.TabPage();
            this.evneliaTextBoxPoznamka = new FenleVik.EvneliaTextBox();
            this.evneliaTextBoxDmID = new FenleVik.EvneliaTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.evneliaTextBoxDatum = new FenleVik.EvneliaTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.evneliaTextBoxVec = new FenleVik.EvneliaTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tabPagePosta.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.TabPages.Insert(1, this.tabPagePosta);
            // 
            // tabPagePosta
            // 
            this.tabPagePosta.Controls.Add(this.evneliaTextBoxPoznamka);
            this.tabPagePosta.Controls.Add(this.label3);
            this.tabPagePosta.Controls.Add(this.evneliaTextBoxDmID);
            this.tabPagePosta.Controls.Add(this.label4);
            this.tabPagePosta.Controls.Add(this.evneliaTextBoxDatum);
            this.tabPagePosta.Controls.Add(this.label2);
            this.tabPagePosta.Controls.Add(this.evneliaTextBoxVec);
            this.tabPagePosta.Controls.Add(this.label1);
            this.tabPagePosta.Location = new System.Drawing.Point(4, 25);
            this.tabPagePosta.Name = "tabPagePosta";
            this.tabPagePosta.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePosta.Size = new System.Drawing.Size(636, 347);
            this.tabPagePosta.TabIndex = 1;
            this.tabPagePosta.Text = "Pošta";
            this.tabPagePosta.UseVisualStyleBackColor = true;
            // 
            // evneliaTextBoxPoznamka
            // 
            this.evneliaTextBoxPoznamka.ControlSource = "posta.mpoznamka";
            this.evneliaTextBoxPoznamka.Location = new System.Drawing.Point(114, 99);
            this.evneliaTextBoxPoznamka.Multiline = true;
            this.evneliaTextBoxPoznamka.Name = "evneliaTextBoxPoznamka";
            this.evneliaTextBoxPoznamka.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.evneliaTextBoxPoznamka.Size = new System.Drawing.Size(510, 242);
            this.evneliaTextBoxPoznamka.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 17);
            this.label3.TabIndex = 6;
            this.label3.Text = "Poznámka";
            // 
            // evneliaTextBoxDmID
            // 
            this.evneliaTextBoxDmID.ControlSource = "posta.cdmid";
            this.evneliaTextBoxDmID.Location = new System.Drawing.Point(114, 69);
            this.evneliaTextBoxDmID.Name = "evneliaTextBoxDmID";
            this.evneliaTextBoxDmID.Size = new System.Drawing.Size(150, 22);
            this.evneliaTextBoxDmID.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 17);
            this.label4.TabIndex = 4;
            this.label4.Text = "ID datové zprávy";
            // 
            // evneliaTextBoxDatum
            // 
            this.evneliaTextBoxDatum.ControlSource = "posta.tdatum";
            this.evneliaTextBoxDatum.Location = new System.Drawing.Point(114, 39);
            this.evneliaTextBoxDatum.Name = "evneliaTextBoxDatum";
            this.evneliaTextBoxDatum.ReadOnly = true;
            this.evneliaTextBoxDatum.Size = new System.Drawing.Size(150, 22);
            this.evneliaTextBoxDatum.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Datum";
            // 
            // evneliaTextBoxVec
            // 
            this.evneliaTextBoxVec.BackColor = System.Drawing.Color.Cyan;
            this.evneliaTextBoxVec.ControlSource = "posta.cvec";
            this.evneliaTextBoxVec.Location = new System.Drawing.Point(114, 9);
            this.evneliaTextBoxVec.Name = "evneliaTextBoxVec";
            this.evneliaTextBoxVec.Size = new System.Drawing.Size(510, 22);
            this.evneliaTextBoxVec.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Věc";
            // 
            // buttonSave
            // 
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // FormSaveMailPosta
            // 
            this.Name = "FormSaveMailPosta";
            this.Text = "Evidence pošty";
            this.tabControl.ResumeLayout(false);
            this.tabPagePosta.ResumeLayout(false);
            this.tabPagePosta.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPagePosta;
        private FenleVik.EvneliaTextBox evneliaTextBoxVec;
        private System.Windows.Forms.Label label1;
        private FenleVik.EvneliaTextBox evneliaTextBoxDatum;
        private System.Windows.Forms.Label label2;
        private FenleVik.EvneliaTextBox evneliaTextBoxPoznamka;
        private System.Windows.Forms.Label label3;
        private FenleVik.EvneliaTextBox evneliaTextBoxDmID;
        private System.Windows.Forms.Label label4;
    }
}
