/*
 * Talks to a parcel carrier's REST API and turns its answers into strings, XML or files on disk.
 * PPL_GetToken gets a bearer token, and every other public method takes that token.
 * PPL_CreateShipmentAndLabel turns each Parcel node of an input XML into one JSON batch request,
 * polls the batch until it reports Complete, and saves the label files. PPL_Tracking and the two
 * code-list methods issue single GETs. Every request is built on PPL_URL, and every response goes
 * through PPL_ZpracujAnswer. Most failures come back as text wrapped in <Error> tags, which
 * callers detect with Contains.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Xml;
using System.IO;
using Newtonsoft.Json;

namespace WeldeVan
{
	public partial class EvneliaGoogleAPIHelper
	{
		/// <summary>
		/// The host switches on PPL_Test. Every request in this class appends a path to this value,
		/// so the flag must be set before any call.
		/// </summary>
		public string PPL_URL
		{
			get
			{
				if (PPL_Test)
					return ServiceUrl.Map("https://api-dev.dhl.com/ecs/ppl/myapi2");
				else
					return ServiceUrl.Map("https://api.dhl.com/ecs/ppl/myapi2");
			}
		}

		/// <summary>
		/// On success this returns the raw access token. On a non-success status it returns the
		/// exception message wrapped in &lt;Error&gt; tags instead.
		/// </summary>
		public string PPL_GetToken(string clientId, string clientSecret)
		{
			var http = new HttpClient();
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			var form = new[]
			{
				new KeyValuePair<string,string>("grant_type","client_credentials"),
				new KeyValuePair<string,string>("client_id",clientId),
				new KeyValuePair<string,string>("client_secret",clientSecret),
				new KeyValuePair<string,string>("scope","myapi2")
			};
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			var resp = http.PostAsync(PPL_URL + "/login/getAccessToken",
					new FormUrlEncodedContent(form))
				.GetAwaiter().GetResult();
			// Only the status check is guarded. A network failure inside PostAsync is not caught
			// here and propagates to the caller.
			try
			{
				resp.EnsureSuccessStatusCode();
			}
			catch (Exception e)
			{
				return "<Error>" + e.Message + "</Error>";
			}
			var stream = resp.Content.ReadAsStreamAsync().GetAwaiter().GetResult();
			// GetProperty throws if the JSON body has no access_token member.
			var doc = System.Text.Json.JsonSerializer.Deserialize<JsonElement>(stream);
			return doc.GetProperty("access_token").GetString();
		}


		/// <summary>
		/// Each PPL/Parcel node becomes its own batch request, so three parcels mean three POSTs
		/// and three polling loops. Output lines are appended as each parcel finishes. The first
		/// error returns at once and drops the lines gathered so far, but files already written
		/// stay on disk.
		/// </summary>
		public string PPL_CreateShipmentAndLabel(string token, string xml, string folder, string extension)
		{
			StringBuilder output = new StringBuilder();
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			var http = new HttpClient();

			// An empty token is rejected before the XML is parsed.
			if (string.IsNullOrEmpty(token))
			{
				return "<Error>Token no valid</Error>";
			}

			http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
			// This holds the current parcel's packin_packnumber, which names raw label files and
			// prefixes the output lines.
			string _packinNumber = "";
			string batchIdAll = "";

			XmlDocument xd = new XmlDocument();
			xd.LoadXml(xml);
			// The XPath is relative to the document node, so only Parcel children of a root named
			// PPL match. Any other root gives an empty loop and an empty result.
			var parcels = xd.SelectNodes("PPL/Parcel");
			int i = 0;
			foreach (XmlNode parcel in parcels)
			{
				i++;
				StringWriter sw = new StringWriter();
				using (JsonTextWriter jwr = new JsonTextWriter(sw))
				{
							jwr.Formatting = Newtonsoft.Json.Formatting.Indented;
							jwr.WriteStartObject();
					

							// returnChannel
							jwr.WritePropertyName("returnChannel");
							jwr.WriteStartObject();
							// This count is read early because it drives both the
							// completeLabelSettings block and shipmentSet.numberOfShipments.
							PVSupportXml.ReadNodeSetValueInt(parcel, "packageset_packagesinset", 1, out int packageset_packagesinset);

							jwr.WritePropertyName("type");
							jwr.WriteValue("Email");
							// rec_email feeds both the return channel address and the recipient's
							// email.
							XmlToJsonWriteString(jwr, "address", parcel, "rec_email");
							jwr.WriteEndObject();


							// labelSettings
							jwr.WritePropertyName("labelSettings");
							jwr.WriteStartObject();
							XmlToJsonWriteString(jwr, "format", parcel, "format");
							XmlToJsonWriteString(jwr, "pageSize", parcel, "pagesize");
							jwr.WritePropertyName("dpi");
							jwr.WriteValue(300);
							// A complete label is requested only when the set has more than one
							// package.
							if (packageset_packagesinset > 1)
							{
								jwr.WritePropertyName("completeLabelSettings");
								jwr.WriteStartObject();
								jwr.WritePropertyName("IsCompleteLabelRequested");
								jwr.WriteValue(true);
								jwr.WriteEndObject();
							}

							jwr.WriteEndObject();
							XmlToJsonWriteString(jwr, "Position", parcel, "position");


							// shipments pole
							jwr.WritePropertyName("shipments");
							// The shipments array always holds exactly one object, the current
							// parcel.
							jwr.WriteStartArray();
							jwr.WriteStartObject();

							XmlToJsonWriteString(jwr, "referenceId", parcel, "packin_packnumber");
							// packin_packnumber is sent as referenceId and is also kept for file
							// names.
							PVSupportXml.ReadNodeSetValue(parcel, "packin_packnumber", "", out string packin_packnumber);
							_packinNumber = packin_packnumber;

							XmlToJsonWriteString(jwr, "productType", parcel, "producttype");
							jwr.WritePropertyName("shipmentSet");
							jwr.WriteStartObject();
							jwr.WritePropertyName("numberOfShipments");
							jwr.WriteValue(packageset_packagesinset);
							jwr.WriteEndObject();

							PVSupportXml.ReadNodeSetValue(parcel, "cdobirka", "", out string cdobirka);

							// Only the exact value "A" selects COD. Any other value, including
							// empty, gives "PA" and leaves out the cashOnDelivery block.
							bool lDobirka = (cdobirka == "A");

							// serviceCode
							jwr.WritePropertyName("serviceCode");
							if (lDobirka)
								jwr.WriteValue("COD");
							else
								jwr.WriteValue("PA");



							// sender
							jwr.WritePropertyName("sender");
							jwr.WriteStartObject();

							XmlToJsonWriteString(jwr, "name", parcel, "sender_name");
							XmlToJsonWriteString(jwr, "city", parcel, "sender_city");
							XmlToJsonWriteString(jwr, "zipCode", parcel, "sender_zipcode");
							XmlToJsonWriteString(jwr, "country", parcel, "sender_country");
							XmlToJsonWriteString(jwr, "street", parcel, "sender_street");
							XmlToJsonWriteString(jwr, "email", parcel, "sender_email");
							XmlToJsonWriteString(jwr, "phone", parcel, "sender_phone");

							jwr.WriteEndObject();


							// recipient
							jwr.WritePropertyName("recipient");
							jwr.WriteStartObject();

							XmlToJsonWriteString(jwr, "name", parcel, "rec_name");
							XmlToJsonWriteString(jwr, "city", parcel, "rec_city");
							XmlToJsonWriteString(jwr, "zipCode", parcel, "rec_zipcode");
							XmlToJsonWriteString(jwr, "country", parcel, "rec_country");
							XmlToJsonWriteString(jwr, "street", parcel, "rec_street");
							XmlToJsonWriteString(jwr, "email", parcel, "rec_email");
							XmlToJsonWriteString(jwr, "phone", parcel, "rec_phone");

							jwr.WriteEndObject();



							if (lDobirka)
							{
								// cashOnDelivery
								jwr.WritePropertyName("cashOnDelivery");
								jwr.WriteStartObject();
								XmlToJsonWriteString(jwr, "specSymbol", parcel, "specsymbol");
								PVSupportXml.ReadNodeSetValue(parcel, "account", "", out string account);
								// The value is split at its first hyphen, so "12-3456" gives
								// accountPre "12" and Account "3456". Without a hyphen, the number
								// comes from the separate bankaccount node instead.
								if (account.Contains("-"))
								{
									var accountPre = account.Substring(0, account.IndexOf("-"));
									var acc = account.Substring(account.IndexOf("-") + 1);
									jwr.WritePropertyName("Account");
									jwr.WriteValue(acc);
									jwr.WritePropertyName("accountPre");
									jwr.WriteValue(accountPre);
								}
								else
								{
									XmlToJsonWriteString(jwr, "account", parcel, "bankaccount");
								}

								XmlToJsonWriteString(jwr, "Swift", parcel, "swift");
								XmlToJsonWriteString(jwr, "IBAN", parcel, "iban");
								XmlToJsonWriteString(jwr, "BankCode", parcel, "bankcode");
								XmlToJsonWriteString(jwr, "CodPrice", parcel, "codprice");
								XmlToJsonWriteString(jwr, "CodCurrency", parcel, "codcurrency");
								XmlToJsonWriteString(jwr, "CodVarSym", parcel, "codvarsym");

								jwr.WriteEndObject(); // cashOnDelivery
							}


							// insurance
							PVSupportXml.ReadNodeSetValue(parcel, "insurprice", "", out string insurprice);
							// The insurance block is written only when insurprice is non-empty.
							if (!string.IsNullOrEmpty(insurprice))
							{
								jwr.WritePropertyName("insurance");
								jwr.WriteStartObject();
								XmlToJsonWriteString(jwr, "insurancePrice", parcel, "insurprice");
								XmlToJsonWriteString(jwr, "insuranceCurrency", parcel, "insurcurrency");
								jwr.WriteEndObject();
							}

							XmlToJsonWriteString(jwr, "parcelShopCode", parcel, "parcelshopcode");


							// This closes only the shipment object. Disposing the writer then
							// closes the open array and root object, because Newtonsoft's
							// AutoCompleteOnClose is on by default.
							jwr.WriteEndObject();
					}
						
					
				// The text is read after the using block, so it includes those closing tokens.
				string json = sw.ToString();

				// Each request body is also written to c:\tmp as ppl1.json, ppl2.json and so on,
				// and any write failure is ignored.
				try { System.IO.File.WriteAllText($@"c:\tmp\ppl{i}.json", json); } catch { }
				var content = new StringContent(json, Encoding.UTF8, "application/json");
				var resp = http.PostAsync(PPL_URL + "/shipment/batch", content)
							  .GetAwaiter().GetResult();
				// A rejected POST ends the whole method, and the remaining parcels are not sent.
				var pplAnswer = PPL_ZpracujAnswer(resp);
				if (pplAnswer.Contains("<Error>"))
					return pplAnswer;
				var loc = resp.Headers.Location?.ToString();
				if (string.IsNullOrEmpty(loc))
					return "<Error>Location header is missing in the response</Error>";
				// The batch id is the last path segment of the Location header, so
				// ".../shipment/batch/abc" gives "abc".
				var parts = loc.Split('/');
				var batchId = parts[parts.Length - 1];
				// The first id goes in without a comma, and later ones get one, giving "b1" and
				// then "b1,b2".
				batchIdAll = batchIdAll + (string.IsNullOrEmpty(batchIdAll) ? "" : ",") + batchId;

				string Status = "";

				HttpResponseMessage detailResponse = null;
				int i_retry = 0;
				// The loop polls at most 11 times (i_retry 1 to 11) and sleeps 1 s after each body
				// that lacks "Complete". When it exits, detailResponse holds the last reply,
				// complete or not.
				do
				{
					i_retry++;
					detailResponse = http.GetAsync(PPL_URL + "/shipment/batch/" + batchId)
											   .GetAwaiter().GetResult();
					json = detailResponse.Content.ReadAsStringAsync().GetAwaiter().GetResult();
					if (!json.Contains("Complete"))
					{
						System.Threading.Thread.Sleep(1000);
					}
					else
					{
						Status = "Complete";
					}
				} while ((Status != "Complete") && (i_retry <= 10) );


				pplAnswer = PPL_ZpracujAnswer(detailResponse);
				// An error whose text contains "shipment/batch/" does not stop processing; it
				// falls through to the shipmentNumber check.
				if (pplAnswer.Contains("<Error>") && !pplAnswer.Contains("shipment/batch/"))
				{
					return pplAnswer;
				}
				// A batch reply without shipmentNumber leads to polling the label endpoint, with
				// the same 11-try rule.
				if (!pplAnswer.Contains("shipmentNumber"))
				{
					Status = "";
					i_retry = 0;
					do
					{
						i_retry++;
						detailResponse = http.GetAsync(PPL_URL + "/shipment/batch/" + batchId + "/label?limit=200&offset=0")
											   .GetAwaiter().GetResult();
						json = detailResponse.Content.ReadAsStringAsync().GetAwaiter().GetResult();
						if (!json.Contains("Complete"))
						{
							System.Threading.Thread.Sleep(1000);
						}
						else
						{
							Status = "Complete";
						}
					} while ((Status != "Complete") && (i_retry <= 10));


					pplAnswer = PPL_ZpracujAnswer(detailResponse);
					if (pplAnswer.Contains("<Error>"))
					{
						return pplAnswer;
					}
					else if (pplAnswer.Length > 10000)
					{
						// A reply longer than 10000 characters is taken as the label file itself.
						// Its bytes are saved as folder + packnumber + extension, so folder must
						// end with a separator. The output line is just the path, and continue
						// skips JSON parsing.
						byte[] pdfFile = detailResponse.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();


						var pdfPathFile = folder + _packinNumber + extension;

						try
						{
							// An existing file is removed first, and a delete failure returns an
							// error.
							System.IO.File.Delete(pdfPathFile);
						}
						catch(Exception e)
						{ 
							return "<Error>" + e.Message + "</Error>";
						}
					
						System.IO.File.WriteAllBytes(pdfPathFile, pdfFile);
						pplAnswer = "";
						if (System.IO.File.Exists(pdfPathFile))
						{ output.AppendLine(pdfPathFile); }

						continue;
					}
				}


				//Došla definovaná odpověď v Json
				JsonDocument doc2 = JsonDocument.Parse(pplAnswer);
				var labelUrlOne = "";
				var exportList = new List<PPLShipmentLabel>();

				
				
				// Only the last URL in labelUrls is kept. When one is present, it replaces every
				// item's own labelUrl, so every item downloads the same combined file.
				if (doc2.RootElement.TryGetProperty("completeLabel", out var completeLabelObj) &&
					completeLabelObj.TryGetProperty("labelUrls", out var labelUrlsEl))
				{
					foreach (var uEl in labelUrlsEl.EnumerateArray())
					{
						labelUrlOne = uEl.GetString().Trim();
					}
				}

				if (doc2.RootElement.TryGetProperty("items", out var itemsEl))
				{
					foreach (var itemEl in itemsEl.EnumerateArray())
					{
						// An item without shipmentNumber throws. Items lacking labelUrl or
						// referenceId are skipped.
						var shipmentNumber = itemEl.GetProperty("shipmentNumber").GetString();
						if (itemEl.TryGetProperty("labelUrl", out var labelUrlEl) &&
							itemEl.TryGetProperty("referenceId", out var refEl))
						{
							exportList.Add(new PPLShipmentLabel
							{
								ReferenceId = refEl.ToString(),
								ShipmentNumber = shipmentNumber,
								LabelUrl = string.IsNullOrEmpty(labelUrlOne) ? labelUrlEl.GetString().Trim() : labelUrlOne
							});
						}
					}
				}


				

				// 5) Pro každou položku stáhnout PDF (binární) a uložit
				foreach (var shipment in exportList)
				{
					// The file is named after the shipment number, and each line reads
					// "packnumber|shipmentNumber|path". An empty path adds no line.
					var fullPath = PPL_DownloadLabel(http, token, batchId, shipment.LabelUrl, shipment.ShipmentNumber, folder, extension);
					if (!string.IsNullOrEmpty(fullPath))
						output.AppendLine(_packinNumber +  "|" + shipment.ShipmentNumber +"|" + fullPath);
				}
					

			}
				
			// The result is newline-separated lines, and it is empty when there are no parcels.
			return output.ToString();

		}



		public string PPL_Tracking(string token, DateTime datumFrom, DateTime datumTo, int limit, int offset)
		{
			// T and Z are copied literally, and the DateTime is written as it stands with no UTC
			// conversion.
			string start = datumFrom.ToString("yyyy-MM-ddTHH:mm:ssZ");
			string stop = datumTo.ToString("yyyy-MM-ddTHH:mm:ssZ");
			var http = new HttpClient();

			if (string.IsNullOrEmpty(token))
			{
				return "<Error>Token no valid</Error>";
			}

			http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

			// The dates are escaped because they contain colons.
			var pplResponse = http.GetAsync(PPL_URL + $"/shipment?limit={limit}&offset={offset}&dateFrom={Uri.EscapeDataString(start)}&dateTo={Uri.EscapeDataString(stop)}")
						  .GetAwaiter().GetResult();

			var pplAnswer = PPL_ZpracujAnswer(pplResponse);
			if (pplAnswer.Contains("<Error>"))
				return pplAnswer;
			// The reply must be a JSON array. Each element becomes a parcel element with three
			// children, and GetProperty throws if any of them is missing.
			var doc = JsonDocument.Parse(pplAnswer);
			var root = doc.RootElement;

			var sb = new StringBuilder();
			// Because the writer targets a StringBuilder, the XML declaration states utf-16.
			using (var xml = XmlWriter.Create(sb))
			{
				xml.WriteStartDocument();
				xml.WriteStartElement("parcels");

				foreach (var parcelEl in root.EnumerateArray())
				{
					xml.WriteStartElement("parcel");

					var shipmentNumber = parcelEl.GetProperty("shipmentNumber").GetString();
					var lastUpdateDate = parcelEl.GetProperty("lastUpdateDate").GetString();
					var shipmentState = parcelEl.GetProperty("shipmentState").GetString();

					xml.WriteElementString("shipmentNumber", shipmentNumber);
					xml.WriteElementString("lastUpdateDate", lastUpdateDate);
					xml.WriteElementString("shipmentState", shipmentState);

					xml.WriteEndElement();
				}

				xml.WriteEndElement(); // parcels
				xml.WriteEndDocument();
				xml.Flush();
				xml.Close();
			}
			return sb.ToString();
		}

		/// <summary>
		/// This returns the service code list as raw JSON, up to 50 entries from Offset 1. Both
		/// branches return the same string, so callers must check for the error tag themselves.
		/// </summary>
		public string PPL_Services(string token)
		{
			var http = new HttpClient();

			if (string.IsNullOrEmpty(token))
			{
				return "<Error>Token no valid</Error>";
			}

			http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

			var pplResponse = http.GetAsync(PPL_URL + $"/codelist/service?Limit=50&Offset=1")
						  .GetAwaiter().GetResult();

			var pplAnswer = PPL_ZpracujAnswer(pplResponse);
			if (pplAnswer.Contains("<Error>"))
				return pplAnswer;
			else
				return pplAnswer;
		}


		/// <summary>
		/// This works like PPL_Services, but for the product code list.
		/// </summary>
		public string PPL_Products(string token)
		{
			var http = new HttpClient();

			if (string.IsNullOrEmpty(token))
			{
				return "<Error>Token no valid</Error>";
			}

			http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

			var pplResponse = http.GetAsync(PPL_URL + $"/codelist/product?Limit=50&Offset=1")
						  .GetAwaiter().GetResult();

			var pplAnswer = PPL_ZpracujAnswer(pplResponse);
			if (pplAnswer.Contains("<Error>"))
				return pplAnswer;
			else
				return pplAnswer;
		}



		/// <summary>
		/// A failure becomes text such as "&lt;Error&gt;PPL API returned 401 Unauthorized:
		/// body&lt;/Error&gt;". On success the raw body is returned, and the later
		/// EnsureSuccessStatusCode cannot throw because the status was already checked.
		/// </summary>
		private string PPL_ZpracujAnswer(HttpResponseMessage response)
		{
			if (!response.IsSuccessStatusCode)
			{
				var errText = response.Content.ReadAsStringAsync().Result;
				return $"<Error>PPL API returned {(int)response.StatusCode} {response.StatusCode}: {errText}</Error>";
			}

			var jsonResponse = response.Content.ReadAsStringAsync().Result;
			response.EnsureSuccessStatusCode();

			return jsonResponse;
		}

		/// <summary>
		/// A failed download throws HttpRequestException, which neither this method nor
		/// PPL_CreateShipmentAndLabel catches. A name with invalid characters, or one made only of
		/// dots, returns "" and writes nothing. An empty name yields folder + extension.
		/// </summary>
		private string PPL_DownloadLabel(HttpClient http, string token, string batchId, string url, string filename, string folder, string extension)
		{
			var response = http.GetAsync(url)
							  .GetAwaiter().GetResult();
			response.EnsureSuccessStatusCode();
			var bytes = response.Content.ReadAsByteArrayAsync()
							  .GetAwaiter().GetResult();

			if (!string.IsNullOrEmpty(filename) &&
				(filename.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || filename.Trim('.').Length == 0))
			{
				return "";
			}

			var fullPath = folder + @filename + extension;
			System.IO.File.WriteAllBytes(fullPath, bytes);
			// The path is returned only if the file exists after the write, and "" otherwise.
			if (System.IO.File.Exists(fullPath))
			{ 
				return fullPath; 
			}
			else
				return "";
		}



	}
}
