using System;
using System.Xml;
using System.IO;

namespace PVConnectorLib
{
    /// <summary>
    /// Reprezentuje jednoduche tridici kriterium
    /// </summary>
    public class PVDBSort : IPVDBXML
    {
        public string ColumnSQLExpr
        {
            get { return columnSQLExpr; }
            set { columnSQLExpr = value; }
        }

        public bool Asce
        {
            get { return asce; }
            set { asce = value; }
        }

        /// <summary>
        /// Setting the name trims surrounding whitespace, so a null value throws here instead of
        /// being stored. The getter returns the trimmed text.
        /// </summary>
        public string ColumnName
        {
            get { return columnname; }
            set { columnname = value.ToString().Trim(); }
        }
        private string columnname;

        private bool asce;

        private string columnSQLExpr;

        #region Funkce

        /// <summary>
        /// Vytvari prazdne tridici kriterium
        /// </summary>
        public PVDBSort()
        {
        }

        /// <summary>
        /// Vytvari tridicni sloupec podle nazvu sloupce
        /// </summary>
        /// <param name="columnname"></param>
        public PVDBSort(string columnname, bool asce)
        {
            // Only the name is trimmed. The expression keeps the caller's raw text, so " a " gives
            // the name "a" and the expression " a ".
            ColumnName = columnname;
            ColumnSQLExpr = columnname;
            Asce = asce;
        }

        /// <summary>
        /// Vytvari tridicni sloupec podle nazvu sloupce
        /// </summary>
        /// <param name="columnname"></param>
        public PVDBSort(string columnname, bool asce, string columnsqlexpr)
        {
            ColumnName = columnname;
            ColumnSQLExpr = columnsqlexpr;
            Asce = asce;
        }

        /// <summary>
        /// Vraci sql kliic order, do uplneho order by
        /// </summary>
        public string GetOrderBySQLExpr()
        {
            // Descending adds " DESC " with spaces on both sides. Ascending adds nothing and
            // relies on the SQL default order.
            return ColumnSQLExpr + (Asce ? "" : " DESC ");
        }
        /// <summary>
        /// Vraci sql kliic order, do uplneho order by
        /// </summary>
        public string GetOrderBySQLColumnName()
        {
            return ColumnName + (Asce ? "" : " DESC ");
        }

        /// <summary>
        /// Vraci sql kliic order, do uplneho order by. Pokud smer propapol false, vraci jej v naopaku
        /// </summary>
        public string GetOrderBySQLExpr(bool smer)
        {
            // With smer false the stored direction is reversed. An ascending key gets " DESC ",
            // and a descending key gets no suffix.
            string nz = ColumnSQLExpr;
            if (smer)
                nz += (Asce ? "" : " DESC ");
            else
                nz += (Asce ? " DESC " : "");

            return nz;
        }

        /// <summary>
        /// Vraci sql kliic order, do uplneho order by. Pokud smer propapol false, vraci jej sestupne
        /// </summary>
        public string GetOrderBySQLColumnName(bool smer)
        {
            string nz = ColumnName;
            nz += (smer ? "" : " DESC ");
            return nz;
        }

        public string CreateXML()
        {
            StringWriter sw = new StringWriter();
            XmlTextWriter xmlw = new XmlTextWriter(sw);
            // SetbyXML reads these element names back, so renaming one here breaks restoring saved
            // settings.
            xmlw.WriteStartElement("Order"); //zatatek
            xmlw.WriteElementString("ColumnName", ColumnName);
            xmlw.WriteElementString("ColumnSQLExpr", ColumnSQLExpr);
            xmlw.WriteElementString("Asce", Asce.ToString());
            xmlw.WriteEndElement();
            return sw.ToString();
        }

        /// <summary>
        /// Nastavuje jeden klic
        /// </summary>
        /// <param name="cxml"></param>
        public void SetbyXML(string cxml)
        {
            XmlElement xmlc;

            XmlDocument docx = new XmlDocument();
            // With a null resolver, no external DTDs or entities are fetched while parsing.
            docx.XmlResolver = null;
            docx.InnerXml = cxml;
            XmlElement root = docx.DocumentElement;

            // A missing element leaves the current value unchanged rather than resetting it.
            xmlc = (XmlElement)root.SelectSingleNode("ColumnName");
            if (xmlc != null)
                ColumnName = xmlc.InnerText;

            xmlc = (XmlElement)root.SelectSingleNode("ColumnSQLExpr");
            if (xmlc != null)
                ColumnSQLExpr = xmlc.InnerText;

            xmlc = (XmlElement)root.SelectSingleNode("Asce");
            // bool.ToString writes "True", and this check compares without regard to case. Any
            // other text, such as "1", reads as false.
            if (xmlc != null)
                Asce = xmlc.InnerText.ToUpper() == "TRUE";
        }

        /// <summary>
        /// This starts from an empty instance, so missing elements leave the name and expression
        /// null and Asce false.
        /// </summary>
        internal static PVDBSort CreatebyXML(string cxml)
        {
            PVDBSort d = new PVDBSort();
            d.SetbyXML(cxml);
            return d;
        }

        /// <summary>
        /// Override for debugging purposes
        /// </summary>
        public override string ToString()
        {
            return this.GetOrderBySQLColumnName();
        }
        #endregion
    }

}
