using System;
using System.Linq;
using System.Data;

namespace PVConnectorLib
{
    /// <summary>
    /// Description of PVDBToolsforData
    /// </summary>
    public class PVDBToolsforData
    {
        /// <summary>
        /// Return Rowview to the given row
        /// </summary>
        /// <param name="table"></param>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static
        System.Data.DataRowView DataRowToDataRowView(DataTable table, DataRow dr)
        {
            // Linear search through the default view. Returns null when the row is not in the
            // table or is hidden by the view's filter.
            for(int i=0; i< table.DefaultView.Count; i++)
            {
                if ( table.DefaultView[i].Row == dr)
                {
                    return table.DefaultView[i];
                }
            }
            return null;
        }

        /// <summary>
        /// The PVDatabaseName..PVRemoteTableName -> PVDatabaseName PVRemoteTableName
        /// </summary>
        /// <param name="databasetablename"></param>
        /// <param name="database"></param>
        /// <param name="tablename"></param>
        public static 
        void GetTableNameandDatabase(string databasetablename, out string database, out string tablename)
        {
            database = ""; tablename = "";
            // "db..tbl " gives database "db" and tablename "tbl". Only the table part is trimmed.
            // A single-dot name like "db.tbl" has no "..", so the whole string becomes the table
            // name.
            int pos = databasetablename.IndexOf("..");
            if (pos > -1)
            {
                database = databasetablename.Substring(0, pos);
                tablename = databasetablename.Substring(pos + 2).Trim();
            }
            else
            {
                tablename = databasetablename.Trim();
            }
        }

        /// <summary>
        /// search the index of the row in the datatable
        /// </summary>
        public static
        int RowIndex( DataTable dt, int ialiaskey, string keyname)
        {
            int i;

            int nwhere = -1;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                // The key column must hold Int32: DBNull or another type makes the cast throw.
                // Returns the first matching index, or -1.
                if ((int)dt.Rows[i][keyname] == ialiaskey)
                {
                    return i;
                }
            }

            return nwhere;
        }

