/*
 * Holds the description of one SQL column: its name, the SQL expression that produces it, its
 * position, display settings, size, precision and a set of PriznakField flags. Name, expression
 * and index are fixed by the constructors, because none of them has a setter, while type data,
 * caption, display values and flags can change afterwards. The type checks compare the
 * ColumnSqlDBType string against fixed lists of type names with exact, case-sensitive equality. A
 * value such as "INT" or "nvarchar" therefore matches none of them.
 */
using System.Text;

namespace PVConnectorLib
{
    public class PVSQLColumn
    {
        private string columnname;

        /// <summary>
        /// Equals the column name unless a constructor was given a separate expression.
        /// </summary>
        public string SqlExpression
        {
          get 
          {
            return this.sqlexpression; 
          }
        }

        private bool withouttime;
        public bool WithoutTime
        {
            get
            {
              return this.withouttime;
            }
            set
            {
              this.withouttime = value;
            }
        }

        private string datatypename;
        public string DataTypeName
        {
          get
          {
            return this.datatypename;
          }
          set
          {
            this.datatypename = value;
          }
        }

        public string ColumnName
        {
          get {
                return this.columnname;
              }
        }
        private int columnindex;
        public int ColumnIndex
        {
          get
          {
            return this.columnindex;
          }
        }
        public PriznakField Priznak
        {
          get
          {
            return this.priznak;
          }
        }
        /// <summary>
        /// True only when every bit of pf is set, so with Key|Visible both bits are needed; with
        /// None the result is always true, because x &amp; 0 equals 0.
        /// </summary>
        public bool IsPriznak(PriznakField pf)
        {
          return (this.priznak & pf) == pf;
        }
        public void PriznakSet(PriznakField pf)
        {
          // OR-ing adds the bits, and setting a bit that is already on leaves the value unchanged.
          this.priznak = this.Priznak | pf;
        }
        public void PriznakUnset(PriznakField pf)
        {
          // A combined mask is cleared only when all of its bits are on. With priznak Visible and
          // pf Visible|Key, IsPriznak is false and Visible stays set.
          if (this.IsPriznak(pf))
          {
            this.priznak = this.priznak & ~pf;
          }
        }
        private int columnlength;
        public int ColumnLength
        {
          get
          {
            return this.columnlength;
          }
          set
          {
            this.columnlength = value;
          }
        }
        
        private int displayindex = -1;
        public int DisplayIndex
        {
            get
            {
              return this.displayindex;
            }
            set
            {
              this.displayindex = value;
            }
        }
        private int width = -1;
        public int Width
        {
          get
          {
            return this.width;
          }
          set
          {
            this.width = value;
          }
        }
        private int precision;
        public int Precision
        {
          get
          {
            return this.precision;
          }
          set
          {
            this.precision = value;
          }
        }

