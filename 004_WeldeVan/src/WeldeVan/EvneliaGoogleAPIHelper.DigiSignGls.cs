/*
 * Wraps two outside services behind one partial helper. The first is a DigiSign REST client over
 * HttpClient: it authenticates once, then posts JSON to envelope endpoints. The second is a GLS
 * ParcelService SOAP client: it builds parcels from an XML string, calls the service, and turns
 * the answers back into small XML or comma-separated strings. DigiSign_Set must run before the
 * other DigiSign calls, because it creates the HttpClient and the bearer token they reuse. GLS_Set
 * must run before the GLS calls, because every request sends the stored user, the SHA-512 hash of
 * the password and the client number.
 */
using WeldeVan.ServiceGLS;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Text.Json;
using System.Xml;

namespace WeldeVan
{  
    public partial class EvneliaGoogleAPIHelper
    {
        #region DigiSign API

        /// <summary>
        /// Expression-bodied, so ServiceUrl.Map runs again on every read; every DigiSign URL is
        /// this value with an API path appended.
        /// </summary>
        private string _DigiSign_apiBaseUrl => ServiceUrl.Map("https://api.digisign.org");

        /// <summary>
        /// Stores the API key and secret and gets the access token that every DigiSign call sends.
        /// </summary>
        public void DigiSign_Set(string apiKey, string secretKey)
        {
            // Each call replaces the HttpClient and clears the token first, so if authentication
            // throws, _accessToken stays null and later requests go out without an Authorization
            // header.
            _apiKeyDigisign = apiKey;
            _secretKey = secretKey;
            _http = new HttpClient();
            _accessToken = null;
            // Anonymous property names are serialized exactly as written, giving a body of the
            // form {"accessKey":...,"secretKey":...}.
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, _DigiSign_apiBaseUrl + "/api/auth-token")
            {
                Content = new StringContent(JsonSerializer.Serialize(new { accessKey = _apiKeyDigisign, secretKey = _secretKey }), Encoding.UTF8, "application/json")
            };
            HttpResponseMessage response = _http.SendAsync(request).GetAwaiter().GetResult();
            // Throws HttpRequestException on any non-2xx status, so rejected keys surface here
            // rather than in later calls.
            response.EnsureSuccessStatusCode();
            // The token is read from the root "token" property; GetProperty throws
            // KeyNotFoundException if the response lacks it.
            using (JsonDocument doc = JsonDocument.Parse(response.Content.ReadAsStringAsync().GetAwaiter().GetResult()))
                _accessToken = doc.RootElement.GetProperty("token").GetString();
        }

        /// <summary>
        /// Uses the default JsonSerializer options, so property names keep their C# casing and null
        /// properties are still written.
        /// </summary>
        private string DigiSign_Serialize(object value)
        {
            return JsonSerializer.Serialize(value);
        }

        /// <summary>
        /// Shared send path for the JSON endpoints. It adds the bearer header only when a token
        /// exists and blocks on the async send. It returns the body text whatever the status code,
        /// so an error response reaches the caller as an ordinary string, not an exception.
        /// </summary>
        private string DigiSign_SendRequest(HttpRequestMessage request)
        {
            if (!string.IsNullOrEmpty(_accessToken))
                request.Headers.Add("Authorization", "Bearer " + _accessToken);
            HttpResponseMessage response = this._http.SendAsync(request).GetAwaiter().GetResult();
            return response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
        }

