/*
 * Looks up company records by cico on the public ARES REST service and turns each JSON reply into
 * an XML string under an Answer root for COM callers. Each public lookup downloads through
 * EvneliaStatniSprava_Download and returns that text unchanged when LastError is set. Otherwise it
 * parses the JSON and streams elements through the BelmeTorStatic writers and the private header
 * and address helpers. EvneliaStatniSprava_Ares also requests every registry listed in
 * seznamRegistraci. LastError is the only state that persists between calls, and every request
 * resets and may overwrite it.
 */
using System;
using System.Text;
using Microsoft.Win32;
using System.IO;
using Newtonsoft.Json.Linq;
using System.Xml;
using System.Runtime.InteropServices;


namespace BelmeTor
{
    /// <summary>
    /// Exposes the public members of this class to COM clients; the attribute is applied at class
    /// level.
    /// </summary>
    [ComVisible(true)]

    public class EvneliaGoogleAPIHelper
    {
        /// <summary>
        /// Plain public field that callers can read; no code in this class uses it.
        /// </summary>
        public String Version = "20240115";

        /// <summary>
        /// Empty after a successful request and set to the exception message after a failed one;
        /// lookups test its Length to decide whether to return the downloaded text as is.
        /// </summary>
        public String LastError { get { return lastError; } set { lastError = value; } }
        String lastError = "";

