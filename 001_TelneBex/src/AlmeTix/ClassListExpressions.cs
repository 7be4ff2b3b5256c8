/*
 * Loads an XML definition of insertable template expressions and pictures into in-memory lists for
 * the ribbon to show. ClassListExpressions.ZpracujXML parses the XML and resolves each picture
 * file through FullPath. It fills Obrazky with ClassPicture entries and fills SeznamPoli with
 * ClassFields groups: custom expressions, predefined expressions and global variables, then one
 * group per table. Each ClassFields holds ClassField entries with a caption, type, expression,
 * length and decimals. FullPath searches a fixed set of folders built from two registry values,
 * and CreateStringforTemplate wraps an expression in the marker form that gets written into
 * documents.
 */
using System;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace AlmeTix
{
    /// <summary>
    /// Named group of fields. KindofFields records which XML section the group came from, and
    /// Description is the text shown for the group.
    /// </summary>
    public class ClassFields
    {
        List<ClassField> fields;
        string tablename;
        string description;
        ClassEnumKindofFields kindoffields;

        /// <summary>
        /// Description stays null here, so a later TableName assignment also copies the name into
        /// Description.
        /// </summary>
        public ClassFields()
        {
            KindofFields = ClassEnumKindofFields.UnSpecified;
            fields = new List<ClassField>();
        }

        /// <summary>
        /// Description is assigned before TableName so that the setter's fallback sees it. For
        /// example, new ClassFields("T", "", k) ends with Description "T", while a non-empty
        /// description is kept.
        /// </summary>
        public ClassFields(string tablename, string description, ClassEnumKindofFields kindoffields)
        {
            KindofFields = kindoffields;
            Description = description;
            TableName = tablename;
            fields = new List<ClassField>();
        }

        public ClassEnumKindofFields KindofFields
        {
            set { kindoffields = value; }
            get { return kindoffields; }
        }

        public string Description
        {
            set { description = value; }
            get { return description; }
        }

        public string TableName
        {
            set {
                tablename = value;
                // Description falls back to the table name only when it is null or empty; a
                // non-empty one is not overwritten here.
                if (string.IsNullOrEmpty(Description)) Description = tablename;
            }
            get { return tablename; }
        }

        /// <summary>
        /// Returns the live list, so callers can read and change it; the group's own methods only
        /// append to it.
        /// </summary>
        public List<ClassField> Fields
        {
            get { return fields; }
        }

        public void AddField(string caption, string fieldtype, string expression, int length, int zacarkou)
        {
            ClassField cf = new ClassField(caption, fieldtype, expression, length, zacarkou);
            fields.Add(cf);
        }

        /// <summary>
        /// Length and ZaCarkou keep their default of 0 in this overload.
        /// </summary>
        public void AddField(string caption, string fieldtype, string expression)
        {
            ClassField cf = new ClassField(caption, fieldtype, expression);
            fields.Add(cf);
        }


    }

    /// <summary>
    /// Holds the result of the last ZpracujXML call. Both lists are created lazily and emptied and
    /// refilled on each parse.
    /// </summary>
    class ClassListExpressions
    {
        List<ClassFields> seznampoli;
        List<ClassPicture> obrazky;
        string templateDOC;

        /// <summary>
        /// Lazily created, so the getter never returns null; the setter may store null, which the
        /// next get replaces with an empty list.
        /// </summary>
        public List<ClassPicture> Obrazky
        {
            get
            {
                if (obrazky == null) obrazky = new List<ClassPicture>();
                return obrazky;
            }
            set { obrazky = value; }
        }

        public string TemplateDOC
        {
            get { return templateDOC; }
            set { templateDOC = value; }
        }

        /// <summary>
        /// There is no setter, so once created the list instance stays the same and ZpracujXML
        /// clears it rather than replacing it.
        /// </summary>
        public List<ClassFields> SeznamPoli
        {
            get
            {
                if (seznampoli == null) seznampoli = new List<ClassFields>();
                return seznampoli;
            }
        }

        public bool FullPath(string ctemplatefile, out string cfulltemplatefile, string extension, bool lsilent)
        {
            // GetValue returns the default "" when the value is absent and null when the key is
            // absent. Convert.ToString turns null into an empty string, so the candidate paths
            // then start with a bare backslash.
            string server_path = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL", "ServerPath", ""));
            string user_path = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Rennedor Software\KELSQL", "UserPath", ""));
            string errtext = "Hledal se soubor v adresářích: " + Environment.NewLine;
            string[] dir = new[] {
                     server_path + @"\UserData\" + user_path + @"\",
                     server_path + @"\UserData\Common\Reports\",
                     server_path + @"\Common\Reports\",
                     server_path + @"\Common\Data\vzory\"};
            cfulltemplatefile = "";
            ctemplatefile = ctemplatefile.Trim();
            // ChangeExtension replaces any existing extension, so "a.doc" becomes "a.XML"; an
            // empty extension leaves the name as given.
            if (!string.IsNullOrEmpty(extension)) ctemplatefile = Path.ChangeExtension(ctemplatefile, extension);
            foreach (string cPath in dir)
            {
                // The native image loader (GDI+) takes the name as it is, so the separators must suit the system.
                cfulltemplatefile = (cPath + ctemplatefile).Replace('\\', Path.DirectorySeparatorChar);
                // Every folder tried is appended to the text shown when the search fails.
                errtext += cPath + Environment.NewLine;
                if (File.Exists(cfulltemplatefile)) break;
            }
            if (!File.Exists(cfulltemplatefile))
            {
                MessageBox.Show("Nenalezen soubor " + ctemplatefile + "!" + Environment.NewLine + errtext, "Upozornění", MessageBoxButtons.OK);
                return false;
            }
            else
            {
                if (!lsilent) MessageBox.Show("Načten soubor " + cfulltemplatefile + ".", "AlmeTix", MessageBoxButtons.OK);
                return true;
            }
        }

        public string CreateStringforTemplate(string cretez)
        {
            // For example, "Cena" becomes "[*[Cena]*]".
            return "[*[" + cretez + "]*]";
        }

        /// <summary>
        /// Rebuilds Obrazky and SeznamPoli from the XML text and discards earlier content.
        /// Malformed XML makes LoadXml throw after both lists have been cleared. Otherwise the
        /// method returns true.
        /// </summary>
        public bool ZpracujXML(string xml)
        {
            XmlDocument doc = new XmlDocument();
            XmlNodeList nl;
            XmlElement xe;
            string strcaption = "", strexpression = "", strfieldtype = "", strcislo = "";
            int iDecimal = 0, iDelka = 0;
            SeznamPoli.Clear();
            Obrazky.Clear();
            doc.LoadXml(xml);
            nl = doc.SelectNodes("ListFields/Pictures/Picture");
            // XmlDocument.SelectNodes returns an empty list rather than null when nothing matches,
            // so the placeholder is added on every parse and keeps index 0. The ribbon treats
            // index 0 as no picture.
            if (nl != null)
            {
                Obrazky.Add(new ClassPicture("(Nevybrán)", ""));
                for (int n = 0; n < nl.Count; n++)
                {
                    xe = nl[n] as XmlElement;
                    if (xe != null)
                    {
                        string stralternativetext = xe.GetAttribute("AlternativeText");
                        string strobraz = xe.GetAttribute("FileName");
                        // Pictures missing either attribute are skipped, and so are pictures whose
                        // file is not found. A missing file still shows FullPath's not-found
                        // message, because only the success message is silenced.
                        if (!string.IsNullOrEmpty(stralternativetext) && !string.IsNullOrEmpty(strobraz))
                        {
                            string cFullImageName;
                            FullPath(strobraz, out cFullImageName, "", true);
                            if (File.Exists(cFullImageName)) Obrazky.Add(new ClassPicture(stralternativetext, cFullImageName));
                        }
                    }
                }
            }
            xe = doc.SelectSingleNode(@"ListFields/Description") as XmlElement;
            string strname = "";
            // The alias becomes the TableName of the three fixed groups; it stays empty when the
            // Description element is absent.
            if (xe != null) strname = xe.GetAttribute("cAlias");
            ClassFields csc = null;
            int numberoftables = 0;
            string strdescribed = "";
            nl = doc.SelectNodes("ListFields/Tables/Table");
            if (nl != null) numberoftables = nl.Count;
            // Indexes 0 to 2 are the fixed sections, and each further index is one Table element.
            // XPath positions start at 1, so i - 2 picks the table: with two tables the loop runs
            // i = 0..4, and i = 3 and 4 read Table[1] and Table[2].
            for (int i = 0; i < 3 + numberoftables; i++)
            {
                switch (i)
                {
                    case 0:
                        csc = new ClassFields(strname, "Vlastní", ClassEnumKindofFields.ChoiceExpressions);
                        nl = doc.SelectNodes("ListFields/Expressions/Expression");
                        break;
                    case 1:
                        csc = new ClassFields(strname, "Předdefinované", ClassEnumKindofFields.RestExpressions);
                        nl = doc.SelectNodes("ListFields/Fields/Expression");
                        break;
                    case 2:
                        csc = new ClassFields(strname, "Globální proměnné", ClassEnumKindofFields.Variables);
                        nl = doc.SelectNodes("ListFields/Variables/Variable");
                        break;
                    default:
                        nl = doc.SelectNodes("ListFields/Tables/Table[" + (i - 2).ToString() + "]/Field");
                        xe = doc.SelectSingleNode("ListFields/Tables/Table[" + (i - 2).ToString() + "]") as XmlElement;
                        // The group description joins the table's description and name, e.g.
                        // "Orders: ORD"; when the node is not an element, placeholder texts are
                        // used.
                        if (xe != null)
                        {
                            strname = xe.GetAttribute("TableName");
                            strdescribed = xe.GetAttribute("Description") + ": " + strname;
                        }
                        else
                        {
                            strname = "???";
                            strdescribed = "<<<";
                        }
                        csc = new ClassFields(strname, strdescribed, ClassEnumKindofFields.TableFields);
                        break;
                }
                // As SelectNodes yields empty lists instead of null, each fixed section gets its
                // group even with no entries, so SeznamPoli starts with those three groups in this
                // order.
                if (nl != null)
                {
                    SeznamPoli.Add(csc);
                    for (int n = 0; n < nl.Count; n++)
                    {
                        xe = nl[n] as XmlElement;
                        if (xe != null)
                        {
                            strcaption = xe.GetAttribute("Caption");
                            strexpression = xe.GetAttribute("Expression");
                            strfieldtype = xe.GetAttribute("FieldType");
                            // A missing or bad Length or Decimal sets iDelka or iDecimal to 0.
                            int.TryParse(xe.GetAttribute("Length"), out iDelka);
                            strcislo = xe.GetAttribute("Decimal");
                            int.TryParse(strcislo, out iDecimal);
                            // GetAttribute gives an empty string for a missing attribute, so
                            // Caption, FieldType and Expression are never null here.
                            csc.AddField(strcaption, strfieldtype, strexpression, iDelka, iDecimal);
                        }
                    }
                }
            }
            return true;
        }

    }

    /// <summary>
    /// Tags each ClassFields group with the section it was built from; ZpracujXML uses the last
    /// four values.
    /// </summary>
    public enum ClassEnumKindofFields
    {
        UnSpecified,
        Series,
        Calc,
        ChoiceExpressions,
        RestExpressions,
        Variables,
        TableFields
    }

    /// <summary>
    /// One insertable item. Caption is shown in the ribbon, Expression is the text that is wrapped
    /// and written into the cell, and Length and ZaCarkou default to 0.
    /// </summary>
    public class ClassField
    {
        private string expression;
        private int length;
        private int zacarkou;
        private string caption;
        private string fieldtype;

        public ClassField(string caption, string fieldtype, string expression, int length, int zacarkou)
        {
            Caption = caption;
            FieldType = fieldtype;
            Expression = expression;
            Length = length;
            ZaCarkou = zacarkou;
        }

        public ClassField(string caption, string fieldtype, string expression)
        {
            Caption = caption;
            FieldType = fieldtype;
            Expression = expression;
        }

        public string FieldType
        {
            set { fieldtype = value; }
            get { return fieldtype; }
        }

        public string Caption
        {
            set { caption = value; }
            get { return caption; }
        }

        public int ZaCarkou
        {
            set { zacarkou = value; }
            get { return zacarkou; }
        }

        public int Length
        {
            set { length = value; }
            get { return length; }
        }

        public string Expression
        {
            set { expression = value; }
            get { return expression; }
        }


    }
}
