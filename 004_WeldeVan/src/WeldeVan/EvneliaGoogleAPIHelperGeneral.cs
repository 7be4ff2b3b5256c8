/*
 * Wraps a parcel-shipping REST API. Each request method builds a JSON body, either from its
 * arguments or, in BalikoBot_Add, from an XML order document, and posts it through
 * BalikoBot_Downloader. The reply's selected JSON fields are rewritten into a small XML string
 * rooted at "Answer". BalikoBot_Set should run first, because the Basic auth header is built from
 * the login and password it stores. A failed HTTP call yields an empty string and leaves the
 * exception message in LastError, but JSON parsing of the reply is not guarded and its exceptions
 * reach the caller.
 */
namespace WeldeVan {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization.Json;
    using System.Text;
    using System.Text.Json.Serialization;
    using System.Web;
    using System.Web.Services;
    using System.Xml;
    using ClosedXML.Excel;
    using Google.Apis.Auth.OAuth2;
    using Google.Apis.Drive.v3;
    using Google.Apis.Drive.v3.Data;
    using Google.Apis.Sheets.v4;
    using Google.Apis.Sheets.v4.Data;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using File = Google.Apis.Drive.v3.Data.File;


    /// <summary>
    /// Summary description for Evnelia_Google_APIHelper
    /// </summary>
    public partial class EvneliaGoogleAPIHelper {
        private XLWorkbook _workbook;
        private IXLWorksheet _worksheet;
        private string fayn_login;
        private string fayn_password;
        private string fayn_url;
        private string fayn_inifile;
        private string fayn_token;
        private string _apiKeyDigisign;
        private string _secretKey;
        private string _accessToken;
        private HttpClient _http;
        private byte[] gls_password;
        private int gls_clientNumber;
        private string _apiKeyJoinSMS;
        private string _deviceIdJoinSMS;
        /// <summary>
        /// Static, so one dictionary is shared by every instance of the class rather than held per
        /// helper object.
        /// </summary>
        private static readonly Dictionary<string,File> files = new Dictionary<string,File>();
        /// <summary>
        /// MIME type strings used by Google Drive for folders and shortcuts. They are public static
        /// and not readonly, so any code can reassign them.
        /// </summary>
        public static string Folder = "application/vnd.google-apps.folder";
        public static string Shortcut = "application/vnd.google-apps.shortcut";
        public static string LastProgress;
        public static string MyApplicationName;

        /// <summary>
        /// Win32 import that writes a key/value pair into an INI-style profile file;
        /// CharSet.Unicode binds it to the wide-character entry point.
        /// </summary>
        [DllImport("kernel32",EntryPoint="WritePrivateProfileString",CharSet=CharSet.Unicode)]
        private static extern long WritePrivateProfileString(string Section,string Key,string Value,string FilePath);

        /// <summary>
        /// Win32 import that copies at most Size characters of a profile value (or Default when the
        /// key is absent) into sb and returns the number of characters copied.
        /// </summary>
        [DllImport("kernel32",EntryPoint="GetPrivateProfileString",CharSet=CharSet.Unicode)]
        private static extern int GetPrivateProfileString(string Section,string Key,string Default,StringBuilder sb,int Size,string FilePath);

        /// <summary>
        /// Login and password are overwritten on every call, even with null or empty values, while
        /// the stored hash changes only when a non-empty one is passed in.
        /// </summary>
        public void BalikoBot_Set(string login,string password,string hash) {
            balikobot_login=login;
            balikobot_password=password;
            if(!string.IsNullOrEmpty(hash)) {
                this.balikobot_hash=hash;
            }
        }

