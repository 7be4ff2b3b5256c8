using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Outlook = Microsoft.Office.Interop.Outlook;
using Office = Microsoft.Office.Core;
using FenleVik;
using PVConnectorLib;
using RenteBex;

namespace PrineTro
{
    public partial class ThisAddIn
    {
        private EvneliaSqLConnector kelconnector = new EvneliaSqLConnector();
        private PVSQLConnector sqlconnector = new PVSQLConnector();
        private Office.CommandBarButton buttonZpracujFolder;
        private Office.CommandBarButton buttonSendZprava;
        private Office.CommandBarButton buttonSetEvneliaSQL;

        /// <summary>
        /// Nastavení připojení k EvneliaSQL (registry, INI) sdílené celým doplňkem
        /// </summary>
        public EvneliaSqLConnector Kelconnector
        {
            get { return kelconnector; }
        }

        /// <summary>
        /// Připojení k SQL serveru sdílené celým doplňkem
        /// </summary>
        public PVSQLConnector Sqlconnector
        {
            get { return sqlconnector; }
        }

        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            // Zprávy knihovny se zobrazí jako MessageBox
            sqlconnector.OnMessageShow += new PVMessageEventHandler(sqlconnector_OnMessageShow);

            // Outlook 2007 nemá pás karet v hlavním okně, formuláře bez jiného spuštění jsou v nabídce
            Office.CommandBar menuBar = this.Application.ActiveExplorer().CommandBars.ActiveMenuBar;
            buttonZpracujFolder = AddMenuButton(menuBar, "Zpracovat složku do EvneliaSQL");
            buttonZpracujFolder.Click += new Office._CommandBarButtonEvents_ClickEventHandler(buttonZpracujFolder_Click);
            buttonSendZprava = AddMenuButton(menuBar, "Hromadné rozesílání");
            buttonSendZprava.Click += new Office._CommandBarButtonEvents_ClickEventHandler(buttonSendZprava_Click);
            buttonSetEvneliaSQL = AddMenuButton(menuBar, "Nastavení EvneliaSQL");
            buttonSetEvneliaSQL.Click += new Office._CommandBarButtonEvents_ClickEventHandler(buttonSetEvneliaSQL_Click);
        }

        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
        }

        private Office.CommandBarButton AddMenuButton(Office.CommandBar menuBar, string caption)
        {
            Office.CommandBarButton button = (Office.CommandBarButton)menuBar.Controls.Add(Office.MsoControlType.msoControlButton, Type.Missing, Type.Missing, Type.Missing, true);
            button.Caption = caption;
            button.Tag = "Evnelia" + caption;
            return button;
        }

        private void buttonZpracujFolder_Click(Office.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            // Formulář se sám zavře, když se nepřipojí nebo není vybrána složka s poštou
            FormEvneliaZpracujFolder form = new FormEvneliaZpracujFolder(this.Application);
            if (!form.IsDisposed)
                form.ShowDialog();
        }

        private void buttonSendZprava_Click(Office.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            new FormSendZprava(this.Application).Show();
        }

        private void buttonSetEvneliaSQL_Click(Office.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            new FormSetEvneliaSQL().ShowDialog();
        }

        void sqlconnector_OnMessageShow(object sender, PVMessageArgs messageArgs)
        {
            messageArgs.DialogResult = PVKonverzeMessageBox.PVConvertDialogResult(
                MessageBox.Show(messageArgs.Zprava, string.IsNullOrEmpty(messageArgs.Nadpis) ? kelconnector.NazevAplikace : messageArgs.Nadpis,
                    PVKonverzeMessageBox.PVConvertMessageButton(messageArgs.MessageBoxButton),
                    PVKonverzeMessageBox.PVConvertMessageIcon(messageArgs.MessageBoxImage)));
        }

        /// <summary>
        /// Jméno uživatele Windows, pod kterým jsou v registry uložena jeho nastavení
        /// </summary>
        public string TaskUserName()
        {
            return Environment.UserName;
        }

        /// <summary>
        /// Načte nastavení uživatele z registry a INI souboru a připojí se do agendy EvneliaSQL.
        /// Databáze elektronických příloh agendy je agenda_Docs, parametry jsou v systémové databázi z INI.
        /// </summary>
        public void InitConnector()
        {
            kelconnector.ReadFromRegistry(TaskUserName());
            PVStatic.SqlConnector = sqlconnector;
            sqlconnector.UzivatelID = kelconnector.UzivatelID;
            sqlconnector.Database = kelconnector.Sqldatabase;
            sqlconnector.DatabaseMaintainance = kelconnector.SqldatabaseKelsys;
            // DatabaseApp pojmenuje prázdnou DatabaseAttachments jako agenda_Docs
            sqlconnector.DatabaseAttachments = "";
            if (!string.IsNullOrEmpty(kelconnector.Sqldatabase))
                sqlconnector.DatabaseApp = kelconnector.Sqldatabase;
            kelconnector.SqldatabaseDoc = sqlconnector.DatabaseAttachments;
            // Bez uloženého přihlášení se nepřipojuje (IsConnect zůstane false)
            if (!string.IsNullOrEmpty(kelconnector.Sqllogin))
                sqlconnector.CreateConnection(kelconnector.CreateConnectionString());
        }

        /// <summary>
        /// Je zpráva odeslaná přihlášeným uživatelem (ne přijatá)?
        /// </summary>
        public bool IsOdeslanyMail(Outlook.MailItem omail)
        {
            return string.Equals(omail.SenderEmailAddress, this.Application.Session.CurrentUser.Address, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Uživatel EvneliaSQL podle přihlašovacího jména k SQL; 0, když není nalezen
        /// </summary>
        public void GetUzivatelid(out int uzivatelid, out string login)
        {
            uzivatelid = 0;
            login = "";
            if (!sqlconnector.IsConnect) return;
            SqlCommand cmd = sqlconnector.SqlCommand("select iuzivatelid,clogin from " + kelconnector.Sqldatabase + "..uzivatel where clogin=@login");
            cmd.Parameters.AddWithValue("@login", kelconnector.Sqllogin);
            DataTable dt = sqlconnector.GetTablebySQLCommand("uzivatel", cmd);
            if (dt.Rows.Count > 0)
            {
                uzivatelid = (int)dt.Rows[0]["iuzivatelid"];
                login = dt.Rows[0]["clogin"].ToString().Trim();
            }
        }

        /// <summary>
        /// Pásy karet doplňku: okno nové zprávy a okno čtení zprávy
        /// </summary>
        public OfficeRibbon[] CreateRibbonObjects()
        {
            return new OfficeRibbon[] { new EvneliaRibbonNewMail(), new EvneliaRibbonOutlookMailRead() };
        }

        #region VSTO generated code

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }

        #endregion
    }
}
