using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace PVConnectorLib
{
    /// <summary>
    /// Collection of Filters
    /// </summary>
    public class PVDBFilterCollection: IList<PVDBFilter>, IPVDBXML
    {
        /// <summary>
        /// Filters are kept in insertion order. The explicit IList members and the indexer setter
        /// accept null, which is why several builders test entries for null.
        /// </summary>
        List<PVDBFilter> filters;

        /// <summary>
        /// Create instance
        /// </summary>
        public PVDBFilterCollection()
        {
            filters = new List<PVDBFilter>();
        }

        /// <summary>
        /// Remove  filter by type
        /// </summary>
        /// <param name="typeoffilter"></param>
        public void RemoveFilter(TypeofFilter typeoffilter)
        {
            // Walks backwards so RemoveAt does not shift entries not yet visited. Null entries are
            // dropped along with the matching type.
            for(int i = filters.Count-1; !(i<0); i--)
            {
                if( this[i] == null || this[i].TypeofFilter == typeoffilter)
                {
                    filters.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Filter text without Page filter
        /// </summary>
        /// <returns></returns>
        public string FilterTextWithoutPageFilter()
        {
            StringBuilder sbftext = new StringBuilder();
            for (int i = 0; i < filters.Count; i++)
            {
                if (this[i] != null && this[i].TypeofFilter != TypeofFilter.PageFilter)
                {
                    sbftext.AppendLine(this[i].FilterText);
                }
            }
            return sbftext.ToString();
        }

        /// <summary>
        /// Remove filter
        /// </summary>
        /// <param name="filter1term"></param>
        public void RemoveFilter(PVDBFilter filter1term)
        {
            if (filter1term == null)
            {
                return;
            }
            for (int i = filters.Count - 1; !(i < 0); i--)
            {
                // Walking backwards and returning at the first hit removes only the last matching
                // entry. Earlier duplicates stay.
                if (this[i] == filter1term)
                {
                    filters.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Add new filter
        /// </summary>
        /// <param name="cfilter"></param>
        public void AddFilter(string cfilter, TypeofFilter typeoffilter)
        {
            // Null or empty terms are ignored silently, so no empty filter is ever added this way.
            if (cfilter != null && cfilter != "")
            {
                PVDBFilter filtr1 = new PVDBFilter(cfilter, typeoffilter);
                filters.Add(filtr1);
            }
        }

        /// <summary>
        /// Add new filter
        /// </summary>
        /// <param name="cfilter"></param>
        /// <param name="cfiltertext"></param>
        public void AddFilter(string cfilter, string cfiltertext, TypeofFilter typeoffilter)
        {
            if (cfilter != null && cfilter != "")
            {
                PVDBFilter filtr1 = new PVDBFilter(cfilter, cfiltertext, typeoffilter);
                filters.Add(filtr1);
            }
        }

        /// <summary>
        /// Return filter separated by AND
        /// </summary>
        /// <returns></returns>
        public string GetFilterWithoutKeyword()
        {
            // The first term has no prefix and later ones get " AND ", e.g. terms a and b give
            // "(a) AND (b)". An empty collection gives "".
            StringBuilder sbftext = new StringBuilder(2048);
            for (int i = 0; i < filters.Count; i++)
            {
                if (i > 0)
                {
                    sbftext.Append(" AND (" + this[i].FilterTerm + ")");
                }
                else
                {
                    sbftext.Append("(" + this[i].FilterTerm + ")");
                }
            }
            if (sbftext.ToString() != "")
                return sbftext.ToString();
            else
                return "";
        }

        /// <summary>
        /// Returns filters text separated by AND
        /// </summary>
        /// <returns></returns>
        public string GetFilterText()
        {
            StringBuilder sbftext = new StringBuilder(2048);
            string ftext;
            for (int i = 0; i < filters.Count; i++)
            {
                // Falls back to FilterTerm when a filter has no display text.
                ftext = this[i].FilterText;
                if(ftext == "")
                {
                    ftext = this[i].FilterTerm;
                }
                if (i > 0)
                {
                    sbftext.Append(" A (" + ftext + ")");
                }
                else
                {
                    sbftext.Append("(" + ftext + ")");
                }
            }
            if (sbftext.ToString() != "")
                return sbftext.ToString();
            else
                return "";
        }

        /// <summary>
        /// Return filter separated by AND
        /// </summary>
        /// <returns></returns>
        public string GetFilterAND()
        {
            // Every term, including the first, gets a leading " AND ". The WHERE builders strip
            // the first four characters, e.g. " AND (a) AND (b)" becomes " (a) AND (b)".
            StringBuilder sbftext = new StringBuilder(2048);
            for(int i=0; i < filters.Count; i++)
            {
                // Null entries and empty terms are skipped, so the result is "" when nothing
                // usable remains.
                if (this[i] != null && this[i].FilterTerm != "")
                {
                    sbftext.Append(" AND (" + this[i].FilterTerm + ")");
                }
            }
            if (sbftext.ToString() !="")
                return sbftext.ToString();
            else
                return "";
        }

        /// <summary>
        /// Returns filter by the given type
        /// </summary>
        /// <param name="typeoffilter"></param>
        /// <returns></returns>
        public string GetFilterAND(TypeofFilter typeoffilter)
        {
            StringBuilder sbftext = new StringBuilder(2048);
            for (int i = 0; i < filters.Count; i++)
            {
                if(this[i] != null && this[i].TypeofFilter == typeoffilter)
                {
                    if (this[i].FilterTerm != "")
                    {
                        sbftext.Append(" AND (" + this[i].FilterTerm + ")");
                    }
                }
                    
            }
            if (sbftext.ToString() != "")
                return sbftext.ToString();
            else
                return "";
        }

        /// <summary>
        /// Set filter
        /// </summary>
        /// <param name="filtercol"></param>
        public void SetFilter(PVDBFilterCollection filtercol)
        {
            // The list is cleared before copying, so passing this same collection leaves it empty.
            // Count is cast through ICollection because it is implemented explicitly. Copied
            // filters are the same references, and nulls are skipped by AddFilter.
            this.filters.Clear();
            for (int i = 0; filtercol != null && i < ((ICollection<PVDBFilter>)filtercol).Count; i++)
            {
                AddFilter(filtercol[i]);
            }
        }

        /// <summary>
        /// Return filter for WHERE without Page filter
        /// </summary>
        /// <returns></returns>
        public string GetFilterWHEREWithoutPageFilter()
        {
            StringBuilder sbftext = new StringBuilder(2048);
            for (int i = 0; i < filters.Count; i++)
            {
                if (this[i] != null && this[i].TypeofFilter != TypeofFilter.PageFilter)
                {
                    sbftext.Append(" AND (" + this[i].FilterTerm + ")");
                }
            }
            // Substring(4) drops "AND" of the first joiner, e.g. " AND (a) AND (b)" gives "WHERE
            // (a) AND (b)".
            if (sbftext.ToString() != "")
                return "WHERE " + sbftext.ToString().Substring(4);
            else
                return "";
        }

        /// <summary>
        /// Return filter with WHERE prefix
        /// </summary>
        /// <returns></returns>
        public string GetFilterWHERE()
        {
            string ftemp;
            ftemp = GetFilterAND();
            if (ftemp != "")
                return " Where " + ftemp.Substring(4);
            else
                return "";
        }

        /// <summary>
        /// Return filter of the given type with WHERE prefix
        /// </summary>
        /// <returns></returns>
        public string GetFilterWHERE(TypeofFilter typeoffilter)
        {
            string ftemp;
            ftemp = GetFilterAND(typeoffilter);
            if (ftemp != "")
                return " WHERE " + ftemp.Substring(4);
            else
                return "";
        }

        /// <summary>
        /// replace filter of specified type
        /// </summary>
        /// <param name="newfiltr"></param>
        /// <param name="typefilter"></param>
        public void ReplaceFilter(string newfiltr, TypeofFilter typefilter)
        {
            // Every filter of this type, and every null entry, goes first. An empty new term
            // therefore leaves the type absent altogether.
            RemoveFilter(typefilter);
            if (newfiltr != "")
            {
                filters.Add(new PVDBFilter(newfiltr, typefilter));
            }
        }

        /// <summary>
        /// replace filter of specified type
        /// </summary>
        /// <param name="newfilter"></param>
        /// <param name="newfiltertext"></param>
        /// <param name="typefilter"></param>
        public void ReplaceFilter(string newfilter, string newfiltertext, TypeofFilter typefilter)
        {
            // Same as the single-text overload, but the new filter also carries display text.
            RemoveFilter(typefilter);
            if (newfilter != "")
            {
                filters.Add(new PVDBFilter(newfilter, newfiltertext, typefilter));
            }
        }

        /// <summary>
        /// Remove the non system filter
        /// </summary>
        public void RemoveNonSystemsFilter()
        {
            PVDBFilter filter;
            for (int i = filters.Count - 1; !(i < 0); i--)
            {
                // Iterates backwards because removal shifts later entries. Only UserFilter and
                // ReportFilter entries go; every other type is kept.
                filter = this[i];
                switch (filter.TypeofFilter)
                {
                    case TypeofFilter.UserFilter:
                    case TypeofFilter.ReportFilter:
                        filters.Remove(filter);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Clear all filters
        /// </summary>
        public void Clear()
        {
            filters.Clear();
        }
        // ---------------------------------------------------
        // XML
        // ---------------------------------------------------
        #region XML
        /// <summary>
        /// Create XML
        /// </summary>
        /// <returns></returns>
        public string CreateXML()
        {
            // Each filter's XML is written raw, unescaped, so every filter's CreateXML must return
            // one well-formed element. The Count attribute is informational: SetbyXML counts child
            // nodes instead.
            System.IO.StringWriter writer = new System.IO.StringWriter();
            XmlTextWriter xmltw = new XmlTextWriter(writer);
            xmltw.WriteStartElement("Filters");
            xmltw.WriteAttributeString("Count", filters.Count.ToString());
            for (int i = 0; i < filters.Count; i++)
            {
                xmltw.WriteRaw(filters[i].CreateXML());

            }
            xmltw.WriteEndElement();
            return writer.ToString();
        }


        /// <summary>
        /// CReate from XML
        /// </summary>
        /// <param name="xml"></param>
        public void SetbyXML(string xml)
        {
            XmlDocument xmld = new XmlDocument();
            // The text is parsed before Clear, so malformed XML throws and leaves existing filters
            // intact. Each child must be an element: a comment or text node under the root fails
            // the cast.
            xmld.InnerXml = xml;
            XmlElement xmle = xmld.DocumentElement;
            XmlNodeList xf =  xmle.ChildNodes;
            this.filters.Clear();
            for (int i = 0; i < xf.Count; i++)
            {
                XmlElement xel = (XmlElement)xf[i];
                this.filters.Add(PVDBFilter.CreatebyXML(xel.OuterXml));
            }
        }

        /// <summary>
        /// Filter Add From XML
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="tof"></param>
        public void AddFilterfromXML(string xml, TypeofFilter tof)
        {
            // Appends without clearing and passes tof to every filter created from the child
            // elements.
            XmlDocument xmld = new XmlDocument();
            xmld.InnerXml = xml;
            XmlElement xmle = xmld.DocumentElement;
            XmlNodeList xf = xmle.ChildNodes;
            for (int i = 0; i < xf.Count; i++)
            {
                XmlElement xel = (XmlElement)xf[i];
                this.filters.Add(PVDBFilter.CreatebyXML(xel.OuterXml, tof));
            }
        }
        #endregion XML

        /// <summary>
        /// Add filter
        /// </summary>
        /// <param name="filter"></param>
        public void AddFilter(PVDBFilter filter)
        {
            if (filter != null)
            {
                this.filters.Add(filter);
            }
        }

        /// <summary>
        /// Add Full text Filter
        /// </summary>
        /// <param name="cfilterfulltextterm"></param>
        public void AddFullText(string cfilterfulltextterm, string cfiltertext, TypeofFilter tof, PVSQLColumns columns)
        {
            string sfil;
            // The term must be at least 8 characters, or the Substring calls throw, and a null
            // term throws. The first six and the last two characters are cut away to leave the
            // pattern. A fourth character of "N" selects NOT LIKE.
            if (cfilterfulltextterm.Substring(0, 3).ToLower() == "lik")
            {
                int i;
                bool first = true;
                sfil = cfilterfulltextterm.Substring(6);
                sfil = sfil.Substring(0, sfil.Length - 2);
                StringBuilder sb = new StringBuilder(2000);
                sb.Append("(");
                // Each string column gets its own LIKE, and the columns are joined with OR inside
                // one pair of parentheses. With no string columns the term becomes "()".
                for (i = 0; i < columns.ColumnCount; i++)
                {
                    if (columns[i].IsString)
                    {
                        if (!first)
                        {
                            sb.Append(" OR ");
                        }
                        sb.Append(columns[i].ColumnName + (cfilterfulltextterm.Substring(3, 1) == "N"?" NOT":"") + " LIKE '" + sfil + "'");
                        first = false;
                    }
                }
                sb.Append(")");
                cfilterfulltextterm = sb.ToString();
            }
            
            // Terms not starting with "lik" are stored unchanged.
            filters.Add(new PVDBFilter( cfilterfulltextterm, cfiltertext, tof));
        }

        /// <summary>
        /// return filter if specified term is in the filter collection
        /// </summary>
        /// <param name="cfilter"></param>
        /// <returns></returns>
        public PVDBFilter ContainsTerm(string cfilter)
        {
            
            for (int i = 0; i < filters.Count; i++)
            {
                // Returns the first filter whose term is string-equal, so the comparison is
                // ordinal and case-sensitive. Returns null when none matches.
                if (cfilter == filters[i].FilterTerm)
                {
                    return filters[i];
                }
            }
            return null;
        }

        #region List Interface Implementation
        void IList<PVDBFilter>.Insert(int nindex, PVDBFilter filter)
        {
            filters.Insert(nindex, filter);
        }

        void IList<PVDBFilter>.RemoveAt(int nindex)
        {
            filters.RemoveAt(nindex);
        }

        bool ICollection<PVDBFilter>.Contains(PVDBFilter filter)
        {
            return filters.Contains(filter);
        }

        void ICollection<PVDBFilter>.Clear()
        {
            filters.Clear();
        }

        bool ICollection<PVDBFilter>.Remove(PVDBFilter filter)
        {
            // Only the first equal entry is removed. The result is true exactly when the count
            // dropped.
            int cnt = filters.Count;
            filters.Remove(filter);
            return !(cnt == filters.Count);
        }

        int ICollection<PVDBFilter>.Count
        {
            get { return filters.Count; }
        }

        void ICollection<PVDBFilter>.CopyTo(PVDBFilter[] filter, int nindex)
        {
            filters.CopyTo(filter, nindex);
        }

        bool ICollection<PVDBFilter>.IsReadOnly
        {
            get { return false; }
        }

        int IList<PVDBFilter>.IndexOf(PVDBFilter filter)
        {
            // Compares with the == operator, whereas Contains goes through List.Contains and
            // Equals. The two can disagree if PVDBFilter defines equality.
            for (int i = 0; i < filters.Count; i++)
            {
                if (filter == filters[i])
                {
                    return i;
                }
            }
            return -1;
        }

        void ICollection<PVDBFilter>.Add(PVDBFilter filter)
        {
            filters.Add(filter);
        }

        public IEnumerator<PVDBFilter> GetEnumerator()
        {
            return filters.GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return filters.GetEnumerator();
        }

        /// <summary>
        /// Only 0..Count-1 is valid. Anything else throws ArgumentOutOfRangeException on both get
        /// and set.
        /// </summary>
        public PVDBFilter this[int index]
        {
            get
            {
                if (0 <= index && index < filters.Count)
                {
                    return filters[index];
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
            set
            {
                if (0 <= index && index < filters.Count)
                {
                    filters[index] = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            }

        }
        #endregion List Interface Implementation
    }
}
