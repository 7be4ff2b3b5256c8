using System.Windows.Forms;
using System.Drawing;

namespace PrineTro
{
    public partial class FormMaily
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMaily));
            this.dataGridViewMaily = new System.Windows.Forms.DataGridView();
            this.ColVyber = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Columnmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFirmaKontakt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFirma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAdresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.ButtonAll = new System.Windows.Forms.Button();
            this.buttonNo = new System.Windows.Forms.Button();
            this.buttonInverze = new System.Windows.Forms.Button();
            this.buttonCC = new System.Windows.Forms.Button();
            this.buttonBCC = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMaily)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewMaily
            // 
            this.dataGridViewMaily.AllowUserToAddRows = false;
            this.dataGridViewMaily.AllowUserToDeleteRows = false;
            this.dataGridViewMaily.AllowUserToResizeRows = false;
            this.dataGridViewMaily.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.dataGridViewMaily.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMaily.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColVyber,
            this.Columnmail,
            this.ColFirmaKontakt,
            this.ColumnFirma,
            this.ColAdresa});
            this.dataGridViewMaily.Location = new System.Drawing.Point(12, 38);
            this.dataGridViewMaily.Name = "dataGridViewMaily";
            this.dataGridViewMaily.RowTemplate.Height = 24;
            this.dataGridViewMaily.Size = new System.Drawing.Size(813, 240);
            this.dataGridViewMaily.TabIndex = 0;
            // 
            // ColVyber
            // 
            this.ColVyber.HeaderText = "Výběr";
            this.ColVyber.Name = "ColVyber";
            this.ColVyber.Width = 30;
            // 
            // Columnmail
            // 
            this.Columnmail.HeaderText = "Email";
            this.Columnmail.Name = "Columnmail";
            this.Columnmail.ReadOnly = true;
            this.Columnmail.Width = 200;
            // 
            // ColFirmaKontakt
            // 
            this.ColFirmaKontakt.FillWeight = 200F;
            this.ColFirmaKontakt.HeaderText = "Kontakt";
            this.ColFirmaKontakt.Name = "ColFirmaKontakt";
            this.ColFirmaKontakt.ReadOnly = true;
            this.ColFirmaKontakt.Width = 200;
            // 
            // ColumnFirma
            // 
            this.ColumnFirma.HeaderText = "Firma";
            this.ColumnFirma.Name = "ColumnFirma";
            this.ColumnFirma.Width = 130;
            // 
            // ColAdresa
            // 
            this.ColAdresa.HeaderText = "Adresa";
            this.ColAdresa.Name = "ColAdresa";
            this.ColAdresa.ReadOnly = true;
            this.ColAdresa.Width = 200;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = global::PrineTro.Properties.Resources.zpet;
            this.buttonCancel.Location = new System.Drawing.Point(735, 284);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 29);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Zpět";
            this.buttonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonOk.Location = new System.Drawing.Point(12, 284);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(93, 29);
            this.buttonOk.TabIndex = 5;
            this.buttonOk.Text = "Komu";
            this.buttonOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // ButtonAll
            // 
            this.ButtonAll.Image = global::PrineTro.Properties.Resources.vybranoall;
            this.ButtonAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonAll.Location = new System.Drawing.Point(12, 3);
            this.ButtonAll.MinimumSize = new System.Drawing.Size(105, 0);
            this.ButtonAll.Name = "ButtonAll";
            this.ButtonAll.Size = new System.Drawing.Size(105, 29);
            this.ButtonAll.TabIndex = 7;
            this.ButtonAll.Text = "Označit vše";
            this.ButtonAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonAll.UseVisualStyleBackColor = true;
            this.ButtonAll.Click += new System.EventHandler(this.ButtonAll_Click);
            // 
            // buttonNo
            // 
            this.buttonNo.Image = global::PrineTro.Properties.Resources.nevybranall;
            this.buttonNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNo.Location = new System.Drawing.Point(118, 3);
            this.buttonNo.MinimumSize = new System.Drawing.Size(124, 0);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new System.Drawing.Size(124, 29);
            this.buttonNo.TabIndex = 8;
            this.buttonNo.Text = "Zrušit označení";
            this.buttonNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNo.UseVisualStyleBackColor = true;
            this.buttonNo.Click += new System.EventHandler(this.buttonNo_Click);
            // 
            // buttonInverze
            // 
            this.buttonInverze.Image = global::PrineTro.Properties.Resources.inverzeall;
            this.buttonInverze.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInverze.Location = new System.Drawing.Point(243, 3);
            this.buttonInverze.MinimumSize = new System.Drawing.Size(93, 0);
            this.buttonInverze.Name = "buttonInverze";
            this.buttonInverze.Size = new System.Drawing.Size(93, 29);
            this.buttonInverze.TabIndex = 9;
            this.buttonInverze.Text = "Inverze";
            this.buttonInverze.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInverze.UseVisualStyleBackColor = true;
            this.buttonInverze.Click += new System.EventHandler(this.buttonInverze_Click);
            // 
            // buttonCC
            // 
            this.buttonCC.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonCC.Location = new System.Drawing.Point(105, 284);
            this.buttonCC.Name = "buttonCC";
            this.buttonCC.Size = new System.Drawing.Size(93, 29);
            this.buttonCC.TabIndex = 10;
            this.buttonCC.Text = "Kopie";
            this.buttonCC.UseVisualStyleBackColor = true;
            this.buttonCC.Click += new System.EventHandler(this.buttonCC_Click);
            // 
            // buttonBCC
            // 
            this.buttonBCC.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonBCC.Location = new System.Drawing.Point(198, 284);
            this.buttonBCC.Name = "buttonBCC";
            this.buttonBCC.Size = new System.Drawing.Size(93, 29);
            this.buttonBCC.TabIndex = 11;
            this.buttonBCC.Text = "Skrytá";
            this.buttonBCC.UseVisualStyleBackColor = true;
            this.buttonBCC.Click += new System.EventHandler(this.buttonBCC_Click);
            // 
            // FormMaily
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 322);
            this.Controls.Add(this.buttonBCC);
            this.Controls.Add(this.buttonCC);
            this.Controls.Add(this.buttonInverze);
            this.Controls.Add(this.buttonNo);
            this.Controls.Add(this.ButtonAll);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.dataGridViewMaily);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 200);
            this.Name = "FormMaily";
            this.Text = "Výběr e-mailů";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMaily)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
