using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Collections;

namespace PVConnectorLib
{
    /// <summary>
    /// Kolekce tridicich klicu
    /// </summary>
    public class PVDBSortCollection : IList<PVDBSort>,IPVDBXML
    {
        /// <summary>
        /// Vnitrni reprezentace
        /// </summary>
        private List<PVDBSort> columnsorts;

        public List<PVDBSort> ColumnSorts
        {
            get { return columnsorts; }
        }

        /// <summary>
        /// Vraci dany order, jako retezec jmen klicu oddelenych carkami
        /// </summary>
        public string OrderByFields
        {
            get
            {
                CreateOrderfromFields();
                return orderbyfields;
            }
        }

        /// <summary>
        /// Hodnota klicoveho slova
        /// </summary>
        private string orderbyfields = "";

        /// <summary>
        /// Vytvori prazdnou kolekci
        /// </summary>
        public PVDBSortCollection()
        {
            columnsorts = new List<PVDBSort>();
        }

        /// <summary>
        /// Nastavi druh trideni dvou sloupcu
        /// </summary>
        public void SetOrder(string ordername, string ordername2, bool asce)
        {
            Clear();
            AddtoFront(ordername2, asce);
            AddtoFront(ordername, asce);
        }

        /// <summary>
        /// Nastavi druh trideni jednoho sloupce
        /// </summary>
        public void SetOrder(string keyname, bool asce)
        {
            keyname = keyname.ToLower();
            for (int i = columnsorts.Count - 1; i >= 0; i--)
            {
                if (keyname != columnsorts[i].ColumnName)
                    columnsorts.Remove(columnsorts[i]);
            }

            AddtoFront(keyname, asce);
        }

        /// <summary>
        /// Na tuto kolekci utridneni nastavi, stejne, jako kolekce paremetru
        /// </summary>
        /// <param name="sortcolect"></param>
        public void SetOrder(PVDBSortCollection sortcolect)
        {
            this.ColumnSorts.Clear();
            if (columnsorts == null)
                columnsorts = new List<PVDBSort>();

            for (int i = 0; i <sortcolect.ColumnSorts.Count;i++ )
                this.ColumnSorts.Add(sortcolect.ColumnSorts[i]);
        }


        public string CreateXML()
        {
            StringWriter sw = new StringWriter();
            XmlTextWriter xmlw = new XmlTextWriter(sw);
            xmlw.WriteStartElement("Orders"); //zatatek
            xmlw.WriteAttributeString("Count", columnsorts.Count.ToString());
            for (int i = 0; i < columnsorts.Count; i++)
                xmlw.WriteRaw(columnsorts[i].CreateXML());
            xmlw.WriteEndElement();
            return sw.ToString();
        }

        /// <summary>
        /// Vraci prvni sloupec, nebo null
        /// </summary>
        public PVDBSort GetFirstColumn()
        {
            if (Empty) return null;
            return columnsorts[0];
        }

        /// <summary>
        /// Vraci, jestli je prvni sloupec rostouci
        /// </summary>
        public bool GetFirstColumnOrder
        {
            get
            {
                if (Empty) return false;
                return columnsorts[0].Asce;
            }
        }

        /// <summary>
        /// Vraci jmeno prvniho sloupce
        /// </summary>
        public string GetFirstColumnName
        {
            get
            {
                if (Empty) return "";
                return columnsorts[0].ColumnName;
            }
        }

        /// <summary>
        /// Vraci expr zadraneho sloupce
        /// </summary>
        public string GetFirstColumnSQLExpr
        {
            get
            {
                if (Empty) return "";
                return columnsorts[0].ColumnSQLExpr;
            }
        }

        /// <summary>
        /// Nastavuje jeden klic
        /// </summary>
        /// <param name="xml"></param>
        public void SetbyXML(string xml)
        {
            XmlElement xmlc;

            XmlDocument docx = new XmlDocument();
            docx.XmlResolver = null;
            docx.InnerXml = xml;
            XmlElement root = docx.DocumentElement;
            XmlNodeList childnodes = root.ChildNodes;
            PVDBSort dc;
            int n = childnodes.Count;
            columnsorts.Clear();
            for (int k = 0; k < childnodes.Count; k++)
            {
                xmlc = (XmlElement)childnodes[k];
                dc = PVDBSort.CreatebyXML(xmlc.OuterXml);
                if (!Contains(dc.ColumnName))
                    columnsorts.Add(dc);
            }
        }

        /// <summary>
        /// Smaze vsechna tridici kriteria
        /// </summary>
        public void Clear()
        {
            orderbyfields = "";
            columnsorts.Clear();
        }

