/*
 * Connects the program's XML and file-based data exchange to several remote services: a SOAP
 * parcel-status client, an OAuth client-credentials order feed, a Basic-auth product and stock
 * API, an SMS push endpoint and a shipment API. Nearly every call blocks on async HttpClient
 * methods with GetAwaiter().GetResult() or .Result, and Json.NET's DeserializeXmlNode turns JSON
 * replies into XML. Failures come back in three forms that callers must tell apart: a returned
 * "<Error>…</Error>" string, an empty result with LastError set, or a thrown exception. The _http
 * field is shared, so SetJoinSmsClient must run before SendSms and WeDoOneDeliveryClient before
 * WeDoPost, WeDoGet, WeDoLabel and WeDoCreateShipment, and whichever of those two ran last owns
 * _http.
 */
using Google.Apis.Auth.OAuth2;
using Google.Apis.Calendar.v3;
using Google.Apis.Drive.v3;
using Google.Apis.Gmail.v1;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Services;
using Google.Apis.Sheets.v4;
using Google.Apis.Sheets.v4.Data;
using WeldeVan.ServiceGLS;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Runtime;
using System.Text;
using System.Text.Json;
using System.Xml;


namespace WeldeVan
{
    public partial class EvneliaGoogleAPIHelper
    {

        /// <summary>
        /// Returns the tracking history as an XML string of Status elements inside Statuses, with
        /// any service errors that GLS_ErrorInfo adds. When lpod is true and the reply carries a
        /// proof-of-delivery document, its bytes are saved to filename as a side effect.
        /// </summary>
        public string GLS_GetParcelStatuses(long parcelnumber, bool lpod, string filename)
        {
            // Each call builds a fresh client from GLS_Client, and the request carries the
            // GLS_User and GLS_Password credentials with it.
            var client = GLS_Client();

            var request = new GetParcelStatusesRequest1
            {
                ParcelNumber = parcelnumber,
                Password = GLS_Password,
                Username = GLS_User,
                ReturnPOD = lpod,
                LanguageIsoCode = "CS"
            };
            GetParcelStatusResponse1 resp = null;
            try
            {
                // A transport or SOAP fault is caught and turned into a returned
                // "<Error>message</Error>" string, so nothing is written to sb and no file is
                // created or touched.
                resp = client.GetParcelStatuses(request);
            }
            catch (System.Exception ex)
            {
                return "<Error>" + ex.Message + "</Error>";
            }

            var sb = new StringBuilder();
            // The writer targets the StringBuilder, so the XML declaration it emits names UTF-16
            // whatever encoding the caller later saves the string with.
            var writer = System.Xml.XmlWriter.Create(sb);
            // Passing true adds standalone="yes" to the declaration.
            writer.WriteStartDocument(true);


            writer.WriteStartElement("Statuses");
            foreach (ParcelStatus1 st in resp.ParcelStatusList)
            {
                writer.WriteStartElement("Status");
                writer.WriteElementString("DepotCity", st.DepotCity);
                writer.WriteElementString("StatusCode", st.StatusCode);
                // ToShortDateString follows the current thread culture, so the date text in
                // StatusDate changes with the machine's regional settings.
                writer.WriteElementString("StatusDate", st.StatusDate.ToShortDateString());
                writer.WriteElementString("StatusDescription", st.StatusDescription);
                writer.WriteElementString("StatusInfo", st.StatusInfo);
                writer.WriteEndElement();
            }
            writer.WriteString("");
            writer.Flush();
            // Flush first, after an empty text that closes the Statuses start tag even when there
            // is no Status, so the Status elements the writer has buffered are already in sb when
            // GLS_ErrorInfo receives the builder. Anything it appends to sb lands after the last
            // Status and before the closing Statuses tag.
            GLS_ErrorInfo(sb, resp.GetParcelStatusErrors);
            writer.WriteEndElement();
            var bytearr = resp.POD;
            // A null or zero-length POD leaves filename untouched, so a file saved by an earlier
            // call stays on disk. This happens, for instance, when lpod was false.
            if (bytearr != null && bytearr.Length > 0)
            {
                //File ulozeni
                if (System.IO.File.Exists(filename))
                {
                    // The existing file is removed before WriteAllBytes, so the saved document
                    // always comes from this reply alone.
                    System.IO.File.Delete(filename);
                }
                System.IO.File.WriteAllBytes(filename, bytearr);
            }
            // The second flush pushes the closing Statuses tag into sb, and without it ToString
            // would return a document with that tag missing.
            writer.Flush();
            return sb.ToString();
        }


