namespace PrineTro
{
    partial class WhoisChoice
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listBoxWhois = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.buttonAll = new System.Windows.Forms.Button();
            this.buttonInverze = new System.Windows.Forms.Button();
            this.buttonNic = new System.Windows.Forms.Button();
            this.textBoxmail = new FenleVik.EvneliaTextBox();
            this.textBoxFirma = new FenleVik.EvneliaTextBox();
            this.textBoxKontakt = new FenleVik.EvneliaTextBox();
            this.SuspendLayout();
            // 
            // listBoxWhois
            // 
            this.listBoxWhois.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxWhois.FormattingEnabled = true;
            this.listBoxWhois.ItemHeight = 16;
            this.listBoxWhois.Location = new System.Drawing.Point(13, 35);
            this.listBoxWhois.Name = "listBoxWhois";
            this.listBoxWhois.Size = new System.Drawing.Size(488, 116);
            this.listBoxWhois.TabIndex = 0;
            this.listBoxWhois.SelectedIndexChanged += new System.EventHandler(this.listBoxWhois_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 180);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Kontakt";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 204);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "z firmy";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(14, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 17);
            this.label4.TabIndex = 7;
            this.label4.Text = "E-mail";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(16, 8);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(71, 17);
            this.lblDescription.TabIndex = 10;
            this.lblDescription.Text = "Odesílatel";
            // 
            // buttonAll
            // 
            this.buttonAll.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonAll.Image = global::PrineTro.Properties.Resources.vybranoall;
            this.buttonAll.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonAll.Location = new System.Drawing.Point(210, 3);
            this.buttonAll.Name = "buttonAll";
            this.buttonAll.Size = new System.Drawing.Size(97, 29);
            this.buttonAll.TabIndex = 11;
            this.buttonAll.Text = "Vybrat vše";
            this.buttonAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAll.UseVisualStyleBackColor = true;
            this.buttonAll.Visible = false;
            this.buttonAll.Click += new System.EventHandler(this.buttonAll_Click);
            // 
            // buttonInverze
            // 
            this.buttonInverze.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonInverze.Image = global::PrineTro.Properties.Resources.inverzeall;
            this.buttonInverze.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonInverze.Location = new System.Drawing.Point(309, 3);
            this.buttonInverze.Name = "buttonInverze";
            this.buttonInverze.Size = new System.Drawing.Size(95, 29);
            this.buttonInverze.TabIndex = 12;
            this.buttonInverze.Text = "Inverze";
            this.buttonInverze.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonInverze.UseVisualStyleBackColor = true;
            this.buttonInverze.Visible = false;
            this.buttonInverze.Click += new System.EventHandler(this.buttonInverze_Click);
            // 
            // buttonNic
            // 
            this.buttonNic.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonNic.Image = global::PrineTro.Properties.Resources.nevybranall;
            this.buttonNic.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonNic.Location = new System.Drawing.Point(406, 3);
            this.buttonNic.Name = "buttonNic";
            this.buttonNic.Size = new System.Drawing.Size(95, 28);
            this.buttonNic.TabIndex = 13;
            this.buttonNic.Text = "Zrušit vše";
            this.buttonNic.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonNic.UseVisualStyleBackColor = true;
            this.buttonNic.Visible = false;
            this.buttonNic.Click += new System.EventHandler(this.buttonNic_Click);
            // 
            // textBoxmail
            // 
            this.textBoxmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxmail.ControlSource = "";
            this.textBoxmail.Location = new System.Drawing.Point(73, 154);
            this.textBoxmail.Name = "textBoxmail";
            this.textBoxmail.ReadOnly = true;
            this.textBoxmail.Size = new System.Drawing.Size(428, 22);
            this.textBoxmail.TabIndex = 8;
            // 
            // textBoxFirma
            // 
            this.textBoxFirma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFirma.ControlSource = "";
            this.textBoxFirma.Location = new System.Drawing.Point(73, 201);
            this.textBoxFirma.Multiline = true;
            this.textBoxFirma.Name = "textBoxFirma";
            this.textBoxFirma.ReadOnly = true;
            this.textBoxFirma.Size = new System.Drawing.Size(428, 50);
            this.textBoxFirma.TabIndex = 4;
            // 
            // textBoxKontakt
            // 
            this.textBoxKontakt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxKontakt.ControlSource = "";
            this.textBoxKontakt.Location = new System.Drawing.Point(73, 177);
            this.textBoxKontakt.Name = "textBoxKontakt";
            this.textBoxKontakt.ReadOnly = true;
            this.textBoxKontakt.Size = new System.Drawing.Size(428, 22);
            this.textBoxKontakt.TabIndex = 1;
            // 
            // WhoisChoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonNic);
            this.Controls.Add(this.buttonInverze);
            this.Controls.Add(this.buttonAll);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.textBoxmail);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxFirma);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxKontakt);
            this.Controls.Add(this.listBoxWhois);
            this.Name = "WhoisChoice";
            this.Size = new System.Drawing.Size(516, 254);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox listBoxWhois;
        private FenleVik.EvneliaTextBox textBoxKontakt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private FenleVik.EvneliaTextBox textBoxFirma;
        private System.Windows.Forms.Label label4;
        private FenleVik.EvneliaTextBox textBoxmail;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Button buttonAll;
        private System.Windows.Forms.Button buttonInverze;
        private System.Windows.Forms.Button buttonNic;
    }
}