        /// <summary>
        /// LastError is cleared first so that after the call it reflects only this request. Every
        /// request is sent as POST, including the branch and service lookups, which pass no body.
        /// </summary>
        public string BalikoBot_Downloader(string url,string jsondatarequest="") {
            LastError="";
            WebRequest request=WebRequest.Create(url??"");
            request.Method="POST";
            try {
                // Encoding.Default uses the machine's ANSI code page, so non-ASCII characters in
                // the login or password depend on the host's locale.
                request.Headers["Authorization"]="Basic "+Convert.ToBase64String(Encoding.Default.GetBytes(this.balikobot_login+":"+this.balikobot_password));
                // A body is written only when one is supplied. Disposing the StreamWriter closes
                // the request stream, which must happen before GetResponse sends the request.
                if(!string.IsNullOrEmpty(jsondatarequest)) {
                    using(var streamWriter=new StreamWriter(request.GetRequestStream())) {
                        streamWriter.Write(jsondatarequest);
                    }
                }

                // GetResponse throws a WebException for error HTTP statuses, so those land in the
                // catch and produce an empty string with the message in LastError instead of a
                // response body.
                var httpResponse=(HttpWebResponse)request.GetResponse();
                using(var streamReader=new StreamReader(httpResponse.GetResponseStream())) {
                    var result=streamReader.ReadToEnd();
                    return result;
                }
            } catch(Exception ex) {
                LastError=ex.Message;
                return "";
            }
        }


        /// <summary>
        /// Chooses the path by which arguments are present. For example, "ppl", "4", "CZ" requests
        /// ppl/branches/service/4/country/CZ, while "ppl", "4", "" drops the country segment. An
        /// empty service_type sends nothing, leaving json empty, so the method returns "".
        /// </summary>
        public string BalikoBot_Branches(string dopravce,string service_type,string country="") {
            string json="";
            if(!string.IsNullOrEmpty(service_type) && !string.IsNullOrEmpty(country)) {
                json=BalikoBot_Downloader(ServiceUrl.Map("https://apiv2.balikobot.cz/"+dopravce+"/branches/service/"+service_type+"/country/"+country));
            } else if(!string.IsNullOrEmpty(service_type)) {
                json=BalikoBot_Downloader(ServiceUrl.Map("https://apiv2.balikobot.cz/"+dopravce+"/branches/service/"+service_type));
            }
            if(string.IsNullOrEmpty(json)) {
                return "";
            }
            StringBuilder sb=new StringBuilder();
            var w=XmlWriter.Create(sb);
            w.WriteStartDocument();
            w.WriteStartElement("Answer");


            // If the reply has no "branches" array, the raw JSON text is returned instead of XML
            // and the partly written XML is dropped, so callers may receive either format.
            JObject o=JObject.Parse(json);
            JArray a=(JArray)o["branches"];

            if(a==null) {
                return json;
            }

            w.WriteStartElement("Pobocky");
            // Each branch becomes one Pobocka element. WriteJsonToXmlString takes the JSON key to
            // read first and the XML element name to write second, renaming, for example, "zip" to
            // "cpsc".
            foreach(JToken data in a) {
                w.WriteStartElement("Pobocka");
                WriteJsonToXmlString(data,w,"type","ctype");
                WriteJsonToXmlString(data,w,"branch_id","cid");
                WriteJsonToXmlString(data,w,"branch_uid","cuid");
                WriteJsonToXmlString(data,w,"name","cpobocka");
                WriteJsonToXmlString(data,w,"street","cadresa");
                WriteJsonToXmlString(data,w,"city","cmesto");
                WriteJsonToXmlString(data,w,"zip","cpsc");
                WriteJsonToXmlString(data,w,"country","cstat");
                w.WriteEndElement();
            }
            // Closes Pobocky and then Answer. The writer is never disposed, so the Flush that
            // follows is what pushes the buffered XML into sb before it is read.
            w.WriteEndElement();

            w.WriteEndElement();
            w.Flush();

            return sb.ToString();
        }

        public string BalikoBot_Services(string dopravce) {
            string json=BalikoBot_Downloader(ServiceUrl.Map("https://apiv2.balikobot.cz/"+dopravce+"/services"));
            if(string.IsNullOrEmpty(json)) {
                return "";
            }

            StringBuilder sb=new StringBuilder();
            var w=XmlWriter.Create(sb);
            w.WriteStartDocument();
            w.WriteStartElement("Answer");

            JObject o=JObject.Parse(json);
            // The reply's "service_types" array is mapped entry by entry to Service elements
            // carrying the service code and its name.
            JArray a=(JArray)o["service_types"];

            w.WriteStartElement("Services");
            foreach(JToken data in a) {
                w.WriteStartElement("Service");
                WriteJsonToXmlString(data,w,"service_type","cservice_type");
                WriteJsonToXmlString(data,w,"name","cname");
                w.WriteEndElement();
            }
            w.WriteEndElement();

            w.WriteEndElement();
            w.Flush();

            return sb.ToString();
        }



