/*
 * Looks up a business entity by its identification number in the ARES REST service and rewrites
 * the JSON answer as an XML string under an Answer root. The main lookup writes header fields,
 * NACE codes, the VAT id, the seat and delivery addresses and each registry state from
 * seznamRegistraci. For every registry whose state is not NEEXISTUJICI it also requests that
 * registry's endpoint. Two narrower lookups read the -vr and -szr endpoints and write one element
 * per entry of their zaznamy array. All of them share LastError: a failed download is signalled
 * through it, and each lookup then returns the raw download text instead of XML.
 * StatniSprava_HlavaSubjektu and StatniSprava_Adresa map fixed JSON keys to XML element names
 * through WriteJsonToXmlString, whose returned value the callers reuse.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Xml;
using Newtonsoft.Json.Linq;


namespace WeldeVan
{



    public partial class EvneliaGoogleAPIHelper
    {
        private string balikobot_password = "";
        private string balikobot_login = "";
        private string balikobot_hash = "<BALIKOBOT_HASH>";
        private string galsabexApikey = "";
        private string gls_user = "";
        private string glsdomena = "CZ";
        public bool WeDoSandBox = false;
        private string WeDoApiKey = string.Empty;
        public string Version = "20260626";
        /// <summary>
        /// Holds the message of the last failure. An empty string means the request worked.
        /// StatniSpravaStahuj clears it before its request and sets it on exception. The lookups
        /// read it right after their download.
        /// </summary>
        public string LastError = "";
        private bool lastoperationOK = false;
        private string tokenjson = "";
        /// <summary>
        /// Builds a label from the local standard UTC offset by cutting off the seconds. An offset
        /// of one hour prints as "01:00:00", is cut at its last colon to "01:00" and gives
        /// "(UTC01:00)". A negative offset keeps its minus sign, as in "(UTC-05:00)". BaseUtcOffset
        /// ignores daylight saving time.
        /// </summary>
        private Func<string> timezone = () =>
        {
            string offset = TimeZoneInfo.Local.BaseUtcOffset.ToString();
            return "(UTC" + offset.Substring(0, offset.LastIndexOf(':')) + ")";
        };
        private string curlMailStep = ServiceUrl.Map("https://app.mailship.eu/");
        private string cMailStepLogin = "";
        private string cMailStepPassword = "";

        public bool PPL_Test { get; set; } = true;

        public EvneliaGoogleAPIHelper()
        {
        }

        /// <summary>
        /// Parcel record holding a numeric id, the main parcel number, four reference strings and a
        /// printed flag.
        /// </summary>
        public class GALSABEX_NewParcel
        {
            public int id { get; set; }
            public GALSABEX_ParcelNumbers parcelNumbers { get; set; }
            public GALSABEX_ParcelReferences references { get; set; }
            public bool isPrinted { get; set; }
        }

        public class GALSABEX_ParcelNumbers
        {
            public string main { get; set; }
        }

        public class GALSABEX_ParcelReferences
        {
            public string ref1 { get; set; }
            public string ref2 { get; set; }
            public string ref3 { get; set; }
            public string ref4 { get; set; }
        }

        /// <summary>
        /// Pairs a shipment number with its label URL and reference id.
        /// </summary>
        private class PPLShipmentLabel
        {
            public string ShipmentNumber { get; set; }
            public string LabelUrl { get; set; }
            public string ReferenceId { get; set; }
        }

        /// <summary>
        /// Fetches the -vr endpoint and rewrites its zaznamy array as Answer/Zaznamy/Zaznam. Each
        /// Zaznam holds optional SpisoveZnacky, Spolecnici and OdstepneZavody groups, and a group
        /// is written only when its array exists in that record.
        /// </summary>
        public string EvneliaStatniSprava_VR(string cico)
        {
            string csurovy;

            csurovy = EvneliaStatniSprava_Download(ServiceUrl.Map("https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-vr/" + cico));

            // A failed download shows up in LastError rather than as an exception, so the raw text
            // goes back unparsed.
            if (LastError.Length > 0)
                return csurovy;

            StringBuilder outputString = new System.Text.StringBuilder();
            var xw = XmlWriter.Create(outputString);

            // The XML declaration has to come before the root element, so it is written first.
            xw.WriteProcessingInstruction("xml", "version ='1.0' encoding ='UTF-8'");
            xw.WriteStartElement("Answer");


            JObject x = JObject.Parse(csurovy);

            WriteJsonToXmlString(x, xw, "icoId", "cicoid");


            var zaznamy = (JArray)x["zaznamy"];

            xw.WriteStartElement("Zaznamy");
            foreach (var z in zaznamy.AsJEnumerable())

            {
                xw.WriteStartElement("Zaznam");

                JArray ja;

                ja = (JArray)z["spisovaZnacka"];

                if (ja != null)
                {
                    xw.WriteStartElement("SpisoveZnacky");

                    foreach (var n2 in ja.AsJEnumerable())
                    {
                        xw.WriteStartElement("SpisovaZnacka");
                        WriteJsonToXmlString(n2, xw, "datumZapisu", "cdatumzapisu");
                        WriteJsonToXmlString(n2, xw, "datumVymazu", "cdatumvymazu");
                        WriteJsonToXmlString(n2, xw, "soud", "csoud");
                        WriteJsonToXmlString(n2, xw, "oddil", "coddil");
                        WriteJsonToXmlString(n2, xw, "vlozka", "cvlozka");

                        xw.WriteEndElement();
                    }

                    xw.WriteEndElement();
                }

                ja = (JArray)z["spolecnici"];

                if (ja != null)
                {

                    xw.WriteStartElement("Spolecnici");

                    foreach (var n2 in ja.AsJEnumerable())
                    {
                        xw.WriteStartElement("Spolecnik");
                        WriteJsonToXmlString(n2, xw, "datumZapisu", "cdatumzapisu");
                        WriteJsonToXmlString(n2, xw, "datumVymazu", "cdatumvymazu");
                        // The partner's nazev field is stored under cjmenoprijmeni.
                        WriteJsonToXmlString(n2, xw, "nazev", "cjmenoprijmeni");
                        xw.WriteEndElement();
                    }

                    xw.WriteEndElement();

                }


                ja = (JArray)z["odstepneZavody"];

                if (ja != null)
                {

                    xw.WriteStartElement("OdstepneZavody");

                    foreach (var n2 in ja.AsJEnumerable())
                    {
                        xw.WriteStartElement("OdstepnyZavod");

                        WriteJsonToXmlString(n2, xw, "datumZapisu", "cdatumzapisu");

                        JArray ja2 = (JArray)z["odstepneZavody"];

                        if (ja2 != null)
                        {
                            xw.WriteStartElement("Sidla");

                            xw.WriteStartElement("Sidlo");

                            // The branch token itself carries the address keys, so its address
                            // goes inside Sidla/Sidlo.
                            StatniSprava_Adresa(n2, xw);

                            xw.WriteEndElement();

                            xw.WriteEndElement();
                        }




                        xw.WriteEndElement();
                    }

                    xw.WriteEndElement();

                }

                xw.WriteEndElement();
            }// zaznam

            xw.WriteEndElement();

            xw.WriteEndElement();

            // The writer is never disposed, so Flush is what pushes buffered output into the
            // StringBuilder. Without it the returned string can be cut short.
            xw.Flush();

            return outputString.ToString();

        }

        /// <summary>
        /// Main lookup. Header fields, NACE codes, VAT id, seat address and delivery lines are all
        /// written flat under a single Answer element. Each registry state is then written and
        /// passed to StatniSpravaStahuj with that registry's endpoint.
        /// </summary>
        public string EvneliaStatniSprava_Ares(string cico)
        {
            string csurovy;

            csurovy = EvneliaStatniSprava_Download(ServiceUrl.Map("https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty/" + cico));

            if (LastError.Length > 0)
                return csurovy;
            
            try
            {
                // Keeps a copy of the raw response on disk, named after the identification number.
                // Any error while writing is swallowed so the lookup continues.
                System.IO.File.WriteAllText(@"c:\tmp\" + cico + "_original.xml", csurovy);
            }
            catch { }
            StringBuilder outputString = new System.Text.StringBuilder();
            var xw = XmlWriter.Create(outputString);

            xw.WriteProcessingInstruction("xml", "version ='1.0' encoding ='UTF-8'");
            xw.WriteStartElement("Answer");

            JObject x = JObject.Parse(csurovy);

            JToken jt = x;
            StatniSprava_HlavaSubjektu(jt, xw);


            // czNace may be absent; czNaceAll is still written and stays empty in that case.
            var czNace = (JArray)x["czNace"];

            xw.WriteStartElement("czNaceAll");
            if (czNace != null)
            {
                foreach (var n2 in czNace.AsJEnumerable())
                {
                    // Each array entry is handed over with an empty key and cczNace1 as its
                    // element name.
                    WriteJsonToXmlString(n2, xw, "", "cczNace1");
                }
            }
            xw.WriteEndElement();

            WriteJsonToXmlString(x, xw, "dicSkDph", "cdicskdph");

            // Seat address fields go directly under Answer, with no wrapper element.
            jt = x.SelectToken("sidlo");

            if (jt != null)
            {
                StatniSprava_Adresa(jt, xw);
            }

            jt = x.SelectToken("adresaDorucovaci");

            if (jt != null)
            {
                // The delivery address arrives as three text lines, written in order to cdornazev,
                // cdoradres and cdormesto.
                WriteJsonToXmlString(jt, xw, "radekAdresy1", "cdornazev");
                WriteJsonToXmlString(jt, xw, "radekAdresy2", "cdoradres");
                WriteJsonToXmlString(jt, xw, "radekAdresy3", "cdormesto");
            }


            jt = x.SelectToken("seznamRegistraci");
            if (jt != null)
            {
                // The value returned for each state goes to StatniSpravaStahuj, which skips the
                // request only when it equals NEEXISTUJICI. Any other value, empty included,
                // triggers a GET to that registry's endpoint.
                var st = WriteJsonToXmlString(jt, xw, "stavZdrojeVr", "cstavZdrojeVr");

                // A call that does make a request resets LastError. After this block, LastError
                // therefore reflects the most recent registry request actually made.
                StatniSpravaStahuj(st, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-vr/" + cico);

                st = WriteJsonToXmlString(jt, xw, "stavZdrojeRes", "cstavZdrojeRes");

                StatniSpravaStahuj(st, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-res/" + cico);

                st = WriteJsonToXmlString(jt, xw, "stavZdrojeRzp", "cstavZdrojeRzp");

                StatniSpravaStahuj(st, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-rzp/" + cico);

                st = WriteJsonToXmlString(jt, xw, "stavZdrojeNrpzs", "cstavZdrojeNrpzs");

                StatniSpravaStahuj(st, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-nrpzs/" + cico);

                st = WriteJsonToXmlString(jt, xw, "stavZdrojeRpsh", "cstavZdrojeRpsh");

                StatniSpravaStahuj(st, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-rpsh/" + cico);

                st = WriteJsonToXmlString(jt, xw, "stavZdrojeRcns", "cstavZdrojeRcns");

                StatniSpravaStahuj(st, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-rcns/" + cico);

                st = WriteJsonToXmlString(jt, xw, "stavZdrojeSzr", "cstavZdrojeSzr");

                StatniSpravaStahuj(st, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-szr/" + cico);

                st = WriteJsonToXmlString(jt, xw, "stavZdrojeDph", "cstavZdrojeDph");

                StatniSpravaStahuj(st, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-dph/" + cico);

                st = WriteJsonToXmlString(jt, xw, "stavZdrojeIr", "cstavZdrojeIr");

                StatniSpravaStahuj(st, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-ir/" + cico);
                st = WriteJsonToXmlString(jt, xw, "stavZdrojeCeu", "cstavZdrojeCeu");
                StatniSpravaStahuj(st, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-ceu/" + cico);

                st = WriteJsonToXmlString(jt, xw, "stavZdrojeRs", "cstavZdrojeRs");

                StatniSpravaStahuj(st, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-rs/" + cico);

                st = WriteJsonToXmlString(jt, xw, "stavZdrojeRed", "cstavZdrojeRed");

                StatniSpravaStahuj(st, "https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-red/" + cico);


            }


            xw.WriteEndElement();


            xw.Flush();

            return outputString.ToString();


        }

        /// <summary>
        /// Fetches the -szr endpoint and writes icoId plus one empty Zaznam element per entry of
        /// zaznamy. The output therefore carries only the number of records.
        /// </summary>
        public string EvneliaStatniSprava_SZR(string cico)
        {
            string csurovy;

            csurovy = EvneliaStatniSprava_Download(ServiceUrl.Map("https://ares.gov.cz/ekonomicke-subjekty-v-be/rest/ekonomicke-subjekty-szr/" + cico));

            if (LastError.Length > 0)
                return csurovy;

            StringBuilder outputString = new System.Text.StringBuilder();
            var xw = XmlWriter.Create(outputString);

            xw.WriteProcessingInstruction("xml", "version ='1.0' encoding ='UTF-8'");
            xw.WriteStartElement("Answer");


            JObject x = JObject.Parse(csurovy);

            WriteJsonToXmlString(x, xw, "icoId", "cicoid");


            var zaznamy = (JArray)x["zaznamy"];

            xw.WriteStartElement("Zaznamy");
            foreach (var z in zaznamy.AsJEnumerable())
            {
                xw.WriteStartElement("Zaznam");
                xw.WriteEndElement();
            }
   
            xw.WriteEndElement();        

            xw.WriteEndElement();

            xw.Flush();

            return outputString.ToString();

        }

        /// <summary>
        /// Writes the entity header fields into the caller's current element. The full business
        /// name is also split into cobchnazev and cobchprivl.
        /// </summary>
        private void StatniSprava_HlavaSubjektu(JToken tka, XmlWriter xtw)
        {

            WriteJsonToXmlString(tka, xtw, "ico", "cico");

            String cdelabn = WriteJsonToXmlString(tka, xtw, "obchodniJmeno", "ccelyobchnazev");

            // The full name is written first under ccelyobchnazev and then its two parts. The
            // second part is empty for names shorter than 80 characters.
            cdelabn = StatniSprava_RozdelDlouhyNazev(cdelabn, out string cdelabp);

            xtw.WriteElementString("cobchnazev", cdelabn);
            xtw.WriteElementString("cobchprivl", cdelabp);

            WriteJsonToXmlString(tka, xtw, "obchodniJmenoZkracene", "cobchnazevzkracene");
            WriteJsonToXmlString(tka, xtw, "pravniForma", "cpravniforma");
            WriteJsonToXmlString(tka, xtw, "financniUrad", "cfinancniurad");

            WriteJsonToXmlString(tka, xtw, "dic", "cdic");
            WriteJsonToXmlString(tka, xtw, "icoId", "cicoid");
            WriteJsonToXmlString(tka, xtw, "primarniZdroj", "cprimarnizdroj");

            WriteJsonToXmlString(tka, xtw, "datumVzniku", "cdatumvzniku");
            WriteJsonToXmlString(tka, xtw, "datumZaniku", "cdatumzaniku");
            WriteJsonToXmlString(tka, xtw, "datumAktualizace", "cdatumaktualizace");
            WriteJsonToXmlString(tka, xtw, "primarniZaznam", "cprimarnizaznam");




        }

        /// <summary>
        /// Maps a fixed list of address keys to element names, in this order, inside the caller's
        /// current element. Both the seat address and branch addresses use it.
        /// </summary>
        private void StatniSprava_Adresa(JToken tk, XmlWriter xtw)
        {
            WriteJsonToXmlString(tk, xtw, "kodStatu", "czemeid");
            WriteJsonToXmlString(tk, xtw, "nazevStatu", "cobchstat");
            WriteJsonToXmlString(tk, xtw, "nazevKraje", "cnazevkraje");

            WriteJsonToXmlString(tk, xtw, "kodOkresu", "ckodokresu");
            WriteJsonToXmlString(tk, xtw, "nazevOkresu", "cnazevokresu");

            WriteJsonToXmlString(tk, xtw, "kodObce", "ckodobce");
            WriteJsonToXmlString(tk, xtw, "nazevObce", "cobchmesto");
            WriteJsonToXmlString(tk, xtw, "nazevMestskeCastiObvodu", "cmestskecastiobvodu");
            WriteJsonToXmlString(tk, xtw, "nazevMestskehoObvodu", "cmestskehoobvodu");
            WriteJsonToXmlString(tk, xtw, "nazevSpravnihoObvodu", "cnazevspravnihoobvodu");

            WriteJsonToXmlString(tk, xtw, "nazevUlice", "culice");

            WriteJsonToXmlString(tk, xtw, "cisloDomovni", "ccislodomovni");
            WriteJsonToXmlString(tk, xtw, "cisloOrientacni", "ccisloorientacni");
            WriteJsonToXmlString(tk, xtw, "cisloOrientacniPismeno", "ccisloorientacnipismeno");



            WriteJsonToXmlString(tk, xtw, "nazevCastiObce", "cnazevcastiobce");


            WriteJsonToXmlString(tk, xtw, "psc", "cobchpscid");
            WriteJsonToXmlString(tk, xtw, "textovaAdresa", "ccelaadresa");




        }

        /// <summary>
        /// Splits a long name at the last comma or space within its first 80 characters after
        /// trimming. The first part is returned and the trimmed rest goes to cdruhapulka. Example:
        /// for a 100-character name whose last separator in that window is at index 70, characters
        /// 0 to 69 are returned and characters 71 onward go out. Input must not be null, since Trim
        /// is called on it.
        /// </summary>
        public string StatniSprava_RozdelDlouhyNazev(string cdlouhyvstup, out string cdruhapulka)
        {
            cdlouhyvstup = cdlouhyvstup.Trim();
            cdruhapulka = "";

            // Names of up to 79 characters pass through whole with an empty second part.
            if (cdlouhyvstup.Length < 80)
                return cdlouhyvstup;

            string cprvnicast = cdlouhyvstup.Substring(0, 80);

            // Whichever separator comes later wins, and the separator itself is dropped from both
            // parts.
            int npozice = Math.Max(cprvnicast.LastIndexOf(","), cprvnicast.LastIndexOf(" "));


            if (npozice > 0)
            {
                cdruhapulka = cdlouhyvstup.Substring(npozice + 1).Trim();

                cprvnicast = cdlouhyvstup.Substring(0, npozice);
            }

            else
            {
                // Reached when the window has no comma or space after its first character; the
                // search falls back to the last space.
                npozice = cprvnicast.LastIndexOf(" ");

                cdruhapulka = cdlouhyvstup.Substring(npozice + 1).Trim();

                cprvnicast = cdlouhyvstup.Substring(0, npozice);
            }
            return cprvnicast;
        }

        

        /// <summary>
        /// Requests one registry endpoint for the entity unless its state is NEEXISTUJICI. It
        /// returns "" after a skip or a successful read. On an exception it returns an Error
        /// element carrying the message and stores that message in LastError.
        /// </summary>
        private string StatniSpravaStahuj(string stav, string urlwebsluzba)
        {
            if (stav == "NEEXISTUJICI")
                return "";

            string cjson = "";


            try
            {
                // Cleared first so that an earlier failure does not linger once this request
                // succeeds.
                LastError = "";
                WebRequest request = WebRequest.Create(ServiceUrl.Map(urlwebsluzba));
                request.Method = "GET";

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                using (var streamReader = new StreamReader(response.GetResponseStream()))
                {
                    cjson = streamReader.ReadToEnd();

                }
            }
            catch (Exception EE)
            {
                LastError = EE.Message;

                return "<Error>" + EE.Message + "</Error>";
            }

            // Derives a name from the endpoint suffix. For …ekonomicke-subjekty-res/12345678 the
            // text after the last '-' is "res/12345678", and replacing '/' gives "res_12345678".
            var cnazevoutput = urlwebsluzba.Substring(urlwebsluzba.LastIndexOf('-') + 1).Replace('/', '_');


            return "";

        }


    }




}