        private int numericscale;
        public int NumericScale
        {
          get
          {
            return this.numericscale;
          }
          set
          {
            this.numericscale = value;
          }
        }
        private string columncaption;
        public string ColumnCaption
        {
          get
          {
            return this.columncaption;
          }
          set
          {
            this.columncaption = value;
          }
        }
        public string ColumnCaptionOrName
        {
          // Falls back to the column name when the caption is null or empty; with caption "" and
          // name "Id" the result is "Id".
          get { return (this.columncaption != null && this.columncaption != "") ? this.columncaption : this.columnname; }
        }
        private string sqldbtype;
        public string ColumnSqlDBType
        {
          get
          {
            return this.sqldbtype;
          }
          set
          {
            this.sqldbtype = value;
          }
        }
        private bool isexpression = false;
        public bool IsExpression
        {
            get
            {
              return this.isexpression;
            }
            set
            {
              this.isexpression = value;
            }
        }
        private bool isidentity = false;
        public bool IsIdentity
        {
            get
            {
              return this.isidentity;
            }
            set
            {
              this.isidentity = value;
            }
        }
        private bool allowdbnull = true;
        public bool AllowDBNull
        {
          get
          {
            return this.allowdbnull;
          }
          set
          {
            this.allowdbnull = value;
          }
        }
        private object defaultvalue;
        public object DefaultValue
        {
          get
          {
            return this.defaultvalue;
          }
          set
          {
            this.defaultvalue = value;
          }
        }
        public bool IsDateTime
        {
          get
          {
            // Only these two exact names count, so "date" or "datetime2" gives false.
            return this.sqldbtype == "datetime" || this.sqldbtype == "smalldatetime";
          }
        }
        public bool IsLogical
        {
          get
          {
            return this.sqldbtype == "bit";
          }
        }
        public bool IsNumeric
        {
          get
          {
            // Money types are included, so a money column is both IsNumeric and IsMoney, while
            // "bit" is not numeric.
            return this.sqldbtype == "int" || this.sqldbtype == "float" 
              || this.sqldbtype == "short" || this.sqldbtype == "decimal" 
              || this.sqldbtype == "real" || this.sqldbtype == "smallint" 
              || this.sqldbtype == "smallmoney" || this.sqldbtype == "tinyint"
              || this.sqldbtype == "money" || this.sqldbtype == "bigint"
              || this.sqldbtype == "numeric";
          }
        }
        public bool IsMoney
        {
          get
          {
            return this.sqldbtype == "smallmoney" || this.sqldbtype == "money";
          }
        }
        public bool IsBinary
        {
          get
          {
            return this.sqldbtype == "varbinary" || this.sqldbtype == "image";
          }
        }
        public bool IsXml
        {
          get
          {
            return this.sqldbtype == "xml";
          }
        }
        public bool IsSql_Variant
        {
          get
          {
            return this.sqldbtype == "sql_variant";
          }
        }
        public bool IsString
        {
          get
          {
            // Reads the property, which returns the same sqldbtype field. Unicode types such as
            // "nchar" and "nvarchar" are not in the list and give false.
            return this.ColumnSqlDBType == "char" 
                || this.ColumnSqlDBType == "text"
                || this.ColumnSqlDBType == "ntext"
                || this.ColumnSqlDBType == "varchar";

          }
        }
        /// <summary>
        /// Every constructor overwrites this value, so it holds "" only until construction
        /// finishes.
        /// </summary>
        private string sqlexpression = "";
        /// <summary>
        /// New columns start visible and keep that flag until PriznakUnset(PriznakField.Visible) is
        /// called.
        /// </summary>
        private PriznakField priznak=PriznakField.Visible;
        
        /// <summary>
        /// The SQL expression is taken from the column name.
        /// </summary>
        public PVSQLColumn(string cname, int nindex)
        {
          this.columnname = cname;
          this.sqlexpression = cname;
          this.columnindex = nindex;

        }
        /// <summary>
        /// With no index given, the column index is set to -1.
        /// </summary>
        public PVSQLColumn(string cname, string csqlexpression)
        {
          this.columnname = cname;          
          this.columnindex = -1;
          this.sqlexpression = csqlexpression;
        }
        public PVSQLColumn(string cname)
        {
          this.columnname = cname;
          this.columnindex = -1;
          this.sqlexpression = cname;
        }
        public PVSQLColumn(string cname, int nindex, string csqlexpression)
        {
          this.columnname = cname;
          this.sqlexpression = csqlexpression;
          this.columnindex = nindex;
        }
        public override string ToString()
        {
          System.Text.StringBuilder sb = new StringBuilder(100);
          // ColumnSqlDBType must have been assigned before this call, because calling ToString on
          // a null string throws NullReferenceException.
          sb.AppendFormat("{0} Pole: {1} Popis: {2} Typ: {3}", this.ColumnIndex,
            this.ColumnName, this.ColumnCaption, this.ColumnSqlDBType.ToString());
          // Numeric columns print Precision and NumericScale, and all other columns print
          // ColumnLength. For example, precision 10 and scale 2 append " Délka 10 Přesnost 2 ".
          if (this.IsNumeric)
          {
            sb.AppendFormat(" Délka {0} Přesnost {1} ", this.Precision, this.NumericScale);
          }
          else
          {
            sb.AppendFormat(" Délka {0}", this.ColumnLength);

          }
          return sb.ToString();
        }
    }
}