        /// <param name="cdopravce">
        /// * "ppl" for PPL CZ. Batch maximum 100 packages
        /// * "galsabex" for GALSABEX CZ, SK. Batch maximum 100 packages
        /// * "gls" for GLS CZ, SK. Batch maximum 40 packages
        /// * "zasilkovna" for Zásilkovna CZ, SK, HU, RO
        /// * "cp" for Česká pošta Business
        /// </param>
        /// <param name="cislozasilky"></param>
        public string BalikoBot_Track(string cdopravce,string cislozasilky) {

            //{"id": ["17.350.2131312313212312312"]}
            JArray arrIds=new JArray();
            // Builds {"id":["<number>"]}, a one-element array, and posts it to the v2 track path
            // on the apiv2 host. Label, Drop and Add use the other host instead.
            arrIds.Add(cislozasilky);
            JObject requestObj=new JObject();
            requestObj.Add("id",arrIds);

            string jsonRequest=requestObj.ToString();
            string response=BalikoBot_Downloader(ServiceUrl.Map("https://apiv2.balikobot.cz/v2/"+cdopravce+"/track"),jsonRequest);
            if(string.IsNullOrEmpty(response)) {
                return "";
            }

            StringBuilder sb=new StringBuilder();
            var w=XmlWriter.Create(sb);
            w.WriteStartDocument();
            w.WriteStartElement("Answer");

            // The request variable is reused to hold the parsed reply. Only its top-level
            // status_message and status are copied into Answer.
            requestObj=JObject.Parse(response);
            WriteJsonToXmlString(requestObj,w,"status_message","status_message");
            WriteJsonToXmlString(requestObj,w,"status","status");
            w.WriteEndElement();
            w.Flush();

            return sb.ToString();
        }

        public string BalikoBot_Label(string cdopravce,string cislozasilky) {

            //{"package_ids": ["17.350.2131312313212312312"]}
            JArray arrIds=new JArray();
            // Body is {"package_ids":["<number>"]}, and the reply's status and labels_url are
            // copied out.
            arrIds.Add(cislozasilky);
            JObject requestObj=new JObject();
            requestObj.Add("package_ids",arrIds);

            string jsonRequest=requestObj.ToString();
            string response=BalikoBot_Downloader(ServiceUrl.Map("https://api.balikobot.cz/"+cdopravce+"/labels"),jsonRequest);
            if(string.IsNullOrEmpty(response)) {
                return "";
            }

            StringBuilder sb=new StringBuilder();
            var w=XmlWriter.Create(sb);
            w.WriteStartDocument();
            w.WriteStartElement("Answer");

            requestObj=JObject.Parse(response);
            WriteJsonToXmlString(requestObj,w,"status","status");
            WriteJsonToXmlString(requestObj,w,"labels_url","labels_url");
            w.WriteEndElement();
            w.Flush();

            return sb.ToString();
        }



        /// <summary>
        /// Smaže zaevidovanou zásilku
        /// </summary>
        /// <param name="cdopravce">
        /// * "ppl" for PPL CZ. Batch maximum 100 packages
        /// * "galsabex" for GALSABEX CZ, SK. Batch maximum 100 packages
        /// * "gls" for GLS CZ, SK. Batch maximum 40 packages
        /// * "zasilkovna" for Zásilkovna CZ, SK, HU, RO
        /// * "cp" for Česká pošta Business
        /// </param>
        /// <param name="cpackageid">Číslo zásilky</param>
        public string BalikoBot_Drop(string cdopravce,string cpackageid) {
            //{ "id": "17.350.2131312313212312312" }
            StringBuilder stringBuilder=new StringBuilder();
            // Unlike Track and Label, the drop body carries the package id as a single string
            // rather than an array. The using block flushes and disposes the JSON writer before
            // stringBuilder is read.
            StringWriter stringWriter=new StringWriter(stringBuilder);
            using(JsonTextWriter jsonWriter=new JsonTextWriter(stringWriter)) {
                jsonWriter.Formatting=Newtonsoft.Json.Formatting.Indented;
                jsonWriter.WriteStartObject();
                jsonWriter.WritePropertyName("id");
                jsonWriter.WriteValue(cpackageid);
                jsonWriter.WriteEndObject();
                jsonWriter.Flush();
            }
            string response=BalikoBot_Downloader(ServiceUrl.Map("https://api.balikobot.cz/"+cdopravce+"/drop"),stringBuilder.ToString());
            if(string.IsNullOrEmpty(response)) {
                return "";
            }
            StringBuilder sb=new StringBuilder();
            var w=XmlWriter.Create(sb);
            w.WriteStartDocument();
            w.WriteStartElement("Answer");

            JObject responseObj=JObject.Parse(response);
            WriteJsonToXmlString(responseObj,w,"status","status");

            w.WriteEndElement();
            // Only this method and no other here calls WriteEndDocument after closing Answer. For
            // a document with one open root element the output is the same either way.
            w.WriteEndDocument();
            w.Flush();

            return sb.ToString();
        }


