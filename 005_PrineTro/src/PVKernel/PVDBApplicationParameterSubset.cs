namespace PVKernel
{
    //
    // Pomocná třída pro výčet sady aplikačních parametrů v množině.
    //

    public class PVDBApplicationParameterSubset
    {
        // Interní data.
        private string cXml = null;

        // Vlastnost určuje, pro kterého uživatele se záznam modifikuje.
        private int? iuzivatelid = null;

        // Vlastnost určuje modul aplikace.
        private string cmodul = "??";

        /// <summary>
        /// Null means the parameter set is not tied to a key, in the same way as the user ID.
        /// </summary>
        private int? iucobdkey = null;

        /// <summary>
        /// A read-only holder; all values come in through the constructor and cannot be changed
        /// afterwards.
        /// </summary>
        public PVDBApplicationParameterSubset(string cmodul, int? iucobdkey, int? iuzivatelid, string cXml)
        {
            this.cmodul = cmodul;
            this.iucobdkey = iucobdkey;
            this.iuzivatelid = iuzivatelid;
            this.cXml = cXml;
        }

        public int? IuzivatelID
        {
            get
            {
                return this.iuzivatelid;
            }
        }

        public int? IUcobdKey
        {
            get
            {
                return this.iucobdkey;
            }
        }

        public string Modul
        {
            get
            {
                return (this.cmodul);
            }
        }

        public string Xml
        {
            get
            {
                return (this.cXml);
            }
        }
    }
}
