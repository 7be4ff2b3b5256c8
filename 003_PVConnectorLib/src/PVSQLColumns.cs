/*
 * Builds the column metadata of one SQL Server table and provides lookups and flag (Priznak) edits
 * over it. The constructor reads the table's schema through a schema-only SELECT. It turns each
 * schema row into a PVSQLColumn with size, types, precision, identity and nullability, and applies
 * default visibility and key flags. It then loads captions from MS_Description extended properties
 * and finally passes the connection state captured on entry back to the connector. Name lookups by
 * string are case-insensitive, except in the string indexer's setter and IndexOf, which compare
 * names exactly.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace PVConnectorLib
{
    public class  PVSQLColumns : IList<PVSQLColumn>
    {
        /// <summary>
        /// Created by the constructor only after the schema check passes; until then it is null.
        /// </summary>
        List<PVSQLColumn> columns;
        public void AddColumn(PVSQLColumn col)
        {
            columns.Add(col);
        }
        #region Properties
        /// <summary>
        /// Starts equal to the normalized table name; the constructor compares "i" + Alias + "key"
        /// with KeyName to decide whether the key column is hidden.
        /// </summary>
        string alias = "";
        public string Alias { 
            get {return alias;}
            set { alias = value; }
        }
 
        private string tablename = "";
        private string keyname = "";
        public string KeyName { get { return keyname; } }
        /// <summary>
        /// Returns the column's ColumnLength, or 0 when the name is unknown: the string indexer
        /// throws for a missing name, and the catch turns that into 0.
        /// </summary>
        public int EvneliaFieldLength(string cfield)
        {
            try
            {
                return this[cfield].ColumnLength;
            }
            catch
            {
                return 0;
            }
        }
        public string TableName { get { return tablename; } }
        public int ColumnCount
        {
            get { return this.columns.Count; }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Returns false instead of throwing when the column is absent, which lets PriznakSetMulti
        /// count the hits.
        /// </summary>
        public bool PriznakSet(string cfield, PriznakField pf)
        {
            PVSQLColumn col = GetColumn(cfield);
            if (col == null)
            {
                return false;
            }
            else
            {
                col.PriznakSet(pf);
                return true;
            }
        }
        public bool PriznakUnset(string cfield, PriznakField pf)
        {
            PVSQLColumn col = GetColumn(cfield);
            if (col == null)
            {
                return false;
            }
            else
            {
                col.PriznakUnset(pf);
                return true;
            }
        }
        /// <summary>
        /// Splits on commas and semicolons without trimming, and GetColumn does not trim either, so
        /// "cena, mnozstvi" looks up " mnozstvi" with a leading space. E.g. "cena;mnozstvi;xyz"
        /// returns 2 when only the first two columns exist.
        /// </summary>
        public int PriznakSetMulti(string cfields, PriznakField pf)
        {
            string[] s = cfields.Split(new char[] { ',', ';' });
            int nset=0;
            foreach (var item in s)
            {
                if(PriznakSet(item, pf))
                    nset++;
            }
            return nset;
        }
        public int PriznakUnsetMulti(string cfields, PriznakField pf)
        {
            string[] s = cfields.Split(new char[] { ',', ';' });
            int nset = 0;
            foreach (var item in s)
            {
                if (PriznakUnset(item, pf))
                    nset++;
            }
            return nset;
        }

        public bool IsPriznak(string cfield, PriznakField pf)
        {
            PVSQLColumn col = GetColumn(cfield);
            if(col!=null)
                return col.IsPriznak(pf);
            return false;
        }

        #endregion
        /// <summary>
        /// The name is lowercased and trimmed before use, so " Faktura" gives TableName "faktura"
        /// and KeyName "IfakturaKEY", and the SELECT text is built from that normalized name.
        /// </summary>
        public PVSQLColumns(string tablename, PVSQLConnector manager)
        {
            this.tablename = tablename.ToLower().Trim();
            alias = this.tablename;
            keyname = "I" + this.tablename + "KEY";
            SqlDataReader dr = null;
            // Saved before the connection is forced open, so the same state can be set again at
            // the end of the constructor.
            ConnectionState cs = manager.ConnectionState;
            SqlCommand command = manager.SqlCommand("Select * from " + TableName);
            manager.SetConnectionState(ConnectionState.Open);
            // SchemaOnly returns column metadata without rows, so GetSchemaTable yields one row
            // per table column.
            dr = command.ExecuteReader(CommandBehavior.SchemaOnly);

            DataTable dt = dr.GetSchemaTable();

            // Returns early, before the list is created or captions are loaded, when the schema
            // table has no columns.
            if (dt.Columns.Count < 1)
            {
                return;
            }
            // The capacity comes from the schema table's column count, not its row count; it only
            // sizes the list and does not limit how many columns are added.
            columns = new List<PVSQLColumn>(dt.Columns.Count);
            int i;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dtrow = dt.Rows[i];
                string cfield = (string)dtrow["ColumnName"];
                PVSQLColumn col = new PVSQLColumn(cfield, (int)dtrow["ColumnOrdinal"]);
                // Lowercased copy used only for the comparisons below; the column itself keeps its
                // original name.
                cfield = col.ColumnName.ToLower();
                col.ColumnLength = (int)dtrow["ColumnSize"];
                col.ColumnSqlDBType = (string)dtrow["DataTypeName"];
                col.DataTypeName = dtrow["DataType"].ToString();
                // KeyName lowercased, e.g. "ifakturakey", matches the key column
                // case-insensitively; that column is marked required and key.
                if (cfield == KeyName.ToLower())
                {
                    col.PriznakSet(PriznakField.Povinne);
                    col.PriznakSet(PriznakField.Key);
                    // Alias was set to the table name a few lines above, so during construction
                    // this test always holds and the key column is hidden.
                    if (("i" + Alias + "key").ToLower() == KeyName.ToLower())
                    {
                        col.PriznakUnset(PriznakField.Visible);
                    }
                }
                else
                {
                    // These four bookkeeping columns are hidden; every other non-key column is
                    // made visible.
                    if (cfield == "tstamp" || cfield == "iuzivid" || cfield == "ilockuzivid" || cfield == "tlockdate")
                    {
                        col.PriznakUnset(PriznakField.Visible);
                    }
                    else
                    {
                        col.PriznakSet(PriznakField.Visible);
                    }
                }
                // Datetime columns whose name starts with 'd' are flagged to hold a date without a
                // time part.
                if (col.IsDateTime && cfield.ToLower()[0] == 'd')
                {
                    col.WithoutTime = true;
                }
                // Precision and scale are copied only when the schema gives a value; DBNull leaves
                // the column's defaults. The schema table stores them as short, hence the casts.
                if ((dtrow["NumericPrecision"] is DBNull) == false)
                {
                    col.Precision = (short)dtrow["NumericPrecision"];
                }
                if ((dtrow["NumericScale"] is DBNull) == false)
                {
                    col.NumericScale = (short)dtrow["NumericScale"];
                }
                if ((bool)dtrow["IsIdentity"])
                    col.IsIdentity = true;
                col.AllowDBNull = (bool)dtrow["AllowDBNull"];
                columns.Add(col);
            }
            dr.Close();
            // Runs while the connection is still open, before the saved state is set back.
            GetCaptionfromSQL(manager);

            manager.SetConnectionState(cs);
        }
        /// <summary>
        /// Reads the MS_Description extended properties of the table's columns and copies each
        /// non-empty one, with trailing spaces trimmed, into ColumnCaption. It does not open the
        /// connection itself, so it needs it open, as the constructor arranges. Names are matched
        /// through the string indexer, which throws ArgumentOutOfRangeException for a name not in
        /// the list.
        /// </summary>
        public void GetCaptionfromSQL(PVSQLConnector manager)
        {
            SqlCommand command = manager.SqlCommand(
                @"SELECT  colid,objname as cfield,value as ccaption 
                       FROM   ::fn_listextendedproperty (NULL, 'user', 'dbo', 'table', @table, 'column', default) as x 
                       inner join syscolumns on syscolumns.name = x.objname COLLATE Latin1_General_CI_AI 
                       where Object_id(@table)=id and x.name='MS_Description' ");
            command.Parameters.AddWithValue("@table", TableName);
            SqlDataReader dr = command.ExecuteReader();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    int i = (short)dr.GetSqlInt16(0);
                    if (dr.GetValue(2).ToString() != "")
                    {
                        string cname = dr.GetString(1).TrimEnd(' ');
                        string cvalue = dr.GetString(2).TrimEnd(' ');
                        this[cname].ColumnCaption = cvalue;
                    }
                }
            }
            dr.Close();
        }

        #region IList Members

        void IList<PVSQLColumn>.Insert(int nindex, PVSQLColumn col)
        {
            columns.Insert(nindex, col);
        }

        void IList<PVSQLColumn>.RemoveAt(int nindex)
        {
            columns.RemoveAt(nindex);
        }

        bool ICollection<PVSQLColumn>.Contains(PVSQLColumn col)
        {
            return columns.Contains(col);
        }

        void ICollection<PVSQLColumn>.Clear()
        {
            columns.Clear();
        }

        bool ICollection<PVSQLColumn>.Remove(PVSQLColumn col)
        {
            int count = columns.Count;

            columns.Remove(col);

            return (count != columns.Count);
        }

        int ICollection<PVSQLColumn>.Count
        {
            get { return columns.Count; }
        }

        void ICollection<PVSQLColumn>.CopyTo(PVSQLColumn[] col, int nindex)
        {
            columns.CopyTo(col, nindex);
        }

        bool ICollection<PVSQLColumn>.IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Matches by ColumnName with an exact, case-sensitive comparison rather than by reference,
        /// so a different PVSQLColumn object with the same name is found.
        /// </summary>
        int IList<PVSQLColumn>.IndexOf(PVSQLColumn col)
        {
            for (int i = 0; i < this.columns.Count; i++)
            {
                if (col.ColumnName == columns[i].ColumnName)
                {
                    return i;
                }
            }
            return -1;
        }

        void ICollection<PVSQLColumn>.Add(PVSQLColumn col)
        {
            columns.Add(col);
        }

        /// <summary>
        /// Case-insensitive but not trimmed; it returns null when the name is absent, unlike the
        /// string indexer, which throws.
        /// </summary>
        public PVSQLColumn GetColumn(string cfield)
        {
            cfield = cfield.ToLower();
            for (int i = 0; i < this.ColumnCount; i++)
            {
                if (cfield == columns[i].ColumnName.ToLower())
                {
                    return columns[i];
                }
            }
            return null;
        }
        /// <summary>
        /// The getter trims and lowercases the name and throws ArgumentOutOfRangeException when
        /// nothing matches. The setter compares the name exactly as given, so "Cena" does not
        /// replace a column named "cena".
        /// </summary>
        public PVSQLColumn this[string cfield]
        {
            get
            {
                cfield = cfield.ToLower().Trim();
                PVSQLColumn col;
                for (int i = 0; i < this.columns.Count; i++)
                {
                    col = this[i];
                    if (col.ColumnName.ToLower() == cfield)
                    {
                        return this[i];
                    }
                }
                throw new ArgumentOutOfRangeException("col get Mimo rozsah");
            }
            set
            {
                PVSQLColumn col;
                for (int i = 0; i < this.columns.Count; i++)
                {
                    col = this[i];
                    if (col.ColumnName == cfield)
                    {
                        this[i] = value;
                        return;
                    }
                }
                throw new ArgumentOutOfRangeException("col set MimoRozsah");
            }
        }
        /// <summary>
        /// Bounds-checked in both directions, so set replaces an existing column and cannot append.
        /// </summary>
        public PVSQLColumn this[int index]
        {
            get
            {
                if (0 <= index && index < this.columns.Count)
                {
                    return this.columns[index];
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
            set
            {
                if (0 <= index && index < this.columns.Count)
                {
                    this.columns[index] = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }
        #endregion

        #region IEnumerable Members

        public IEnumerator<PVSQLColumn> GetEnumerator()
        {
            return this.columns.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.columns.GetEnumerator();
        }
        #endregion
    }
}