        /// <summary>
        /// Requests an OAuth 2.0 client-credentials token and returns its access_token. A
        /// non-success status does not throw: it stores "StatusCode: &lt;code&gt; &lt;body&gt;" in
        /// LastError and returns an empty string, so callers must test for "" before calling
        /// AlzaUnshippedOrders.
        /// </summary>
        public string AlzaToken(string clientId, string clientSecret)
        {
            // SecurityProtocol is a static, process-wide setting, so every later
            // ServicePointManager-based connection in the process is affected as well.
            ServicePointManager.SecurityProtocol =  System.Net.SecurityProtocolType.Tls12;
            using var http = new HttpClient();
            http.DefaultRequestHeaders.Add("User-Agent", "AlzaTradeClient/1.0");
            var parameters = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("grant_type", "client_credentials"),
                new KeyValuePair<string, string>("client_id", clientId.Trim()),
                new KeyValuePair<string, string>("client_secret", clientSecret.Trim())
            };
            using var content = new FormUrlEncodedContent(parameters);
            content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/x-www-form-urlencoded");
            var tokenResponse = http.PostAsync(ServiceUrl.Map("https://identity.alza.cz/connect/token"), content).GetAwaiter().GetResult();
            var tokenBody = tokenResponse.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            if (!tokenResponse.IsSuccessStatusCode)
            {
                this.LastError = string.Format("StatusCode: {0} {1}", tokenResponse.StatusCode, tokenBody);
                return "";
            }
            var tokenJson = JObject.Parse(tokenBody);
            // Only access_token is read, and expiry or token type from the reply are ignored. A
            // reply without that property yields null rather than an exception.
            return (string)tokenJson["access_token"];
        }

