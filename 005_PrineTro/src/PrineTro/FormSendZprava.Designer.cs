namespace PrineTro
{
    partial class FormSendZprava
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSendZprava));
            this.buttonSend = new System.Windows.Forms.Button();
            this.textBoxFileWithMail = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxSablona = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonRozesilka = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.buttonSaveToRegister = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxMailNotifikace = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownSekat = new System.Windows.Forms.NumericUpDown();
            this.buttonLoadfromRegister = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownPauza = new System.Windows.Forms.NumericUpDown();
            this.buttonStop = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.radioButtonSend = new System.Windows.Forms.RadioButton();
            this.radioButtonKoncept = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSekat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPauza)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSend
            // 
            this.buttonSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonSend.Image = global::PrineTro.Properties.Resources.send;
            this.buttonSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSend.Location = new System.Drawing.Point(416, 269);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(139, 42);
            this.buttonSend.TabIndex = 0;
            this.buttonSend.Text = "Zpracovat";
            this.buttonSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // textBoxFileWithMail
            // 
            this.textBoxFileWithMail.Location = new System.Drawing.Point(225, 12);
            this.textBoxFileWithMail.Name = "textBoxFileWithMail";
            this.textBoxFileWithMail.Size = new System.Drawing.Size(322, 22);
            this.textBoxFileWithMail.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(198, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Seznam e-mailů příjemců (.txt)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(155, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Šablona Outlooku (.otf)";
            // 
            // textBoxSablona
            // 
            this.textBoxSablona.Location = new System.Drawing.Point(225, 42);
            this.textBoxSablona.Name = "textBoxSablona";
            this.textBoxSablona.Size = new System.Drawing.Size(322, 22);
            this.textBoxSablona.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 17);
            this.label4.TabIndex = 8;
            this.label4.Text = "Log rozesílky";
            // 
            // textBoxLog
            // 
            this.textBoxLog.Location = new System.Drawing.Point(225, 72);
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.Size = new System.Drawing.Size(322, 22);
            this.textBoxLog.TabIndex = 7;
            // 
            // button1
            // 
            this.button1.Image = global::PrineTro.Properties.Resources.savefile;
            this.button1.Location = new System.Drawing.Point(547, 72);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 23);
            this.button1.TabIndex = 9;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonRozesilka
            // 
            this.buttonRozesilka.Image = global::PrineTro.Properties.Resources.openfile;
            this.buttonRozesilka.Location = new System.Drawing.Point(547, 12);
            this.buttonRozesilka.Name = "buttonRozesilka";
            this.buttonRozesilka.Size = new System.Drawing.Size(25, 23);
            this.buttonRozesilka.TabIndex = 10;
            this.buttonRozesilka.UseVisualStyleBackColor = true;
            this.buttonRozesilka.Click += new System.EventHandler(this.buttonRozesilka_Click);
            // 
            // button3
            // 
            this.button3.Image = global::PrineTro.Properties.Resources.openfile;
            this.button3.Location = new System.Drawing.Point(547, 42);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(25, 23);
            this.button3.TabIndex = 11;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // buttonSaveToRegister
            // 
            this.buttonSaveToRegister.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveToRegister.Image")));
            this.buttonSaveToRegister.Location = new System.Drawing.Point(12, 269);
            this.buttonSaveToRegister.Name = "buttonSaveToRegister";
            this.buttonSaveToRegister.Size = new System.Drawing.Size(148, 42);
            this.buttonSaveToRegister.TabIndex = 15;
            this.buttonSaveToRegister.Text = "Uložit nastavení";
            this.buttonSaveToRegister.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSaveToRegister.UseVisualStyleBackColor = true;
            this.buttonSaveToRegister.Click += new System.EventHandler(this.buttonSaveToRegister_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(288, 17);
            this.label1.TabIndex = 16;
            this.label1.Text = "Notifikační e-mail před/po ukončení rozesílky";
            // 
            // textBoxMailNotifikace
            // 
            this.textBoxMailNotifikace.Location = new System.Drawing.Point(225, 121);
            this.textBoxMailNotifikace.Name = "textBoxMailNotifikace";
            this.textBoxMailNotifikace.Size = new System.Drawing.Size(322, 22);
            this.textBoxMailNotifikace.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 149);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(187, 17);
            this.label5.TabIndex = 18;
            this.label5.Text = "Posílat e-maily v dávkách po";
            // 
            // numericUpDownSekat
            // 
            this.numericUpDownSekat.Location = new System.Drawing.Point(225, 146);
            this.numericUpDownSekat.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownSekat.Name = "numericUpDownSekat";
            this.numericUpDownSekat.Size = new System.Drawing.Size(67, 22);
            this.numericUpDownSekat.TabIndex = 20;
            this.numericUpDownSekat.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // buttonLoadfromRegister
            // 
            this.buttonLoadfromRegister.Image = global::PrineTro.Properties.Resources.reread;
            this.buttonLoadfromRegister.Location = new System.Drawing.Point(162, 269);
            this.buttonLoadfromRegister.Name = "buttonLoadfromRegister";
            this.buttonLoadfromRegister.Size = new System.Drawing.Size(148, 42);
            this.buttonLoadfromRegister.TabIndex = 21;
            this.buttonLoadfromRegister.Text = "Načtení nastavení";
            this.buttonLoadfromRegister.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLoadfromRegister.UseVisualStyleBackColor = true;
            this.buttonLoadfromRegister.Click += new System.EventHandler(this.buttonLoadfromRegister_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 206);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(166, 17);
            this.label6.TabIndex = 22;
            this.label6.Text = "Pauza mezi e-maily (sec)";
            // 
            // numericUpDownPauza
            // 
            this.numericUpDownPauza.Location = new System.Drawing.Point(225, 203);
            this.numericUpDownPauza.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownPauza.Name = "numericUpDownPauza";
            this.numericUpDownPauza.Size = new System.Drawing.Size(43, 22);
            this.numericUpDownPauza.TabIndex = 23;
            this.numericUpDownPauza.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // buttonStop
            // 
            this.buttonStop.Image = global::PrineTro.Properties.Resources.stop;
            this.buttonStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonStop.Location = new System.Drawing.Point(314, 269);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(98, 42);
            this.buttonStop.TabIndex = 24;
            this.buttonStop.Text = "Stop";
            this.buttonStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 172);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(422, 17);
            this.label7.TabIndex = 25;
            this.label7.Text = "Po úspěšném odeslání bude původní seznam o odeslané zkrácen";
            // 
            // radioButtonSend
            // 
            this.radioButtonSend.AutoSize = true;
            this.radioButtonSend.Checked = true;
            this.radioButtonSend.Location = new System.Drawing.Point(397, 233);
            this.radioButtonSend.Name = "radioButtonSend";
            this.radioButtonSend.Size = new System.Drawing.Size(128, 21);
            this.radioButtonSend.TabIndex = 26;
            this.radioButtonSend.TabStop = true;
            this.radioButtonSend.Text = "Rovnou odeslat";
            this.radioButtonSend.UseVisualStyleBackColor = true;
            // 
            // radioButtonKoncept
            // 
            this.radioButtonKoncept.AutoSize = true;
            this.radioButtonKoncept.Location = new System.Drawing.Point(225, 233);
            this.radioButtonKoncept.Name = "radioButtonKoncept";
            this.radioButtonKoncept.Size = new System.Drawing.Size(146, 21);
            this.radioButtonKoncept.TabIndex = 27;
            this.radioButtonKoncept.Text = "Uložit do konceptů";
            this.radioButtonKoncept.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 235);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(132, 17);
            this.label8.TabIndex = 28;
            this.label8.Text = "Zpracovat rozesílku\r\n";
            // 
            // FormSendZprava
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 320);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.radioButtonKoncept);
            this.Controls.Add(this.radioButtonSend);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.numericUpDownPauza);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.buttonLoadfromRegister);
            this.Controls.Add(this.numericUpDownSekat);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxMailNotifikace);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonSaveToRegister);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.buttonRozesilka);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.textBoxSablona);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxFileWithMail);
            this.Controls.Add(this.buttonSend);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSendZprava";
            this.Text = "Hromadná rozesílka zpráv";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSekat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPauza)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.TextBox textBoxFileWithMail;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxSablona;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button buttonRozesilka;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Button buttonSaveToRegister;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxMailNotifikace;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownSekat;
        private System.Windows.Forms.Button buttonLoadfromRegister;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownPauza;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton radioButtonSend;
        private System.Windows.Forms.RadioButton radioButtonKoncept;
        private System.Windows.Forms.Label label8;
    }
}
