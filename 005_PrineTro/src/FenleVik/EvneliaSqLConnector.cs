/*
 * Holds the connection settings for the SQL database, keeps them per task under a registry key and
 * reads the server, the Kelsys database and the mixed-mode flag from an INI file through the
 * kernel32 profile functions. ReadFromRegistry loads login, decrypted password, database, agenda,
 * user ID and the INI path, and only then reads the INI, because IniReadValue always uses the INI
 * path held at that moment. CreateConnectionString reads the server from the INI on each call and
 * builds the SQL password through KodujHesloSQL, which also updates Sqlmixedmode. WriteToRegistry
 * stores the same values, with the password encrypted.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.IO;

namespace FenleVik
{
    /// <summary>
    /// Poskytuje třídu pomocí které se napojím do programu EvneliaSQL
    /// </summary>
    public class EvneliaSqLConnector
	{
        /// <summary>
        /// Fixed name, returned by NazevAplikace and used as the caption of the ribbon's message
        /// boxes.
        /// </summary>
        private string nazevAplikace = "Outlook konektor";

        /// <summary>
        /// Umožňuje číst a nastavit cestu na server
        /// </summary>
        private string sqlserver = "";

        /// <summary>
        /// Udržuje informaci, zdali je zapnut smíšený režim přihlášení
        /// </summary>
        private string sqlmixedmode = "";

        /// <summary>
        /// Interní proměné pro ukládání hesla atd.
        /// </summary>
        private string sqlpassword, sqllogin, sqldatabase, sqlinifile;

        public string path;

        /// <summary>
        /// Udržuje UzivatelID pro zjištění osoby, která je přihlášena
        /// </summary>
        private int uzivatelID = 1;


        /// <summary>
        /// Pokud je True, pak je vlastněn modul konektoru
        /// </summary>
        private bool isBuyOutlookConnector = false;
        /// <summary>
        /// A non-empty task name is appended as a subkey, so each task keeps its own set of values
        /// under this root.
        /// </summary>
        public const string RegistryPath = @"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL\EvneliaOutlookAddIn";

        #region Metody načtení,uložení hesla

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,
        string key, string val, string filePath);

        /// <summary>
        /// Fills retVal from the INI file and returns the number of characters copied, at most
        /// size.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section,
          string key, string def, StringBuilder retVal,
        int size, string filePath);



        #endregion


        /// <summary>
        /// Runs through the shared PVStatic.SqlConnector, not through this instance, so that
        /// connector must be set first; a null scalar gives an empty string.
        /// </summary>
        public string UzivatelCis_osoba() {            
            object id=PVStatic.SqlConnector.ExecuteScalar("select ccis_osobaid from cis_osoba where iuzivatelid="+UzivatelID.ToString());
            if (id != null) return id.ToString(); else return "";   
        }


        /// <summary>
        /// Vrací název Aplikace
        /// </summary>
        public string NazevAplikace
        {
            get { return nazevAplikace; }
        }


        /// <summary>
        /// Pokud je True, pak je vlastněn modul konektoru
        /// </summary>
        public bool IsBuyOutlookConnector
        {
            set { isBuyOutlookConnector = value; }
            get { return isBuyOutlookConnector; }
        }

        /// <summary>
        /// Agenda
        /// </summary>
        private string sqlAgenda = "";


        public string SqlAgenda
        {
            // The setter trims too, so a null value throws in the setter.
            get { return sqlAgenda.Trim(); }
            set { sqlAgenda = value.Trim(); }
        }

        /// <summary>
        /// Databáze pro Dokumenty
        /// </summary>
        private string sqldatabaseDoc = "";

        public string SqldatabaseDoc
        {
            get { return sqldatabaseDoc; }
            set { sqldatabaseDoc = value.Trim(); }
        }

        /// <summary>
        /// Databáze pro archiv
        /// </summary>
        private string sqldatabaseARC = "";

        public string SqldatabaseARC
        {
            get { return sqldatabaseARC; }
            set { sqldatabaseARC = value.Trim(); }
        }

        /// <summary>
        /// ReadFromRegistry and ReadFromFile assign this field directly from the INI, so those
        /// values skip the trimming setter.
        /// </summary>
        private string sqldatabasekelsys = "";
        public string SqldatabaseKelsys
        {
            get { return sqldatabasekelsys; }
            set { sqldatabasekelsys = value.Trim(); }
        }


        /// <summary>
        /// CreateConnectionString overwrites the server from the INI on every call, so a value set
        /// here lasts only until then.
        /// </summary>
        public string Sqlserver
        {
            get { return sqlserver; }
            set { sqlserver = value.Trim(); }
        }

        /// <summary>
        /// Stays empty until KodujHesloSQL runs for a login other than SA or KELADMIN, and then
        /// holds "True" or "False".
        /// </summary>
        public string Sqlmixedmode
        {
            get { return sqlmixedmode; }
            set { sqlmixedmode = value.Trim(); }
        }

        /// <summary>
        /// An empty task writes to the root key itself. UzivatelID is stored as a string and
        /// ReadFromRegistry parses it back.
        /// </summary>
        public void WriteToRegistry(string task)
        {
            if (task != "") task = @"\" + task;
            string pwd=EncryptPassword(Sqlpassword);


            Microsoft.Win32.Registry.SetValue(RegistryPath +task, "INIFile", Sqlinifile);
            Microsoft.Win32.Registry.SetValue(RegistryPath +task, "Login", Sqllogin);
            Microsoft.Win32.Registry.SetValue(RegistryPath +task, "Database", Sqldatabase);
            Microsoft.Win32.Registry.SetValue(RegistryPath +task, "UzivatelID", UzivatelID.ToString());
            // Registry.SetValue does not take null, so a null or empty agenda is stored as an
            // empty string.
            Microsoft.Win32.Registry.SetValue(RegistryPath + task, "Agenda", (string.IsNullOrEmpty(sqlAgenda)?"":sqlAgenda));
            Microsoft.Win32.Registry.SetValue(RegistryPath +task, "Password", pwd);
        }


        /// <summary>
        /// Reads from the file in sqlinifile with a 255-character buffer. A missing key gives the
        /// empty default, which is what callers compare against, and longer values are cut.
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp,
            255, sqlinifile);
            return temp.ToString();
        }

        public void ReadFromRegistry()
        {
            // The add-in's task user name selects the subkey, so every user of a task gets
            // separate settings.
            ReadFromRegistry(PrineTro.Globals.ThisAddIn.TaskUserName());
        }

        public string GetTempPath
        {
            get
            {
                string path=System.IO.Path.GetTempPath();
                // Falls back to c:\tmp\ when the system reports no temp path.
                if (string.IsNullOrEmpty(path)) path=@"c:\tmp\";
                return path;
            }
        }

        public void ReadFromRegistry(string task)
        {
            if (task != "") task = @"\" + task;
            object pwd = Microsoft.Win32.Registry.GetValue(RegistryPath +task, "Password", "");
            // Registry.GetValue returns null when the key does not exist, so for an unknown task
            // the method returns and leaves every field as it was.
            if (pwd == null) return;

            // An empty stored password leaves Sqlpassword unchanged instead of clearing it.
            if (!string.IsNullOrEmpty(pwd.ToString()))
            {
                Sqlpassword = DecryptPassword(pwd.ToString());
            }

            sqlinifile = Microsoft.Win32.Registry.GetValue(RegistryPath +task, "INIFile", "").ToString();
            sqllogin = Microsoft.Win32.Registry.GetValue(RegistryPath + task, "Login", "").ToString();
            sqldatabase = Microsoft.Win32.Registry.GetValue(RegistryPath + task, "Database", "").ToString();
            sqlAgenda = Microsoft.Win32.Registry.GetValue(RegistryPath + task, "Agenda", "").ToString();

            // Relies on sqlinifile having been read just above.
            sqldatabasekelsys= IniReadValue("Connectstring", "Database");

            int id;
            // When parsing fails, TryParse leaves id at 0, so a bad value sets UzivatelID to 0 and
            // not to the default 1.
            int.TryParse(Microsoft.Win32.Registry.GetValue(RegistryPath + task, "UzivatelID", "0").ToString(), out id);
            UzivatelID = id;
        }

        /// <summary>
        /// Changes only the INI path and the Kelsys database; the values read from the registry
        /// stay.
        /// </summary>
        public void ReadFromFile(string filename)
        {
          
            sqlinifile = filename;
            sqldatabasekelsys = IniReadValue("Connectstring", "Database");            
        }



        /// <summary>
        /// SA and KELADMIN, compared trimmed and case-insensitively, get the password unchanged.
        /// Other logins are transformed only when the INI key MixedMode is "yes" in any letter
        /// case.
        /// </summary>
        private string KodujHesloSQL(string login, string password)
        {
            if (login.ToUpper().Trim() == "SA" || login.ToUpper().Trim() == "KELADMIN")
            {
                return password;
            }
            else
            {
                bool ismixedmode = (IniReadValue("Connectstring", "MixedMode").ToLower() == "yes");
                Sqlmixedmode = ismixedmode.ToString();

                if (ismixedmode == true)
                {
                    login = login.ToLower();
                    // Last character of the lowercased login, its second character in upper case,
                    // "3", then the trimmed password; login "Novak" with password " abc " gives
                    // "kO3abc". The login needs at least two characters for both Substring calls.
                    return login.Substring(login.Length - 1, 1) + login.Substring(1, 1).ToUpper() + "3" + password.Trim();

                }
                else return password;
            }
        }



        internal string CreateConnectionString()
        {
            return CreateConnectionString("");
        }

        internal string CreateConnectionString(string database)
        {
            // A null or empty argument falls back to Sqldatabase, so the parameterless overload
            // connects to the main database.
            if (string.IsNullOrEmpty(database)) database = Sqldatabase;
            sqlserver = IniReadValue("Connectstring", "Server");
            // The connection string carries the login as stored, with the password derived from
            // it.
            string pwd = KodujHesloSQL(Sqllogin, Sqlpassword);
            return string.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3}", sqlserver, database, Sqllogin, pwd);
        }

        private string DecryptPassword(string pwd)
        {
            // "*****" passes through unchanged in both directions; any other value goes through
            // CryptorEngine.
            if (pwd == "*****") { return pwd; }
            else return PVConnectorLib.CryptorEngine.Decrypt(pwd, true);
        }

        private string EncryptPassword(string pwd)
        {
            if (pwd == "*****") { return pwd; }
            else return PVConnectorLib.CryptorEngine.Encrypt(pwd, true);
        }

        public string Sqllogin
        {
            get { return sqllogin; }
            set { sqllogin = value; }
        }

        public string Sqlinifile
        {
            get { return sqlinifile; }
            set { sqlinifile = value; }
        }

        public string Sqldatabase
        {
            get { return sqldatabase; }
            set { sqldatabase = value; }
        }


        public string Sqlpassword
        {
            get { return sqlpassword; }
            set { sqlpassword = value; }
        }

        /// <summary>
        /// Starts at 1 until ReadFromRegistry replaces it.
        /// </summary>
        public int UzivatelID
        {
            get { return uzivatelID; }
            set { uzivatelID = value; }
        }

	}
}
