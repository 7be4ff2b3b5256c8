/*
 * Static helpers that copy values from Json.NET tokens into an XmlWriter as single elements and
 * read text out of XML nodes. Each Write method selects a token by path, writes one element named
 * by tagxml and returns the value, so callers can both emit and reuse it. Only the string variant
 * checks for an absent or empty token first.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Xml;

namespace BelmeTor
{
    class BelmeTorStatic
    {
        public static String WriteJsonToXmlString(JToken tk, XmlWriter xtw, String tagjson, String tagxml)
        {
            JToken jt = tk.SelectToken(tagjson);
            // An absent token or an empty string writes no element and returns "", so the XML
            // leaves the tag out rather than holding an empty one.
            if ((jt == null) || String.IsNullOrEmpty(jt.Value<String>()))
                return "";
            String val = jt.Value<String>();
            if (String.IsNullOrEmpty(val))
                return "";
            xtw.WriteElementString(tagxml, val);
            return val;
        }
        public static int WriteJsonToXmlInt(JToken tk, XmlWriter xtw, String tagjson, String tagxml)
        {
            JToken jt = tk.SelectToken(tagjson);
            int val = jt.Value<int>();
            xtw.WriteElementString(tagxml, val.ToString());
            return val;
        }
        public static DateTime WriteJsonToXmlDateTime(JToken tk, XmlWriter xtw, String tagjson, String tagxml)
        {
            JToken jt = tk.SelectToken(tagjson);
            DateTime val = jt.Value<DateTime>();
            // ToShortDateString formats with the current culture, so the written text depends on
            // the machine's locale settings.
            xtw.WriteElementString(tagxml, val.ToShortDateString());
            return val;
        }
        /// <summary>
        /// nazev is an XPath evaluated against noderoot; defaultvalue is returned both for a null
        /// root and for no match, otherwise the first match's InnerText.
        /// </summary>
        protected static String GetNodeValue(System.Xml.XmlNode noderoot, String nazev, String defaultvalue)
        {
            if (noderoot == null)
                return defaultvalue;
            System.Xml.XmlNode selectSingleNode = noderoot.SelectSingleNode(nazev);
            if (selectSingleNode == null)
            {
                return defaultvalue;
            }
            else
            {
                return selectSingleNode.InnerText;
            }
        }   }
}
