/*
 * Holds a filter term, its display text and a filter kind, and round-trips them through a small
 * XML fragment. Constructors that take no explicit kind set UserFilter, and those given one string
 * copy it into both term and text. CreateXML writes a Filter element with three children. SetbyXML
 * reads those children back from whatever root element it receives. The static CreatebyXML helpers
 * start from an empty instance and fill it that way.
 */
using System.Xml;
using System.IO;

namespace PVConnectorLib
{
    /// <summary>
    /// Organizes necessary condition (where) and additional information
    /// for complete datagrid reports creation
    /// </summary>
    public class PVDBFilter : IPVDBXML
    {
        public TypeofFilter TypeofFilter
        {
            get { return typeoffilter; }
            set { typeoffilter = value; }
        }

        /// <summary>
        /// Read-only here: the term changes only through a constructor or SetbyXML.
        /// </summary>
        public string FilterTerm
        {
            get { return filterterm; }
        }

        public string FilterText
        {
            get { return filtertext; }
            set { filtertext = value; }
        }

        private TypeofFilter typeoffilter = TypeofFilter.None;
        private string filterterm = "";
        private string filtertext = "";


        #region Methods

        public PVDBFilter(){           
        }

        public PVDBFilter(string filter)
        {
            filterterm = filter;
            filtertext = filter;
            typeoffilter = TypeofFilter.UserFilter;
        }

        public PVDBFilter(string filter, string filtertext)
        {
            filterterm = filter;
            this.filtertext = filtertext;
            typeoffilter = TypeofFilter.UserFilter;
        }

        public PVDBFilter(string filter,string filtertext,TypeofFilter typeoffilter)
        {
            filterterm = filter;
            this.typeoffilter = typeoffilter;
            this.filtertext = filtertext;
        }

        public PVDBFilter(string filterterm, TypeofFilter typeoffilter )
        {
            this.filterterm = filterterm;
            this.typeoffilter = typeoffilter;
            this.filtertext = filterterm;
        }

        #endregion

        /// <summary>
        /// No XML declaration is written because WriteStartDocument is never called, so the
        /// fragment can be embedded raw in a larger document. The kind is written by its enum name,
        /// for example "UserFilter".
        /// </summary>
        public string CreateXML()
        {
            StringWriter sw = new StringWriter();
            XmlTextWriter xmlw = new XmlTextWriter(sw);
            xmlw.WriteStartElement("Filter"); //zatatek
            xmlw.WriteElementString("FilterTerm", FilterTerm);
            xmlw.WriteElementString("FilterText", FilterText);
            xmlw.WriteElementString("TypeofFilter", TypeofFilter.ToString());
            xmlw.WriteEndElement();
            return sw.ToString();
        }

        /// <summary>
        /// A missing FilterTerm keeps the current term, and a missing FilterText falls back to the
        /// term. The term is read first so this fallback sees the newly read value. A missing
        /// TypeofFilter resets the kind to None.
        /// </summary>
        public void SetbyXML(string xml)
        {
            XmlElement xmlc;

            XmlDocument docx = new XmlDocument();
            // Stops the document from resolving external resources such as DTDs while parsing.
            docx.XmlResolver = null;
            docx.InnerXml = xml;
            XmlElement root = docx.DocumentElement;

            // A bare element name selects only direct children of the root, and a miss gives null.
            xmlc = (XmlElement)root.SelectSingleNode("FilterTerm");
            if (xmlc != null)
                filterterm = xmlc.InnerText;

            xmlc = (XmlElement)root.SelectSingleNode("FilterText");
            if (xmlc != null)
                filtertext = xmlc.InnerText;
            else
                filtertext = filterterm;

            xmlc = (XmlElement)root.SelectSingleNode("TypeofFilter");

            if (xmlc != null)
                typeoffilter = PVDBTools.GetTypeofFilter(xmlc.InnerText);
            else
                typeoffilter = TypeofFilter.None;
        }

        public static PVDBFilter CreatebyXML(string cxml)
        {
            PVDBFilter d = new PVDBFilter();
            d.SetbyXML(cxml);
            return d;
        }

        /// <summary>
        /// The given kind replaces whatever TypeofFilter the XML held.
        /// </summary>
        public static PVDBFilter CreatebyXML(string cxml, TypeofFilter tof)
        {
            PVDBFilter d = new PVDBFilter();
            d.SetbyXML(cxml);
            d.TypeofFilter = tof;
            return d;
        }

    }
}
