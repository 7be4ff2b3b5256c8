/*
 * Sends e-mail through Microsoft Graph and exchanges product, advice and order records with a
 * remote JSON service, translating between the caller's XML and that service's JSON. For mail,
 * SendMailviaOffice365 blocks on SendMailAsync. That method gets a client-credentials token from
 * TenantID, ClientID and ClientSecret, builds the sendMail body through CreateGraphMessageJson,
 * BuildMessageObject, BuildAddressList and BuildAttachments, and returns "Odeslano" or the text it
 * also stores in LastError. The MS_ methods rely on MS_Login having stored the login, password and
 * base URL that MS_Request reads. Each turns input XML into JSON with the XmlToJsonWrite helpers,
 * sends it, and turns the JSON answer back into XML with the WriteJsonToXml helpers.
 */
using Google.Apis.Drive.v3;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Google.Apis.Drive.v3.Data;
using File = Google.Apis.Drive.v3.Data.File;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using static System.Net.WebRequestMethods;
using System.Net.Http;

namespace WeldeVan
{
    public partial class EvneliaGoogleAPIHelper
    {

        /// <summary>
        /// Turns a semicolon-separated list of local file paths into Graph fileAttachment objects.
        /// Each file is read whole into memory and base64-encoded into contentBytes.
        /// </summary>
        private static List<object> BuildAttachments(string files)
        {
            var atts = new List<object>();
            var paths = files?.Split(';');
            // A null list gives an empty attachment list, so the message still carries an empty
            // "attachments" array.
            if (paths == null) return atts;

            foreach (var path in paths)
            {
                // Paths that do not exist are skipped without any error, and so are empty entries
                // such as the one after a trailing ';'. For "a.pdf;;b.txt", at most two
                // attachments result.
                if (!System.IO.File.Exists(path)) continue;

                var fileName = Path.GetFileName(path);
                var bytes = System.IO.File.ReadAllBytes(path);
                var base64 = Convert.ToBase64String(bytes);

                // Plain dictionary keys are used so that "@odata.type", which is not a valid C#
                // identifier, is serialized exactly as written.
                atts.Add(new Dictionary<string, object>
                {
                    ["@odata.type"] = "#microsoft.graph.fileAttachment",
                    ["name"] = Path.GetFileName(fileName),
                    ["contentType"] = EvneliaHelpers.GetMimeType(Path.GetExtension(fileName)),
                    ["contentBytes"] = base64
                });
            }

            return atts;
        }



        /// <summary>
        /// Returns the complete sendMail request body as compact JSON. Anonymous-type properties
        /// are already lower camel case, so the camel-case policy leaves them unchanged.
        /// </summary>
        private static string CreateGraphMessageJson(
    string emailFrom,
    string emailsTo,
    string emailsCC,
    string emailsBcc,
    string subject,
    string body,
    bool lhtml,
    string attachments)
        {
            // vytvoří anonymní objekt
            object message = BuildMessageObject(emailFrom, emailsTo, emailsCC, emailsBcc, subject, body, lhtml, attachments);

            // serializace pomocí System.Text.Json
            var json = System.Text.Json.JsonSerializer.Serialize(message, new System.Text.Json.JsonSerializerOptions
            {
                PropertyNamingPolicy = System.Text.Json.JsonNamingPolicy.CamelCase,
                DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                WriteIndented = false
            });

            return json;
        }

        /// <summary>
        /// Builds the object shape Graph expects for sendMail: a "message" with subject, body,
        /// sender, attachments and recipient lists, wrapped together with saveToSentItems.
        /// </summary>
        private static object BuildMessageObject(
            string emailFrom,
            string emailsTo,
            string emailsCC,
            string emailsBcc,
            string subject,
            string body,
            bool lhtml,
            string attachments)
        {
            // The body content type is "HTML" when lhtml is true and "Text" otherwise, so the same
            // body string is read differently by the receiving client.
            var message = new Dictionary<string, object>
            {
                ["subject"] = subject,
                ["body"] = new
                {
                    contentType = lhtml ? "HTML" : "Text",
                    content = body
                },
                ["from"] = new
                {
                    emailAddress = new
                    {
                        address = emailFrom
                    }
                },
                ["attachments"] = BuildAttachments(attachments)
            };

            // To
            var toRecipients = BuildAddressList(emailsTo);
            // BuildAddressList returns an empty list rather than null for empty input, so the
            // Count test decides whether the key is added. A recipient kind with no addresses is
            // left out of the JSON instead of being sent as an empty array.
            if (toRecipients != null && toRecipients.Count > 0)
                message["toRecipients"] = toRecipients;

            // CC
            var ccRecipients = BuildAddressList(emailsCC);
            if (ccRecipients != null && ccRecipients.Count > 0)
                message["ccRecipients"] = ccRecipients;

            // BCC
            var bccRecipients = BuildAddressList(emailsBcc);
            if (bccRecipients != null && bccRecipients.Count > 0)
                message["bccRecipients"] = bccRecipients;

            // saveToSentItems = true keeps a copy of the mail in the sending mailbox's Sent Items.
            var payload = new
            {
                message,
                saveToSentItems = true
            };
            return payload;
        }

