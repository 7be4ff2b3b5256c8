/*
 * Wraps the GALSABEX parcel REST API. Public methods build a relative path and an optional JSON
 * body and pass them to GALSABEX_Downloader or GALSABEX_DownloadFile. Both of those go through
 * PrepareResponse, which picks the base URL from the API key, picks the verb from the body
 * argument, and sends the key as an x-api-key header. The two request helpers catch their
 * exceptions, return "" or false, and leave a message in the shared LastError field, which
 * PrepareResponse clears at the start of each request. Tracking and customer replies are reshaped
 * from JSON into XML strings, while the other calls return the raw JSON text.
 */
namespace WeldeVan {
    using System;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Xml;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;
    using System.Text.Json;





    /// <summary>
    /// Summary description for Evnelia_Google_APIHelper
    /// </summary>
    public partial class EvneliaGoogleAPIHelper {
        /// <summary>
        /// The getter turns a null key into "", so the URL choice and the x-api-key header never
        /// see null.
        /// </summary>
        public string GALSABEX_ApiKey {
            get {
                if(!string.IsNullOrEmpty(galsabexApikey)) {
                    return galsabexApikey;
                }
                return "";
            }
            set {
                galsabexApikey=value;
            }
        }
        public string GALSABEX_URL {
            get {
                // This exact key value switches every GALSABEX call to the test endpoint. Any other
                // key, including an empty one, goes to production.
                if(GALSABEX_ApiKey=="GALSABEX_TEST_API_KEY") {
                    return ServiceUrl.Map("https://geoapi-test.galsabex.cz/v1");
                }
                return ServiceUrl.Map("https://geoapi.galsabex.cz/v1");
            }
        }