        /// <summary>
        /// Vloží nebo aktualizuje zaevidovanou zásilku u přepravce  pomocí jejího API (POST metoda)
        /// Příklady vstupních dat v různých jazycích se dozvíte v sekci Příklady vstupu a výstupu.
        /// </summary>
        /// <param name="cdopravce">
        /// * "ppl" for PPL CZ. Batch maximum 100 packages
        /// * "galsabex" for GALSABEX CZ, SK. Batch maximum 100 packages
        /// * "gls" for GLS CZ, SK. Batch maximum 40 packages
        /// * "zasilkovna" for Zásilkovna CZ, SK, HU, RO
        /// * "cp" for Česká pošta Business
        /// </param>
        /// <param name="cxml"></param>
        public string BalikoBot_Add(string cdopravce,string cxml) {
            // Debug mode is detected by a plain substring test on the raw input before parsing, so
            // only the exact text "<DEBUG>ANO</DEBUG>" enables it. Added whitespace or different
            // casing does not.
            bool ldebug=cxml.Contains("<DEBUG>ANO</DEBUG>");
            StringBuilder stringBuilder=new StringBuilder();
            StringWriter stringWriter=new StringWriter(stringBuilder);
            XmlDocument xmlDoc=new XmlDocument();
            try {
                // Unparseable input returns a fixed document rooted at Errors rather than Answer,
                // so callers can tell it apart from an API reply by its root element.
                xmlDoc.LoadXml(cxml);
            } catch {
                return "<Errors><Error>Špatné XML</Error></Errors>";
            }

            JsonTextWriter jw=new JsonTextWriter(stringWriter);
            jw.Formatting=Newtonsoft.Json.Formatting.Indented;

            jw.WriteStartArray();

            // The XPath is evaluated from the document node, so the root element must be objednav.
            // Each balik child becomes one JSON object in the array. When no balik nodes match,
            // "[]" is still posted.
            var balikListNode=xmlDoc.SelectNodes("objednav/balik");
            foreach(XmlNode itemBalik in balikListNode) {
                jw.WriteStartObject();

                // Each XmlToJsonWrite* helper takes the JSON property name, the package node and
                // the child element to read. The suffix picks how the value is written (string,
                // int, decimal, money or boolean).
                XmlToJsonWriteString(jw,"eid",itemBalik,"cporadi");
                XmlToJsonWriteInt(jw,"order_number",itemBalik,"nbalik");
                XmlToJsonWriteString(jw,"rec_name",itemBalik,"ckontakt");
                XmlToJsonWriteString(jw,"rec_firm",itemBalik,"cnazev");
                XmlToJsonWriteString(jw,"rec_phone",itemBalik,"ctelefon");
                XmlToJsonWriteString(jw,"rec_email",itemBalik,"cmail");
                XmlToJsonWriteString(jw,"rec_street",itemBalik,"cadresa");
                XmlToJsonWriteString(jw,"rec_city",itemBalik,"cmesto");
                XmlToJsonWriteString(jw,"rec_zip",itemBalik,"cpscid");
                XmlToJsonWriteString(jw,"rec_country",itemBalik,"czemeid");

                XmlToJsonWriteMoney(jw,"price",itemBalik,"ykcudcen");
                XmlToJsonWriteString(jw,"cod_price",itemBalik,"ykcdobirka");
                XmlToJsonWriteString(jw,"cod_currency",itemBalik,"ckurskoddobid");
                XmlToJsonWriteInt(jw,"vs",itemBalik,"nvariabil");
                XmlToJsonWriteInt(jw,"order_number",itemBalik,"nbalik");
                // The fields below depend on the carrier code. For example, "gls" gets
                // service_type, sms_notification, sm1_service, sm1_text, sm2_service, swap and
                // del_insurance, but not sat_delivery, which only "ppl" gets.
                if(cdopravce!="zasilkovna") {
                    XmlToJsonWriteString(jw,"service_type",itemBalik,"cservice_type");
                }
                XmlToJsonWriteString(jw,"real_order_id",itemBalik,"creal_order_id");
                if(cdopravce=="cp") {
                    XmlToJsonWriteString(jw,"services",itemBalik,"cservices");
                }
                XmlToJsonWriteDecimal(jw,"width",itemBalik,"nwidth");
                XmlToJsonWriteDecimal(jw,"length",itemBalik,"nlength");
                XmlToJsonWriteDecimal(jw,"height",itemBalik,"nheight");

                if(cdopravce=="ppl") {
                    XmlToJsonWriteBoolean(jw,"sat_delivery",itemBalik,"lsat_delivery");
                }
                XmlToJsonWriteDecimal(jw,"weight",itemBalik,"nhmotnostvkg");

                if(cdopravce=="galsabex" || cdopravce=="zasilkovna") {
                    XmlToJsonWriteBoolean(jw,"del_evening",itemBalik,"ldel_evening");
                }
                if(cdopravce=="galsabex" || cdopravce=="ulozenka") {
                    XmlToJsonWriteBoolean(jw,"credit_card",itemBalik,"lcredit_card");
                }
                if(cdopravce=="ulozenka") {
                    XmlToJsonWriteString(jw,"password",itemBalik,"cpassword");
                }
                if(cdopravce=="galsabex" || cdopravce=="gls") {
                    XmlToJsonWriteBoolean(jw,"sms_notification",itemBalik,"lsms_notification");
                }
                if(cdopravce=="gls") {
                    XmlToJsonWriteBoolean(jw,"sm1_service",itemBalik,"lsms_own1");
                    XmlToJsonWriteString(jw,"sm1_text",itemBalik,"csms_own_message");
                    XmlToJsonWriteBoolean(jw,"sm2_service",itemBalik,"lsms_own2");
                }
                if(cdopravce=="galsabex") {
                    // For galsabex, del_evening is also written by the galsabex/zasilkovna branch above, so
                    // a galsabex request contains this key twice.
                    XmlToJsonWriteBoolean(jw,"del_evening",itemBalik,"ldel_evening");
                    XmlToJsonWriteBoolean(jw,"pers_delivery_floor",itemBalik,"lpers_delivery_floor");
                    XmlToJsonWriteBoolean(jw,"pers_delivery_building",itemBalik,"lpers_delivery_building");
                    XmlToJsonWriteBoolean(jw,"pers_delivery_department",itemBalik,"lpers_delivery_department");
                    XmlToJsonWriteString(jw,"pin",itemBalik,"cpin");
                }
                if(cdopravce=="zasilkovna") {
                    XmlToJsonWriteMoney(jw,"delivery_costs",itemBalik,"ydelivery_costs");
                    XmlToJsonWriteMoney(jw,"delivery_costs_eur",itemBalik,"ydelivery_costs_eur");
                }
                if(cdopravce=="galsabex" || cdopravce=="ppl" || cdopravce=="gls") {
                    XmlToJsonWriteBoolean(jw,"swap",itemBalik,"lswap");
                    XmlToJsonWriteBoolean(jw,"del_insurance",itemBalik,"ldel_insurance");
                }
                if(cdopravce=="ppl") {
                    XmlToJsonWriteString(jw,"bank_account_number",itemBalik,"cbank_account_number");
                    XmlToJsonWriteString(jw,"bank_code",itemBalik,"cbank_code");
                    XmlToJsonWriteString(jw,"full_age_minimum",itemBalik,"cfull_age_minimum");
                }
                XmlToJsonWriteBoolean(jw,"return_track",itemBalik,"lreturn_track");
                XmlToJsonWriteBoolean(jw,"require_full_age",itemBalik,"lrequire_full_age");
                if(cdopravce=="cp") {
                    XmlToJsonWriteInt(jw,"full_age_data",itemBalik,"nfull_age_data");
                    XmlToJsonWriteInt(jw,"wrap_back_count",itemBalik,"nwrap_back_count");
                }
                XmlToJsonWriteBoolean(jw,"return_full_errors",itemBalik,"lreturn_full_errors");
                XmlToJsonWriteString(jw,"note",itemBalik,"mpopis");
                XmlToJsonWriteString(jw,"branch_id",itemBalik,"cvydejnimisto");
                XmlToJsonWriteString(jw,"reference",itemBalik,"creference");
                XmlToJsonWriteString(jw,"ins_currency",itemBalik,"ckurskodid");

                jw.WriteEndObject();
            }

            jw.WriteEndArray();
            jw.Flush();

            // The request JSON is written to a fixed file, overwriting the previous one, before it
            // is sent, so the exact payload can be inspected even if the call fails.
            if(ldebug) {
                System.IO.File.WriteAllText(@"c:\tmp\balikobotrequest.json",stringBuilder.ToString());
            }


            string response=BalikoBot_Downloader(ServiceUrl.Map("https://api.balikobot.cz/"+cdopravce+"/add"),stringBuilder.ToString());

            // The response is saved even when it is empty, which is what BalikoBot_Downloader
            // returns on a failed request.
            if(ldebug) {
                System.IO.File.WriteAllText(@"c:\tmp\balikobotresponse.json",response);
            }

            if(string.IsNullOrEmpty(response)) {
                return "";
            }
            StringBuilder sb=new StringBuilder();
            var w=XmlWriter.Create(sb);
            w.WriteStartDocument();
            w.WriteStartElement("Answer");

            JObject responseObj=JObject.Parse(response);
            // Value<string> converts a numeric status such as 200 to "200", so the switch below
            // can compare it as text whether the API sends a number or a string.
            var token=responseObj.SelectToken("status");
            var status=token.Value<string>();

            WriteJsonToXmlString(responseObj,w,"status","status");

            // For 406 and 400 the full reply is embedded as text in OdpovedJSON, with the
            // XmlWriter escaping it. Case 200 has no body and falls through into the 208 handling.
            // Any other status produces only the status element.
            switch(status) {
                case "406"://Requested data can not be accepted
                    w.WriteElementString("OdpovedCZ","nedorazila žádná data ke zpracování nebo nemůžou být akceptována.");
                    w.WriteElementString("OdpovedJSON",response);
                    break;
                case "400"://"Unprocessable entity"
                    w.WriteElementString("OdpovedCZ","operace neproběhla v pořádku, zkontrolujte konkrétní data.");
                    w.WriteElementString("OdpovedJSON",response);
                    break;
                case "200":// //"Request completed successfully

                case "208"://"Request completed, but some of the packages can not be accepted. Check specific data on e-order 
                    w.WriteStartElement("Packages");
                    int i=0;
                    // Per-package results sit under top-level keys "0", "1", "2" and so on. The
                    // loop stops at the first missing index, so with keys "0" and "1" it writes
                    // two Package elements and ends at i=2, and a gap in the numbering hides every
                    // later entry.
                    while(responseObj[i.ToString()]!=null) {
                        JToken singlePackage=responseObj[i.ToString()];
                        w.WriteStartElement("Package");
                        WriteJsonToXmlString(singlePackage,w,"status","status");
                        WriteJsonToXmlString(singlePackage,w,"carrier_id","carrier_id");
                        WriteJsonToXmlString(singlePackage,w,"package_id","package_id");
                        WriteJsonToXmlString(singlePackage,w,"label_url","label_url");
                        WriteJsonToXmlString(singlePackage,w,"labels_url","labels_url");
                        w.WriteEndElement();
                        i++;
                    }
                    w.WriteEndElement();
                    break;
            }
            // Closes Answer. The packages section, when present, was closed inside the switch, so
            // the output is well-formed for every status.
            w.WriteEndElement();
            w.Flush();


            return sb.ToString();
        }
    }
}
