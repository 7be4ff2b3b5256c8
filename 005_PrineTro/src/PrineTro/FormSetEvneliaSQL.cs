/*
 * Dialog that edits, tests and stores the add-in's SQL connection settings. The constructor
 * prefills the fields from the connector or from defaults. The test button validates input, copies
 * it into the connector and connects. The reread button loads the chosen configuration file,
 * connects to SqldatabaseKelsys and fills the combo box from the firmy table; a selection there
 * sets the working database and agenda. GetUzivatelid runs after these and locks the user fields
 * when the add-in reports a known user. The user ID and database also reach PVStatic.SqlConnector.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using FenleVik;
using PVConnectorLib;

namespace PrineTro
{
    /// <summary>
    /// Třída pro nastavení připojení k SQL databázi.
    /// </summary>
    public class FormSetEvneliaSQL : Form
    {
        private Button buttonSaveToRegister;
        private EvneliaTextBox textBoxUzivatelID;
        private Label label6;
        private EvneliaTextBox textBoxDatabase;
        private Label label5;
        private EvneliaTextBox textBoxPassword;
        private EvneliaTextBox textBoxLogin;
        private Button buttonOpenConfig;
        private EvneliaTextBox textBoxConfigFile;
        private Label label4;
        private Label label3;
        private Label label2;
        private Button buttonToEvneliaSQL;
        private OpenFileDialog openFileDialog;
        private EvneliaComboBoxCis evneliaComboBoxCis1;
        private Button buttonReread;

        /// <summary>
        /// Fetched from Globals.ThisAddIn on each access, so every setting below is written to the
        /// add-in's connector.
        /// </summary>
        public EvneliaSqLConnector Kelconnector
        {
            get
            {
                return Globals.ThisAddIn.Kelconnector;
            }
        }

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Konstruktor pro třídu FormSetEvneliaSQL.
        /// </summary>
        public FormSetEvneliaSQL()
        {
            InitializeComponent();

            // The connector is initialised before the constructor reads any of its properties.
            Globals.ThisAddIn.InitConnector();

            // An empty Sqlinifile is treated as nothing configured. The login comes from the task
            // user name, the password is blank, the file and database get fixed defaults, and the
            // user ID box stays empty.
            if (string.IsNullOrEmpty(Kelconnector.Sqlinifile))
            {
                textBoxLogin.Text = Globals.ThisAddIn.TaskUserName();
                textBoxPassword.Text = "";
                textBoxConfigFile.Text = @"c:\Evnelia Sql\keloc.ini";
                textBoxDatabase.Text = "TestData";
            }
            else
            {
                textBoxConfigFile.Text = Kelconnector.Sqlinifile;
                textBoxPassword.Text = Kelconnector.Sqlpassword;
                textBoxDatabase.Text = Kelconnector.Sqldatabase;
                textBoxLogin.Text = Kelconnector.Sqllogin;
                textBoxUzivatelID.Text = Kelconnector.UzivatelID.ToString();
            }
        }

        private void buttonOpenConfig_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxConfigFile.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Login and password must be non-empty, then the file must exist. Nothing is written to
        /// the connector before these pass, so a failed check leaves the previous settings as they
        /// were.
        /// </summary>
        private void buttonToEvneliaSQL_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxLogin.Text))
            {
                MessageBox.Show("Zadejte uživatele EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (string.IsNullOrEmpty(textBoxPassword.Text))
            {
                MessageBox.Show("Zadejte heslo EvneliaSQL!", Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string configfilename = textBoxConfigFile.Text;
            if (File.Exists(configfilename))
            {
                string database = textBoxDatabase.Text.Trim();
                string login = textBoxLogin.Text.Trim();
                string password = textBoxPassword.Text.Trim();

                int uzivatel;
                // An unparsable or empty box leaves 0, which passes the check below. Only a typed
                // negative number such as "-5" is rejected.
                Int32.TryParse(textBoxUzivatelID.Text, out uzivatel);
                if (uzivatel < 0)
                {
                    MessageBox.Show("Zadejte číslo uživatele!", Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Kelconnector.UzivatelID = uzivatel;
                    // PVStatic.SqlConnector gets the user ID too; the parameter service reads it
                    // from there when it selects user-specific values.
                    PVStatic.SqlConnector.UzivatelID = uzivatel;
                    Kelconnector.Sqllogin = textBoxLogin.Text.Trim();
                    Kelconnector.Sqlinifile = configfilename;
                    Kelconnector.Sqldatabase = database;
                    Kelconnector.Sqlpassword = password;



                    // The connection string is built only after all connector fields are set, so
                    // it uses the values just typed.
                    Globals.ThisAddIn.Sqlconnector.CreateConnection(Kelconnector.CreateConnectionString());

                    if (!Globals.ThisAddIn.Sqlconnector.IsConnect)
                    {
                        MessageBox.Show("Problém s připojením" + Environment.NewLine +
                            "Database: " + Kelconnector.Sqldatabase + Environment.NewLine +
                            "IniFile: " + Kelconnector.Sqlinifile + Environment.NewLine +
                            "Server: " + Kelconnector.Sqlserver + Environment.NewLine +
                            "MixedMode: " + Kelconnector.Sqlmixedmode, Globals.ThisAddIn.Kelconnector.NazevAplikace,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // GetUzivatelid may now overwrite and lock the ID and login fields with
                        // what the add-in reports.
                        GetUzivatelid();
                        MessageBox.Show("Připojení na server " + Kelconnector.Sqlserver + " a databázi " +
                            Kelconnector.Sqldatabase + " bylo úspěšné.", Globals.ThisAddIn.Kelconnector.NazevAplikace,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                }
            }
            else
            {
                MessageBox.Show("Nenalezen soubor " + configfilename, Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Values other than the database name are stored untrimmed, under the current task user
        /// name. A user ID that does not parse is stored as 0.
        /// </summary>
        private void buttonSaveToRegister_Click(object sender, EventArgs e)
        {
            Kelconnector.Sqldatabase = textBoxDatabase.Text.Trim();
            Kelconnector.Sqlinifile = textBoxConfigFile.Text;
            Kelconnector.Sqllogin = textBoxLogin.Text;
            Kelconnector.Sqlpassword = textBoxPassword.Text;
            Int32 userid;
            Int32.TryParse(textBoxUzivatelID.Text, out userid);
            Kelconnector.UzivatelID = userid;
            Kelconnector.WriteToRegistry(Globals.ThisAddIn.TaskUserName());


        }

        private void buttonReadFromRegister_Click(object sender, EventArgs e)
        {
            Kelconnector.ReadFromRegistry(Globals.ThisAddIn.TaskUserName());
            this.textBoxDatabase.Text = Kelconnector.Sqldatabase;
            this.textBoxConfigFile.Text = Kelconnector.Sqlinifile;
            this.textBoxLogin.Text = Kelconnector.Sqllogin;
            this.textBoxPassword.Text = Kelconnector.Sqlpassword;
            this.textBoxUzivatelID.Text = Kelconnector.UzivatelID.ToString();
            GetUzivatelid();
        }


        /// <summary>
        /// Znovunačtení konfigurace z vybraného konfiguračního souboru.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonReread_Click(object sender, EventArgs e)
        {
            // Unlike the test button, this path does not require a login or password. The file is
            // read first, and the dialog's values then overwrite those it set, so typed values
            // win.
            string configfilename = textBoxConfigFile.Text;
            if (File.Exists(configfilename))
            {
                Kelconnector.ReadFromFile(configfilename);
                Kelconnector.Sqldatabase = textBoxDatabase.Text;
                Kelconnector.Sqllogin = textBoxLogin.Text;
                Kelconnector.Sqlpassword = textBoxPassword.Text;
                Kelconnector.Sqlinifile = textBoxConfigFile.Text;

                int userid;
                Int32.TryParse(textBoxUzivatelID.Text, out userid);
                Kelconnector.UzivatelID = userid;

                // This connects to SqldatabaseKelsys rather than the selected agenda database,
                // because the firmy list is read from there.
                Globals.ThisAddIn.Sqlconnector.CreateConnection(Kelconnector.CreateConnectionString(Kelconnector.SqldatabaseKelsys));

                if (!Globals.ThisAddIn.Sqlconnector.IsConnect)
                {
                    MessageBox.Show("Problém s připojením" + Environment.NewLine +
                        "Database: " + Kelconnector.SqldatabaseKelsys + Environment.NewLine +
                        "IniFile: " + Kelconnector.Sqlinifile + Environment.NewLine +
                        "Server: " + Kelconnector.Sqlserver + Environment.NewLine +
                        "MixedMode: " + Kelconnector.Sqlmixedmode, Globals.ThisAddIn.Kelconnector.NazevAplikace,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Nastavení elementu v seznamu.
                    evneliaComboBoxCis1.Filter.Clear();
                    evneliaComboBoxCis1.Filter.AddFilter("lsystem=0 and laktivni=1", TypeofFilter.And);
                    // Items show cnazev and carry cdatabase as SelectedValue, which the selection
                    // handler copies into the database field.
                    evneliaComboBoxCis1.PopulatefromSQL("firmy", "cnazev,cdatabase", "cdatabase", "cnazev");
                    // .NET raises SelectedValueChanged again once ValueMember is set, Mono does not: then the
                    // handler runs here, while the box does not yet hold the picked value.
                    if (textBoxDatabase.Text != Convert.ToString(evneliaComboBoxCis1.SelectedValue)) evneliaComboBoxCis1_SelectedValueChanged(evneliaComboBoxCis1, EventArgs.Empty);
                }
            }
            else
            {
                MessageBox.Show("Nenalezen soubor " + configfilename, Globals.ThisAddIn.Kelconnector.NazevAplikace, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Asks the add-in for a user ID and login. A non-zero ID is shown and locked; the login is
        /// shown and locked only when one is returned. A zero ID unlocks the ID box and leaves the
        /// login box as it was.
        /// </summary>
        private void GetUzivatelid()
        {
            int userid;
            string loginuzivatele;

            Globals.ThisAddIn.GetUzivatelid(out userid, out loginuzivatele);
            if (userid != 0)
            {
                textBoxUzivatelID.Text = userid.ToString();
                textBoxUzivatelID.Enabled = false;
                if (!string.IsNullOrEmpty(loginuzivatele))
                {
                    textBoxLogin.Text = loginuzivatele;
                    textBoxLogin.Enabled = false;
                }
                else textBoxLogin.Enabled = true;
            }
            else
            {
                textBoxUzivatelID.Enabled = true;
            }
        }

        /// <summary>
        /// A selection copies cdatabase into the read-only database box and the connector, takes
        /// the agenda name from the row's cnazev, and refreshes the user fields. No selection
        /// clears the box and the agenda but keeps the connector's database.
        /// </summary>
        private void evneliaComboBoxCis1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (evneliaComboBoxCis1.SelectedValue != null)
            {
                this.textBoxDatabase.Text = evneliaComboBoxCis1.SelectedValue.ToString();
                Kelconnector.Sqldatabase = textBoxDatabase.Text;

                DataRowView drw = evneliaComboBoxCis1.SelectedItem as DataRowView;
                Kelconnector.SqlAgenda = drw["cnazev"].ToString();
                // Queries made through PVStatic.SqlConnector afterwards, such as parameter
                // lookups, run against the selected database.
                PVStatic.SqlConnector.Database = Kelconnector.Sqldatabase;
                GetUzivatelid();
            }
            else
            {
                this.textBoxDatabase.Text = "";
                Kelconnector.SqlAgenda = "";
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the four buttons and the combo box. The database box is
        /// read-only, so only code changes it, and the password box masks input with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetEvneliaSQL));
            this.buttonSaveToRegister = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonToEvneliaSQL = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.buttonReread = new System.Windows.Forms.Button();
            this.buttonOpenConfig = new System.Windows.Forms.Button();
            this.evneliaComboBoxCis1 = new FenleVik.EvneliaComboBoxCis();
            this.textBoxUzivatelID = new FenleVik.EvneliaTextBox();
            this.textBoxDatabase = new FenleVik.EvneliaTextBox();
            this.textBoxPassword = new FenleVik.EvneliaTextBox();
            this.textBoxLogin = new FenleVik.EvneliaTextBox();
            this.textBoxConfigFile = new FenleVik.EvneliaTextBox();
            this.SuspendLayout();
            // 
            // buttonSaveToRegister
            // 
            this.buttonSaveToRegister.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveToRegister.Image")));
            this.buttonSaveToRegister.Location = new System.Drawing.Point(462, 158);
            this.buttonSaveToRegister.Name = "buttonSaveToRegister";
            this.buttonSaveToRegister.Size = new System.Drawing.Size(148, 34);
            this.buttonSaveToRegister.TabIndex = 14;
            this.buttonSaveToRegister.Text = "Uložit nastavení";
            this.buttonSaveToRegister.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSaveToRegister.UseVisualStyleBackColor = true;
            this.buttonSaveToRegister.Click += new System.EventHandler(this.buttonSaveToRegister_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 17);
            this.label6.TabIndex = 7;
            this.label6.Text = "ID uživatele";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 17);
            this.label5.TabIndex = 9;
            this.label5.Text = "Agenda";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "Heslo";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "Uživatel";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(169, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Konfigurační soubor (.INI)";
            // 
            // buttonToEvneliaSQL
            // 
            this.buttonToEvneliaSQL.Location = new System.Drawing.Point(309, 158);
            this.buttonToEvneliaSQL.Name = "buttonToEvneliaSQL";
            this.buttonToEvneliaSQL.Size = new System.Drawing.Size(148, 34);
            this.buttonToEvneliaSQL.TabIndex = 13;
            this.buttonToEvneliaSQL.Text = "Test připojení";
            this.buttonToEvneliaSQL.UseVisualStyleBackColor = true;
            this.buttonToEvneliaSQL.Click += new System.EventHandler(this.buttonToEvneliaSQL_Click);
            // 
            // buttonReread
            // 
            this.buttonReread.Image = ((System.Drawing.Image)(resources.GetObject("buttonReread.Image")));
            this.buttonReread.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonReread.Location = new System.Drawing.Point(72, 123);
            this.buttonReread.Name = "buttonReread";
            this.buttonReread.Size = new System.Drawing.Size(138, 36);
            this.buttonReread.TabIndex = 10;
            this.buttonReread.Text = "Znovunačtení";
            this.buttonReread.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonReread.UseVisualStyleBackColor = true;
            this.buttonReread.Click += new System.EventHandler(this.buttonReread_Click);
            // 
            // buttonOpenConfig
            // 
            this.buttonOpenConfig.Image = ((System.Drawing.Image)(resources.GetObject("buttonOpenConfig.Image")));
            this.buttonOpenConfig.Location = new System.Drawing.Point(486, 6);
            this.buttonOpenConfig.Name = "buttonOpenConfig";
            this.buttonOpenConfig.Size = new System.Drawing.Size(37, 31);
            this.buttonOpenConfig.TabIndex = 2;
            this.buttonOpenConfig.UseVisualStyleBackColor = true;
            this.buttonOpenConfig.Click += new System.EventHandler(this.buttonOpenConfig_Click);
            // 
            // evneliaComboBoxCis1
            // 
            this.evneliaComboBoxCis1.ControlSource = "";
            this.evneliaComboBoxCis1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.evneliaComboBoxCis1.Fields = null;
            this.evneliaComboBoxCis1.FormattingEnabled = true;
            this.evneliaComboBoxCis1.Location = new System.Drawing.Point(214, 130);
            this.evneliaComboBoxCis1.Name = "evneliaComboBoxCis1";
            this.evneliaComboBoxCis1.Size = new System.Drawing.Size(213, 24);
            this.evneliaComboBoxCis1.TabIndex = 11;
            this.evneliaComboBoxCis1.TableName = null;
            this.evneliaComboBoxCis1.SelectedValueChanged += new System.EventHandler(this.evneliaComboBoxCis1_SelectedValueChanged);
            //
            // textBoxUzivatelID
            // 
            this.textBoxUzivatelID.BackColor = System.Drawing.Color.Cyan;
            this.textBoxUzivatelID.ControlSource = "";
            this.textBoxUzivatelID.Location = new System.Drawing.Point(214, 95);
            this.textBoxUzivatelID.Name = "textBoxUzivatelID";
            this.textBoxUzivatelID.Size = new System.Drawing.Size(64, 22);
            this.textBoxUzivatelID.TabIndex = 8;
            // 
            // textBoxDatabase
            // 
            this.textBoxDatabase.ControlSource = "";
            this.textBoxDatabase.Location = new System.Drawing.Point(450, 132);
            this.textBoxDatabase.Name = "textBoxDatabase";
            this.textBoxDatabase.ReadOnly = true;
            this.textBoxDatabase.Size = new System.Drawing.Size(159, 22);
            this.textBoxDatabase.TabIndex = 12;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.BackColor = System.Drawing.Color.Cyan;
            this.textBoxPassword.ControlSource = "";
            this.textBoxPassword.Location = new System.Drawing.Point(214, 67);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(159, 22);
            this.textBoxPassword.TabIndex = 6;
            // 
            // textBoxLogin
            // 
            this.textBoxLogin.BackColor = System.Drawing.Color.Cyan;
            this.textBoxLogin.ControlSource = "";
            this.textBoxLogin.Location = new System.Drawing.Point(214, 38);
            this.textBoxLogin.Name = "textBoxLogin";
            this.textBoxLogin.Size = new System.Drawing.Size(159, 22);
            this.textBoxLogin.TabIndex = 4;
            // 
            // textBoxConfigFile
            // 
            this.textBoxConfigFile.BackColor = System.Drawing.Color.Cyan;
            this.textBoxConfigFile.ControlSource = "";
            this.textBoxConfigFile.Location = new System.Drawing.Point(214, 10);
            this.textBoxConfigFile.Name = "textBoxConfigFile";
            this.textBoxConfigFile.Size = new System.Drawing.Size(269, 22);
            this.textBoxConfigFile.TabIndex = 1;
            // 
            // FormSetEvneliaSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 200);
            this.Controls.Add(this.buttonReread);
            this.Controls.Add(this.evneliaComboBoxCis1);
            this.Controls.Add(this.buttonSaveToRegister);
            this.Controls.Add(this.textBoxUzivatelID);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxDatabase);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.textBoxLogin);
            this.Controls.Add(this.buttonOpenConfig);
            this.Controls.Add(this.textBoxConfigFile);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonToEvneliaSQL);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetEvneliaSQL";
            this.Text = "Nastavení EvneliaSQL připojení";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