        /// <summary>
        /// Performs a plain GET and returns the whole response body as text, or an Error element
        /// holding the exception message when any step throws.
        /// </summary>
        public String EvneliaStatniSprava_Download(String curl)
        {
            // These ServicePointManager settings are process-wide, so they also apply to requests
            // made later by StatniSpravaStahuj, which does not set them itself.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            System.Net.ServicePointManager.Expect100Continue = true;
            System.Net.ServicePointManager.DefaultConnectionLimit = 9999;
            String cs = "";
            try
            {
                // Clearing first matters because callers read LastError right after this call, and
                // a message left over from an earlier failure would make them treat a good reply
                // as an error.
                LastError = "";                // Vytvoření objektu požadavku pro HTTP protokol. Při použití FTP protokolu vytvoří objekt instanci třídy FtpWebRequest.
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(curl);
                webRequest.Method = "GET";
                // The as cast yields null for a non-HTTP response, and the following
                // GetResponseStream would then throw into the catch below.
                System.Net.HttpWebResponse webResponse = webRequest.GetResponse() as System.Net.HttpWebResponse;
                using (StreamReader sr = new StreamReader(webResponse.GetResponseStream()))
                {
                    cs = sr.ReadToEnd();
                }
            }
            catch (System.Exception e)
            {
                // The failure is reported twice: through LastError for callers that check it, and
                // as the returned text, which the lookups pass straight back to their own callers.
                LastError = e.Message;
                return "<Error>" + e.Message + "</Error>";
            }
            return cs;
        }
        /// <summary>
        /// Ceska statni sprava - vyhledani jmena podle ICO
        /// </summary>
        public String EvneliaStatniSprava_VR(String cico)
        {
            // The address passes through ServiceUrl.Map before the download; on failure the Error
            // element text goes back to the caller unchanged.
            String csurovy = EvneliaStatniSprava_Download(ServiceUrl.Map("https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-vr/" + cico));
            if (LastError.Length > 0) return csurovy;

            System.Text.StringBuilder cx = new System.Text.StringBuilder();
            // The writer targets the StringBuilder, so nothing appears in cx until the Flush near
            // the end.
            XmlWriter xtw = System.Xml.XmlWriter.Create(cx);
            // The declaration must be the first thing written, before the Answer root is opened.
            xtw.WriteProcessingInstruction("xml", "version ='1.0' encoding ='UTF-8'");
            xtw.WriteStartElement("Answer");
            // Parsing is outside any try, so a reply that is not valid JSON throws to the caller
            // instead of setting LastError.
            JObject json = JObject.Parse(csurovy);
            BelmeTorStatic.WriteJsonToXmlString(json, xtw, "icoId", "cicoid");
            JArray jzaznamy = (JArray)json["zaznamy"];
            xtw.WriteStartElement("Zaznamy");
            // Each record becomes a Zaznam element holding up to three optional groups; a group is
            // written only when its array is present in that record.
            foreach (JToken z in jzaznamy.AsJEnumerable())
            {
                xtw.WriteStartElement("Zaznam");
                JArray jvsp = (JArray)z["spisovaZnacka"];
                if (jvsp != null)
                {
                    xtw.WriteStartElement("SpisoveZnacky");
                    foreach (JToken vsp in jvsp.AsJEnumerable())
                    {
                        xtw.WriteStartElement("SpisovaZnacka");
                        BelmeTorStatic.WriteJsonToXmlString(vsp, xtw, "datumZapisu", "cdatumzapisu");
                        BelmeTorStatic.WriteJsonToXmlString(vsp, xtw, "datumVymazu", "cdatumvymazu");
                        BelmeTorStatic.WriteJsonToXmlString(vsp, xtw, "soud", "csoud");
                        BelmeTorStatic.WriteJsonToXmlString(vsp, xtw, "oddil", "coddil");
                        BelmeTorStatic.WriteJsonToXmlString(vsp, xtw, "vlozka", "cvlozka");
                        xtw.WriteEndElement();
                    }
                    xtw.WriteEndElement();
                }
                JArray jspol = (JArray)z["spolecnici"];
                if (jspol != null)
                {
                    xtw.WriteStartElement("Spolecnici");
                    foreach (JToken spol in jspol.AsJEnumerable())
                    {
                        xtw.WriteStartElement("Spolecnik");
                        BelmeTorStatic.WriteJsonToXmlString(spol, xtw, "datumZapisu", "cdatumzapisu");
                        BelmeTorStatic.WriteJsonToXmlString(spol, xtw, "datumVymazu", "cdatumvymazu");
                        BelmeTorStatic.WriteJsonToXmlString(spol, xtw, "nazev", "cjmenoprijmeni");
                        xtw.WriteEndElement();
                    }
                    xtw.WriteEndElement();
                }
                JArray jodz = (JArray)z["odstepneZavody"];
                if (jodz != null)
                {
                    xtw.WriteStartElement("OdstepneZavody");
                    foreach (JToken odz in jodz.AsJEnumerable())
                    {
                        xtw.WriteStartElement("OdstepnyZavod");
                        BelmeTorStatic.WriteJsonToXmlString(odz, xtw, "datumZapisu", "cdatumzapisu");
                        JArray jodzsid = (JArray)z["odstepneZavody"];
                        if (jodzsid != null)
                        {
                            xtw.WriteStartElement("Sidla");
                            xtw.WriteStartElement("Sidlo");
                            // The address fields come from the branch entry odz itself and are
                            // nested as Sidla/Sidlo inside its OdstepnyZavod element.
                            StatniSprava_Adresa(odz, xtw);
                            xtw.WriteEndElement();
                            xtw.WriteEndElement();
                        }

                        xtw.WriteEndElement();
                    }
                    xtw.WriteEndElement();
                }
                xtw.WriteEndElement();
            }
            // The first close ends Zaznamy and the second ends Answer; each WriteStartElement in
            // the loop above is matched by its own WriteEndElement.
            xtw.WriteEndElement();
            xtw.WriteEndElement();
            xtw.Flush();
            return cx.ToString();
        }
        /// <summary>
        /// Ceska statni sprava - vyhledani jmena podle ICO
        /// </summary>
        public String EvneliaStatniSprava_Ares(String cico)
        {
            // Same download and error handling as EvneliaStatniSprava_VR, but against the basic
            // subject endpoint.
            String csurovy = EvneliaStatniSprava_Download(ServiceUrl.Map("https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty/" + cico));
            if (LastError.Length > 0) return csurovy;

            System.Text.StringBuilder cx = new System.Text.StringBuilder();
            XmlWriter xtw = System.Xml.XmlWriter.Create(cx);
            xtw.WriteProcessingInstruction("xml", "version ='1.0' encoding ='UTF-8'");
            xtw.WriteStartElement("Answer");
            JObject json = JObject.Parse(csurovy);
            JToken jt = json;
            StatniSprava_HlavaSubjektu(jt, xtw);

            // czNaceAll is always written, and it stays empty when the reply has no czNace array.
            JArray jcnace = (JArray)json["czNace"];
            xtw.WriteStartElement("czNaceAll");
            if (jcnace != null)
            {
                foreach (JToken cnace in jcnace.AsJEnumerable())
                {
                    // An empty path selects the array item itself, so each code becomes its own
                    // cczNace1 element; empty items are skipped.
                    BelmeTorStatic.WriteJsonToXmlString(cnace, xtw, "", "cczNace1");
                }
            }
            xtw.WriteEndElement();

            jt = json.SelectToken("sidlo");
            // The seat address fields go directly under Answer with no wrapper element.
            if (jt != null) StatniSprava_Adresa(jt, xtw);
            jt = json.SelectToken("adresaDorucovaci");
            if (jt != null)
            {
                // The three delivery address lines map to cdornazev, cdoradres and cdormesto only
                // when adresaDorucovaci exists.
                BelmeTorStatic.WriteJsonToXmlString(jt, xtw, "radekAdresy1", "cdornazev");
                BelmeTorStatic.WriteJsonToXmlString(jt, xtw, "radekAdresy2", "cdoradres");
                BelmeTorStatic.WriteJsonToXmlString(jt, xtw, "radekAdresy3", "cdormesto");
            }
            // For each registry, the status is written as an element and its string is passed to
            // StatniSpravaStahuj, which skips the request only when the status is NEEXISTUJICI. A
            // status missing from the reply gives "" and is still requested. With stavZdrojeDph
            // absent, no cstavZdrojeDph element appears, yet the dph endpoint is still fetched.
            jt = json.SelectToken("seznamRegistraci");
            if (jt != null)
            {
                // StatniSpravaStahuj also resets LastError, so after this block LastError reflects
                // the last registry request, not the main download.
                String cs = BelmeTorStatic.WriteJsonToXmlString(jt, xtw, "stavZdrojeVr", "cstavZdrojeVr");
                StatniSpravaStahuj(cs, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-vr/" + cico);
                cs = BelmeTorStatic.WriteJsonToXmlString(jt, xtw, "stavZdrojeRes", "cstavZdrojeRes");
                StatniSpravaStahuj(cs, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-res/" + cico);
                cs = BelmeTorStatic.WriteJsonToXmlString(jt, xtw, "stavZdrojeRzp", "cstavZdrojeRzp");
                StatniSpravaStahuj(cs, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-rzp/" + cico);
                cs = BelmeTorStatic.WriteJsonToXmlString(jt, xtw, "stavZdrojeNrpzs", "cstavZdrojeNrpzs");
                StatniSpravaStahuj(cs, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-nrpzs/" + cico);
                cs = BelmeTorStatic.WriteJsonToXmlString(jt, xtw, "stavZdrojeRpsh", "cstavZdrojeRpsh");
                StatniSpravaStahuj(cs, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-rpsh/" + cico);
                cs = BelmeTorStatic.WriteJsonToXmlString(jt, xtw, "stavZdrojeRcns", "cstavZdrojeRcns");
                StatniSpravaStahuj(cs, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-rcns/" + cico);
                cs = BelmeTorStatic.WriteJsonToXmlString(jt, xtw, "stavZdrojeSzr", "cstavZdrojeSzr");
                StatniSpravaStahuj(cs, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-szr/" + cico);
                cs = BelmeTorStatic.WriteJsonToXmlString(jt, xtw, "stavZdrojeDph", "cstavZdrojeDph");
                StatniSpravaStahuj(cs, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-dph/" + cico);
                cs = BelmeTorStatic.WriteJsonToXmlString(jt, xtw, "stavZdrojeIr", "cstavZdrojeIr");
                StatniSpravaStahuj(cs, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-ir/" + cico);
                cs = BelmeTorStatic.WriteJsonToXmlString(jt, xtw, "stavZdrojeCeu", "cstavZdrojeCeu");
                StatniSpravaStahuj(cs, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-ceu/" + cico);
                cs = BelmeTorStatic.WriteJsonToXmlString(jt, xtw, "stavZdrojeRs", "cstavZdrojeRs");
                StatniSpravaStahuj(cs, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-rs/" + cico);
                cs = BelmeTorStatic.WriteJsonToXmlString(jt, xtw, "stavZdrojeRed", "cstavZdrojeRed");
                StatniSpravaStahuj(cs, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-red/" + cico);
            }
            // Only Answer is still open here, because czNaceAll was already closed above.
            xtw.WriteEndElement();
            xtw.Flush();
            return cx.ToString();
        }
        /// <summary>
        /// Ceska statni sprava - vyhledani jmena podle ICO
        /// </summary>
        public String EvneliaStatniSprava_SZR(String cico)
        {
            // Same download, declaration and record loop as EvneliaStatniSprava_VR, but against
            // the szr endpoint.
            String csurovy = EvneliaStatniSprava_Download(ServiceUrl.Map("https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-szr/" + cico));
            if (LastError.Length > 0) return csurovy;
            System.Text.StringBuilder cx = new System.Text.StringBuilder();
            XmlWriter xtw = System.Xml.XmlWriter.Create(cx);
            xtw.WriteProcessingInstruction("xml", "version ='1.0' encoding ='UTF-8'");
            xtw.WriteStartElement("Answer");
            JObject json = JObject.Parse(csurovy);
            BelmeTorStatic.WriteJsonToXmlString(json, xtw, "icoId", "cicoid");
            JArray jzaznamy = (JArray)json["zaznamy"];
            xtw.WriteStartElement("Zaznamy");
            // Each record produces an empty Zaznam element, so the output holds cicoid and one
            // element per record.
            foreach (JToken z in jzaznamy.AsJEnumerable())
            {
                xtw.WriteStartElement("Zaznam");

                xtw.WriteEndElement();

            }
            xtw.WriteEndElement();
            xtw.WriteEndElement();
            xtw.Flush();
            return cx.ToString();
        }
        /// <summary>
        /// Writes the subject's identifying fields directly under the current element. Each field
        /// is written only when present, except the two name parts below.
        /// </summary>
        private void StatniSprava_HlavaSubjektu(JToken tka, XmlWriter xtw)
        {
            BelmeTorStatic.WriteJsonToXmlString(tka, xtw, "ico", "cico");
            String cs = BelmeTorStatic.WriteJsonToXmlString(tka, xtw, "obchodniJmeno", "ccelyobchnazev");
            String cvlozka;
            // A missing obchodniJmeno gives "" here, so cobchnazev and cobchprivl are then written
            // as empty elements.
            cs = StatniSprava_RozdelDlouhyNazev(cs, out cvlozka);
            xtw.WriteElementString("cobchnazev", cs);
            xtw.WriteElementString("cobchprivl", cvlozka);
            BelmeTorStatic.WriteJsonToXmlString(tka, xtw, "obchodniJmenoZkracene", "cobchnazevzkracene");
            BelmeTorStatic.WriteJsonToXmlString(tka, xtw, "pravniForma", "cpravniforma");
            BelmeTorStatic.WriteJsonToXmlString(tka, xtw, "financniUrad", "cfinancniurad");
            BelmeTorStatic.WriteJsonToXmlString(tka, xtw, "dic", "cdic");
            BelmeTorStatic.WriteJsonToXmlString(tka, xtw, "icoId", "cicoid");
            BelmeTorStatic.WriteJsonToXmlString(tka, xtw, "primarniZdroj", "cprimarnizdroj");
            BelmeTorStatic.WriteJsonToXmlString(tka, xtw, "datumVzniku", "cdatumvzniku");
            BelmeTorStatic.WriteJsonToXmlString(tka, xtw, "datumZaniku", "cdatumzaniku");
            BelmeTorStatic.WriteJsonToXmlString(tka, xtw, "datumAktualizace", "cdatumaktualizace");
            BelmeTorStatic.WriteJsonToXmlString(tka, xtw, "primarniZaznam", "cprimarnizaznam");

        }
        /// <summary>
        /// Maps ARES address fields to the flat tag names shared by the seat address and branch
        /// addresses. Each field is written only when present.
        /// </summary>
        private void StatniSprava_Adresa(JToken tk, XmlWriter xtw)
        {
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "kodStatu", "czemeid");
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "nazevStatu", "cobchstat");
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "nazevKraje", "cnazevkraje");
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "kodOkresu", "ckodokresu");
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "nazevOkresu", "cnazevokresu");
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "kodObce", "ckodobce");
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "nazevObce", "cobchmesto");
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "nazevMestskeCastiObvodu", "cmestskecastiobvodu");
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "nazevMestskehoObvodu", "cmestskehoobvodu");
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "nazevSpravnihoObvodu", "cnazevspravnihoobvodu");
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "nazevUlice", "culice");
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "cisloDomovni", "ccislodomovni");
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "cisloOrientacni", "ccisloorientacni");
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "cisloOrientacniPismeno", "ccisloorientacnipismeno");
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "nazevCastiObce", "cnazevcastiobce");
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "psc", "cobchpscid");
            BelmeTorStatic.WriteJsonToXmlString(tk, xtw, "textovaAdresa", "ccelaadresa");
        }
        /// <summary>
        /// Splits a name of 50 or more characters into a first part, returned, and a remainder in
        /// cdruhapulka, trimming both ends of the input first.
        /// </summary>
        public String StatniSprava_RozdelDlouhyNazev(String cdlouhyvstup, out String cdruhapulka)
        {
            cdlouhyvstup = cdlouhyvstup.Trim();
            cdruhapulka = "";
            // The cut-off is strict: a 49-character name is returned whole with cdruhapulka "",
            // while a 50-character name is split.
            if (cdlouhyvstup.Length < 50) return cdlouhyvstup;
            String cr = cdlouhyvstup.Substring(0, 50);
            // The search looks only within the first 50 characters, but the remainder runs to the
            // end of the full string. With a comma at index 40 of a 70-character name, the result
            // is characters 0–39 and the remainder is characters 41–69, trimmed.
            int irr = cr.LastIndexOf(",");
            if (irr > 0)
            {
                cdruhapulka = cdlouhyvstup.Substring(irr + 1).Trim();
                cr = cdlouhyvstup.Substring(0, irr);
            }
            else
            {
                // Without a usable comma, the name is cut at the last space in the first 50
                // characters, and that space is dropped from both parts.
                irr = cr.LastIndexOf(" ");
                cdruhapulka = cdlouhyvstup.Substring(irr + 1).Trim();
                cr = cdlouhyvstup.Substring(0, irr);
            }
            return cr;
        }
        /// <summary>
        /// Requests one registry endpoint when stav permits, sending the address through
        /// ServiceUrl.Map. It returns "" after any successful download and the Error element after
        /// a failure, and it updates LastError either way.
        /// </summary>
        private String StatniSpravaStahuj(String stav, String urlwebsluzba)
        {
            // The comparison is exact and case-sensitive; any other value, including "", leads to
            // a request.
            if (stav == "NEEXISTUJICI") return "";

            String cs = "";
            try
            {
                LastError = "";                // Vytvoření objektu požadavku pro HTTP protokol. Při použití FTP protokolu vytvoří objekt instanci třídy FtpWebRequest.
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(ServiceUrl.Map(urlwebsluzba));
                webRequest.Method = "GET";
                System.Net.HttpWebResponse webResponse = webRequest.GetResponse() as System.Net.HttpWebResponse;
                using (StreamReader sr = new StreamReader(webResponse.GetResponseStream()))
                {
                    // The body is read to the end and then not used further in this method.
                    cs = sr.ReadToEnd();
                }
            }
            catch (System.Exception e)
            {
                LastError = e.Message;
                return "<Error>" + e.Message + "</Error>";
            }
            // Takes the text after the last hyphen and replaces slashes with underscores, so
            // "…/ekonomicke-subjekty-dph/12345678" becomes "dph_12345678".
            String csfile = urlwebsluzba.Substring(urlwebsluzba.LastIndexOf('-') + 1).Replace('/', '_');
            return "";
        }

    }
}