        /// <summary>
        /// Fetches the raw JSON list of unshipped orders with the bearer token from AlzaToken.
        /// Unlike AlzaToken, a failed status throws HttpRequestException through
        /// EnsureSuccessStatusCode. The returned text is the input expected by
        /// AlzaKonverzeObjednavky.
        /// </summary>
        public string AlzaUnshippedOrders(string token)
        {
            using var http = new HttpClient();
            http.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
            var response = http.GetAsync(ServiceUrl.Map("https://portalapi.alza.cz/v2/orders/unshipped")).GetAwaiter().GetResult();
            response.EnsureSuccessStatusCode();
            return response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Converts an order JSON array into one XML file per order in folder, named after the
        /// order id. folder is joined by plain concatenation, so it needs its trailing path
        /// separator. Returns true whenever it finishes; bad input surfaces as an exception, and
        /// files written for earlier orders stay on disk.
        /// </summary>
        public bool AlzaKonverzeObjednavky(string jsonvstup, string folder)
        {
            // Wrapping the input under a ShopOrder property makes Json.NET emit one ShopOrder
            // element per array entry. For example, [{"id":"1"},{"id":"2"}] becomes ShopOrders
            // holding two ShopOrder elements, and a single object gives just one.
            jsonvstup = "{ \"ShopOrder\": " + jsonvstup + "}";
            XmlDocument xml = JsonConvert.DeserializeXmlNode(jsonvstup, "ShopOrders");
            // The whole converted document is also saved as alzatrade.toxml next to the order
            // files, and it is overwritten on each call.
            System.IO.File.WriteAllText(folder + "alzatrade.toxml", xml.InnerXml);

            // UTF8Encoding(false) writes no byte-order mark, and Indent gives one element per
            // line.
            var settings = new XmlWriterSettings
            {
                Encoding = new UTF8Encoding(false),
                Indent = true
            };
            XmlNodeList nodes = xml.SelectNodes("/ShopOrders/ShopOrder");
            foreach (XmlNode node in nodes)
            {
                string orderId = GetXmlNodeValue(node, "id", "");
                // An id holding a character that is invalid in file names is skipped without an
                // error, so that order gets no file.
                if (orderId.Trim().IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    continue;
                }
                using FileStream file = new(folder + orderId.Trim() + ".xml", FileMode.Create);
                using XmlWriter xw = XmlWriter.Create(file, settings);
                {
                    xw.WriteStartDocument();
                    xw.WriteStartElement("shoporder");
                    //objednavka
                    xw.WriteStartElement("objednav");
                    xw.WriteElementString("cpohyb", "V");
                    //cislo objednavky
                    xw.WriteElementString("cobjed", orderId);
                    xw.WriteElementString("cvydejnimisto", GetXmlNodeValue(node, "deliveryBranch", ""));
                    string s_cod = GetXmlNodeValue(node, "cashOnDeliveryValue", "0");
                    // The invariant culture makes "12.50" parse as 12.50 whatever the regional
                    // settings are. A non-numeric value throws and stops the whole conversion.
                    decimal cod = decimal.Parse(s_cod, System.Globalization.CultureInfo.InvariantCulture);
                    // The payment-type element is written only for a positive cash-on-delivery
                    // amount. It is left out for zero or negative amounts.
                    if (cod > 0)
                    {
                        xw.WriteElementString("ntypuhrid", "9");
                    }
                    string currency = GetXmlNodeValue(node, "totalOrderPriceCurrency", "");
                    // Any currency other than empty or CZK goes to the foreign-currency elements,
                    // so "EUR" writes ckurskodid, yValCelkDph and yValSuma, while "CZK" or a
                    // missing value writes yKcCelkDph and yKcSuma.
                    if (!string.IsNullOrEmpty(currency) && currency != "CZK")
                    {
                        xw.WriteElementString("ckurskodid", currency);
                        xw.WriteElementString("yValCelkDph", GetXmlNodeValue(node, "totalOrderPriceWithVAT", "0"));
                        xw.WriteElementString("yValSuma", GetXmlNodeValue(node, "totalOrderPrice", "0"));
                    }
                    else
                    {
                        // Clearing currency here is what makes the item loop below write ykcjedn
                        // rather than yvaljedn, so header and item prices stay in the same
                        // currency group.
                        currency = "";
                        xw.WriteElementString("yKcCelkDph", GetXmlNodeValue(node, "totalOrderPriceWithVAT", "0"));
                        xw.WriteElementString("yKcSuma", GetXmlNodeValue(node, "totalOrderPrice", "0"));
                    }
                    // Every order needs a deliveryAddress element, because the reads below call
                    // SelectSingleNode on adr through GetXmlNodeValue.
                    XmlNode adr = node.SelectSingleNode("deliveryAddress");
                    // The lines from here to dic write a fixed customer identity that is the same
                    // for every order. The actual recipient comes from deliveryAddress in the ck*
                    // elements that follow.
                    xw.WriteElementString("coznaceni", "AlzaTrade");
                    xw.WriteElementString("czkratka", "ALZA.CZ");

                    xw.WriteElementString("firma", "Alza.cz a.s.");
                    xw.WriteElementString("ulice", "Jankovcova 1522/53");
                    xw.WriteElementString("mesto", "Praha 7 - Holešovice");
                    xw.WriteElementString("pscid", "17000");
                    xw.WriteElementString("stat", "Česká republika");
                    xw.WriteElementString("ico", "27082440");
                    xw.WriteElementString("dic", "CZ27082440");
                    xw.WriteElementString("ckoncnazev", GetXmlNodeValue(adr, "companyName", ""));
                    xw.WriteElementString("ckmesto", GetXmlNodeValue(adr, "city", ""));
                    xw.WriteElementString("ckadresa", GetXmlNodeValue(adr, "street", ""));
                    xw.WriteElementString("ckpscid", GetXmlNodeValue(adr, "zipCode", ""));
                    xw.WriteElementString("czemeid", GetXmlNodeValue(adr, "countryCode", ""));
                    xw.WriteElementString("telefon", GetXmlNodeValue(adr, "phone", ""));
                    xw.WriteElementString("email", GetXmlNodeValue(adr, "email", ""));
                    xw.WriteEndElement();

                    xw.WriteStartElement("objpol");
                    // Json.NET turns the items array into repeated items elements, so this selects
                    // one node per order line.
                    XmlNodeList items = node.SelectNodes("items");
                    int cnt = 0;
                    foreach (XmlNode item in items)
                    {
                        cnt += 1;
                        xw.WriteStartElement("polozka");
                        // nporadi numbers the lines from 1 in source order. For example, three
                        // items get 1, 2 and 3.
                        xw.WriteAttributeString("nporadi", cnt.ToString());
                        xw.WriteElementString("ckod", GetXmlNodeValue(item, "sku", ""));
                        xw.WriteElementString("cnazev", GetXmlNodeValue(item, "name", ""));
                        xw.WriteElementString("nmnozstvi", GetXmlNodeValue(item, "quantity", "0"));
                        if (string.IsNullOrEmpty(currency))
                        {
                            xw.WriteElementString("ykcjedn", GetXmlNodeValue(item, "unitPrice", "0"));
                        }
                        else
                        {
                            xw.WriteElementString("yvaljedn", GetXmlNodeValue(item, "unitPrice", "0"));
                        }
                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();


                    // This closes shoporder; the objednav and objpol sections were already closed
                    // above.
                    xw.WriteEndElement();
                    xw.WriteEndDocument();
                    xw.Flush();
                    xw.Close();
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the inner text of the first child matching the relative XPath tag, which includes
        /// any descendant text. If nothing matches, defaultvalue is returned, so a missing and an
        /// empty element can give different results.
        /// </summary>
        private string GetXmlNodeValue(XmlNode node, string tag, string defaultvalue)
        {
            XmlNode xn = node.SelectSingleNode(tag);
            return xn != null ? xn.InnerText : defaultvalue;
        }

        /// <summary>
        /// Returns a new HttpClient that sends HTTP Basic credentials on every request. For
        /// example, user "u" and password "p" become "u:p" and then the header value "Basic dTpw".
        /// The caller receives the client and decides its lifetime.
        /// </summary>
        public System.Net.Http.HttpClient InTouchClient(string username, string password)
        {
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            var http = new System.Net.Http.HttpClient();
            string creds = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{username}:{password}"));
            http.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", creds);

            return http;
        }

        /// <summary>
        /// Fetches one page of products and saves it as XML to outputfile, overwriting that file. A
        /// non-success status throws an exception holding the status and body, and then no file is
        /// written.
        /// </summary>
        public void InTouchProducts(string username, string password, string url, int noffset, int npocet, string outputfile)
        {
            var http = InTouchClient(username, password);
            // url is joined directly, so it must end with a slash. For example, noffset 100 and
            // npocet 50 add "api/products?size=50&position=100".
            string get = url + $"api/products?size=" + npocet.ToString() + "&position=" + noffset.ToString();
            var resp = http.GetAsync(get).GetAwaiter().GetResult();
            if (!resp.IsSuccessStatusCode)
            {
                var err = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                throw new System.Exception($"API chyba: {resp.StatusCode}, {err}");
            }

            var json = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();

            // The wrapper turns a top-level array into repeated Product elements under a Products
            // root, in the same way as the order conversion above.
            string jsonvstup = "{ \"Product\": " + json + "}";
            XmlDocument xml = JsonConvert.DeserializeXmlNode(jsonvstup, "Products");
            string outxml = xml.OuterXml;

            System.IO.File.WriteAllText(outputfile, outxml);
        }

        /// <summary>
        /// Same paging, error and save behaviour as InTouchProducts, but for stock records. The
        /// result is saved with an ItemsOnStore root and one ItemOnStore element per entry.
        /// </summary>
        public void InTouchStoreItems(string username, string password, string url, int noffset, int npocet, string outputfile)
        {
            var http = InTouchClient(username, password);
            string get = url + $"api/storeitems?size=" + npocet.ToString() + "&position=" + noffset.ToString();
            var resp = http.GetAsync(get).GetAwaiter().GetResult();
            if (!resp.IsSuccessStatusCode)
            {
                var err = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                throw new System.Exception($"API chyba: {resp.StatusCode}, {err}");
            }
            var json = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();

            string jsonvstup = "{ \"ItemOnStore\": " + json + "}";
            XmlDocument xml = JsonConvert.DeserializeXmlNode(jsonvstup, "ItemsOnStore");
            string outxml = xml.OuterXml;

            System.IO.File.WriteAllText(outputfile, outxml);
        }

        /// <summary>
        /// Returns, rather than saves, the stock records for a single product id as ItemsOnStore
        /// XML. A failed status throws.
        /// </summary>
        public string InTouchStoreOneItem(string username, string password, string url, int id)
        {
            var http = InTouchClient(username, password);
            string get = url + $"api/products/{id}/storeitems";
            var resp = http.GetAsync(get).GetAwaiter().GetResult();
            if (!resp.IsSuccessStatusCode)
            {
                var err = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                throw new System.Exception($"API chyba: {resp.StatusCode}, {err}");
            }
            var json = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();

            string jsonvstup = "{ \"ItemOnStore\": " + json + "}";
            XmlDocument xml = JsonConvert.DeserializeXmlNode(jsonvstup, "ItemsOnStore");
            return xml.OuterXml;
        }


        /// <summary>
        /// Unlike the other reads, a failed status does not throw here. It records LastError and
        /// then still converts whatever body the server sent, so callers should check LastError as
        /// well as the returned XML.
        /// </summary>
        public string InTouchOneProduct(string username, string password, string url, int id)
        {
            var http = InTouchClient(username, password);
            string get = url + $"api/products/{id}";
            var resp = http.GetAsync(get).GetAwaiter().GetResult();
            if (!resp.IsSuccessStatusCode)
            {
                var err = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                this.LastError = $"API chyba: {resp.StatusCode}, {err}";
            }
            var json = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();

            string jsonvstup = "{ \"Product\": " + json + "}";
            XmlDocument xml = JsonConvert.DeserializeXmlNode(jsonvstup, "Products");
            return xml.OuterXml;
        }

        /// <summary>
        /// Stores the key and device id used by SendSms and replaces the shared _http. That also
        /// drops any base address and bearer header set by WeDoOneDeliveryClient, so shipment calls
        /// need that client set up again afterwards.
        /// </summary>
        public void SetJoinSmsClient(string apiKey, string deviceId)
        {
            _apiKeyJoinSMS = apiKey;
            _deviceIdJoinSMS = deviceId;
            _http = new HttpClient();
        }

        /// <summary>
        /// Sends a text message through the push endpoint with a GET request whose parameters all
        /// travel in the query string. Returns the response body on success and throws with status,
        /// reason and body otherwise.
        /// </summary>
        public string SendSms(string phoneNumber, string message)
        {
            string baseUrl = ServiceUrl.Map("https://joinjoaomgcd.appspot.com/_ah/api/messaging/v1/sendPush");
            // Each value is percent-encoded, so a message "a b&c" is sent as "a%20b%26c" and
            // cannot break the query string apart.
            string get =
                $"{baseUrl}?apikey={Uri.EscapeDataString(_apiKeyJoinSMS)}" +
                $"&deviceId={Uri.EscapeDataString(_deviceIdJoinSMS)}" +
                $"&smsnumber={Uri.EscapeDataString(phoneNumber)}" +
                $"&smstext={Uri.EscapeDataString(message)}";

            var resp = _http.GetAsync(get).GetAwaiter().GetResult();
            var payload = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();

            if (!resp.IsSuccessStatusCode)
            {
                // Uvidíš i konkrétní chybu z Join (např. neplatný klíč/zařízení)
                throw new Exception($"Join API error: {(int)resp.StatusCode} {resp.ReasonPhrase}\n{payload}");
            }
            return payload;
        }

        /// --------------------------------
        ///   WeDoOneDelivery API
        /// --------------------------------

        public void WeDoOneDeliveryClient(string user, string password)
        {
            // Sets up the shared _http for the shipment API, using the sandbox address unless
            // WeDoSandBox is false. The header is built after the token step because it reads
            // WeDoApiKey.
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            _http = new HttpClient();
            string baseUrl;
            baseUrl = ServiceUrl.Map("https://api.onedelivery.tech.allegrosandbox.pl/");
            if (WeDoSandBox == false)
            {
                baseUrl = ServiceUrl.Map("https://api.onedelivery.tech/");
            }
            // A key already held in WeDoApiKey is reused, and only an empty one triggers a new
            // token request, so repeated setup calls do not log in again.
            if (string.IsNullOrEmpty(WeDoApiKey))
            {
                WeDoGetToken(user, password);
            }
            // The base address lets WeDoPost, WeDoGet and WeDoLabel pass relative endpoints such
            // as "parcels/shipments".
            _http.BaseAddress = new Uri(baseUrl);
            _http.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", WeDoApiKey);
            _http.DefaultRequestHeaders.Add("Accept-Language", "cs-CZ");
        }

        /// <summary>
        /// True as soon as any key is held. This says nothing about whether the server still
        /// accepts that key.
        /// </summary>
        public bool WeDoIsConnect
        {
            get { return !(string.IsNullOrEmpty(WeDoApiKey)); }

        }
        /// <summary>
        /// Posts json with the API's vendor media type to an endpoint relative to the _http base
        /// address. It returns the body on success, or for example "&lt;Error&gt;HTTP 400:
        /// {body}&lt;/Error&gt;" otherwise. Callers detect failure by looking for "&lt;Error&gt;".
        /// </summary>
        private string WeDoPost(string endpoint, string json)
        {
            var content = new StringContent(json, System.Text.Encoding.UTF8, "application/vnd.onedelivery.public.v1+json");
            var resp = _http.PostAsync(endpoint, content).GetAwaiter().GetResult();
            var payload = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();

            return resp.IsSuccessStatusCode ? payload : $"<Error>HTTP {(int)resp.StatusCode}: {payload}</Error>";
        }
        /// <summary>
        /// GET counterpart of WeDoPost, with the same relative endpoint and the same
        /// "&lt;Error&gt;HTTP code: body&lt;/Error&gt;" result on failure.
        /// </summary>
        private string WeDoGet(string endpoint)
        {
            var resp = _http.GetAsync(endpoint).GetAwaiter().GetResult();
            var payload = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();

            return resp.IsSuccessStatusCode ? payload : $"<Error>HTTP {(int)resp.StatusCode}: {payload}</Error>";
        }

        /// <summary>
        /// Tvorba tokenu
        /// </summary>
        /// <param name="user">Uzivatel (client-id)</param>
        /// <param name="password">Heslo (client-secret)</param>
        /// <returns></returns>
        public string WeDoGetToken(string user, string password)
        {

            // Doubled braces are literal braces in the interpolated string, so this yields
            // {"username":"…","password":"…"} with the values inserted as they are.
            string credentialsJson = $"{{\"username\":\"{user}\",\"password\":\"{password}\"}}";
            // A separate short-lived client is used, so the token request does not depend on _http
            // being set up yet.
            using var hc = new HttpClient();
            var content = new StringContent(credentialsJson, Encoding.UTF8,
               "application/vnd.onedelivery.public.v1+json");

            // The sandbox or production host is chosen from WeDoSandBox on each call, with
            // "parcels/auth/token" added to it.
            HttpResponseMessage response = hc.PostAsync(ServiceUrl.Map((WeDoSandBox ? "https://api.onedelivery.tech.allegrosandbox.pl/" : "https://api.onedelivery.tech/") + "parcels/auth/token"), content).Result;

            // 2. Převedeme obsah odpovědi na řetězec
            string jsonResponse = response.Content.ReadAsStringAsync().Result;

            // 3. Zpracujeme JSON odpověď
            using (JsonDocument doc = JsonDocument.Parse(jsonResponse))
            {
                // The status code is not checked, so a reply without accessToken makes GetProperty
                // throw. In that case WeDoApiKey keeps its previous value.
                string token = doc.RootElement.GetProperty("accessToken").GetString();
                // Storing the token here is what lets WeDoOneDeliveryClient and WeDoIsConnect see
                // it after this call.
                WeDoApiKey = token;
                return token;
            }

        }

        /// <summary>
        /// Tvorba jednotlive zasilky podle XML souboru
        /// </summary>
        /// <param name="filename">soubor s XML zásilky</param>
        /// <returns>vraci odpoved ve forme XML nebo chybu</returns>
        public string WeDoCreateShipmentFromFile(string filename)
        {
            // A missing file gives an "<Error>" string instead of an exception. An existing file
            // is passed as text to WeDoCreateShipment, where malformed XML throws.
            if (System.IO.File.Exists(filename))
            {
                string data = System.IO.File.ReadAllText(filename);
                return WeDoCreateShipment(data);
            }
            else return "<Error>Soubour nenalezen " + filename + "</Error>";
        }

        /// <summary>
        /// Builds the shipment JSON from the first Parcel under a WeDo_Parcels root and posts it.
        /// It returns null when no such Parcel exists, an "&lt;Error&gt;" string on HTTP failure,
        /// and otherwise the reply converted to XML under a Zasilka root. Any other Parcel elements
        /// are ignored.
        /// </summary>
        public string WeDoCreateShipment(
            string xml
         )
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlNode node = doc.SelectSingleNode("WeDo_Parcels/Parcel");
            if (node == null) { return null; }
            string json = "";
            string result = string.Empty;
            StringWriter writer = new StringWriter();
            using (var jsonWriter = new JsonTextWriter(writer))
            {
                jsonWriter.Formatting = Newtonsoft.Json.Formatting.Indented;
                jsonWriter.WriteStartObject();
                //Odesilatel
                jsonWriter.WritePropertyName("sender");
                jsonWriter.WriteStartObject();
                jsonWriter.WritePropertyName("companyName");
                // Sender fields come from S_-prefixed child elements and receiver fields from
                // R_-prefixed ones, with the same JSON property names in both objects.
                jsonWriter.WriteValue(getNodeValue(doc, node, "S_companyName", ""));
                jsonWriter.WritePropertyName("firstName");
                jsonWriter.WriteValue(getNodeValue(doc, node, "S_firstName", ""));
                jsonWriter.WritePropertyName("lastName");
                jsonWriter.WriteValue(getNodeValue(doc, node, "S_lastName", ""));
                jsonWriter.WritePropertyName("phoneNumber");
                jsonWriter.WriteValue(getNodeValue(doc, node, "S_phoneNumber", ""));
                jsonWriter.WritePropertyName("email");
                jsonWriter.WriteValue(getNodeValue(doc, node, "S_email", ""));
                jsonWriter.WritePropertyName("postcode");
                jsonWriter.WriteValue(getNodeValue(doc, node, "S_postcode", ""));
                jsonWriter.WritePropertyName("city");
                jsonWriter.WriteValue(getNodeValue(doc, node, "S_city", ""));
                jsonWriter.WritePropertyName("street");
                jsonWriter.WriteValue(getNodeValue(doc, node, "S_street", ""));
                jsonWriter.WritePropertyName("streetNumber");
                // streetNumber is always sent as an empty string, so the whole street line travels
                // in street.
                jsonWriter.WriteValue("");
                jsonWriter.WritePropertyName("countryCode");
                jsonWriter.WriteValue(getNodeValue(doc, node, "S_countryCode", ""));
                jsonWriter.WriteEndObject();
                jsonWriter.WritePropertyName("contentDescription");
                // Hyphens are removed, so "A-12-B" is sent as "A12B".
                jsonWriter.WriteValue(getNodeValue(doc, node, "contentDescription", "").Replace("-", ""));
                //prijemce
                jsonWriter.WritePropertyName("receiver");
                jsonWriter.WriteStartObject();

                jsonWriter.WritePropertyName("companyName");
                jsonWriter.WriteValue(getNodeValue(doc, node, "R_companyName", ""));
                jsonWriter.WritePropertyName("firstName");
                jsonWriter.WriteValue(getNodeValue(doc, node, "R_firstName", ""));
                jsonWriter.WritePropertyName("lastName");
                jsonWriter.WriteValue(getNodeValue(doc, node, "R_lastName", ""));
                jsonWriter.WritePropertyName("phoneNumber");
                jsonWriter.WriteValue(getNodeValue(doc, node, "R_phoneNumber", ""));
                jsonWriter.WritePropertyName("email");
                jsonWriter.WriteValue(getNodeValue(doc, node, "R_email", ""));
                jsonWriter.WritePropertyName("postcode");
                jsonWriter.WriteValue(getNodeValue(doc, node, "R_postcode", ""));
                jsonWriter.WritePropertyName("city");
                jsonWriter.WriteValue(getNodeValue(doc, node, "R_city", ""));
                jsonWriter.WritePropertyName("street");
                jsonWriter.WriteValue(getNodeValue(doc, node, "R_street", ""));
                jsonWriter.WritePropertyName("streetNumber");
                jsonWriter.WriteValue("");
                jsonWriter.WritePropertyName("countryCode");
                jsonWriter.WriteValue(getNodeValue(doc, node, "R_countryCode", ""));
                string s_pointId = getNodeValue(doc, node, "R_pointId", "");
                // pointId is sent only when R_pointId holds text. Without it the receiver object
                // carries no pointId property at all.
                if (!string.IsNullOrEmpty(s_pointId))
                {
                    jsonWriter.WritePropertyName("pointId");
                    jsonWriter.WriteValue(s_pointId);
                }
                jsonWriter.WriteEndObject();
                //polozky
                jsonWriter.WritePropertyName("packages");
                jsonWriter.WriteStartArray();
                // One JSON object is written per package element, and a Parcel with no packages
                // sends an empty array.
                XmlNodeList packages = node.SelectNodes("packages/package");
                foreach (XmlNode package in packages)
                {
                    jsonWriter.WriteStartObject();
                    decimal wg = getNodeValueDecimal(doc, package, "weight", 0);
                    // A weight of 0, the default given to getNodeValueDecimal, leaves weight out
                    // of that package.
                    if (wg != 0)
                    {
                        jsonWriter.WritePropertyName("weight");
                        jsonWriter.WriteValue(wg);
                    }
                    decimal wi = getNodeValueDecimal(doc, package, "width", 0);
                    // Dimensions below 10, including 0 and negative values, are raised to 10. A
                    // package with width 4 is therefore sent with width 10, and every package
                    // carries width, height and length.
                    if (wi < 10) { wi = 10; }
                    if (wi != 0)
                    {
                        jsonWriter.WritePropertyName("width");
                        jsonWriter.WriteValue(wi);
                    }
                    decimal he = getNodeValueDecimal(doc, package, "height", 0);
                    if (he < 10) { he = 10; }
                    if (he != 0)
                    {
                        jsonWriter.WritePropertyName("height");
                        jsonWriter.WriteValue(he);
                    }
                    decimal le = getNodeValueDecimal(doc, package, "length", 0);
                    if (le < 10) { le = 10; }
                    if (le != 0)
                    {
                        jsonWriter.WritePropertyName("length");
                        jsonWriter.WriteValue(le);
                    }
                    jsonWriter.WriteEndObject();
                }
                jsonWriter.WriteEndArray();

                //delivery
                jsonWriter.WritePropertyName("delivery");
                jsonWriter.WriteStartObject();

                jsonWriter.WritePropertyName("service");
                jsonWriter.WriteValue(getNodeValue(doc, node, "delivery_service", ""));

                jsonWriter.WriteEndObject();

                //totalValue
                jsonWriter.WritePropertyName("totalValue");
                jsonWriter.WriteStartObject();

                jsonWriter.WritePropertyName("amount");
                // totalValue is always sent, with amount 0 when totalValue_amount gives the
                // default.
                jsonWriter.WriteValue(getNodeValueDecimal(doc, node, "totalValue_amount", 0));

                jsonWriter.WritePropertyName("currency");
                jsonWriter.WriteValue(getNodeValue(doc, node, "totalValue_currency", ""));

                jsonWriter.WriteEndObject();

                //cod
                decimal cod = getNodeValueDecimal(doc, node, "Cod_amount", 0);
                // The cod object is added only for a positive amount, so zero or negative values
                // send no cash-on-delivery object.
                if (cod > 0)
                {
                    jsonWriter.WritePropertyName("cod");
                    jsonWriter.WriteStartObject();

                    jsonWriter.WritePropertyName("amount");
                    jsonWriter.WriteValue(cod);

                    jsonWriter.WritePropertyName("currency");
                    jsonWriter.WriteValue(getNodeValue(doc, node, "Cod_currency", ""));

                    jsonWriter.WriteEndObject();
                }

                //references
                jsonWriter.WritePropertyName("referenceNumber1");
                // Both reference numbers are always present, sent as empty strings when absent.
                jsonWriter.WriteValue(getNodeValue(doc, node, "referenceNumber1", ""));

                jsonWriter.WritePropertyName("referenceNumber2");
                jsonWriter.WriteValue(getNodeValue(doc, node, "referenceNumber2", ""));


                jsonWriter.WriteEndObject();
            }

            json = writer.ToString();

            result = WeDoPost("parcels/shipments", json);

            // Failure is recognised by the "<Error>" marker that WeDoPost adds, so a successful
            // reply is passed to the XML conversion.
            if (result.Contains("<Error>"))
            {
                return result;
            }
            else
            {
                //Vraceni vysledku ve forme XML
                XmlDocument xmlResult = JsonConvert.DeserializeXmlNode(result, "Zasilka");
                return xmlResult.OuterXml;
            }
        }
        /// <summary>
        /// Downloads the label for one shipment id in the given format and writes the raw bytes to
        /// filename, overwriting any existing file. It returns filename on success and an
        /// "&lt;Error&gt;" string on a failed status, an empty body or any exception.
        /// </summary>
        public string WeDoLabel(string id, string filename, string format)
        {
            // The id and format are inserted into the JSON text as they are, and the shipmentIds
            // array always holds exactly one id.
            string body = "{\"shipmentIds\": [\"" + id + "\"],\"format\": \"" + format + "\" }";
            var content = new StringContent(body, Encoding.UTF8, "application/vnd.onedelivery.public.v1+json");
            try
            {
                // A relative endpoint is used here, so WeDoOneDeliveryClient must have set the
                // _http base address and bearer token first.
                var resp = _http.PostAsync("parcels/shipments/labels", content).GetAwaiter().GetResult();
                if (!resp.IsSuccessStatusCode)
                {
                    string msg = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    return $"<Error>HTTP {(int)resp.StatusCode}: {msg}</Error>";
                }
                var bytes = resp.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                if (bytes == null || bytes.Length == 0)
                    return "<Error>Štítek je prázdný</Error>";

                System.IO.File.WriteAllBytes(filename, bytes);
                // The file is checked after writing, and an empty string is returned if it cannot
                // be found.
                return System.IO.File.Exists(filename) ? filename : "";
            }
            catch (Exception ex)
            {
                // Network and file-system exceptions are both caught here and come back as a
                // returned string, so this method does not throw.
                return "<Error>Stažení štítku selhalo: " + ex.Message +  "</Error>";
            }
        }

        //Zasilkovna************************************************
        public string Zasilkovna_User { get; set; }
        public string Zasilkovna_Password { get; set; }
        public string Zasilkovna_ApiPassword { get; set; }

    }
}
