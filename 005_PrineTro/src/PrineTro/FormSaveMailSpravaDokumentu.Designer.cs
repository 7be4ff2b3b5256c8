namespace PrineTro
{
    partial class FormSaveMailSpravaDokumentu
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPageDokument = new System.Windows.Forms.TabPage();
            this.evneliaTextBoxPopis = new FenleVik.EvneliaTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.evneliaTextBoxVznik = new FenleVik.EvneliaTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.evneliaTextBoxNazev = new FenleVik.EvneliaTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tabPageDokument.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.TabPages.Insert(1, this.tabPageDokument);
            // 
            // tabPageDokument
            // 
            this.tabPageDokument.Controls.Add(this.evneliaTextBoxPopis);
            this.tabPageDokument.Controls.Add(this.label3);
            this.tabPageDokument.Controls.Add(this.evneliaTextBoxVznik);
            this.tabPageDokument.Controls.Add(this.label2);
            this.tabPageDokument.Controls.Add(this.evneliaTextBoxNazev);
            this.tabPageDokument.Controls.Add(this.label1);
            this.tabPageDokument.Location = new System.Drawing.Point(4, 25);
            this.tabPageDokument.Name = "tabPageDokument";
            this.tabPageDokument.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDokument.Size = new System.Drawing.Size(636, 347);
            this.tabPageDokument.TabIndex = 1;
            this.tabPageDokument.Text = "Dokument";
            this.tabPageDokument.UseVisualStyleBackColor = true;
            // 
            // evneliaTextBoxPopis
            // 
            this.evneliaTextBoxPopis.ControlSource = "cr_sprdokumentu.mpopis";
            this.evneliaTextBoxPopis.Location = new System.Drawing.Point(114, 69);
            this.evneliaTextBoxPopis.Multiline = true;
            this.evneliaTextBoxPopis.Name = "evneliaTextBoxPopis";
            this.evneliaTextBoxPopis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.evneliaTextBoxPopis.Size = new System.Drawing.Size(510, 272);
            this.evneliaTextBoxPopis.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Popis";
            // 
            // evneliaTextBoxVznik
            // 
            this.evneliaTextBoxVznik.ControlSource = "cr_sprdokumentu.dvznik";
            this.evneliaTextBoxVznik.Location = new System.Drawing.Point(114, 39);
            this.evneliaTextBoxVznik.Name = "evneliaTextBoxVznik";
            this.evneliaTextBoxVznik.ReadOnly = true;
            this.evneliaTextBoxVznik.Size = new System.Drawing.Size(150, 22);
            this.evneliaTextBoxVznik.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Vznik dokumentu";
            // 
            // evneliaTextBoxNazev
            // 
            this.evneliaTextBoxNazev.BackColor = System.Drawing.Color.Cyan;
            this.evneliaTextBoxNazev.ControlSource = "cr_sprdokumentu.cnazev";
            this.evneliaTextBoxNazev.Location = new System.Drawing.Point(114, 9);
            this.evneliaTextBoxNazev.Name = "evneliaTextBoxNazev";
            this.evneliaTextBoxNazev.Size = new System.Drawing.Size(510, 22);
            this.evneliaTextBoxNazev.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Název dokumentu";
            // 
            // buttonSave
            // 
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // FormSaveMailSpravaDokumentu
            // 
            this.Name = "FormSaveMailSpravaDokumentu";
            this.Text = "Správa dokumentů";
            this.tabControl.ResumeLayout(false);
            this.tabPageDokument.ResumeLayout(false);
            this.tabPageDokument.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPageDokument;
        private FenleVik.EvneliaTextBox evneliaTextBoxNazev;
        private System.Windows.Forms.Label label1;
        private FenleVik.EvneliaTextBox evneliaTextBoxVznik;
        private System.Windows.Forms.Label label2;
        private FenleVik.EvneliaTextBox evneliaTextBoxPopis;
        private System.Windows.Forms.Label label3;
    }
}
