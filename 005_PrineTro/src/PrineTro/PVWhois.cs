namespace PrineTro
{
    /// <summary>
    /// Jeden nalezený kontakt pro adresu z mailu (řádek seznamu ve WhoisChoice). Řádek adresy, kterou
    /// EvneliaSQL nezná, nechává ctyp "?".
    /// </summary>
    public class PVWhois
    {
        public string cfirma = "";
        public string ckoncnazev = "";
        public string ckontakt = "";
        public string ckontaktid = "";
        public string cmail = "";
        public string codberkid = "";
        public string ctyp = "?";
        public string czkratka = "";

        public override string ToString()
        {
            return ckontakt.Trim() + " - " + cfirma.Trim();
        }
    }
}
