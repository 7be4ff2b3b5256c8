using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using FenleVik;


namespace PrineTro
{
    /// <summary>
    /// Combo naplněné názvy textů z tabulky TEXTY podle zadaného klíče
    /// </summary>
    public class EvneliaComboText : ComboBox
    {
        /// <summary>
        /// Datatable s vyplněním kombu
        /// </summary>
        DataTable dttexty;

        string klic = "";

        /// <summary>
        /// Vrací klíč do tabulky Texty
        /// </summary>
        [Browsable(true)]
        public string Klic
        {
            get { return klic; }
            set { klic = value; }
        }

        /// <summary>
        /// Metoda naplní Combo
        /// </summary>
        public void FillBoxes()
        {
            if (PVStatic.SqlConnector==null) return;
            // Items are ordered by ITEXTYKEY so the combo index lines up with the rows of dttexty
            // that GetText uses.
            string sqlcommand = "SELECT cnazev,itextykey,mtext FROM TEXTY  WHERE (texty.cklic = " + PVConnectorLib.PVDBToolsforData.Normalize(Klic,-1) + ") ORDER BY TEXTY.ITEXTYKEY";
            dttexty = PVStatic.SqlConnector.GetTablebySQLCommand("textudp",sqlcommand);
            // The combo is cleared first, so the indexes always match dttexty.
            this.Items.Clear();
            for (int i = 0; i < dttexty.Rows.Count; i++)
            {
                this.Items.Add(dttexty.Rows[i]["cnazev"].ToString());
            }


        }

       public string GetText()
        {
            if (dttexty == null) return "";
            if (this.SelectedIndex > -1)
            {
                // SelectedIndex is used directly as the row index, which holds as long as only
                // FillBoxes fills the combo.
                string s = dttexty.Rows[this.SelectedIndex]["mtext"].ToString();
                        if (s.Contains("<<goapp.ddnes>>"))
                        {
                            // The <<goapp.ddnes>> placeholder is replaced with today's date in the
                            // short format of the current culture.
                            s = s.Replace("<<goapp.ddnes>>", System.DateTime.Now.ToShortDateString());
                        }
                return s;
            }
            else return "";
        }

    }
}