        /// <summary>
        /// Tenant, application id and secret used by SendMailAsync to obtain the Graph access
        /// token. They must be set before sending.
        /// </summary>
        public string TenantID { get; set; }
        public string ClientID { get; set; }
        public string ClientSecret { get; set; }

        private static List<object> BuildAddressList(string emails)
        {
            var list = new List<object>();
            foreach (var email in (emails ?? "").Split(';'))
            {
                if (email.Trim().Length == 0) continue;
                list.Add(new { emailAddress = new { address = email.Trim() } });
            }
            return list;
        }

        // Client-credentials token of the Microsoft identity platform for Graph.
        private static async Task<string> GetAccessTokenAsync(string tenantId, string clientId, string clientSecret)
        {
            // A new HttpClient is created and disposed for each token request.
            using (var client = new HttpClient())
            {
                var form = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    ["client_id"] = clientId,
                    ["client_secret"] = clientSecret,
                    ["scope"] = "https://graph.microsoft.com/.default",
                    ["grant_type"] = "client_credentials"
                });
                // The token endpoint URL is built from the tenant id and passed through
                // ServiceUrl.Map before posting.
                var response = await client.PostAsync(ServiceUrl.Map($"https://login.microsoftonline.com/{tenantId}/oauth2/v2.0/token"), form).ConfigureAwait(false);
                string json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // On a non-success status the response body becomes the exception message.
                // SendMailAsync's HttpRequestException handler then copies it into LastError.
                if (!response.IsSuccessStatusCode) throw new HttpRequestException(json);
                // Only the access_token property of the token response is used. Its expiry is
                // ignored because a new token is fetched for every mail.
                return (string)JObject.Parse(json)["access_token"];
            }
        }

        /// <summary>
        /// Synchronous entry point. It blocks the calling thread until the async send finishes and
        /// returns either "Odeslano" or the error text.
        /// </summary>
        public string SendMailviaOffice365(string emailFrom, string emailsTo, string emailsCC, string emailsBcc, string subject, string body, bool lhtml, string attachments)
        {
            return SendMailAsync(emailFrom, emailsTo, emailsCC, emailsBcc, subject, body, lhtml, attachments).GetAwaiter().GetResult();
        }

        private async Task<string> SendMailAsync(string emailFrom, string emailsTo, string emailsCC, string emailsBcc, string subject, string body, bool lhtml, string attachments)
        {
            // LastError is cleared first so that the exception handlers below append to an empty
            // string rather than to an earlier failure.
            LastError = "";
            try
            {
                // 🔒 Bezpečný protokol (Office 365 vyžaduje TLS 1.2+)
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                // 🔑 Získání access tokenu
                var accessToken = await GetAccessTokenAsync(TenantID, ClientID, ClientSecret).ConfigureAwait(false);


                // 📩 Sestavení JSON payloadu
                string json = CreateGraphMessageJson(emailFrom, emailsTo, emailsCC, emailsBcc, subject, body, lhtml, attachments);


                // 🌐 HTTP klient
                var client = new HttpClient();
                // The bearer token from the identity platform authorizes the sendMail call for the
                // mailbox named in the URL.
                client.DefaultRequestHeaders.Authorization =
                    new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", accessToken);

                // 🚀 Odeslání požadavku
                var content = new StringContent(json, Encoding.UTF8, "application/json");
                // The sender address is placed in the URL path, so the mail is sent from that
                // user's mailbox and must be one the application may send as.
                var response = await client.PostAsync(
                    ServiceUrl.Map($"https://graph.microsoft.com/v1.0/users/{emailFrom}/sendMail"),
                    content
                );

                // ✅ Vyhodnocení výsledku
                if (response.IsSuccessStatusCode) {
                    // This literal is the success marker that callers receive. Any other returned
                    // string is the error text.
                    return "Odeslano";
                }
 
                // On a non-success status, LastError combines the numeric status, the reason
                // phrase and the raw Graph error body, and this combined text is returned.
                var errorContent = await response.Content.ReadAsStringAsync();
                LastError = $"❌ Chyba při odesílání e-mailu ({(int)response.StatusCode}): {response.ReasonPhrase}";
                LastError = LastError + $"🧾 Detaily chyby:\n{errorContent}";
            }
            catch (HttpRequestException httpEx)
            {
                // Token failures also land here, because GetAccessTokenAsync throws
                // HttpRequestException carrying the token endpoint's response body.
                LastError = LastError + "⚠️ Chyba HTTP požadavku:";
                LastError = LastError + httpEx.Message;
            }
            catch (Exception ex)
            {
                LastError = LastError + "⚠️ Neočekávaná chyba:";
                LastError = LastError + ex.ToString();
            }

            // Reached only on failure. The message is returned and also stays available in
            // LastError.
            return LastError;
        }


        /// <summary>
        /// Copies one string value from the JSON path tagjson into an XML element named tagxml. The
        /// element is written only when the token exists and is non-empty. Otherwise nothing is
        /// written and "" is returned.
        /// </summary>
        public String WriteJsonToXmlString(JToken tk, XmlWriter xtw, String tagjson, String tagxml)
        {
            JToken jtData = tk.SelectToken(tagjson);
            if (jtData != null && !String.IsNullOrEmpty(jtData.Value<String>()))
            {
                String sData = jtData.Value<String>();
                xtw.WriteElementString(tagxml, sData);
                return sData;
            }
            return "";
        }
        /// <summary>
        /// Copies an integer value into XML. There is no null check, so the JSON path must exist in
        /// the answer.
        /// </summary>
        public int WriteJsonToXmlInt(JToken tk, XmlWriter xtw, String tagjson, String tagxml)
        {
            JToken jtData = tk.SelectToken(tagjson);
            int iData = jtData.Value<int>();
            xtw.WriteElementString(tagxml, iData.ToString());
            return iData;
        }
        /// <summary>
        /// Writes only the date part, in the current culture's short date format, while returning
        /// the full DateTime to the caller.
        /// </summary>
        public DateTime WriteJsonToXmlDateTime(JToken tk, XmlWriter xtw, String tagjson, String tagxml)
        {
            JToken jtData = tk.SelectToken(tagjson);
            DateTime dData = jtData.Value<DateTime>();
            xtw.WriteElementString(tagxml, dData.ToShortDateString());
            return dData;
        }

        /// <summary>
        /// Reads the inner text of the node that XPath nazev selects relative to noderoot. It falls
        /// back to defaultvalue when the root is null or the node is not found.
        /// </summary>
        protected string GetNodeValue(XmlNode noderoot, string nazev, string defaultvalue)
        {
            if (noderoot == null)
            {
                return defaultvalue;
            }
            XmlNode xn = noderoot.SelectSingleNode(nazev);
            if (xn == null)
            {
                return defaultvalue;
            }
            return xn.InnerText;
        }

        #region ---- MailStep části -------

        /// <summary>
        /// Stores the credentials and base URL used by MS_Request. An empty curl keeps the
        /// previously set base URL.
        /// </summary>
        public void MS_Login(String clogin, String cpassword, String curl)
        {
            cMailStepLogin = clogin;
            cMailStepPassword = cpassword;
            if (!String.IsNullOrEmpty(curl))
            {
                curlMailStep = curl;
            }
        }

        /// <summary>
        /// Each XmlToJsonWrite helper emits the JSON property only when the XML node exists and has
        /// non-empty text, so missing source values leave the property out entirely. Passing an
        /// empty trim array to TrimEnd removes trailing white space.
        /// </summary>
        public void XmlToJsonWriteString(JsonTextWriter w, string jsontag, XmlNode noderoot, string xmltag)
        {
            string s = GetNodeValue(noderoot, xmltag, null);
            if (!String.IsNullOrEmpty(s))
            {
                w.WritePropertyName(jsontag);
                w.WriteValue(s.TrimEnd(new char[] { }));
            }
        }
        /// <summary>
        /// long.Parse uses the current culture and throws FormatException for text such as "1.5" or
        /// "yes". The exception is not caught here and propagates to the MS_ caller.
        /// </summary>
        public void XmlToJsonWriteInt(JsonTextWriter w, string jsontag, XmlNode noderoot, string xmltag)
        {
            string s = GetNodeValue(noderoot, xmltag, null);
            if (!String.IsNullOrEmpty(s))
            {
                w.WritePropertyName(jsontag);
                w.WriteValue(long.Parse(s));
            }
        }
        /// <summary>
        /// decimal.Parse follows the current culture, so "12,50" and "12.50" are read differently
        /// depending on the machine's settings.
        /// </summary>
        public void XmlToJsonWriteMoney(JsonTextWriter w, string jsontag, XmlNode noderoot, string xmltag)
        {
            string s = GetNodeValue(noderoot, xmltag, null);
            if (!String.IsNullOrEmpty(s))
            {
                w.WritePropertyName(jsontag);
                w.WriteValue(decimal.Parse(s));
            }
        }
        public void XmlToJsonWriteDecimal(JsonTextWriter w, string jsontag, XmlNode noderoot, string xmltag)
        {
            string s = GetNodeValue(noderoot, xmltag, null);
            if (!String.IsNullOrEmpty(s))
            {
                w.WritePropertyName(jsontag);
                w.WriteValue(decimal.Parse(s));
            }
        }
        /// <summary>
        /// DateTime.Parse follows the current culture, and the JSON writer outputs the parsed value
        /// in its ISO date format.
        /// </summary>
        public void XmlToJsonWriteDateTime(JsonTextWriter w, string jsontag, XmlNode noderoot, string xmltag)
        {
            string s = GetNodeValue(noderoot, xmltag, null);
            if (!String.IsNullOrEmpty(s))
            {
                w.WritePropertyName(jsontag);
                w.WriteValue(DateTime.Parse(s));
            }
        }
        /// <summary>
        /// bool.Parse accepts only "true" or "false" in any letter case, so values such as "1" or
        /// "0" throw FormatException.
        /// </summary>
        public void XmlToJsonWriteBoolean(JsonTextWriter w, string jsontag, XmlNode noderoot, string xmltag)
        {
            string s = GetNodeValue(noderoot, xmltag, null);
            if (!String.IsNullOrEmpty(s))
            {
                w.WritePropertyName(jsontag);
                w.WriteValue(bool.Parse(s));
            }
        }

        /// <summary>
        /// Builds the request URL as base URL + path + "?login=…&amp;pswd=…" + query, so query must
        /// be empty or start with "&amp;". With a JSON body the request is a POST and the body is
        /// written immediately. Without one it becomes a GET. The caller then calls GetResponse.
        /// </summary>
        private HttpWebRequest MS_Request(String url, String query, String requestjson = "")
        {
            String sLink =
              curlMailStep + url +
              "?login=" + Uri.EscapeDataString(cMailStepLogin) +
              "&pswd=" + Uri.EscapeDataString(cMailStepPassword) +
              query;

            // These ServicePointManager settings are process-wide and are reapplied on every call.
            // The certificate callback passes a server certificate only when there are no SSL
            // policy errors.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.DefaultConnectionLimit = 9999;
            ServicePointManager.ServerCertificateValidationCallback = delegate (object s, X509Certificate cert, X509Chain chain, SslPolicyErrors sslPolicyErrors)
            { return sslPolicyErrors == SslPolicyErrors.None; };
            HttpWebRequest hrq = (HttpWebRequest)WebRequest.Create(sLink);
            hrq.KeepAlive = false;
            hrq.ProtocolVersion = HttpVersion.Version11;
            hrq.Method = "POST";
            hrq.ContentType = "application/json; charset=UTF-8";
            hrq.Accept = "application/json";

            if (String.IsNullOrEmpty(requestjson))
            {
                hrq.Method = "GET";
            }
            else
            {
                // ContentLength must be set before GetRequestStream, because the stream is opened
                // with that length and the body is written here.
                byte[] data = Encoding.UTF8.GetBytes(requestjson);
                hrq.ContentLength = data.Length;
                Stream stream = hrq.GetRequestStream();
                stream.Write(data, 0, data.Length);
                stream.Close();
            }
            return (hrq);
        }

        /// <summary>
        /// Sends the products listed in the input XML and returns the service answer as XML.
        /// Malformed input or a failed connection returns an &lt;Errors&gt;&lt;Error&gt; string
        /// instead.
        /// </summary>
        public String MS_NewProduct(String cxml)
        {

            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            XmlDocument doc = new XmlDocument();

            // přečti XML
            try
            {
                doc.LoadXml(cxml);
            }
            catch
            {
                return ("<Errors><Error>Špatné XML</Error></Errors>");
            }

            JsonTextWriter w = new JsonTextWriter(sw);

            w.Formatting = Newtonsoft.Json.Formatting.Indented;
            w.WriteStartArray();

            // Each Products/Product element becomes one JSON object. Missing child elements simply
            // drop their property, and lvyrcislo must parse as an integer.
            XmlNodeList xnl = doc.SelectNodes("Products/Product");
            foreach (XmlNode xn in xnl)
            {
                w.WriteStartObject();
                XmlToJsonWriteString(w, "prod_id", xn, "ckod");
                XmlToJsonWriteString(w, "name", xn, "cnazev");
                XmlToJsonWriteString(w, "descr", xn, "mtext");
                XmlToJsonWriteString(w, "barcode", xn, "ccarovykod");
                XmlToJsonWriteString(w, "weight", xn, "nhmotbrutto");
                XmlToJsonWriteInt(w, "lots", xn, "lvyrcislo");
                XmlToJsonWriteString(w, "length", xn, "ndelka");
                XmlToJsonWriteString(w, "width", xn, "nsirka");
                XmlToJsonWriteString(w, "height", xn, "nvyska");
                XmlToJsonWriteString(w, "image", xn, "image");
                w.WriteEndObject();
            }

            w.WriteEndArray();
            w.Flush();

            HttpWebResponse rs;
            try
            {
                // WebRequest reports non-success HTTP statuses as exceptions from GetResponse, so
                // both connection and server errors end in this catch and are returned with the
                // full exception text.
                HttpWebRequest hrq = MS_Request("mailstage/product/set", "", sb.ToString());
                rs = (HttpWebResponse)hrq.GetResponse();
            }

            catch (Exception Ex)
            {
                return ("<Errors><Error>Nepodařilo se připojit na web - " + Ex.ToString() + "</Error></Errors>");
            }

            String sAnswer;
            using (StreamReader read = new StreamReader(rs.GetResponseStream())) { sAnswer = read.ReadToEnd(); }

            StringBuilder sbx = new StringBuilder();
            XmlWriter xtw = XmlWriter.Create(sbx);
            xtw.WriteStartDocument();
            xtw.WriteStartElement("Answer");

            // The answer must be a JSON object. A non-JSON answer makes JObject.Parse throw out of
            // this method instead of returning error XML.
            JObject jo = JObject.Parse(sAnswer);

            // Here the count element is named "row_count", whereas MS_NewAdvice and MS_NewOrder
            // write "rowcount".
            WriteJsonToXmlInt(jo, xtw, "row_count", "row_count");
            int iError = WriteJsonToXmlInt(jo, xtw, "error_count", "errorcount");
            // The Errors list is written only when error_count is positive. Each entry's prod_id
            // and message become ckod and cmessage.
            if (iError > 0)
            {
                xtw.WriteStartElement("Errors");
                JToken jtErrors = jo.SelectToken("errors");
                foreach (JToken j in jtErrors.AsJEnumerable())
                {
                    xtw.WriteStartElement("Error");
                    WriteJsonToXmlString(j, xtw, "prod_id", "ckod");
                    WriteJsonToXmlString(j, xtw, "message", "cmessage");
                    xtw.WriteEndElement();
                }
                xtw.WriteEndElement();
            }

            xtw.WriteEndElement();
            xtw.Flush();

            return (sbx.ToString());

        }

        /// <summary>
        /// Fetches one advice by its id with a GET request. The answer's advice id, date and items
        /// are rewritten as XML elements cobjed, ddodan and an Items list.
        /// </summary>
        public String MS_GetAdvice(String cadvice_iid)
        {

            HttpWebResponse rs;
            try
            {
                HttpWebRequest hrq = MS_Request("mailstage/advice/get", "&advice_iid=" + Uri.EscapeDataString(cadvice_iid), "");
                rs = (HttpWebResponse)hrq.GetResponse();
            }

            catch (Exception Ex)
            {
                return ("<Errors><Error>Nepodařilo se připojit na web -" + Ex.ToString() + "</Error></Errors>");
            }

            String sAnswer;
            using (StreamReader read = new StreamReader(rs.GetResponseStream())) { sAnswer = read.ReadToEnd(); }

            StringBuilder sbx = new StringBuilder();
            XmlWriter xtw = XmlWriter.Create(sbx);
            xtw.WriteStartDocument();
            xtw.WriteStartElement("Answer");

            JObject jo = JObject.Parse(sAnswer);
            WriteJsonToXmlString(jo, xtw, "advice_id", "cobjed");
            // The date is written in short date form. Because WriteJsonToXmlDateTime has no null
            // check, man_date must be present in the answer.
            WriteJsonToXmlDateTime(jo, xtw, "man_date", "ddodan");

            // If the answer has no "items" token, the enumeration below fails, so the answer is
            // expected to include the list even when it is empty.
            JToken jtItems = jo.SelectToken("items");
            xtw.WriteStartElement("Items");
            foreach (JToken j in jtItems.AsJEnumerable())
            {
                xtw.WriteStartElement("Item");
                WriteJsonToXmlString(j, xtw, "prod_id", "ckod");
                WriteJsonToXmlString(j, xtw, "qnty", "nmnozobjednano");
                WriteJsonToXmlString(j, xtw, "spl_qnty", "nmnozdodano");
                xtw.WriteEndElement();
            }
            xtw.WriteEndElement();

            xtw.WriteEndElement();
            xtw.Flush();

            return (sbx.ToString());


        }

        /// <summary>
        /// Asks the service to remove an advice. Unlike the other MS_ methods, it returns the raw
        /// response body unchanged, and only connection failures come back as error XML.
        /// </summary>
        public String MS_RemoveAdvice(String cadvice_iid)
        {

            HttpWebResponse rs;
            try
            {
                HttpWebRequest hrq = MS_Request("mailstage/advice/remove", "&advice_iid=" + Uri.EscapeDataString(cadvice_iid), "");
                rs = (HttpWebResponse)hrq.GetResponse();
            }

            catch (Exception Ex)
            {
                return ("<Errors><Error>Nepodařilo se připojit na web - " + Ex.ToString() + "</Error></Errors>");
            }

            String sAnswer;
            using (StreamReader read = new StreamReader(rs.GetResponseStream())) { sAnswer = read.ReadToEnd(); }

            return (sAnswer);

        }

        /// <summary>
        /// Sends one advice built from the objednav root and returns the counts, errors and package
        /// results as XML.
        /// </summary>
        public String MS_NewAdvice(String cxml)
        {
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            XmlDocument doc = new XmlDocument();

            // přečti XML
            try
            {
                doc.LoadXml(cxml);
            }
            catch
            {
                return ("<Errors><Error>Špatné XML</Error></Errors>");
            }

            JsonTextWriter w = new JsonTextWriter(sw);

            w.Formatting = Newtonsoft.Json.Formatting.Indented;
            // If the root is not objednav, xh is null. GetNodeValue then yields null for every
            // header field, and all header properties are omitted.
            XmlNode xh = doc.SelectSingleNode("objednav");

            // The service takes an array, so the single advice is wrapped in a one-element array.
            w.WriteStartArray();
            w.WriteStartObject();
            XmlToJsonWriteString(w, "supplier", xh, "cfirma");
            XmlToJsonWriteString(w, "advice_id", xh, "cobjed");
            XmlToJsonWriteDateTime(w, "man_date", xh, "ddodan");
            XmlToJsonWriteString(w, "note", xh, "mtext");

            w.WritePropertyName("items");
            w.WriteStartArray();

            // Each objednav/polozky/polozka line becomes an item with product code and an integer
            // quantity parsed by long.Parse.
            XmlNodeList xnl = doc.SelectNodes("objednav/polozky/polozka");
            foreach (XmlNode xn in xnl)
            {
                w.WriteStartObject();
                XmlToJsonWriteString(w, "prod_id", xn, "ckod");
                XmlToJsonWriteInt(w, "qnty", xn, "nmnozstvi");
                w.WriteEndObject();
            }
            w.WriteEndArray();
            w.WriteEndObject();
            w.WriteEndArray();
            w.Flush();

            HttpWebResponse rs;
            try
            {
                HttpWebRequest hrq = MS_Request("mailstage/advice/set", "", sb.ToString());
                rs = (HttpWebResponse)hrq.GetResponse();
            }

            catch (Exception Ex)
            {
                return ("<Errors><Error>Nepodařilo se připojit na web - " + Ex.ToString() + "</Error></Errors>");
            }
            String sAnswer;
            using (StreamReader read = new StreamReader(rs.GetResponseStream())) { sAnswer = read.ReadToEnd(); }

            StringBuilder sbx = new StringBuilder();
            XmlWriter xtw = XmlWriter.Create(sbx);
            xtw.WriteStartDocument();
            xtw.WriteStartElement("Answer");

            JObject jo = JObject.Parse(sAnswer);
            WriteJsonToXmlInt(jo, xtw, "row_count", "rowcount");
            int iError = WriteJsonToXmlInt(jo, xtw, "error_count", "errorcount");
            if (iError > 0)
            {
                xtw.WriteStartElement("Errors");
                JToken jtErrors = jo.SelectToken("errors");
                foreach (JToken j in jtErrors.AsJEnumerable())
                {
                    xtw.WriteStartElement("Error");
                    WriteJsonToXmlString(j, xtw, "advice_id", "cobjed");
                    WriteJsonToXmlString(j, xtw, "message", "cmessage");
                    xtw.WriteEndElement();
                }
                xtw.WriteEndElement();
            }

            // Each element of "results" is read as a plain string and written as ccisbalik inside
            // its own ResultObjed element. The answer must contain a results array.
            JToken jtResults = jo.SelectToken("results");
            xtw.WriteStartElement("ResultsObjed");
            foreach (JToken j in jtResults.AsJEnumerable())
            {
                xtw.WriteStartElement("ResultObjed");
                String cData = j.Value<String>();
                xtw.WriteElementString("ccisbalik", cData);
                xtw.WriteEndElement();
            }
            xtw.WriteEndElement();

            xtw.WriteEndElement();
            xtw.Flush();



            return (sbx.ToString());

        }

        /// <summary>
        /// Sends one order built from the sklhlav root as a one-element JSON array and returns the
        /// row count, error count and any errors as XML.
        /// </summary>
        public String MS_NewOrder(String cxml)
        {

            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            XmlDocument doc = new XmlDocument();

            // přečti XML
            try
            {
                doc.LoadXml(cxml);
            }
            catch
            {
                return ("<Errors><Error>Špatné XML</Error></Errors>");
            }

            JsonTextWriter w = new JsonTextWriter(sw);

            w.Formatting = Newtonsoft.Json.Formatting.Indented;
            XmlNode xh = doc.SelectSingleNode("sklhlav");
            w.WriteStartArray();
            w.WriteStartObject();
            XmlToJsonWriteString(w, "order_id", xh, "cdokladsklad");
            XmlToJsonWriteString(w, "company", xh, "cnazev");
            XmlToJsonWriteString(w, "cgroup", xh, "cgroup");
            // The same cgroup node feeds both the "cgroup" and "ref1" properties.
            XmlToJsonWriteString(w, "ref1", xh, "cgroup");
            XmlToJsonWriteString(w, "first_name", xh, "cjmeno");
            XmlToJsonWriteString(w, "surname", xh, "cprijmeni");
            XmlToJsonWriteString(w, "street", xh, "cadresa");
            XmlToJsonWriteString(w, "city", xh, "cmesto");
            XmlToJsonWriteString(w, "zip", xh, "cpscid");
            XmlToJsonWriteString(w, "country", xh, "cstatid");
            XmlToJsonWriteString(w, "phone", xh, "ctelefon");
            XmlToJsonWriteString(w, "email", xh, "cemail");
            XmlToJsonWriteString(w, "company_id", xh, "cico");
            XmlToJsonWriteString(w, "vat_id", xh, "cdic");

            // Delivery-address data counts as present when any of ckoncnazev, ckadresa or ckmesto
            // is non-empty. For example, ckmesto="Brno" alone gives "Brno", so d_addr is 1 and the
            // d_ fields are written, with empty ones still left out.
            String cDelivery = GetNodeValue(xh, "ckoncnazev", "") + GetNodeValue(xh, "ckadresa", "") + GetNodeValue(xh, "ckmesto", "");
            w.WritePropertyName("d_addr");
            w.WriteValue(String.IsNullOrEmpty(cDelivery) ? 0 : 1);
            if (!String.IsNullOrEmpty(cDelivery))
            {
                XmlToJsonWriteString(w, "d_company", xh, "ckoncnazev");
                // The delivery block reuses the main name, phone and e-mail nodes. Only company,
                // street, city, zip and country come from separate ck… nodes.
                XmlToJsonWriteString(w, "d_first_name", xh, "cjmeno");
                XmlToJsonWriteString(w, "d_surname", xh, "cprijmeni");
                XmlToJsonWriteString(w, "d_street", xh, "ckadresa");
                XmlToJsonWriteString(w, "d_city", xh, "ckmesto");
                XmlToJsonWriteString(w, "d_zip", xh, "ckpscid");
                XmlToJsonWriteString(w, "d_country", xh, "ckstatid");
                XmlToJsonWriteString(w, "d_phone", xh, "ctelefon");
                XmlToJsonWriteString(w, "d_email", xh, "cemail");
            }

            // courier_id is parsed as an integer, so a non-numeric cdoprava throws before anything
            // is sent. courier_id2 and the remaining fields are sent as text.
            XmlToJsonWriteInt(w, "courier_id", xh, "cdoprava");
            XmlToJsonWriteString(w, "pickup_place", xh, "cdopravabranch");
            XmlToJsonWriteString(w, "courier_id2", xh, "cdopravapartner");
            XmlToJsonWriteString(w, "currency", xh, "ckurskodid");
            XmlToJsonWriteString(w, "cash_ondel", xh, "ydobirka");
            XmlToJsonWriteString(w, "price", xh, "price");
            XmlToJsonWriteString(w, "payment_date", xh, "dsplat");
            XmlToJsonWriteString(w, "order_date", xh, "todplatnost");
            XmlToJsonWriteString(w, "vat_date", xh, "ddodan");
            XmlToJsonWriteString(w, "var_sym", xh, "nvariabil");

            // These flags must be "true" or "false" when present. Absent or empty nodes leave the
            // property out.
            XmlToJsonWriteBoolean(w, "Adult", xh, "ladult");
            XmlToJsonWriteBoolean(w, "Fragile", xh, "lfragile");
            XmlToJsonWriteBoolean(w, "b2b", xh, "lb2b");
            XmlToJsonWriteBoolean(w, "sign_deliv", xh, "lsign_deliv");
            // Only send_date is parsed as a date. payment_date, order_date and vat_date are sent
            // as the raw strings from the XML.
            XmlToJsonWriteDateTime(w, "send_date", xh, "ddatum");
            XmlToJsonWriteString(w, "note", xh, "mtext");

            w.WritePropertyName("items");
            w.WriteStartArray();

            // Order lines come from sklhlav/polozky/polozka, each with a product code and integer
            // quantity.
            XmlNodeList xnl = doc.SelectNodes("sklhlav/polozky/polozka");
            foreach (XmlNode xn in xnl)
            {
                w.WriteStartObject();
                XmlToJsonWriteString(w, "prod_id", xn, "ckod");
                XmlToJsonWriteInt(w, "qnty", xn, "nmnozstvi");
                w.WriteEndObject();
            }
            w.WriteEndArray();
            w.WriteEndObject();
            w.WriteEndArray();
            w.Flush();

            HttpWebResponse rs;
            try
            {
                HttpWebRequest hrq = MS_Request("mailstage/order/set", "", sb.ToString());
                rs = (HttpWebResponse)hrq.GetResponse();
            }

            catch (Exception Ex)
            {
                return ("<Errors><Error>Nepodařilo se připojit na web - " + Ex.ToString() + "</Error></Errors>");
            }
            String sAnswer;
            using (StreamReader read = new StreamReader(rs.GetResponseStream())) { sAnswer = read.ReadToEnd(); }

            StringBuilder sbx = new StringBuilder();
            XmlWriter xtw = XmlWriter.Create(sbx);
            xtw.WriteStartDocument();
            xtw.WriteStartElement("Answer");

            JObject jo = JObject.Parse(sAnswer);

            // The counts are read here without the helper, with the same result. Both row_count
            // and error_count must be present in the answer, or the Value call fails.
            JToken jRowCount = jo.SelectToken("row_count");
            int iRC = jRowCount.Value<int>();
            xtw.WriteElementString("rowcount", iRC.ToString());

            JToken jErrorCount = jo.SelectToken("error_count");
            int iEC = jErrorCount.Value<int>();
            xtw.WriteElementString("errorcount", iEC.ToString());
            if (iEC > 0)
            {
                xtw.WriteStartElement("Errors");
                JToken jtErrors = jo.SelectToken("errors");
                foreach (JToken j in jtErrors.AsJEnumerable())
                {
                    xtw.WriteStartElement("Error");
                    // Each error's order_id is written as cobjed, the same element name the advice
                    // errors use.
                    WriteJsonToXmlString(j, xtw, "order_id", "cobjed");
                    WriteJsonToXmlString(j, xtw, "message", "cmessage");
                    xtw.WriteEndElement();
                }
                xtw.WriteEndElement();
            }

            xtw.WriteEndElement();
            xtw.Flush();

            return (sbx.ToString());

        }

        #endregion
    }

}