        /// <summary>
        /// Prida dalsi tridici klic do kolekce
        /// </summary>
        /// <param name="pvdbsc"></param>
        public void Add(PVDBSort pvdbsc)
        {
            if (!Contains(pvdbsc.ColumnName))
            {
                columnsorts.Add(pvdbsc);
                if (orderbyfields != "")
                    orderbyfields += ",";
                orderbyfields += pvdbsc.ColumnName;
            }
        }
        /// <summary>
        /// Vraci, jestli je kolekce prazdna
        /// </summary>
        public bool Empty
        {
            get { return columnsorts.Count == 0; }
        }
        /// <summary>
        /// Vraci splnena, pokud dane order je obasazeno v kolekci sortcollection
        /// </summary>
        public bool Contains(string order)
        {
            order = order.ToLower();
            for (int i = 0; i < columnsorts.Count; i++)
            {
                if (columnsorts[i].ColumnName.ToLower() == order)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Vraci splnena, pokud dane order je obasazeno v kolekci sortcollection
        /// </summary>
        public bool Contains(string order, bool asce)
        {
            order = order.ToLower();
            for (int i = 0; i < columnsorts.Count; i++)
            {
                if (columnsorts[i].ColumnName == order && columnsorts[i].Asce == asce)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Vraci splnena, pokud dane order je obasazeno v kolekci sortcollection
        /// </summary>
        public bool Contains(string order, bool asce, string expr)
        {
            order = order.ToLower();
            for (int i = 0; i < columnsorts.Count; i++)
            {
                if (columnsorts[i].ColumnName == order && columnsorts[i].Asce == asce && columnsorts[i].ColumnSQLExpr == expr)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Pridava sloupec tak, aby byl prvni
        /// </summary>
        /// <param name="column"></param>
        /// <param name="asce"></param>
        public void AddtoFront(string column, bool asce)
        {
            Remove(column);

            columnsorts.Insert(0, new PVDBSort(column, asce));
        }

        /// <summary>
        /// Odstrani order ze sortcollection
        /// </summary>
        /// <param name="order"></param>
        public void Remove(string order)
        {
            order = order.ToLower();
            for (int i = columnsorts.Count - 1; i >= 0; i--)
            {
                if (columnsorts[i].ColumnName == order)
                    columnsorts.RemoveAt(i);
            }
        }

        /// <summary>
        /// Meni vlasntost jednoho oderu. DStane to tam, kde je to universalni
        /// </summary>
        /// <param name="orderlast"></param>
        /// <param name="neworder"></param>
        /// <param name="newasce"></param>
        public void Change(string orderlast, string neworder, bool newasce)
        {
            if (orderlast == neworder)
                return;

            if (Contains(neworder)) return;

            orderlast = orderlast.ToLower();
            bool isup = false;
            for (int i = 0; i < columnsorts.Count; i++)
            {
                if (columnsorts[i].ColumnName == orderlast)
                {
                    if (Contains(neworder))
                        columnsorts.RemoveAt(i);
                    else
                    {
                        columnsorts[i].ColumnName = neworder;
                        columnsorts[i].Asce = newasce;
                        columnsorts[i].ColumnSQLExpr = neworder;
                    }
                    isup = true;
                    break;
                }

                }

            if (!isup)
                Add(new PVDBSort(neworder, newasce));

        }

        public void CreateOrderfromFields()
        {
            orderbyfields = "";
            for (int i = 0; i < columnsorts.Count; i++)
            {
                if (i > 0)
                    orderbyfields += ",";
                orderbyfields += columnsorts[i].ColumnName;
            }
        }

        /// <summary>
        /// Vytvari retezec pro sql order byz nazvu polozek na odpovidajicich indexech
        /// </summary>
        public string  GetOrderBySQLColumnNameWithoutKeyword()
        {
                return GetOrderBySQLColumnNameWithoutKeyword(true);
        }

        /// <summary>
        /// Vytvari retezec pro sql order byz nazvu polozek na odpovidajicich indexech
        /// </summary>
        /// <param name="smer"></param>
        public string GetOrderBySQLColumnNameWithoutKeyword(bool smer)
        {
            if (Empty) return "";
            StringBuilder sb = new StringBuilder(2000);
            int index;
            int fieldindex;
            string ordbyfiel = OrderByFields;
            string[] fields = ordbyfiel.Split(new char[]{','});
            for (index = 0; index < fields.Length; index++)
            {
                fieldindex = IndexofField(fields[index]);
                if (index > 0)
                    sb.Append(",");

                if (fieldindex >= 0)
                    sb.Append(columnsorts[fieldindex].GetOrderBySQLColumnName(smer));
                else
                    sb.Append(fields[index] + (smer ? "" : " DESC "));

            }

            return sb.ToString();
        }

        /// <summary>
        /// Vraci byorder pripadny vstany par jako vyraz pro sql order by
        /// </summary>
        public string GetOrderBySQLColumnNameWithKeyword(bool smer)
        {
            string or = GetOrderBySQLColumnNameWithoutKeyword(smer);
            if (or != "") return " Order By " + or;
            
            return "";
        }

        /// <summary>
        /// Vraci retezec pro sql order by z vyrazu polozek vcetne klicoveho slova
        /// </summary>
        public string GetOrderBySQLExprWithKeyword()
        {
            return GetOrderBySQLExprWithKeyword(true);
        }


        /// <summary>
        /// Vytvari retezec pro sql order byz nazvu polozek na odpovidajicich indexech
        /// </summary>
        /// <param name="smer"></param>
        public string GetOrderBySQLExprWithoutKeyword(bool smer)
        {
            if (Empty) return "";
            StringBuilder sb = new StringBuilder(2000);
            int index;
            int fieldindex;
            string[] fields = OrderByFields.Split(new char[] { ','});
            for (index = 0; index < fields.Length; index++)
            {
                fieldindex = IndexofField(fields[index]);
                if (sb.ToString() != "")
                    sb.Append(",");

                if (fieldindex > -1)
                    sb.Append(columnsorts[fieldindex].GetOrderBySQLExpr(smer));
                else
                    sb.Append(fields[index] + (smer ? "" : " DESC "));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Vraci byorder pripadny vstany par jako vyraz pro sql order by
        /// </summary>
        public string GetOrderBySQLExprWithKeyword(bool smer)
        {
            string or = GetOrderBySQLExprWithoutKeyword(smer);
            if (or != "") return " Order By " + or;

            return "";
        }
        /// <summary>
        /// Vraci index dple sloupce, nebo -1, pokud sloupc eneexistuje
        /// </summary>
        /// <param name="field"></param>
        public int IndexofField(string field)
        {
            for (int i = 0; i < columnsorts.Count; i++)
            {
                if (columnsorts[i].ColumnName == field)
                    return i;
            }
            return -1;
        }

        #region Implement IList<PVDBSort>

        void IList<PVDBSort>.Insert(int nindex, PVDBSort colsort)
        {
            columnsorts.Insert(nindex, colsort);
        }

        void IList<PVDBSort>.RemoveAt(int nindex)
        {
            columnsorts.RemoveAt(nindex);
        }

        bool ICollection<PVDBSort>.Contains(PVDBSort colsort)
        {
            return columnsorts.Contains(colsort);
        }

        void ICollection<PVDBSort>.Clear()
        {
            columnsorts.Clear();
        }

        bool ICollection<PVDBSort>.Remove(PVDBSort colsort)
        {
            int n = columnsorts.Count;
            columnsorts.Remove(colsort);
            return n != columnsorts.Count;
        }

        int ICollection<PVDBSort>.Count
        {
            get { return columnsorts.Count; }
        }

        void ICollection<PVDBSort>.CopyTo(PVDBSort[] colsort, int nindex)
        {
            columnsorts.CopyTo(colsort, nindex);
        }

        bool ICollection<PVDBSort>.IsReadOnly
        {
            get { return false; }
        }

        int IList<PVDBSort>.IndexOf(PVDBSort colsort)
        {
            for (int i = 0; i < columnsorts.Count; i++)
            {
                if (object.ReferenceEquals(colsort, columnsorts[i]))
                    return i;
            }
            return -1;
        }

        void ICollection<PVDBSort>.Add(PVDBSort colsort)
        {
            columnsorts.Add(colsort);
        }

        public IEnumerator<PVDBSort> GetEnumerator()
        {
            return columnsorts.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return columnsorts.GetEnumerator();
        }

        public PVDBSort this[int index]
        {
            get
            {
                if (0 <= index && index < columnsorts.Count)
                    return columnsorts[index];
                else
                    throw new System.ArgumentOutOfRangeException();
            }
            set
            {
                if (0 <= index && index < columnsorts.Count)
                    columnsorts[index] = value;
                else
                    throw new System.ArgumentOutOfRangeException();
            }
        }
        #endregion

#if DEBUG
        /// <summary>
        /// Ladici funkce pro zobrazeni aktualniho radeni
        /// </summary>
        public void Debug_Info()
        {
            System.Diagnostics.Debug.WriteLine("Debug_Info");
            for (int i = 0; i != columnsorts.Count; ++i)
            {
                System.Diagnostics.Debug.WriteLine(columnsorts[i].GetOrderBySQLColumnName());
            }
        }
#endif

    }

}
