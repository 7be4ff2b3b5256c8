/*
 * Resolves application parameter values per module by combining a definition table with stored XML
 * value sets. InfoParameter caches the definitions once and gives each parameter's type, scope
 * flags and default. GetParameter then tries stored value sets from the most specific scope (user
 * and IUcobdKey both set) to the least (both null), reading rows through TryGetSubset and
 * extracting the value with FindParameter, and falls back to the default. The typed getters wrap
 * GetParameter and turn a missing or empty value into a sentinel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using FenleVik;
using PVConnectorLib;

namespace PVKernel
{
    public class PVDBApplicationParameterService
    {
        /// <summary>
        /// Definition rows, read on the first InfoParameter call and kept for the service's
        /// lifetime; nothing here reloads them.
        /// </summary>
        private DataTable seznamparametru;

        /// <summary>
        /// Value sets read so far. TryGetSubset appends every row it reads, and GetParameter
        /// appends an empty-valued entry when a scope has no row, without checking for an existing
        /// entry with the same key.
        /// </summary>
        private List<PVDBApplicationParameterSubset> parameterSubset;

        public PVDBApplicationParameterService()
        {
            parameterSubset = new List<PVDBApplicationParameterSubset>();
        }


        /// <summary>
        /// Info o parametru podle konfigurace v cispar.
        /// </summary>
        public DataRowView InfoParameter(string cparameter, string cmodul)
        {
            // The definition table lives in the DatabaseMaintainance database. The shared
            // connector's Database is switched for this one query and then restored.
            if (seznamparametru == null)
            {
                string tmpDB = PVStatic.SqlConnector.Database;
                PVStatic.SqlConnector.Database = PVStatic.SqlConnector.DatabaseMaintainance;
                seznamparametru = PVStatic.SqlConnector.GetTablebySQLCommand("xCisPar",
                    "select cModul,cKod as cparamname,cTyp,cWidth,lUcObd as lucobdset,luserset,lIsArray,lUserChange,lUserChange,cDefaultPar from " + PVStatic.SqlConnector.TableNamewithDatabase(WhatDatabaseandTableName.OnlyDatabase, "cispar"));
                PVStatic.SqlConnector.Database = tmpDB;
            }

            // The filter stays on the cached table's DefaultView until the next call. Names are
            // compared as given, so GetParameter passes them already normalised. Zero matching
            // rows, or more than one, gives null.
            seznamparametru.DefaultView.RowFilter = "cparamname='" + cparameter + "' and cmodul='" + cmodul + "'";
            if (seznamparametru.DefaultView.Count == 1)
            {
                return seznamparametru.DefaultView[0];
            }
            else return null;
        }

        public object FindParameter(PVDBApplicationParameterSubset subset, string cparameter)
        {
            if (subset == null)
            {
                return null;
            }

            // The stored value set is XML whose first node holds one child element per parameter.
            // The element named cparameter is looked up directly under it, and its text is
            // returned as a string, or null when it is absent.
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(subset.Xml);
            if (xd.HasChildNodes)
            {
                XmlNode xp = xd.FirstChild.SelectSingleNode(cparameter);
                if (xp != null)
                {
                    return xp.InnerText;
                }
            }
            ;
            return null;
        }


        //přečtu konkrétní podle parametrů, ale nejsou rozdíly
        /// <param name="ctypSubset">
        /// 1/ [User][Obdobi] - univ
        /// 2/ [User][ObdobiNULL]
        /// 3/ [UserNULL][Obdobi]
        /// 4/ [UserNULL][ObdobiNULL]
        /// </param>
        public PVDBApplicationParameterSubset TryGetSubset(string ctypSubset, string cmodul)
        {

            PVDBApplicationParameterSubset subset = null;
            // Markers are matched as exact substrings. "[UserNULL]" does not contain "[User]", and
            // "[ObdobiNULL]" does not contain "[Obdobi]", so the NULL forms yield "is null"
            // conditions. The plain forms compare to the current UzivatelID and IUcobdKey.
            string cwhere = "iuzivatelid " + (ctypSubset.Contains("[User]") ? " =" + PVStatic.SqlConnector.UzivatelID : " is null ");
            cwhere = cwhere + " and iucobdkey " + (ctypSubset.Contains("[Obdobi]") ? " =" + PVStatic.Aplikace.IUcobdKey : " is null ");
            cwhere = cwhere + " and cmodul='" + cmodul.Replace("'", "''") + "'";
            DataTable dt = PVStatic.SqlConnector.GetTablebySQLCommand("xres", "select * from parameter where " + cwhere);
            //+--------------------------------------------------------+
            //| iuzivatelid | iucobdkey | cmodul | cvalue | lsystem |
            //+--------------------------------------------------------+

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int? ulocalobdobi;
                if (dt.Rows[i]["iucobdkey"] != DBNull.Value)
                    ulocalobdobi = (int?)dt.Rows[i]["iucobdkey"];
                else
                    ulocalobdobi = null;
                int? ulocalUser;
                if (dt.Rows[i]["iuzivatelid"] != DBNull.Value)
                    ulocalUser = (int?)dt.Rows[i]["iuzivatelid"];
                else
                    ulocalUser = null;
                subset = new PVDBApplicationParameterSubset(cmodul, ulocalobdobi, ulocalUser, dt.Rows[i]["cvalue"].ToString());
                parameterSubset.Add(subset);
            }

            return subset;
        }


        /// <summary>
        /// Vrací hodnotu parametru.
        /// </summary>
        public object GetParameter(string cparameter, string cmodul)
        {

            object retval = null;
            // The module is cut to its first two characters in upper case, so "ucetnictvi" becomes
            // "UC". A module shorter than two characters makes Substring throw.
            cmodul = cmodul.ToUpper().Substring(0, 2);
            cparameter = cparameter.ToLower().Trim();

            // "  MaxPocetRadku_Tisk " trims and lower-cases to "maxpocetradku_tisk" (18
            // characters), which is cut to "maxpocetradku_t".
            if (cparameter.Length > 15)
            {
                cparameter = cparameter.Substring(0, 15);
            }

            DataRowView drw = InfoParameter(cparameter, cmodul);

            // Without a single definition row the method returns null. Otherwise it returns a
            // value, at worst the default text.
            if (drw != null)
            {
                bool luserset = (bool)drw["luserset"];
                bool lUcObd = (bool)drw["lucobdset"];
                char tparameter = drw["ctyp"].ToString().ToUpper()[0];
                PVDBApplicationParameterSubset subset = null;
                //načtu subset podle uživatele a období
                if (subset == null && luserset && lUcObd)
                {
                    var newsubset = from x in parameterSubset
                                    where x.Modul == cmodul && x.IUcobdKey == PVStatic.Aplikace.IUcobdKey && x.IuzivatelID == PVStatic.SqlConnector.UzivatelID
                                    select x;
                    subset = newsubset as PVDBApplicationParameterSubset;
                }
                //načtu hodnotu subsetu podle parametru
                if (subset == null)
                {
                    // Scopes are tried in order: user with period here, then user without period,
                    // then neither.
                    subset = TryGetSubset("[User][Obdobi]", cmodul);
                    if (subset == null)
                        parameterSubset.Add(new PVDBApplicationParameterSubset(cmodul, PVStatic.Aplikace.IUcobdKey, PVStatic.SqlConnector.UzivatelID, ""));
                }

                retval = FindParameter(subset, cparameter);

                if (retval == null)
                {
                    subset = null;
                    //načtu hodnotu parametru pro uživatele, popřípadě jen pro uživatele bez uživatele a obdobi
                    //hodnotu subsetu načtu z databáze
                    if (subset == null && luserset && !lUcObd)
                    {
                        var newsubset = from x in parameterSubset
                                        where x.Modul == cmodul && (x.IUcobdKey == null && x.IuzivatelID == PVStatic.SqlConnector.UzivatelID)
                                        select x;
                        subset = newsubset as PVDBApplicationParameterSubset;
                    }
                    //načtu hodnotu subsetu podle parametru
                    if (subset == null)
                    {
                        subset = TryGetSubset("[User][ObdobiNULL]", cmodul);
                        if (subset == null)
                            parameterSubset.Add(new PVDBApplicationParameterSubset(cmodul, null, PVStatic.SqlConnector.UzivatelID, ""));
                    }
                    retval = FindParameter(subset, cparameter);
                    if (retval == null)
                    {

                        if (subset != null)
                        {

                            var newsubset = from x in parameterSubset
                                            where x.Modul == cmodul && (x.IUcobdKey == null && x.IuzivatelID == null)
                                            select x;
                            subset = newsubset as PVDBApplicationParameterSubset;
                        }
                        //načtu hodnotu subsetu podle parametru
                        if (subset == null)
                        {
                            subset = TryGetSubset("[UserNULL][ObdobiNULL]", cmodul);
                            if (subset == null)
                                parameterSubset.Add(new PVDBApplicationParameterSubset(cmodul, null, null, ""));
                        }


                        retval = FindParameter(subset, cparameter);



                    }
                }
                //když nenajdu, použiju cDefaultPar
                if (retval == null)
                    retval = drw["cDefaultPar"].ToString();
                // The value is now the stored text or the default text, which is an empty string
                // when the default column holds no value. For type 'L', ".T." and ".F." in either
                // case become true and false; any other text stays a string.
                if (tparameter == 'L' && retval != null)
                {
                    if (retval.ToString() == ".T." || retval.ToString() == ".t.")
                        retval = true;
                    if (retval.ToString() == ".F." || retval.ToString() == ".f.")
                        retval = false;
                }

            }
            return retval;
        }

        /// <summary>
        /// Null only when the parameter has no definition row. A converted logical value comes back
        /// as "True" or "False".
        /// </summary>
        public string GetParameterString(string cparameter, string cmodul)
        {
            object value = GetParameter(cparameter, cmodul);
            if (value != null)
            {
                return value.ToString();
            }
            else return null;
        }

        /// <summary>
        /// int.MinValue marks a missing or empty value. Other text is parsed with the current
        /// culture, and non-numeric text throws.
        /// </summary>
        public int GetParameterInt(string cparameter, string cmodul)
        {
            object value = GetParameter(cparameter, cmodul);
            if (value != null && value.ToString() != "")
            {
                return int.Parse(value.ToString());
            }
            else return int.MinValue;
        }


        /// <summary>
        /// A logical value already converted by GetParameter arrives as true or false, and
        /// bool.Parse accepts its text. So ".T." ends as true. A missing or empty value gives
        /// false.
        /// </summary>
        public bool GetParameterBool(string cparameter, string cmodul)
        {
            object value = GetParameter(cparameter, cmodul);
            if (value != null && value.ToString() != "")
            {
                if (value.ToString() == "1") return true;
                if (value.ToString() == "0") return false;
                return bool.Parse(value.ToString());
            }
            else return false;
        }

        /// <summary>
        /// DateTime.MinValue marks a missing or empty value. Parsing uses the current culture.
        /// </summary>
        public DateTime GetParameterDateTime(string cparameter, string cmodul)
        {
            object value = GetParameter(cparameter, cmodul);
            if (value != null && value.ToString() != "")
            {
                return DateTime.Parse(value.ToString());
            }
            else return DateTime.MinValue;
        }

        /// <summary>
        /// decimal.MinValue marks a missing or empty value. The decimal separator follows the
        /// current culture.
        /// </summary>
        public decimal GetParameterDecimal(string cparameter, string cmodul)
        {
            object value = GetParameter(cparameter, cmodul);
            if (value != null && value.ToString() != "")
            {
                return decimal.Parse(value.ToString());
            }
            else return decimal.MinValue;
        }



    }
}
