using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;


namespace PVKernel
{
    /// <summary>
    /// Provede popis settings daného projekty
    /// </summary>
    public class PVApplication
    {
        private PVDBApplicationParameterService parameter;
        private CultureInfo cultureinfo;

        /// <summary>
        /// Defaults used until the host application sets them; the DefaultValue attributes below
        /// describe designer values, not these fields.
        /// </summary>
        private string modul = "PV";
        private string nazevmodulu = "Moje aplikace";

        /// <summary>
        /// Paging defaults: 25 rows per grid page, 1000 rows per fetched result, 50 rows in a combo
        /// list.
        /// </summary>
        private int rowsonpage = 25;
        private int rowsonresult = 1000;
        private int rowsforcombo = 50;
        private byte pocetDesDommena = 2;
        private byte pocetDesMJ = 3;
        private byte pocetDesVal = 1;
        private string domMena = "Kč";
        /// <summary>
        /// The accounting year defaults to the current calendar year, taken when the instance is
        /// created.
        /// </summary>
        private int iucobdkey = DateTime.Now.Year;

        private string cestasestav = "";

        /// <summary>
        /// Konstruktor
        /// </summary>
        public PVApplication()
        {
            // Formatting uses Czech culture regardless of the Windows locale.
            cultureinfo = new CultureInfo("cs-CZ");
            parameter = new PVDBApplicationParameterService();
        }

        public PVDBApplicationParameterService Parameter
        {
            get { return parameter; }
        }
        /// <summary>
        /// Slouží pro uložení standardních tiskových sestav
        /// </summary>
        [Browsable(true), Description("Uložení standardních tiskových sestav"), Category("PVData")]
        public string CestaSestav
        {
            // Write-only; GetCestySestav never reads this value.
            set { this.cestasestav = value; }
        }

        /// <summary>
        /// Vrací cestu, kde se nacházejí standardní tisk. sestavy aplikace.
        /// </summary>
        public string GetCestySestav(string sestava)
        {
            return @"E:\csharp\WPF\Reports\";
        }

        /// <summary>
        /// GetCestySestav may return several folders separated by ';'; the first one containing
        /// "&lt;sestava&gt;.rdlc" wins, and "" means no folder holds it. Each folder must end with
        /// a separator, since names are joined without one.
        /// </summary>
        public string GetCestaSestavy(string sestava)
        {
            sestava = sestava.Trim();
            // Paths are taken from the shared FenleVik.PVStatic.Aplikace instance, not from this
            // one.
            string[] cesty = FenleVik.PVStatic.Aplikace.GetCestySestav(sestava).Split(';');

            foreach (string s in cesty)
            {
                if (File.Exists(s + sestava + ".rdlc"))
                {
                    return s;
                }
            }

            return "";
        }

        /// <summary>
        /// Lokalizační informace
        /// </summary>
        [Browsable(false)]
        public CultureInfo CultureInfo
        {
            get
            {
                // Recreated lazily in case the field was cleared, so callers never get null.
                if (cultureinfo == null) cultureinfo = new CultureInfo("cs-CZ");
                return cultureinfo;
            }
        }


        /// <summary>
        /// Identifikace modulu aplikace
        /// </summary>
        [Browsable(true), Category("PVData"), Description("Zkratka aplikace"), DefaultValue("Zkr.apl.")]
        public string Modul { get { return modul; } set { modul = value; } }


        /// <summary>
        /// Název modulu aplikace
        /// </summary>
        [Category("PVData"), DefaultValue("Název modulu"), Description("Název modulu"), Browsable(true)]
        public string NazevModulu { get { return nazevmodulu; } set { nazevmodulu = value; } }

        /// <summary>
        /// Při stránkování - počet řádků v mřížce
        /// </summary>
        [Description("Při stránkování - počet řádků v mřížce"), Browsable(true), Category("PVData"), DefaultValue(25)]
        public int RowsOnPage { get { return rowsonpage; } }

        /// <summary>
        /// Stránkování - počet řádků v mřížce v daném výňatku
        /// </summary>
        [Description("Počet řádků, které se mají vrátit pro zapnutní stránkování"), Browsable(true), Category("PVData"), DefaultValue(1000)]
        public int RowsOnResult { get { return rowsonresult; } }

        /// <summary>
        /// Počet řádků pro Combo číselník
        /// </summary>
        [Description("Počet řádků pro Combo číselník"), Browsable(true), Category("PVData"), DefaultValue(50)]
        public int RowsforCombo { get { return rowsforcombo; } }

        /// <summary>
        /// Počet desetinných míst pro zobrazování domácí měny
        /// </summary>
        public byte PocetDesDommena
        {
            get { return pocetDesDommena; }
            set { pocetDesDommena = value; }
        }

        /// <summary>
        /// Počet desetinných míst pro zobrazování měrné jednotky
        /// </summary>
        public byte PocetDesMJ
        {
            get { return pocetDesMJ; }
            set { pocetDesMJ = value; }
        }

        /// <summary>
        /// Počet desetinných míst pro zobrazování valuty
        /// </summary>
        public byte PocetDesVal
        {
            get { return pocetDesVal; }
            set { pocetDesVal = value; }
        }


        /// <summary>
        /// Domácí měna
        /// </summary>
        public string DomMena
        {
            get { return domMena; }
            set { domMena = value; }
        }
        /// <summary>
        /// Ročník IUcobd
        /// </summary>
        public int IUcobdKey
        {
            get { return iucobdkey; }
            set { iucobdkey = value; }
        }

    }
}
