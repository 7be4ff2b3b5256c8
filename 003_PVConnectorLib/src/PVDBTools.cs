/*
 * Converts between the connector's enum values and their text forms, in both directions where two
 * methods share a name. Sort order has Czech labels and, for parsing, also English names; archive
 * types have one- or two-letter codes and Czech labels. Every string match is exact and
 * case-sensitive. Unknown or null input falls back to a neutral value (Unspecified, None, an empty
 * string or "X") instead of throwing.
 */
using System.Data.SqlClient;

namespace PVConnectorLib
{
    public class PVDBTools
    {
        /// <summary>
        /// Gives the Czech label for a sort order. Unspecified and any other value yield an empty
        /// string, which GetSortOrder(string, true) maps back to Unspecified, so the pair
        /// round-trips.
        /// </summary>
        public static string GetSortOrder(SortOrder sortorder)
        {
            switch (sortorder)
            {
                case SortOrder.Ascending:
                    return "Vzestupně";
                case SortOrder.Descending:
                    return "Sestupně";
                default:
                    return "";
            }
        }
        /// <summary>
        /// lcesky picks which label set is matched: true expects the Czech labels produced by
        /// GetSortOrder(SortOrder), and false expects the English enum names. E.g. "Sestupně" with
        /// lcesky false gives Unspecified, not Descending.
        /// </summary>
        public static SortOrder GetSortOrder(string sortorder, bool lcesky)
        {
            if (lcesky)
            {
                switch (sortorder)
                {
                    case "Vzestupně":
                        return SortOrder.Ascending;
                    case "Sestupně":
                        return SortOrder.Descending;
                    default:
                        return SortOrder.Unspecified;
                }
            }
            else
            {
                switch (sortorder)
                {
                    case "Ascending":
                        return SortOrder.Ascending;
                    case "Descending":
                        return SortOrder.Descending;
                    default:
                        return SortOrder.Unspecified;
                }
            }
        }
        /// <summary>
        /// Accepts the enum member names exactly; any other text, including different casing such
        /// as "userfilter", gives None.
        /// </summary>
        public static TypeofFilter GetTypeofFilter(string typeoffilter)
        {
            switch (typeoffilter)
            {
                case "None": return TypeofFilter.None;
                case "PageFilter": return TypeofFilter.PageFilter;
                case "ReportFilter": return TypeofFilter.ReportFilter;
                case "SystemFilter": return TypeofFilter.SystemFilter;
                case "UserFilter": return TypeofFilter.UserFilter;
            }
            return TypeofFilter.None;
        }
        /// <summary>
        /// Uses the same pattern for the paging mode: unknown text gives None, the same result as
        /// "None" itself.
        /// </summary>
        public static TypeofTablePaging GetTypeofTablePaging(string value)
        {
            switch (value)
            {
                case "Paging": return TypeofTablePaging.Paging;
                case "Always": return TypeofTablePaging.Always;
                case "Dynamic": return TypeofTablePaging.Dynamic;
                case "None": return TypeofTablePaging.None;
            }
            return TypeofTablePaging.None;
            
        }
        /// <summary>
        /// "None" has no case of its own but lands in the fallback, so it also yields None.
        /// </summary>
        public static TypeofFind GetTypeofFind(string typeoffind)
        {
            switch (typeoffind)
            {
                case "ConditionMinus": return TypeofFind.ConditionMinus;
                case "ConditionPlus": return TypeofFind.ConditionPlus;
                case "DeleteUserCondition": return TypeofFind.DeleteUserCondition;
                case "Filter": return TypeofFind.Filter;
                case "NewCond": return TypeofFind.NewCond;
            }
            return TypeofFind.None;
        }
        /// <summary>
        /// Decodes the archive code. A lone letter is the plain action (N, E, D), prefix A marks
        /// the Auto variant and prefix T the Tranzit variant; "X" and anything unknown give None.
        /// E.g. "TE" gives TranzitEdit.
        /// </summary>
        public static TypeofArchive GetTypeofArchive(string ctyparchiv)
        {
            switch (ctyparchiv)
            {
                case "X":
                    return TypeofArchive.None;
                case "N":
                    return TypeofArchive.AddNew;
                case "E":
                    return TypeofArchive.Edit;
                case "D":
                    return TypeofArchive.Delete;
                case "AN":
                    return TypeofArchive.AutoAddNew;
                case "AE":
                    return TypeofArchive.AutoEdit;
                case "AD":
                    return TypeofArchive.AutoDelete;
                case "TN":
                    return TypeofArchive.TranzitAddNew;
                case "TE":
                    return TypeofArchive.TranzitEdit;
                case "TD":
                    return TypeofArchive.TranzitDelete;
                default:
                    return TypeofArchive.None;
           }
        }
        /// <summary>
        /// Reverses the decoder above. With lshort true it returns the code, so
        /// GetTypeofArchive(GetTypeofArchive("AE"), true) gives "AE" again; with false it returns
        /// the Czech label, e.g. "Auto-Editace".
        /// </summary>
        public static string GetTypeofArchive(TypeofArchive toa, bool lshort)
        {
            if (lshort)
            {
                switch (toa)
                {
                    case TypeofArchive.None:
                        return "X";
                    case TypeofArchive.AddNew:
                        return "N";
                    case TypeofArchive.Edit:
                        return "E";
                    case TypeofArchive.Delete:
                        return "D";
                    case TypeofArchive.AutoAddNew:
                        return "AN";
                    case TypeofArchive.AutoEdit:
                        return "AE";
                    case TypeofArchive.AutoDelete:
                        return "AD";
                    case TypeofArchive.TranzitAddNew:
                        return "TN";
                    case TypeofArchive.TranzitEdit:
                        return "TE";
                    case TypeofArchive.TranzitDelete:
                        return "TD";
                }
            }
            else
            {
                switch (toa)
                {
                    case TypeofArchive.None:
                        return  "Bez archivace";
                    case TypeofArchive.AddNew:
                        return  "Nový";
                    case TypeofArchive.Edit:
                        return  "Editace";
                    case TypeofArchive.Delete:
                        return  "Zrušení";
                    case TypeofArchive.AutoAddNew:
                        return  "Auto-Nový";
                    case TypeofArchive.AutoEdit:
                        return "Auto-Editace";
                    case TypeofArchive.AutoDelete:
                        return "Auto-Zrušení";
                    case TypeofArchive.TranzitAddNew:
                        return "Tranzit-Nový";
                    case TypeofArchive.TranzitEdit:
                        return "Tranzit-Editace";
                    case TypeofArchive.TranzitDelete:
                        return "Tranzit-Zrušení";
                }
            }
            // Reached only for a value outside the listed members, and then it returns the short
            // code "X" even when a label was requested.
            return "X";
        }
    } 
}