        /// <summary>
        /// Normalize string 
        /// </summary>
        /// <param name="retez"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static
        string Normalize(string retez, int length)
        {
            // Quotes are doubled and the result is wrapped, e.g. "O'x" with length -1 gives
            // "'O''x'". PadRight never truncates, so a value longer than length is kept whole.
            string s = retez;

            if (retez == null)
            {
                if (length < 0)
                {
                    s = "''";
                }
                else
                {
                    s = "'" + "".PadRight(length, ' ') + "'";
                }
            }
            
            // A length of zero or less means no padding. For example "ab" with length 4 gives "'ab
            // '".
            if (length > 0)
                s = s.PadRight(length, ' ');

            // SQLServer doesn't like "''"
            if (s.Length == 0)
            {
                return "''";
            }
            else
            if (length > 1 && s.Substring(0, 1) != "'" && s.Substring(s.Length - 1, 1) != "'")
            {
                return "'" + s.Replace("'", "''") + "'";
            }
            else {
                return "'" + s.Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// Return mask of the numeric
        /// </summary>
        /// <param name="npresicion"></param>
        /// <param name="nscale"></param>
        /// <param name="lmax"></param>
        /// <returns></returns>
        public static
        string NormalizeNumMask(int npresicion, int nscale, bool lmax)
        {
            string ss = "";
            
           
            // The scale is not used. The mask is npresicion copies of '9' or '0', e.g. (20, 4,
            // true) gives twenty 9s. A negative precision makes PadRight throw.
            return ss.PadRight(npresicion, lmax ? '9' : '0');

        }


        /// <summary>
        /// Normalize value to the column value
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static
        string Normalize(object obj, DataColumn dc)
        {
            // Null gives the unquoted SQL keyword. String values are quoted and padded to
            // MaxLength, and a MaxLength of -1 means no padding.
            if (obj == null)
            {
                return "null";
            }

            if (DataColumnIsString(dc))
            {
                if (obj is string )
                    return Normalize(obj.ToString(), dc.MaxLength);
            }

            if (DataColumnIsNumeric(dc))
            {
                decimal odec;
                if (obj is string)
                {
                    // Text is parsed only to validate it under the invariant culture. The original
                    // text is returned unchanged, and unparseable text yields null.
                    if (! decimal.TryParse(obj.ToString(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out odec))
                    {
                        return null;
                    }
                }
                
                // Non-string numbers are formatted invariantly, so 1.5m gives "1.5" whatever the
                // current culture.
                return  Convert.ToString(obj, System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (DataColumnIsLogical(dc))
            {
                // Only text equal to "true", ignoring case, becomes "1". Everything else becomes
                // "0".
                return (obj.ToString().ToLower() == "true" ? "1" : "0");
            }
            
            else if (DataColumnIsDataTime(dc))
            {
                DateTime odt;
                // DateTime values get the ISO form. Any other value is quoted verbatim with its
                // quotes doubled, without parsing.
                if (obj is DateTime)
                {
                    odt = Convert.ToDateTime(obj);
                    return Normalize(odt);
                }
                else
                {
                    if (obj is DateTime)
                    {
                        if (!DateTime.TryParse(obj.ToString(), out odt))
                        {
                            return null;
                        }
                    }
                    return "'" + obj.ToString().Replace("'", "''") + "'";
                }
            }
            else 
                return "";
            
        }

       
        /// <summary>
        /// return string expression of given value with specified datatype
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static
        string Normalize(object obj, PVSQLColumn col, TypeofNormalize ton)
        {   
            decimal odec;
            string str;

            // SQLVariable returns the column name whatever the value is.
            if (ton == TypeofNormalize.SQLVariable)
            {
                return col.ColumnName;
            }

            
            if (col.IsNumeric)
            {
                switch (col.ColumnSqlDBType)
                {
                    case "money":
                        switch (ton)
                        {
                            case TypeofNormalize.MaxValue:
                                return NormalizeNumMask(20, 4, true);
                            case TypeofNormalize.MinValue:
                                return NormalizeNumMask(20, 4, false);
                            case TypeofNormalize.SQLValue:
                                if (obj == null || obj.ToString() == "")
                                {
                                    // An empty money value becomes 15 spaces plus "0.0000", 21
                                    // characters in all.
                                    return "0.0000".PadLeft(21, ' ');
                                }
                                // ToString follows the current culture, so a decimal comma is
                                // turned into the point SQL expects.
                                return (obj.ToString().Replace(',', '.'));
                        }

                        break;
                    case "int":
                    case "short":
                    case "byte":
                    case "decimal":
                        switch (ton)
                        {
                            case TypeofNormalize.MaxValue:
                                return NormalizeNumMask(20, 4, true);
                            case TypeofNormalize.MinValue:
                                return NormalizeNumMask(20, 4, false);
                            case TypeofNormalize.SQLValue:
                                if (obj == null || obj.ToString() == "")
                                {
                                    return "0";
                                }
                                if (obj is string)
                                {
                                    if (!decimal.TryParse(obj.ToString(), out odec))
                                    {
                                        return null;
                                    }
                                }
                                return (obj.ToString().Replace(',', '.'));
                        }
                        break;
                    default:
                        // Other numeric types are handled only with a positive scale and a decimal
                        // or int value. Everything else falls through to the checks below.
                        if (col.NumericScale > 0)
                        {
                            if (obj is decimal || obj is int)
                            {
                                switch (ton)
                                {
                                    case TypeofNormalize.MaxValue:
                                        return NormalizeNumMask(col.Precision, col.NumericScale, true);
                                    case TypeofNormalize.MinValue:
                                        return NormalizeNumMask(col.Precision, col.NumericScale, false);
                                    case TypeofNormalize.SQLValue:
                                        if (obj == null)
                                        {
                                            return "0";
                                        }
                                        return (obj.ToString().Replace(',', '.'));
                                }
                            }
                        }
                        break;
                }
            }
            if (col.IsDateTime)
            {
                switch (ton)
                {
                    case TypeofNormalize.MaxValue:
                        // The upper bound is DateTime.MaxValue formatted in the current culture.
                        // The lower bound is a fixed literal.
                        return "'" + DateTime.MaxValue + "'";
                    case TypeofNormalize.MinValue:
                        return "'1.1.1900 0:00:00'";
                    case TypeofNormalize.SQLValue:
                        if (obj == null)
                        {
                            return "''";
                        }
                        else if (obj is string)
                        {
                            str = (string)obj;
                            if (str == "")
                            {
                                return "''";
                            }
                            else if (str.Length > 1 && str.Substring(0,1) == "'" && str.Substring(str.Length - 1, 1) == "'")
                            {
                                return Normalize(str.Substring(1, str.Length - 2), -1);
                            }
                            else
                            {
                                return Normalize(str, -1);
                            }
                        }
                        else if (obj == DBNull.Value)
                        {
                            return "''";
                        }   
                        else
                        {
                            // Any non-string, non-DBNull value must be a DateTime, or the cast
                            // throws.
                            return Normalize((DateTime)obj);
                        }
                }
            }
            if (col.IsString)
            {
                switch (ton)
                {
                    case TypeofNormalize.MaxValue:
                        // The upper bound is 'Ž' repeated to the column length, paired with the
                        // all-space lower bound.
                        return Normalize("".PadRight(col.ColumnLength, 'Ž'), col.ColumnLength);
                    case TypeofNormalize.MinValue:
                        return Normalize("".PadRight(col.ColumnLength, ' '), col.ColumnLength);
                    case TypeofNormalize.SQLValue:
                        if (obj == null)
                        {
                            return "''";
                        }
                        return Normalize(obj.ToString(), col.ColumnLength);
                }
            }
            // Null when no branch produced a value, including unmatched types.
            return null;
        }

    
       
        /// <summary>
        /// Converts DateTime to the SQLString
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        /// <result> 'YYYY-MM-DDThh:mm:ss'</result>
        public static
        string Normalize(DateTime datetime)
        {
            // A culture-independent ISO form to whole seconds, with milliseconds dropped. The year
            // is zero-padded to 4 digits and the other parts to 2.
            return string.Format("'{0}-{1}-{2}T{3}:{4}:{5}'",
                datetime.Year.ToString().PadLeft(4, '0'),
                datetime.Month.ToString().PadLeft(2, '0'),
                datetime.Day.ToString().PadLeft(2, '0'),
                datetime.Hour.ToString().PadLeft(2, '0'),
                datetime.Minute.ToString().PadLeft(2, '0'),
                datetime.Second.ToString().PadLeft(2, '0'));
        }

        /// <summary>
        /// Normalizse nullable<DateTime> value to be null or Normolize(value)
        /// </summary>
        /// <param name="datetime"></param>
        /// <returns></returns>
        public static
        string Normalize(DateTime? datetime)
        {
            // Null gives " null " with surrounding spaces, ready to concatenate into SQL.
            if (datetime != null) 
            {
                    return Normalize(datetime.Value); 
            }
            else
                return " null ";
        }

       
        /// <summary>
        /// returns Alias part of Controlsource
        /// </summary>
        /// <param name="controlsource"></param>
        /// <returns></returns>
        public static
        string GetAlias(string controlsource)
        {
            // Null or empty gives null. Without a dot the result is "". Otherwise it is the
            // lowercased text before the first dot, e.g. "Orders.Amount" gives "orders".
            if (controlsource == null || controlsource == "")
            {
                return null;
            }
            int pos = controlsource.IndexOf('.');
            return pos < 0 ? "" : controlsource.Substring(0, pos).ToLower();
        }

        /// <summary>
        /// returns field part of Controlsource
        /// </summary>
        /// <param name="controlsource"></param>
        /// <returns></returns>
        public static
        string GetField(string controlsource)
        {
            if (controlsource == null)
            {
                return null;
            }
            // IndexOf returns -1 when there is no dot, so the whole string is returned lowercased.
            // "Orders.Amount" gives "amount".
            return controlsource.Substring(controlsource.IndexOf('.') + 1).ToLower();
        }
    

        /// <summary>
        /// Returns SQLDBType of the datacolumn
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static
        string DataColumnSQLType(DataColumn dc)
        {
            //Int32 System.Int32
            //Decimal System.Decimal
            //String System.String
            //Boolean System.Boolean
            //DateTime System.DateTime
            //Single float - System.Single


            string datatype = dc.DataType.ToString();
            string colname = dc.ColumnName;
            int mlength = dc.MaxLength;
            int ndecimals = 0;
  
            // An unlimited MaxLength (-1) is written as char(10).
            if(mlength == -1)
            {
                mlength = 10;
            }

            // The first letter of the column name picks variants below. An empty column name
            // throws here.
            char sys1 = colname.ToUpper()[0];
            
            switch (datatype)
            {
                case "System.Int32":
                    return "int";
                case "System.String":
                    return "char(" + mlength.ToString() + ")";
                case "System.Boolean":
                    return "bit";
                case "System.Single":
                    return "real";
                case "System.DateTime":
                    // DateTime columns whose names start with 'D' map to smalldatetime. Other
                    // names break out and get "datetime".
                    if (sys1 == 'D')
                    {
                        return "smalldatetime";
                    }
                    break;
                case "System.Decimal":
                    if (sys1 == 'Y')
                    {
                        return "money";
                    }
                    // Precision comes from the extended property (default 10) and scale from
                    // "NumericScale" (default 0). Precision 12 with scale 2 gives "numeric(12,2)".
                    mlength = DataColumnPrecision(dc);
                    ndecimals = DataColumnNumericScale(dc);

                    if (mlength > 0)
                    {
                        if(ndecimals > 0)
                            return "numeric(" + mlength.ToString() + "," + ndecimals.ToString() + ")";
                        else
                            return "numeric(" + mlength.ToString() + ")";
                    }
                    else
                    {
                        return "numeric";
                    }

                        
                case "System.Int16":
                    return "int";
                case "System.Byte":
                    return "tinyint";
                default:
                    // Unmapped types return their .NET type name as-is.
                    return datatype;

            }
            return "datetime";

        }

        /// <summary>
        /// Returns DataColumn SAVEVALUE
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static
        string DataColumnStandardValue(DataColumn dc)
        {
            //Int32 System.Int32
            //Decimal System.Decimal
            //String System.String
            //Boolean System.Boolean
            //DateTime System.DateTime
            //Single float - System.Single


            string datatype = dc.DataType.ToString();
            string colname = dc.ColumnName;
            int mlength = dc.MaxLength;
            int ndecimals = 0;

            // An unlimited MaxLength becomes 150 here, not 10 as in DataColumnSQLType.
            if (mlength == -1)
            {
                mlength = 150;
            }

            char sys1 = colname.ToUpper()[0];

            switch (datatype)
            {
                case "System.Int32":
                    return "0";
                case "System.String":
                    // This is a SQL expression text, not a literal value.
                    return "Replicate(' '," + mlength.ToString() + ")";
                case "System.Boolean":
                    return "1";
                case "System.Single":
                    return "0000000000.000";
                case "System.DateTime":
                    // Evaluated on each call, so the value follows the current date.
                    return Normalize(System.DateTime.Today);
                case "System.Decimal":
                    if (sys1 == 'Y')
                    {
                        return "1000.00";
                    }
                    mlength = DataColumnPrecision(dc);
                    ndecimals = DataColumnNumericScale(dc);

                    if (mlength > 0)
                    {
                        if (ndecimals > 0)
                        {
                            // Precision 8 and scale 2 give "00000" plus ".00", i.e. "00000.00",
                            // eight characters in all. A scale of precision or more makes the
                            // first PadRight count negative and throws.
                            return "".PadRight(mlength-ndecimals-1,'0') + ".".PadRight(ndecimals+1, '0'); 
                            
                        }
                        else
                        {
                            return "".PadRight(mlength, '0');
                        }
                    }
                    else
                    {
                        return "0";
                    }


                case "System.Int16":
                    return "2";
                case "System.Byte":
                    return "1";
                default:
                    return datatype;
            }
        }

        /// <summary>
        /// Return column length
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static
        int DataColumnLength(DataColumn dc)
        {
            // DateTime columns whose names start with 'T' report 18. Other DateTime columns fall
            // to 10. String columns can return -1 for unlimited length.
            char sys1 = dc.ColumnName.ToUpper()[0];
            switch (dc.DataType.ToString())
            {
                case "System.Int32":
                    return 10;
                case "System.Int16":
                    return 10;
                case "System.String":
                    return dc.MaxLength;
                case "System.Boolean":
                    return 4;
                case "System.Single":
                    return 14;
                case "System.DateTime":
                    if (sys1 == 'T')
                    {
                        return 18;
                    }
                    break;
                case "System.Decimal":
                    if (sys1 == 'Y')
                    {
                        return 14;
                    }
                    // Uses the "Precision" extended property, or 10 when it is missing.
                    return DataColumnPrecision(dc);
                case "System.Byte":
                    return 3;
            }
            return 10;
        }

        /// <summary>
        /// Returns true if datatype of the datatable is numeric
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static
        bool DataColumnIsNumeric(DataColumn dc)
        {
            string datatype = dc.DataType.ToString();
            switch (datatype)
            {
                case "System.Int32":
                case "System.Single":
                case "System.Decimal":
                case "System.Int16":
                case "System.Byte":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if datatype is string
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static
        bool DataColumnIsString(DataColumn dc)
        {
            string datatype = dc.DataType.ToString();
            switch (datatype)
            {
                case "System.String":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if datatype is DataTime
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static
        bool DataColumnIsDataTime(DataColumn dc)
        {
            string datatype = dc.DataType.ToString();
            switch (datatype)
            {
                case "System.DateTime":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns trur if datatype is logical
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static
        bool DataColumnIsLogical(DataColumn dc)
        {
            string datatype = dc.DataType.ToString();
            switch (datatype)
            {
                case "System.Boolean":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if datatype is decimal
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static
        bool DataColumnIsMoney(DataColumn dc)
        {
            string datatype = dc.DataType.ToString();
            switch (datatype)
            {
                // True for every Decimal column, unlike DataColumnSQLType, which needs a 'Y' name
                // prefix for money.
                case "System.Decimal":
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// Precision of the numeric columns
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static
        int DataColumnPrecision(DataColumn dc)
        {
            object ss = dc.ExtendedProperties["Precision"];

            if (ss != null)
            {
                // The property text must parse as an integer, or this throws FormatException.
                return int.Parse(ss.ToString());
            }
            else
                return 10;
        }

        /// <summary>
        /// Numeric Scale
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static
        int DataColumnNumericScale(DataColumn dc)
        {
            object ss = dc.ExtendedProperties["NumericScale"];

            if (ss != null)
            {
                return int.Parse(ss.ToString());
            }
            else
                return 0;
        }


        /// <summary>
        /// Fill the column DataRowState value
        /// </summary>
        public static
        void FillDataRowState(DataTable datatable)
        {
            int ncol;
            int nrow;
            // Null or empty tables and tables without a "datarowstate" column are left untouched.
            if (datatable == null || datatable.Rows.Count == 0)
            {
                return;
            }
            ncol = datatable.Columns.IndexOf("datarowstate");
            
            if(ncol < 0)
            {
                return;
            }
            // there is datarowstate column
            for (nrow = 0; nrow < datatable.Rows.Count; nrow++)
            {
                // Deleted rows are skipped because their fields cannot be read or written. The
                // state is read before the assignment, which itself turns an Unchanged row into
                // Modified.
                if (datatable.Rows[nrow].RowState != DataRowState.Deleted)
                    datatable.Rows[nrow][ncol] = datatable.Rows[nrow].RowState.ToString();
            }
        }


        /// <summary>
        /// Fill DataRowState of all Datatables
        /// </summary>
        /// <param name="datatset"></param>
        public static
        void FillDataRowState(DataSet datatset)
        {
            int ntable;
            if (datatset == null)
            {
                return;
            }
            for (ntable = 0; ntable < datatset.Tables.Count; ntable++)
            {
                // Each table is processed independently. A null DataSet is ignored.
                FillDataRowState(datatset.Tables[ntable]);
            }
        }


        /// <summary>
        /// Set the DataRowState of all Datatables
        /// </summary>
        public static
        void SetDataRowState(DataSet datatset)
        {
            int ntable;
            if (datatset == null)
            {
                return;
            }
            for (ntable = 0; ntable < datatset.Tables.Count; ntable++)
            {
                SetDataRowState(datatset.Tables[ntable]);
            }
        }

        /// <summary>
        /// Set the row states from the column DataRowState value
        /// </summary>
        public static
        void SetDataRowState(DataTable datatable)
        {
            int ncol;
            int nrow;
            if (datatable == null || datatable.Rows.Count == 0)
            {
                return;
            }
            ncol = datatable.Columns.IndexOf("datarowstate");

            if (ncol < 0)
            {
                return;
            }
            string ss;
            // there is datarowstate column
            for (nrow = 0; nrow < datatable.Rows.Count; nrow++)
            {
                // SetAdded and SetModified only work on Unchanged rows, so changes are accepted
                // first. This discards original versions, so afterwards original and current
                // values are the same.
                datatable.Rows[nrow].AcceptChanges();
                ss = datatable.Rows[nrow][ncol].ToString();
                switch (ss)
                {
                    case "Added":
                        datatable.Rows[nrow].SetAdded();
                        break;
                    case "Deleted":
                        datatable.Rows[nrow].Delete();
                        break;
                    case "Modified":
                        datatable.Rows[nrow].SetModified();
                        break;
                    // Any other stored text, such as "Unchanged", leaves the row Unchanged.
                    default:
                        break;
                }   
            }
        }


    }
}
