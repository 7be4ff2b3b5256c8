/*
 * Provides static helpers for paths, typed reads from XML child elements, and loading a file into
 * a byte array. Each XML getter selects one node by XPath under root and casts it to XmlElement.
 * When nothing matches, it returns false with a sentinel value. A matched node that is not an
 * element, such as an attribute, makes the cast throw InvalidCastException.
 */
using System;
using System.IO;
using System.Xml;

namespace PVConnectorLib
{
    #region PVToolsforIO
    public class PVToolsforIO
    {
        /// <summary>
        /// Appends the platform directory separator unless it is already the last character, e.g.
        /// "C:\data" becomes "C:\data\" on Windows. An empty string throws IndexOutOfRangeException
        /// because index -1 is read.
        /// </summary>
        public static string DirectoryAddBS(string cpath)
        {
            if (cpath[cpath.Length - 1] == Path.DirectorySeparatorChar)
            {
                return cpath;
            }
            return cpath + Path.DirectorySeparatorChar;
        }
        public static bool GetStringfromXmlNode(XmlNode root, string element, out string value)
        {
            value = "";
            XmlElement el = (XmlElement)root.SelectSingleNode(element);
            if (el != null)
            {
                value = el.InnerText;
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// A missing element leaves Int32.MinValue; text that is present but not an integer makes
        /// Int32.Parse throw FormatException.
        /// </summary>
        public static bool GetIntfromXmlNode(XmlNode root, string element, out int value)
        {
            value = Int32.MinValue;
            XmlElement el = (XmlElement)root.SelectSingleNode(element);
            if (el != null)
            {
                value = Int32.Parse(el.InnerText);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Only the exact text "True" gives true; "true" or "1" give false, but the method still
        /// returns true because the element was found.
        /// </summary>
        public static bool GetBoolfromXmlNode(XmlNode root, string element, out bool value)
        {
            value = false;
            XmlElement el = (XmlElement)root.SelectSingleNode(element);
            if (el != null)
            {
                value = el.InnerText == "True" ? true : false;
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Double.Parse uses the current culture, so the decimal separator in the XML must match
        /// it.
        /// </summary>
        public static bool GetDoublefromXmlNode(XmlNode root, string element, out double value)
        {
            value = Double.MinValue;
            XmlElement el = (XmlElement)root.SelectSingleNode(element);
            if (el != null)
            {
                value = Double.Parse(el.InnerText);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Trims the name, then returns false with a null buffer when the file is missing or empty.
        /// Otherwise it reads the whole file into buffer with one Read call and returns true.
        /// </summary>
        public static bool FileNametoByte(string filename, out byte[] buffer)
        {
            buffer = null;
            filename = filename.Trim();
            if (File.Exists(filename) == false)
                return false;
            MemoryStream ms;
            FileStream fs = new FileStream(filename, FileMode.Open);
            if (fs.Length > 0)
            {
                buffer = new byte[fs.Length];
                fs.Read(buffer, 0, buffer.Length);
                ms = new MemoryStream(buffer.Length);
                ms.Write(buffer, 0, buffer.Length);

                fs.Close();

                return true;
            }
            return false;
        }
   }
   #endregion
}