        public string DigiSign_AddDocumentToEnvelope(
            string envelopeId,
            string fileId,
            string documentName)
        {
            string url = this._DigiSign_apiBaseUrl + "/api/envelopes/" + envelopeId + "/documents";
            // The file is referenced by its API path, not uploaded here; for example, fileId "f1"
            // and name "Contract" give {"FilePath":"/api/files/f1","Name":"Contract"}.
            string content1 = JsonSerializer.Serialize(new { FilePath = ("/api/files/" + fileId), Name = documentName });
            HttpRequestMessage request1 = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(content1, Encoding.UTF8, "application/json")
            };
            return this.DigiSign_SendRequest(request1);
        }

        public string DigiSign_AddRecipientToEnvelope(
            string envelopeId,
            string role,
            string name,
            string email,
            string mobile = null)
        {
            string url = this._DigiSign_apiBaseUrl + "/api/envelopes/" + envelopeId + "/recipients";
            // With no mobile given, AuthMobile is still sent as null, because default options keep
            // null properties; the response body is what DigiSign_GetRecipientIdFromResponse
            // parses.
            var obj = new
            {
                Role = role,
                Name = name,
                Email = email,
                AuthMobile = mobile
            };
            string content1 = JsonSerializer.Serialize(obj);
            HttpRequestMessage request1 = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(content1, Encoding.UTF8, "application/json")
            };
            return this.DigiSign_SendRequest(request1);
        }
        public string DigiSign_AddTags(string envelopeId, params object[] tags)
        {
            string url = this._DigiSign_apiBaseUrl + "/api/envelopes/" + envelopeId + "/tags";
            // The params array is serialized as one JSON array of whatever objects are passed;
            // calling with no tags posts "[]".
            string content1 = this.DigiSign_Serialize(tags);
            HttpRequestMessage request1 = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(content1, Encoding.UTF8, "application/json")
            };
            return this.DigiSign_SendRequest(request1);
        }
        public string DigiSign_AddTagByPlaceholder( 
            string envelopeId,
            string recipientPath,
            string placeholder)
        {
            var request = new HttpRequestMessage(
                HttpMethod.Post,
                this._DigiSign_apiBaseUrl + "/api/envelopes/" + envelopeId + "/tags/by-placeholder");

            // Role and AnchorMode are fixed, so this method only places signature tags anchored at
            // the top-left of the placeholder; recipientPath is the form built by
            // DigiSign_GetRecipientPath.
            var obj = new
            {
                RecipientPath = recipientPath,
                Role = "signature",
                Placeholder = placeholder,
                AnchorMode = "top_left"
            };

            request.Content = new StringContent(
                System.Text.Json.JsonSerializer.Serialize(obj),
                Encoding.UTF8,
                "application/json");

            return DigiSign_SendRequest(request);
        }
        /// <summary>
        /// Vrací RecipientId z odpovědi při vytvoření příjemce
        /// </summary>
        public string DigiSign_GetRecipientIdFromResponse(string jsonResponse)
        {
            // Parse throws JsonException on text that is not valid JSON, and TryGetProperty throws
            // if the root is not an object. A root without "id" yields "", and GetString throws if
            // "id" is neither a string nor null.
            var jsonDoc = System.Text.Json.JsonDocument.Parse(jsonResponse);
            var root = jsonDoc.RootElement;
            if (root.TryGetProperty("id", out var idProp))
                return idProp.GetString();
            return "";
        }

        /// <summary>
        /// Vrací RecipientPath z envelopeId a recipientId
        /// </summary>
        public string DigiSign_GetRecipientPath(string envelopeId, string recipientId)
        {
            // Unlike the other DigiSign methods, this one validates its input and makes no HTTP
            // call; for example, "e1" and "r9" give "/api/envelopes/e1/recipients/r9".
            if (string.IsNullOrWhiteSpace(envelopeId))
                throw new ArgumentException("EnvelopeId nesmí být prázdné.", nameof(envelopeId));

            if (string.IsNullOrWhiteSpace(recipientId))
                throw new ArgumentException("RecipientId nesmí být prázdné.", nameof(recipientId));

            return "/api/envelopes/" + envelopeId + "/recipients/" + recipientId;
        }

        public string DigiSign_SendEnvelope(string envelopeId)
        {
            string url = this._DigiSign_apiBaseUrl + "/api/envelopes/" + envelopeId + "/send";
            // Posted with no content; the result is the raw response body from
            // DigiSign_SendRequest.
            HttpRequestMessage request1 = new HttpRequestMessage(HttpMethod.Post, url);
            return this.DigiSign_SendRequest(request1);
        }
        /// <summary>
        /// Repeats the header logic of DigiSign_SendRequest because it needs the body as bytes.
        /// Unlike that method, it throws on a non-success status instead of returning the error
        /// body.
        /// </summary>
        public byte[] DigiSign_DownloadSignedDocuments(string envelopeId)
        {
            string url = _DigiSign_apiBaseUrl + "/api/envelopes/" + envelopeId + "/download";
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, url);

            if (!string.IsNullOrEmpty(_accessToken))
                request.Headers.Add("Authorization", "Bearer " + _accessToken);

            HttpResponseMessage response = this._http.SendAsync(request).GetAwaiter().GetResult();
            response.EnsureSuccessStatusCode();

            return response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
        }

        #endregion

        #region GLS ParcelService
        /// <summary>
        /// Returns the inner text of the first node matching the XPath nazev relative to the parcel
        /// node, or defaultvalue when nothing matches; an element that is present but empty yields
        /// "", not the default.
        /// </summary>
        protected string getNodeValue(XmlDocument doc, XmlNode nodeparcel, string nazev, string defaultvalue)
        {
            XmlNode node = nodeparcel.SelectSingleNode(nazev);
            if (node == null)
            {
                return defaultvalue;
            }
            return node.InnerText;
        }
        /// <summary>
        /// Replaces every dot with a comma, then uses TryParse with the current culture. For
        /// example, "12.50" becomes "12,50", which parses to 12.50 under a culture with a comma
        /// decimal separator. Missing or unparsable text returns defaultvalue.
        /// </summary>
        protected decimal getNodeValueDecimal(XmlDocument doc, XmlNode nodeparcel, string nazev, decimal defaultvalue)
        {
            XmlNode node = nodeparcel.SelectSingleNode(nazev);
            if (node != null)
            {
                var val = node.InnerText.Replace(".", ","); // jako desetinný oddělovač budu brát tečku z XML, ne desetinnou čárku určenou ve Windows pomocí locale
                decimal result;
                if (decimal.TryParse(val, out result))
                {
                    return result;
                }
            }

            return defaultvalue;
        }

        public string GLS_User
        {
            get => gls_user;
            set => gls_user = value;
        }

        /// <summary>
        /// Holds the hash produced by GLS_Set and is sent as-is in every request; assigning this
        /// property directly stores the bytes without hashing.
        /// </summary>
        public byte[] GLS_Password
        {
            get => gls_password;
            set => gls_password = value;
        }

        public int GLS_ClientNumber
        {
            get => gls_clientNumber;
            set => gls_clientNumber = value;
        }

        public string GLS_Domena{
            get => glsdomena; 
            set => glsdomena = value;
        }

        /// <summary>
        /// The domain, "cz" by default, becomes part of the endpoint host api.mygls.&lt;domain&gt;
        /// in GLS_Client.
        /// </summary>
        public void GLS_Set(string glsuser, string glspassword, int glsclientnumber, string glsdomena = "cz")
        {
            GLS_Domena = glsdomena;
            GLS_User = glsuser;
            GLS_Password = Sha512(glspassword);
            GLS_ClientNumber = glsclientnumber;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of the input and returns the 64-byte SHA-512 digest.
        /// </summary>
        public static byte[] Sha512(string input)
        {
            using (var sha = new SHA512Managed())
            {
                byte[] bytes = Encoding.UTF8.GetBytes(input);
                return sha.ComputeHash(bytes);
            }
        }


        /// <summary>
        /// Returns null when the user is empty or the password hash has zero length. Otherwise it
        /// builds a new client on each call, with the endpoint host taken from the current
        /// GLS_Domena.
        /// </summary>
        protected ParcelServiceClient GLS_Client()
        {
            if (string.IsNullOrEmpty(GLS_User) || GLS_Password.Length == 0) { return null; }

            EndpointAddress ep = null;

            ep = new EndpointAddress(ServiceUrl.Map("https://api.mygls." + GLS_Domena + "/ParcelService.svc/soap"));

            // The quotas are far above the WCF defaults, so responses up to 10,000,000 bytes, such
            // as those carrying label bytes, can be received.
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding
            {
                MaxBufferSize = 10000000,
                Name = "BasicHttpBinding_Client",
                ReaderQuotas = new XmlDictionaryReaderQuotas()
                {
                    MaxArrayLength = 100000000,
                    MaxDepth = 10000000,
                    MaxStringContentLength = 214748364,
                    MaxBytesPerRead = 100000000,
                    MaxNameTableCharCount = 100000000
                },
                MaxReceivedMessageSize = 10000000,
                MaxBufferPoolSize = 10000000
            };
            basicHttpBinding.MaxReceivedMessageSize = 10000000;
            // Transport security for an https endpoint.
            if (ep.Uri.Scheme == "https")
            {
                // An https endpoint needs Transport mode; with the default None mode,
                // BasicHttpBinding rejects the https address.
                basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            // ServicePointManager is process-wide, so this TLS 1.2 setting affects every
            // connection made through it in the process, not just this client.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // create the Channel Factory based on the basicHttpBinding instance and the endpoint for each request
            return new ParcelServiceClient(basicHttpBinding, ep);

        }

        /// <summary>
        /// A missing file is reported as an &lt;Error&gt; string; otherwise the whole file text
        /// goes to GLS_PrepareLabels.
        /// </summary>
        public string GLS_PrepareLabelsFromFile(string filename)
        {
            if (!File.Exists(filename))
            {
                return "<Error>Soubor " + filename + " nenalezen</Error>";
            }
            string s = File.ReadAllText(filename);
            return GLS_PrepareLabels(s);
        }

        /// <summary>
        /// The XPath is relative to the document, so the root element must be GLS_Parcels with
        /// Parcel children. The method returns null when there are none, and callers turn that into
        /// an error string or pass it on.
        /// </summary>
        private Parcel1[] GLS_FillParcels(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);

            var nodeparcels = doc.SelectNodes("GLS_Parcels/Parcel");
            if (nodeparcels.Count == 0)
            {
                return null;
            }
            var result = new Parcel1[nodeparcels.Count];
            var i = -1;
            foreach (XmlNode nodeparcel in nodeparcels)
            {
                i++;
                result[i] = new Parcel1();
                var parcel = result[i];
                // ClientNumber always comes from GLS_ClientNumber, never from the XML.
                parcel.ClientReference = getNodeValue(doc, nodeparcel, "ClientReference","");
                parcel.ClientNumber = GLS_ClientNumber;
                // Unlike getNodeValueDecimal, this uses decimal.Parse with the current culture and
                // no dot-to-comma replacement, and throws FormatException on text it cannot parse.
                parcel.CODAmount = decimal.Parse(getNodeValue(doc, nodeparcel, "CODAmount","0"));
                parcel.CODCurrency = getNodeValue(doc, nodeparcel, "CODCurrency","");
                parcel.CODReference = getNodeValue(doc, nodeparcel, "CODReference","");
                parcel.Content = getNodeValue(doc, nodeparcel, "Content","");
                // Count defaults to 1 when the element is absent; non-numeric text throws
                // FormatException.
                parcel.Count = int.Parse(getNodeValue(doc, nodeparcel, "Count","1"));
                parcel.DeliveryAddress = new Address()
                {
                    City = getNodeValue(doc, nodeparcel, "DA_City", ""),
                    ContactEmail = getNodeValue(doc, nodeparcel, "DA_ContactEmail", ""),
                    ContactName = getNodeValue(doc, nodeparcel, "DA_ContactName", ""),
                    ContactPhone = getNodeValue(doc, nodeparcel, "DA_ContactPhone", ""),
                    CountryIsoCode = getNodeValue(doc, nodeparcel, "DA_CountryIsoCode", ""),
                    HouseNumber = getNodeValue(doc, nodeparcel, "DA_HouseNumber", ""),
                    HouseNumberInfo = getNodeValue(doc, nodeparcel, "DA_HouseNumberInfo", ""),
                    Name = getNodeValue(doc, nodeparcel, "DA_Name", ""),
                    Street = getNodeValue(doc, nodeparcel, "DA_Street", ""),
                    ZipCode = getNodeValue(doc, nodeparcel, "DA_ZipCode", "")
                };
                parcel.PickupAddress = new Address()
                {
                    City = getNodeValue(doc, nodeparcel, "PA_City", ""),
                    ContactEmail = getNodeValue(doc, nodeparcel, "PA_ContactEmail", ""),
                    ContactName = getNodeValue(doc, nodeparcel, "PA_ContactName", ""),
                    ContactPhone = getNodeValue(doc, nodeparcel, "PA_ContactPhone", ""),
                    CountryIsoCode = getNodeValue(doc, nodeparcel, "PA_CountryIsoCode", ""),
                    HouseNumber = getNodeValue(doc, nodeparcel, "PA_HouseNumber", ""),
                    HouseNumberInfo = getNodeValue(doc, nodeparcel, "PA_HouseNumberInfo", ""),
                    Name = getNodeValue(doc, nodeparcel, "PA_Name", ""),
                    Street = getNodeValue(doc, nodeparcel, "PA_Street", ""),
                    ZipCode = getNodeValue(doc, nodeparcel, "PA_ZipCode", "")
                };
                // A missing or unparsable PickupDate leaves the property unset, and the null check
                // below then fills in the current local time.
                string pickupdatestr = getNodeValue(doc, nodeparcel, "PickupDate", "");
                if (!string.IsNullOrEmpty(pickupdatestr))
                {
                    DateTime pickupdate;
                    if (DateTime.TryParse(pickupdatestr, out pickupdate))
                    {
                        parcel.PickupDate = pickupdate;
                    }
                }
                if (parcel.PickupDate == null) { parcel.PickupDate = DateTime.Now; }
                var services = nodeparcel.SelectNodes("ServiceList/ServiceCode");
                // Service parameters are read from children of the single ServiceList element, so
                // ParcelShop, ValueofParcel and Currency are shared by all service codes of that
                // parcel.
                var servicesparam = nodeparcel.SelectSingleNode("ServiceList");
                if (services != null && services.Count > 0)
                {
                    // The array is sized to the number of ServiceCode nodes, and entries are
                    // filled only for codes with non-empty text. For example, codes "PSD", "" and
                    // "FDS" give [PSD, FDS, null].
                    parcel.ServiceList = new Service[services.Count];               
                    int j = -1;
                    foreach (XmlNode nodeservice in services)
                    {
                        Service s = new Service();
                        string code = nodeservice.InnerText;
                        s.Code = code;
                        switch (code)
                        {
                            // PSD takes the trimmed ParcelShop text, or "" when that element is
                            // missing.
                            case "PSD":
                                s.PSDParameter = new ServiceParameterStringInteger();
                                s.PSDParameter.StringValue = getNodeValue(doc, servicesparam, "ParcelShop", "").Trim();
                                break;
                            // DPV parses ValueofParcel with decimal.Parse; the "" default throws
                            // FormatException when the element is absent, and Currency defaults to
                            // "CZK".
                            case "DPV":
                                s.DPVParameter = new ServiceParameterStringDecimal();
                                var val = getNodeValue(doc, servicesparam, "ValueofParcel", "");
                                s.DPVParameter.DecimalValue = decimal.Parse(val);
                                s.DPVParameter.StringValue =getNodeValue(doc, servicesparam, "Currency", "CZK");
                                break;
                            // FDS and FSS reuse the delivery contact email and phone set above, so
                            // those DA_ fields supply the service values.
                            case "FDS":
                                s.FDSParameter = new ServiceParameterString()
                                {
                                    Value = parcel.DeliveryAddress.ContactEmail
                                };
                                break;
                            // INS parses the same ValueofParcel as DPV, with the same
                            // FormatException when it is missing.
                            case "INS":
                                s.INSParameter = new ServiceParameterDecimal();
                                var val1 = getNodeValue(doc, servicesparam, "ValueofParcel", "");
                                s.INSParameter.Value = decimal.Parse(val1);
                                break;
                            case "FSS":
                                s.FSSParameter = new ServiceParameterString()
                                {
                                    Value = parcel.DeliveryAddress.ContactPhone
                                };
                                break;
                            // Unrecognised codes are still added to the list, with only Code set
                            // and no parameter object.
                            default:
                                break;
                        }
                        if (!string.IsNullOrEmpty(s.Code))
                        {
                            j++;
                            parcel.ServiceList[j] = s;
                        }
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Parses the parcels, sends them in one PrepareLabels call, and rewrites the answer as
        /// XML: Parcels/Add holds one Parcel per created parcel, followed by an optional Error
        /// element. Service exceptions are not caught here.
        /// </summary>
        public string GLS_PrepareLabels(string xml)
        {
            ParcelServiceClient parcelSC = GLS_Client();
            Parcel1[] result = GLS_FillParcels(xml);
            if (result == null)
            {
                return "<Error>žádná zásilka</Error>";
            }

            PrepareLabelsRequest request = new PrepareLabelsRequest
            {
                Password = GLS_Password,
                Username = GLS_User,
                ParcelList = result,
                ClientNumberList = new int[] { GLS_ClientNumber }
            };
            PrepareLabelsResponse1 answer = parcelSC.PrepareLabels(request);

            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);
            // Writes standalone="yes"; an XmlWriter over a StringBuilder declares encoding utf-16
            // in the declaration.
            writer.WriteStartDocument(true);
            writer.WriteStartElement("Parcels");
            writer.WriteStartElement("Add");
            foreach (ParcelInfo1 info in answer.ParcelInfoList)
            {
                writer.WriteStartElement("Parcel");
                // NaseID echoes the ClientReference from the input XML, which lets the caller
                // match its own records to the returned GLS ParcelId.
                writer.WriteElementString("NaseID", info.ClientReference);
                writer.WriteElementString("ParcelId", info.ParcelId.ToString());
                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            // Error info
            if (answer.PrepareLabelsError.Length != 0)
            {
                writer.WriteStartElement("Error");
                foreach (ErrorInfo info in answer.PrepareLabelsError)
                {
                    writer.WriteStartElement("Parcel");
                    writer.WriteElementString("ErrorCode", info.ErrorCode.ToString());
                    writer.WriteElementString("ErrorDescription", info.ErrorDescription.ToString());
                    StringBuilder bld = new StringBuilder();
                    foreach (var item in info.ParcelIdList)
                    {
                        if (bld.Length > 0)
                        {
                            bld.Append(",");
                        }
                        bld.Append(item.ToString());
                    }
                    writer.WriteElementString("ParcelId", bld.ToString());
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            } // Error info 			
            writer.WriteEndElement();
            writer.Flush();

            return sb.ToString();
        }

        /// <summary>
        /// Splits on commas and drops empty pieces; int.Parse accepts surrounding spaces. For
        /// example, "12, 34,,56" gives [12,34,56], ",," gives null, and a non-numeric piece throws
        /// FormatException.
        /// </summary>
        private int[] GLS_KonverzeBaliku(string stitky)
        {
            string[] parcels = stitky.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (parcels.Length == 0)
            {
                return null;
            }
            int[] result= new int[parcels.Length];
            var i = -1;
            foreach (string parcel in parcels)
            {
                i++;
                result[i] = int.Parse(parcel);
            }
            return result;

        }
        /// <summary>
        /// Fetches printable labels for existing parcel ids and saves them to file; it returns the
        /// file path on success and an &lt;Error&gt; string otherwise.
        /// </summary>
        public string GLS_GetPrintedLabels(string stitky, string file, int poziceproA4, bool lShowPrintDialog, string tiskarna)
        {
            var parcelsIds = GLS_KonverzeBaliku(stitky);
            if(parcelsIds == null)
            {
                return "<Error>Prázdný seznam štítků</Error>";
            }
            ParcelServiceClient parcelSC = GLS_Client();
            GetPrintedLabelsRequest request = new GetPrintedLabelsRequest
            {
                ParcelIdList = parcelsIds,
                Password = gls_password,
                ClientNumberList = new int[] { GLS_ClientNumber },
                Username = gls_user,
                PrintPosition = poziceproA4,
                ShowPrintDialog = lShowPrintDialog,
                TypeOfPrinter = tiskarna
            };
            GetPrintedLabelsResponse1 answer = parcelSC.GetPrintedLabels(request);
            var byte1 = answer.Labels;
            if (byte1 == null || byte1.Length == 0)
            {
                // When no label bytes come back, the message uses the description of the first
                // entry in the error list.
                string s1 = "Metoda nevrátila vzhled štítku. " + answer.GetPrintedLabelsErrorList[0].ErrorDescription;
                return "<Error>" + s1 + "</Error>";
            }
            // Any existing file is removed first; the second existence check turns a file that
            // could not be removed into an error instead of a failed write.
            if (File.Exists(file))
            {
                File.Delete(file);
            }
            if (File.Exists(file))
            {
                return "<Error>Soubor " + file + " již existuje a nelze jej přepsat</Error>";
            }
            File.WriteAllBytes(file, byte1);
            return file;
        }


        public string GLS_GetPrintData(string stitky)
        {
            var parcelsIds = GLS_KonverzeBaliku(stitky);
            if (parcelsIds == null)
            {
                return "<Error>Prázdný seznam štítků</Error>";
            }
            ParcelServiceClient parcelSC = GLS_Client();
            GetPrintDataRequest request = new GetPrintDataRequest
            {
                ParcelIdList = parcelsIds,
                Password = gls_password,
                ClientNumberList = new int[] { GLS_ClientNumber },
                Username = gls_user
            };
            // Service exceptions are not caught here and propagate to the caller.
            GetPrintDataResponse2 answer = parcelSC.GetPrintData(request);
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);
            writer.WriteStartDocument(false);
            writer.WriteStartElement("Answer");
            // GLS_DataInfo ends with Flush, which moves the Parcels element into sb before
            // GLS_ErrorInfo appends its raw text. The errors therefore land between </Parcels> and
            // </Answer>.
            GLS_DataInfo(writer, answer.PrintDataInfoList);
            GLS_ErrorInfo(sb, answer.GetPrintDataErrorList);
            writer.WriteEndElement();
            writer.Flush();
            return sb.ToString();
        }

        /// <summary>
        /// Deletes labels by parcel id and returns
        /// &lt;Answer&gt;&lt;Deleted&gt;ids&lt;/Deleted&gt;errors&lt;/Answer&gt;, built as plain
        /// text without an XmlWriter.
        /// </summary>
        public string GLS_DeleteLabels(string stitky)
        {
            var parcelsIds = GLS_KonverzeBaliku(stitky);
            if (parcelsIds == null)
            {
                return "<Error>Prázdný seznam štítků</Error>";
            }
            ParcelServiceClient parcelSC = GLS_Client();
            DeleteLabelsRequest request = new DeleteLabelsRequest
            {
                Password = gls_password,
                Username = gls_user,
                ClientNumberList = new int[] { GLS_ClientNumber },
                ParcelIdList = parcelsIds
            };
            DeleteLabelsResponse1 answer = parcelSC.DeleteLabels(request);
            var sb = new StringBuilder();
            sb.Append("<Answer>");
            sb.Append("<Deleted>");
            // Records the position just after <Deleted>, so a comma is written only between
            // entries. For example, parcel 10 with sub-parcels 11 and 12, followed by parcel 20,
            // gives "10,11,12,20".
            int deletedStart = sb.Length;
            foreach (var item in answer.SuccessfullyDeletedList)
            {
                if (sb.Length > deletedStart)
                {
                    sb.Append(",");
                }
                sb.Append(item.ParcelId);
                if (item.SubParcelIdList.Length != 0)
                {
                    foreach (var subitem in item.SubParcelIdList)
                    {
                        sb.Append("," + subitem.ToString());
                    }
                }
            }
            sb.Append("</Deleted>");
            GLS_ErrorInfo(sb, answer.DeleteLabelsErrorList);
            sb.Append("</Answer>");
            return sb.ToString();
        }


        /// <summary>
        /// Appends raw text to the caller's builder instead of going through an XmlWriter, and does
        /// nothing for a null or empty list. Each entry's parcel ids are written as bare text
        /// inside &lt;Error&gt;, ahead of ErrorCode; for example, ids 5 and 7 give
        /// "&lt;Error&gt;5,7&lt;ErrorCode&gt;...".
        /// </summary>
        public void GLS_ErrorInfo(StringBuilder sb, ErrorInfo[] errorresult)
        {
            if (errorresult == null || errorresult.Length == 0)
            {
                return;
            }
            sb.AppendLine("<Errors>");
            foreach (ErrorInfo error in errorresult)
            {
                sb.AppendLine("<Error>");
                for (int i = 0; i < error.ParcelIdList.Length; i++)
                {
                    if (i > 0)
                    {
                        sb.Append(",");
                    }
                    sb.Append(error.ParcelIdList[i]);
                }
                sb.AppendLine("<ErrorCode>" + error.ErrorCode.ToString() + "</ErrorCode>");
                sb.AppendLine("<ErrorDescription>" + error.ErrorDescription + "</ErrorDescription>");
                sb.AppendLine("</Error>");
            }
            sb.AppendLine("</Errors>");

        }


        /// <summary>
        /// A missing input file is reported as an &lt;Error&gt; string; otherwise the file text
        /// goes to GLS_PrintLabels.
        /// </summary>
        public string GLS_PrintLabelsFromFile(string filenamein, string file, int poziceproA4, bool lShowPrintDialog, string tiskarna)
        {
            if (!File.Exists(filenamein))
            {
                return "<Error>Soubor " + filenamein + " nenalezen</Error>";
            }
            string s = File.ReadAllText(filenamein);
            return GLS_PrintLabels(s, file, poziceproA4, lShowPrintDialog, tiskarna);
        }

        /// <summary>
        /// Creates parcels and gets their labels in one service call. The label bytes are saved to
        /// file, and an XML summary like that of GLS_PrepareLabels is returned, with an added
        /// ParcelNumber per parcel. Parse errors from GLS_FillParcels are not caught, because it
        /// runs while the request is built, outside the try.
        /// </summary>
        public string GLS_PrintLabels(string xml, string file, int poziceproA4, bool lShowPrintDialog, string tiskarna)
        {
            ParcelServiceClient parcelSC = GLS_Client();
            PrintLabelsRequest request = new PrintLabelsRequest
            {
                Password = gls_password,
                Username = gls_user,
                ClientNumberList = new int[] { GLS_ClientNumber },
                ParcelList = this.GLS_FillParcels(xml),
                PrintPosition = poziceproA4,
                ShowPrintDialog = lShowPrintDialog,
                TypeOfPrinter = tiskarna
            };
            PrintLabelsResponse1 answer = null;
            try
            {
                answer = parcelSC.PrintLabels(request);
            }
            catch (Exception e)
            {
                // Only exceptions from the service call itself are turned into an <Error> string.
                return "<Error>" + e.Message + "</Error>";
            }

            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);
            writer.WriteStartDocument(true);
            writer.WriteStartElement("Parcels");
            writer.WriteStartElement("Add");
            foreach (PrintLabelsInfo1 info in answer.PrintLabelsInfoList)
            {
                writer.WriteStartElement("Parcel");
                writer.WriteElementString("NaseID", info.ClientReference);
                writer.WriteElementString("ParcelNumber", info.ParcelNumber.ToString());
                writer.WriteElementString("ParcelId", info.ParcelId.ToString());
                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            // Error info
            if (answer.PrintLabelsErrorList.Length != 0)
            {
                writer.WriteStartElement("Error");
                foreach (ErrorInfo info in answer.PrintLabelsErrorList)
                {
                    writer.WriteStartElement("Parcel");
                    writer.WriteElementString("ErrorCode", info.ErrorCode.ToString());
                    writer.WriteElementString("ErrorDescription", info.ErrorDescription.ToString());
                    StringBuilder bld = new StringBuilder();
                    foreach (var item in info.ParcelIdList)
                    {
                        if (bld.Length > 0)
                        {
                            bld.Append(",");
                        }
                        bld.Append(item.ToString());
                    }
                    writer.WriteElementString("ParcelId", bld.ToString());
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            } // Error info 
            // When no label bytes come back, an Error element is added inside Parcels and no file
            // is written.
            byte[] byte1 = answer.Labels;
            if (byte1 == null || byte1.Length == 0)
            {
                writer.WriteElementString("Error", "Metoda nevrátila vzhled štítku");
            }
            // Any existing output file is deleted before the new labels are written.
            if (File.Exists(file))
            {
                File.Delete(file);
            }
            if (File.Exists(file))
            {
                sb.Append("<Error>Soubor " + file + " již existuje a nelze jej přepsat</Error>");
            }
            if (byte1 != null && byte1.Length != 0)
            {
                File.WriteAllBytes(file, byte1);
            }

            writer.WriteEndElement();
            writer.Flush();
            return sb.ToString();
        }


        /// <summary>
        /// Lists parcels by print-date range and returns the same Answer layout as
        /// GLS_GetPrintData; service exceptions propagate.
        /// </summary>
        public string GLS_GetParcelList(DateTime printfrom, DateTime printto)
        {
            ParcelServiceClient parcelSC = GLS_Client();
            GetParcelListRequest1 request = new GetParcelListRequest1
            {
                PrintDateFrom = printfrom,
                PrintDateTo = printto,
                Password = gls_password,
                Username = gls_user,
                ClientNumberList = new int[] { GLS_ClientNumber }
            };
            GetParcelListResponse1 answer = parcelSC.GetParcelList(request);
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);
            writer.WriteStartDocument(false);
            writer.WriteStartElement("Answer");
            GLS_DataInfo(writer, answer.PrintDataInfoList);
            GLS_ErrorInfo(sb, answer.GetParcelListErrors);
            writer.WriteEndElement();
            writer.Flush();

            return sb.ToString();
        }
        /// <summary>
        /// Same as GLS_GetParcelList but filters by pickup date, and returns service exceptions as
        /// an &lt;Error&gt; string.
        /// </summary>
        public string GLS_GetParcelListPickup(DateTime pickupfrom, DateTime pickupto)
        {
            ParcelServiceClient parcelSC = GLS_Client();
            GetParcelListRequest1 request = new GetParcelListRequest1
            {
                PickupDateFrom = pickupfrom,
                PickupDateTo = pickupto,
                Password = gls_password,
                Username = gls_user,
                ClientNumberList = new int[] { GLS_ClientNumber }
            };
            GetParcelListResponse1 answer = null;
            try
            {
                answer = parcelSC.GetParcelList(request);
            }
            catch (Exception e) {
                return "<Error>" + e.Message + "</Error>";
            }
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);
            writer.WriteStartDocument(false);
            writer.WriteStartElement("Answer");
            GLS_DataInfo(writer, answer.PrintDataInfoList);
            GLS_ErrorInfo(sb, answer.GetParcelListErrors);
            writer.WriteEndElement();
            writer.Flush();

            return sb.ToString();
        }

        /// <summary>
        /// Writes one Parcel element per item, with DA_Name read through
        /// item.Parcel.DeliveryAddress. The closing Flush is what puts this output into the shared
        /// builder before callers append raw error text.
        /// </summary>
        private void GLS_DataInfo(XmlWriter x, PrintDataInfo2[] datainfo)
        {
            x.WriteStartElement("Parcels");
            foreach (PrintDataInfo2 item in datainfo)
            {
                x.WriteStartElement("Parcel");
                x.WriteElementString("ParcelId", item.ParcelId.ToString());
                x.WriteElementString("Depot", item.Depot);
                x.WriteElementString("B2CChar", item.B2CChar);
                x.WriteElementString("Driver", item.Driver);
                x.WriteElementString("ParcelNumber", item.ParcelNumber.ToString());
                x.WriteElementString("ParcelNumberWithCheckdigit", item.ParcelNumberWithCheckdigit.ToString());
                x.WriteElementString("DA_Name", item.Parcel.DeliveryAddress.Name);
                x.WriteElementString("ClientReference", item.ClientReference);
                x.WriteElementString("Sort", item.Sort);
                x.WriteEndElement();
            }
            x.WriteEndElement();
            x.Flush();
        }
        #endregion
    }

}