        /// <summary>
        /// Builds and sends the GALSABEX request. The jsondatarequest argument does three jobs: "DELETE"
        /// selects that verb with no body, an empty value sends a GET, and any other text is posted
        /// as the body. Returns null on failure, with details in LastError.
        /// </summary>
        private HttpWebResponse PrepareResponse(string url,string jsondatarequest) {

            // ServicePointManager is static, so this protocol setting applies to every later
            // request made in the process, not only to this one.
            ServicePointManager.SecurityProtocol=SecurityProtocolType.Tls12;

            // It is cleared before anything else so that callers such as GALSABEX_Tracking and
            // GALSABEX_Delete can read a non-empty LastError after the call as a failure of this
            // request.
            LastError="";
            // Relative paths such as "/me" are appended to the base URL. A null url is treated as
            // empty, so the base URL itself is requested.
            var request=(HttpWebRequest)WebRequest.Create(GALSABEX_URL+(url??""));
            request.Method="GET";
            // The sentinel is blanked so that the body branch below does not send the word as a
            // body and switch the verb to POST.
            if(jsondatarequest=="DELETE") {
                request.Method="DELETE";
                jsondatarequest="";
            }

            request.KeepAlive=false; // Pozor: vypínám spojení
            request.ProtocolVersion=HttpVersion.Version10; // na verzi 1.0
            request.ContentType="application/json; charset=UTF-8";
            request.Accept="application/json";
            request.Headers["x-api-key"]=GALSABEX_ApiKey;
            try {
                // Method has to be set to POST before GetRequestStream is called, because the
                // request can no longer be changed once writing starts. A non-empty body therefore
                // overrides GET.
                if(!string.IsNullOrEmpty(jsondatarequest)) {
                    request.Method="POST";
                    using(var streamWriter=new StreamWriter(request.GetRequestStream())) {
                        streamWriter.Write(jsondatarequest);
                    }
                }
                // HTTP error statuses come back from GetResponse as a WebException. The handler
                // below copies the status code, the description and the error body into LastError.
                return (HttpWebResponse)request.GetResponse();
            } catch(WebException ex) {
                var response=(HttpWebResponse)ex.Response;
                LastError=$"HTTP chyba: {(int)response.StatusCode} - {response.StatusDescription}";
                using(var streamReader=new StreamReader(response.GetResponseStream())) {
                    var result=streamReader.ReadToEnd();
                    LastError+="Tělo chybové odpovědi:";
                    LastError+=result;
                }
                return null;
            } catch(Exception ex) {
                LastError=ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Returns the whole response body as text, or "" on failure. An empty body also gives "",
        /// so callers that need to tell the two apart check LastError instead.
        /// </summary>
        public string GALSABEX_Downloader(string url,string jsondatarequest) {

            try {
                HttpWebResponse response=PrepareResponse(url,jsondatarequest);
                if(response==null) {
                    return "";
                }
                using(var streamReader=new StreamReader(response.GetResponseStream())) {
                    return streamReader.ReadToEnd();
                }
            } catch(WebException ex) {
                HttpWebResponse response=(HttpWebResponse)ex.Response;
                LastError=$"HTTP chyba: {(int)response.StatusCode} - {response.StatusDescription}";
                using(var streamReader=new StreamReader(response.GetResponseStream())) {
                    var result=streamReader.ReadToEnd();
                    LastError+="Tělo chybové odpovědi:";
                    LastError+=result;
                }
            } catch(Exception ex) {
                LastError=ex.Message;
                return "";
            }
            return "";
        }
        /// <summary>
        /// Streams the response body byte for byte into filename. It returns false on a missing
        /// name, a failed request or an exception, and otherwise returns whether the file exists
        /// after writing.
        /// </summary>
        public bool GALSABEX_DownloadFile(string url,string filename,string jsondatarequest) {
            if(string.IsNullOrEmpty(filename)) {
                LastError="Nená zadán název souboru";
                return false;
            }
            // An existing file is removed first. A failed delete is swallowed here and is caught
            // by the existence check that follows.
            if(File.Exists(filename)) {
                try {
                    File.Delete(filename);
                } catch {
                }
            }
            if(File.Exists(filename)) {
                LastError="Soubor nelze vytvořit, protože již existuje";
                return false;
            }
            try {
                HttpWebResponse response=PrepareResponse(url,jsondatarequest);
                if(response==null) {
                    return false;
                }
                using(Stream respStream=response.GetResponseStream()) {
                    // FileMode.Create would also truncate, but the check above has already made
                    // sure the file is absent.
                    using(FileStream fs=new FileStream(filename,FileMode.Create,FileAccess.Write)) {
                        respStream.CopyTo(fs);
                    }
                }



            } catch(WebException ex) {
                HttpWebResponse response=(HttpWebResponse)ex.Response;
                LastError=$"HTTP chyba: {(int)response.StatusCode} - {response.StatusDescription}";
                using(var streamReader=new StreamReader(response.GetResponseStream())) {
                    var result=streamReader.ReadToEnd();
                    LastError+="Tělo chybové odpovědi:";
                    LastError+=result;
                }
            } catch(Exception ex) {
                LastError=ex.Message;
                return false;
            }
            return File.Exists(filename);
        }

        /* https://api.geniebuddy.ai/api-reference/galsabex/parcel-operations/list-parcels */
        public string GALSABEX_ListParcels(DateTime datumod,DateTime datumdo) {
            //galsabex/v1/parcels?from=2025-10-16&to=2025-10-23
            string func="?from="+datumod.ToString("yyyy-MM-dd")+"&to="+datumdo.ToString("yyyy-MM-dd");
            // Both bounds are formatted as yyyy-MM-dd with no time part and are passed as given,
            // with no check that the first is earlier than the second.
            return GALSABEX_Downloader("/parcels"+func,"");
        }

        public string GALSABEX_Me() {
            //galsabex/v1/me
            return GALSABEX_Downloader("/me","");
        }

        /* Informace o stavu zásilky – /parcels/tracking */
        public string GALSABEX_Tracking(string parcelsNo) {
            // Numbers are separated by semicolons, so "A;B" gives two entries. A trailing
            // semicolon or empty input produces an entry with an empty number.
            string[] arr=parcelsNo.Split(';');

            // Požadavek
            var parcelsList=new List<object>();
            foreach(var no in arr) {
                // Each number is added once, as an object with parcelsNo.
                parcelsList.Add(new { parcelsNo=no });
            }
            var request=new { parcels=parcelsList };
            // The request is built with System.Text.Json, while the reply below is parsed with
            // Newtonsoft JArray.
            string jsonRequest=JsonSerializer.Serialize(request,new JsonSerializerOptions { WriteIndented=true });

            // Volání API
            string response=GALSABEX_Downloader("/parcels/tracking",jsonRequest);
            // LastError is the failure signal here because PrepareResponse cleared it. On success
            // the reply is parsed directly as a JSON array.
            if(!string.IsNullOrEmpty(LastError)) {
                return "";
            }
            //-------------------------------
            // Výstup
            //-------------------------------
            //xml
            StringBuilder sb=new StringBuilder();
            var w=XmlWriter.Create(sb);
            // The true argument writes standalone="yes" into the XML declaration.
            w.WriteStartDocument(true);
            w.WriteStartElement("Parcels");

            JArray parcelsArray=JArray.Parse(response);
            foreach(JObject parcel in parcelsArray) {

                // A missing parcelInfo or parcelNumber gives null through the ?. chain instead of
                // throwing.
                string parcelNo=parcel["parcelInfo"]?["parcelNumber"]?.ToString();
                w.WriteStartElement("Parcel");
                w.WriteElementString("parcelno",parcelNo);
                // If parcelEvents is absent, this is null and the Parcel element gets only
                // parcelno.
                JArray events=(JArray)parcel["parcelEvents"];

                if(events!=null) {
                    foreach(JObject ev in events) {
                        string dateStr=ev["createdAt"]?.ToString();

                        string statusDesc=ev["status"]?["description"]?.ToString();
                        string statusCode=ev["status"]?["statusCode"]?.ToString();
                        w.WriteElementString("result",statusDesc);
                        w.WriteElementString("result_code",statusCode);
                        w.WriteElementString("date",dateStr);
                        // The break stops after the first event, so each Parcel holds at most one
                        // result, result_code and date. For example, a parcel with three events
                        // shows only the first one in array order.
                        break;
                    }
                }

                w.WriteEndElement();
            }
            w.WriteEndElement();
            // XmlWriter buffers its output, so it must be flushed before the StringBuilder is
            // read.
            w.Flush();
            return sb.ToString();
        }
        public string GALSABEX_Delete(string parcelNo) {
            //DELETE pickup-orders/{parcelNo}
            var response=GALSABEX_Downloader("/pickup-orders/"+parcelNo,"DELETE");
            if(!string.IsNullOrEmpty(LastError)) {
                return "";
            } else return response;
        }
        public string GALSABEX_Informace(string parcelNo) {
            // Uses the same path as GALSABEX_Delete, but the empty body makes this a GET.
            var response=GALSABEX_Downloader("/pickup-orders/"+parcelNo,"");
            if(!string.IsNullOrEmpty(LastError)) {
                return "";
            } else return response;
        }

        public string GALSABEX_ShippingServices() {
            //galsabex/v1/shipping-services
            return GALSABEX_Downloader("/shipping-services","");
        }

        public string GALSABEX_Customers() {
            // A failed request or an empty reply returns "".
            string response=GALSABEX_Downloader("/customers","");
            // Only an empty reply is tested here; LastError is not checked, so a failed request is
            // caught only because it also returns "".
            if(string.IsNullOrEmpty(response)) {
                return "";
            }

            StringBuilder sb=new StringBuilder();
            var w=XmlWriter.Create(sb);
            // The XML declaration is written as a processing instruction instead of through
            // WriteStartDocument.
            w.WriteProcessingInstruction("xml","version ='1.0' encoding ='UTF-8'");
            w.WriteStartElement("Answer");

            JArray array=JArray.Parse(response);
            // Each array element becomes one Customer element carrying DSW, isActive and id.
            foreach(var customer in array.AsJEnumerable()) {
                w.WriteStartElement("Customer");
                WriteJsonToXmlString(customer,w,"DSW","DSW");
                WriteJsonToXmlString(customer,w,"isActive","isActive");
                WriteJsonToXmlString(customer,w,"id","id");
                w.WriteEndElement();
            }
            w.WriteEndElement();

            // WriteEndDocument closes any element still open before the flush.
            w.WriteEndDocument();
            w.Flush();

            return sb.ToString();
        }
    }
}
