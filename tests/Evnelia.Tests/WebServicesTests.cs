using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Xml;
using WeldeVan;
using Xunit;

namespace Evnelia.Tests
{
    /// <summary>002 and 004 REST jobs against the web stand-in (EVNELIA_SERVICES); records only an API's owner makes
    /// (companies, accounts, orders, code lists) are put in first through the stand-in's /host/_data/key.</summary>
    public class WebServicesTests : IDisposable
    {
        static readonly string Services = Environment.GetEnvironmentVariable("EVNELIA_SERVICES");
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own folder, removed in
        /// Dispose. The trailing separator lets tests append file names directly.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "web-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        readonly EvneliaGoogleAPIHelper helper = new EvneliaGoogleAPIHelper();

        public WebServicesTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// hostPath starts with the service's host name, e.g. "ares.gov.cz/_data/...". A failed
        /// status fails the test, with the path as its message.
        /// </summary>
        static string Web(HttpMethod method, string hostPath, string body = null, string bearer = null)
        {
            using (var http = new HttpClient())
            {
                var request = new HttpRequestMessage(method, Services + "/" + hostPath);
                if (body != null) request.Content = new StringContent(body, Encoding.UTF8, "application/json");
                if (bearer != null) request.Headers.Add("Authorization", "Bearer " + bearer);
                var response = http.SendAsync(request).Result;
                Assert.True(response.IsSuccessStatusCode, hostPath);
                return response.Content.ReadAsStringAsync().Result;
            }
        }

        /// <summary>
        /// Records are stored under host/_data/key, and the APIs under test read them from there.
        /// </summary>
        static void Put(string host, string key, string json) => Web(HttpMethod.Put, host + "/_data/" + key, json);

        static XmlDocument Xml(string xml) { var doc = new XmlDocument(); doc.LoadXml(xml); return doc; }

        /// <summary>
        /// Returns null when nothing matches, so a missing node shows up as null in the assertion.
        /// </summary>
        static string Text(string xml, string xpath) => Xml(xml).SelectSingleNode(xpath)?.InnerText;

        const string Ares = "ares.gov.cz";

        static void PutCompany(string ico)
        {
            // Every other register is NEEXISTUJICI. Only VR and SZR are AKTIVNI, matching the two
            // extra records stored below.
            string states = string.Join(",", new[] { "Res", "Rzp", "Nrpzs", "Rpsh", "Rcns", "Dph", "Ir", "Ceu", "Rs", "Red" }.Select(r => "\"stavZdroje" + r + "\":\"NEEXISTUJICI\""));
            // The 92-character name is split differently by the two helpers. BelmeTor cuts at the
            // first ", ". WeldeVan puts the first 74 characters, up to the last fitting space, in
            // cobchnazev and the rest in cobchprivl.
            Put(Ares, "ekonomicke-subjekty/" + ico, "{\"ico\":\"" + ico + "\",\"obchodniJmeno\":\"Strojírny Horní Dolní, výroba a prodej strojů a zařízení pro zemědělství a lesnictví, s.r.o.\",\"dic\":\"CZ" + ico
                + "\",\"czNace\":[\"28\",\"46690\"],\"sidlo\":{\"nazevObce\":\"Brno\",\"nazevUlice\":\"Dlouhá\",\"psc\":60200},"
                + "\"adresaDorucovaci\":{\"radekAdresy1\":\"Strojírny\",\"radekAdresy2\":\"Dlouhá 7\",\"radekAdresy3\":\"602 00 Brno\"},"
                + "\"seznamRegistraci\":{\"stavZdrojeVr\":\"AKTIVNI\",\"stavZdrojeSzr\":\"AKTIVNI\"," + states + "}}");
            // There are two branches, so XPath OdstepnyZavod[2] (1-based) is Ostrava.
            Put(Ares, "ekonomicke-subjekty-vr/" + ico, "{\"icoId\":\"" + ico + "\",\"zaznamy\":[{\"spisovaZnacka\":[{\"soud\":\"KSBR\",\"oddil\":\"C\",\"vlozka\":\"4711\"}],"
                + "\"spolecnici\":[{\"nazev\":\"Jan Novák\",\"datumZapisu\":\"2001-05-02\"}],\"odstepneZavody\":[{\"nazevObce\":\"Praha\"},{\"nazevObce\":\"Ostrava\"}]}]}");
            // Two empty records are enough; the SZR test only counts Zaznam nodes (2).
            Put(Ares, "ekonomicke-subjekty-szr/" + ico, "{\"icoId\":\"" + ico + "\",\"zaznamy\":[{},{}]}");
        }

        /// <summary>A sole trader with no activity codes in the register.</summary>
        static void PutCompanyWithoutNace(string ico) => Put(Ares, "ekonomicke-subjekty/" + ico, "{\"ico\":\"" + ico + "\",\"obchodniJmeno\":\"Jan Novák\"}");

        [Fact]
        public void BelmeTor_Ares_ReadsStoredCompanyAndItsRegisters()
        {
            PutCompany("27074358");
            var ares = new BelmeTor.EvneliaGoogleAPIHelper();
            string answer = ares.EvneliaStatniSprava_Ares("27074358");
            Assert.Equal("", ares.LastError);
            Assert.Equal("Strojírny Horní Dolní", Text(answer, "Answer/cobchnazev"));
            Assert.Equal("výroba a prodej strojů a zařízení pro zemědělství a lesnictví, s.r.o.", Text(answer, "Answer/cobchprivl"));
            // SelectNodes is 0-based, so [1] is the second code, 46690.
            Assert.Equal("46690", Xml(answer).SelectNodes("Answer/czNaceAll/cczNace1")[1].InnerText);
            Assert.Equal("60200", Text(answer, "Answer/cobchpscid"));
            Assert.Equal("4711", Text(ares.EvneliaStatniSprava_VR("27074358"), "Answer/Zaznamy/Zaznam/SpisoveZnacky/SpisovaZnacka/cvlozka"));
            Assert.Equal("Ostrava", Text(ares.EvneliaStatniSprava_VR("27074358"), "Answer/Zaznamy/Zaznam/OdstepneZavody/OdstepnyZavod[2]/Sidla"));
            Assert.Equal(2, Xml(ares.EvneliaStatniSprava_SZR("27074358")).SelectNodes("Answer/Zaznamy/Zaznam").Count);

            PutCompanyWithoutNace("12345678");
            Assert.Equal("Jan Novák", Text(ares.EvneliaStatniSprava_Ares("12345678"), "Answer/cobchnazev"));
            // An unknown ICO answers with an "<Error>" document and a 404 in LastError; it does
            // not throw.
            Assert.StartsWith("<Error>", ares.EvneliaStatniSprava_Ares("99999999"));
            Assert.Contains("404", ares.LastError);
        }

        [Fact]
        public void WeldeVan_Ares_ReadsStoredCompanyAndItsRegisters()
        {
            PutCompany("25596641");
            string answer = helper.EvneliaStatniSprava_Ares("25596641");
            Assert.Equal("", helper.LastError);
            Assert.Equal("Strojírny Horní Dolní, výroba a prodej strojů a zařízení pro zemědělství a", Text(answer, "Answer/cobchnazev"));
            Assert.Equal("lesnictví, s.r.o.", Text(answer, "Answer/cobchprivl"));
            Assert.Equal("Dlouhá 7", Text(answer, "Answer/cdoradres"));
            Assert.Equal("Jan Novák", Text(helper.EvneliaStatniSprava_VR("25596641"), "Answer/Zaznamy/Zaznam/Spolecnici/Spolecnik/cjmenoprijmeni"));
            Assert.Equal("Ostrava", Text(helper.EvneliaStatniSprava_VR("25596641"), "Answer/Zaznamy/Zaznam/OdstepneZavody/OdstepnyZavod[2]/Sidla"));
            Assert.Equal(2, Xml(helper.EvneliaStatniSprava_SZR("25596641")).SelectNodes("Answer/Zaznamy/Zaznam").Count);
            PutCompanyWithoutNace("12345678");
            Assert.Equal("Jan Novák", Text(helper.EvneliaStatniSprava_Ares("12345678"), "Answer/cobchnazev"));
        }

        [Fact]
        public void MailStep_ProductAdviceOrder_ShowInStockMovementsAndStatus()
        {
            Put("app.mailship.eu", "accounts/sklad", "{\"password\":\"tajne\"}");
            helper.MS_Login("sklad", "tajne", "");
            Assert.Equal("0", Text(helper.MS_NewProduct("<Products><Product><ckod>K1</ckod><cnazev>Kolo</cnazev></Product></Products>"), "Answer/errorcount"));
            string advice = helper.MS_NewAdvice("<objednav><cfirma>Dodavatel</cfirma><cobjed>AV-1</cobjed><ddodan>2024-05-02</ddodan><polozky><polozka><ckod>K1</ckod><nmnozstvi>10</nmnozstvi></polozka></polozky></objednav>");
            string iid = Text(advice, "Answer/ResultsObjed/ResultObjed/ccisbalik");
            Assert.Equal("AV-1", Text(helper.MS_GetAdvice(iid), "Answer/cobjed"));
            Assert.Equal("10", Text(helper.MS_GetAdvice(iid), "Answer/Items/Item/nmnozdodano"));

            string order = helper.MS_NewOrder("<sklhlav><cdokladsklad>OBJ-7</cdokladsklad><cjmeno>Jan</cjmeno><cdoprava>1</cdoprava>"
                + "<polozky><polozka><ckod>K1</ckod><nmnozstvi>3</nmnozstvi></polozka><polozka><ckod>NEZNAMY</ckod><nmnozstvi>1</nmnozstvi></polozka></polozky></sklhlav>");
            // The unknown code rejects OBJ-7 as a whole. Its 3 pieces of K1 are never taken from
            // stock.
            Assert.Equal("1", Text(order, "Answer/errorcount"));
            Assert.Contains("NEZNAMY", Text(order, "Answer/Errors/Error/cmessage"));
            Assert.Equal("0", Text(helper.MS_NewOrder("<sklhlav><cdokladsklad>OBJ-8</cdokladsklad><cdoprava>1</cdoprava>"
                + "<polozky><polozka><ckod>K1</ckod><nmnozstvi>3</nmnozstvi></polozka></polozky></sklhlav>"), "Answer/errorcount"));
            Assert.Equal("OBJ-8", Text(helper.MS_OrderStatusGet("OBJ-8", "", ""), "Answer/Objednavky/Objednavka/cobjed"));
            Assert.Equal("Přijata", Text(helper.MS_StatusGet("OBJ-8", "", ""), "Answer/Objednavky/Objednavka/cstatus"));
            // 10 advised minus 3 for OBJ-8 leaves 7.
            Assert.Equal("7", Text(helper.MS_Inventura("K1", "", true, false), "Answer/Inventura/Polozka/nmnozstvi"));
            Assert.Equal("3", Text(helper.MS_Pohyby("", "", 2, "order"), "Answer/Pohyby/Pohyb/nmnozstvi"));

            helper.MS_RemoveAdvice(iid);
            Assert.Equal("1", Text(helper.MS_Pohyby("", "", 1, "advice"), "Answer/Pohyby/Pohyb/lstorno"));
            // Removing the advice takes its 10 away: 0 − 3 = −3. The advice movement is kept,
            // marked lstorno 1.
            Assert.Equal("-3", Text(helper.MS_Inventura("K1", "", true, false), "Answer/Inventura/Polozka/nmnozstvi"));

            helper.MS_Login("sklad", "spatne", "");
            // After a failed login, later calls answer with an error document rather than
            // throwing.
            Assert.StartsWith("<Errors><Error>Nepodařilo se připojit na web", helper.MS_StatusGet("OBJ-8", "", ""));
        }

        [Fact]
        public void Fayn_Contact_IsAddedFoundUpdatedAndDeleted()
        {
            Put("fayn", "accounts/ustredna", "{\"password\":\"heslo\"}");
            Put("fayn", "queues/5", "{\"id\":5,\"name\":\"Podpora\",\"calls\":[{\"caller\":\"+420777000111\"}]}");
            Put("fayn", "phonebook/1", "{\"id\":1,\"name\":\"Recepce\",\"number\":\"100\"}");
            Put("fayn", "phonebook/2", "{\"id\":2,\"name\":\"Sklad\",\"number\":\"200\"}");
            helper.Fayn_Create("ustredna", "heslo", Services + "/fayn", dir + "fayn.ini");

            Assert.Equal("<Message>Kontakt úspěšně přidán</Message>", helper.Fayn_AddContact("777 123 456", "Jan", "Novák", "Firma", "jan@example.cz"));
            // "777 123 456" and "777123456" count as the same contact.
            Assert.Equal("<Error>Kontakt již existuje. Nelze znovu přidat</Error>", helper.Fayn_AddContact("777123456", "Jan", "Novák", "Firma", "jan@example.cz"));
            // Identical data changes nothing, and the helper says so.
            Assert.Equal("<Message>Kontaktní údaje jsou shodné</Message>", helper.Fayn_UpdateContact("777123456", "Jan", "Novák", "Firma", "jan@example.cz"));
            Assert.Equal("<Message>Kontakt úspěšně aktualizován</Message>", helper.Fayn_UpdateContact("777123456", "Jan", "Novák", "Firma", "novak@example.cz"));
            Assert.Contains("novak@example.cz", helper.Fayn_SearchContactBook("777123456"));
            Assert.Equal("<Message>Kontakt úspěšně zrušen</Message>", helper.Fayn_DeleteContact("777123456"));
            Assert.Contains("\"total_number\":0", helper.Fayn_SearchContactBook("777123456"));

            Assert.Contains("Podpora", helper.Fayn_QueueSearch("podp"));
            Assert.Contains("+420777000111", helper.Fayn_QueueWaitListByID(5));
            // Sklad comes before Recepce, so listing by name with false runs in descending order.
            Assert.Matches("Sklad.*Recepce", helper.Fayn_QueryPhoneBook(1, "name", false));
        }

        [Fact]
        public void DigiSign_EnvelopeIsFilledSentAndDownloaded()
        {
            Put("api.digisign.org", "accounts/klic", "{\"secretKey\":\"tajemstvi\"}");
            // A wrong secret throws HttpRequestException instead of returning an error text.
            Assert.ThrowsAny<HttpRequestException>(() => helper.DigiSign_Set("klic", "spatne"));
            helper.DigiSign_Set("klic", "tajemstvi");
            // Split('"')[3] takes the first string value of the JSON, e.g. {"token":"abc"} gives
            // abc. It relies on that property coming first.
            string token = Web(HttpMethod.Post, "api.digisign.org/api/auth-token", "{\"accessKey\":\"klic\",\"secretKey\":\"tajemstvi\"}").Split('"')[3];
            // The text holds {podpis} but not {razitko}, so only the first tag can be placed.
            string smlouva = "%PDF-1.4 Smlouva o dílo ... {podpis} ...";
            string fileId = Web(HttpMethod.Post, "api.digisign.org/api/files", smlouva, token).Split('"')[3];
            string envelope = Web(HttpMethod.Post, "api.digisign.org/api/envelopes", "{\"emailSubject\":\"Smlouva\"}", token).Split('"')[3];

            helper.DigiSign_AddDocumentToEnvelope(envelope, fileId, "smlouva.pdf");
            string recipient = helper.DigiSign_GetRecipientIdFromResponse(helper.DigiSign_AddRecipientToEnvelope(envelope, "signer", "Jan Novák", "jan@example.cz"));
            Assert.Contains("\"placeholder\":\"{podpis}\"", helper.DigiSign_AddTagByPlaceholder(envelope, helper.DigiSign_GetRecipientPath(envelope, recipient), "{podpis}"));
            Assert.Contains("not found", helper.DigiSign_AddTagByPlaceholder(envelope, helper.DigiSign_GetRecipientPath(envelope, recipient), "{razitko}"));
            Assert.Contains("\"status\":\"sent\"", helper.DigiSign_SendEnvelope(envelope));
            // The downloaded bytes must equal what was uploaded.
            Assert.Equal(smlouva, Encoding.UTF8.GetString(helper.DigiSign_DownloadSignedDocuments(envelope)));
        }

        [Fact]
        public void Alza_UnshippedOrders_AreConvertedToOrderFiles()
        {
            Put("identity.alza.cz", "accounts/prodejce", "{\"client_secret\":\"s3cret\"}");
            Put("portalapi.alza.cz", "orders/prodejce/A100", "{\"id\":\"A100\",\"deliveryBranch\":\"Praha 7\",\"cashOnDeliveryValue\":\"0\",\"totalOrderPrice\":\"826.45\","
                + "\"totalOrderPriceWithVAT\":\"1000\",\"totalOrderPriceCurrency\":\"CZK\",\"deliveryAddress\":{\"companyName\":\"Odběratel\",\"city\":\"Brno\",\"zipCode\":\"60200\"},"
                + "\"items\":[{\"sku\":\"K1\",\"name\":\"Kolo\",\"quantity\":\"2\",\"unitPrice\":\"500\"}]}");

            // A wrong secret yields an empty token, with the reason in LastError.
            Assert.Equal("", helper.AlzaToken("prodejce", "spatne"));
            Assert.Contains("invalid_client", helper.LastError);
            string orders = helper.AlzaUnshippedOrders(helper.AlzaToken("prodejce", "s3cret"));
            // Each order becomes a file named after its id, here A100.xml.
            Assert.True(helper.AlzaKonverzeObjednavky(orders, dir));
            var order = new XmlDocument();
            order.Load(dir + "A100.xml");
            Assert.Equal("Brno", order.SelectSingleNode("shoporder/objednav/ckmesto").InnerText);
            // The total with VAT (1000) is used, not the 826.45 without it.
            Assert.Equal("1000", order.SelectSingleNode("shoporder/objednav/yKcCelkDph").InnerText);
            Assert.Equal("K1", order.SelectSingleNode("shoporder/objpol/polozka/ckod").InnerText);
        }

        [Fact]
        public void InTouch_ProductsAndStoreItems_AreReadFromTheShop()
        {
            Put("intouch", "accounts/eshop", "{\"password\":\"pw\"}");
            Put("intouch", "products/1", "{\"id\":1,\"name\":\"Kolo\"}");
            Put("intouch", "products/2", "{\"id\":2,\"name\":\"Helma\"}");
            Put("intouch", "storeitems/8", "{\"id\":8,\"productId\":1,\"amount\":7}");
            Put("intouch", "storeitems/9", "{\"id\":9,\"productId\":2,\"amount\":4}");
            string url = Services + "/intouch/";
            helper.InTouchProducts("eshop", "pw", url, 1, 10, dir + "products.xml");
            Assert.Equal("Helma", Text(File.ReadAllText(dir + "products.xml"), "Products/Product/name"));
            Assert.Equal("Kolo", Text(helper.InTouchOneProduct("eshop", "pw", url, 1), "Products/Product/name"));
            Assert.Equal("4", Text(helper.InTouchStoreOneItem("eshop", "pw", url, 2), "ItemsOnStore/ItemOnStore/amount"));
            helper.InTouchStoreItems("eshop", "pw", url, 1, 10, dir + "items.xml");
            Assert.Equal("4", Text(File.ReadAllText(dir + "items.xml"), "ItemsOnStore/ItemOnStore/amount"));
            // Assert.Throws needs exactly Exception, so a bad password must not raise a subtype.
            Assert.Throws<Exception>(() => helper.InTouchStoreItems("eshop", "spatne", url, 0, 10, dir + "items.xml"));
        }

        [Fact]
        public void JoinSms_SentMessageReachesThePhone()
        {
            Put("joinjoaomgcd.appspot.com", "keys/joinkey", "{\"devices\":[\"telefon1\"]}");
            helper.SetJoinSmsClient("joinkey", "telefon1");
            Assert.Contains("\"success\":true", helper.SendSms("+420777123456", "Zásilka je na cestě"));
            // Sent SMS are kept under /_data/sent on the Join host.
            Assert.Contains("Zásilka je na cestě", Web(HttpMethod.Get, "joinjoaomgcd.appspot.com/_data/sent"));
        }

        [Fact]
        public void WeDo_SandboxShipment_IsCreatedAndLabelled()
        {
            Put("api.onedelivery.tech.allegrosandbox.pl", "accounts/wedo", "{\"password\":\"pw\"}");
            // The account exists only on the sandbox host, so the flag is set before the client is
            // created.
            helper.WeDoSandBox = true;
            helper.WeDoOneDeliveryClient("wedo", "pw");
            Assert.True(helper.WeDoIsConnect);
            string created = helper.WeDoCreateShipment("<WeDo_Parcels><Parcel><R_firstName>Jan</R_firstName><R_lastName>Novák</R_lastName><R_street>Dlouhá 7</R_street>"
                + "<R_postcode>60200</R_postcode><R_city>Brno</R_city><R_countryCode>CZ</R_countryCode><packages><package><weight>2</weight></package></packages>"
                + "<delivery_service>STANDARD</delivery_service></Parcel></WeDo_Parcels>");
            string id = Text(created, "Zasilka/id");
            Assert.Equal(dir + "wedo.pdf", helper.WeDoLabel(id, dir + "wedo.pdf", "PDF"));
            Assert.Contains(id, File.ReadAllText(dir + "wedo.pdf"));
            // A parcel without recipient details is refused with HTTP 422, returned as "<Error>"
            // text.
            Assert.StartsWith("<Error>HTTP 422", helper.WeDoCreateShipment("<WeDo_Parcels><Parcel><R_city>Brno</R_city></Parcel></WeDo_Parcels>"));
        }

        [Fact]
        public void Galsabex_Shipment_IsLabelledListedTrackedAndCancelled()
        {
            Put("geoapi-test.galsabex.cz", "keys/GALSABEX_TEST_API_KEY", "{\"customers\":[{\"DSW\":\"DSW01 \",\"isActive\":true,\"id\":17}]}");
            Put("geoapi-test.galsabex.cz", "shipping-services", "[{\"code\":\"B2C\",\"name\":\"Doručení domů\"}]");
            helper.GALSABEX_ApiKey = "GALSABEX_TEST_API_KEY";
            // nvicekusova 2 asks for two parcels, which get consecutive numbers.
            string created = helper.GALSABEX_NewShipment("<GALSABEX_Parcels><Parcel><shipmenttype>B2C</shipmenttype><REF1>OBJ-9</REF1><nvicekusova>2</nvicekusova>"
                + "<RNAME1>Jan Novák</RNAME1><RSTREET>Dlouhá 7</RSTREET><RPOSTAL>60200</RPOSTAL><RCITY>Brno</RCITY><RCOUNTRY>CZE</RCOUNTRY></Parcel></GALSABEX_Parcels>");
            var numbers = Xml(created).SelectNodes("Parcels/Parcel/PARCELNO").Cast<XmlNode>().Select(n => n.InnerText).ToArray();
            Assert.Equal(2, numbers.Length);
            Assert.Equal(long.Parse(numbers[0]) + 1, long.Parse(numbers[1]));

            // The label asked for with the first number also covers the second parcel.
            string label = helper.GALSABEX_GetLabel(numbers[0], "PDF", 2, dir, "A4", 1);
            Assert.Contains(numbers[1], File.ReadAllText(label));
            Assert.Contains(numbers[1], helper.GALSABEX_ListParcels(DateTime.Today, DateTime.Today));
            Assert.Equal("PRINTED", Text(helper.GALSABEX_Tracking(numbers[0]), "Parcels/Parcel/result_code"));
            Assert.Contains("\"status\":\"NEW\"", helper.GALSABEX_Informace(numbers[0]));
            // Cancelling the first parcel cancels the shipment, so the second also reads
            // CANCELLED.
            Assert.Contains("\"status\":\"CANCELLED\"", helper.GALSABEX_Delete(numbers[0]));
            Assert.Equal("CANCELLED", Text(helper.GALSABEX_Tracking(numbers[1]), "Parcels/Parcel/result_code"));
            Assert.Contains("B2C", helper.GALSABEX_ShippingServices());
            Assert.Equal("17", Text(helper.GALSABEX_Customers(), "Answer/Customer/id"));
        }

        [Fact]
        public void BalikoBot_Package_IsAddedTrackedLabelledAndDropped()
        {
            Put("api.balikobot.cz", "accounts/bb", "{\"password\":\"pw\"}");
            Put("api.balikobot.cz", "services/cp", "[{\"service_type\":\"DR\",\"name\":\"Balík Do ruky\"}]");
            Put("api.balikobot.cz", "branches/cp", "[{\"type\":\"branch\",\"branch_id\":\"60200\",\"name\":\"Brno 2\",\"city\":\"Brno\",\"zip\":\"60200\",\"country\":\"CZ\"}]");
            helper.BalikoBot_Set("bb", "spatne", "");
            // A wrong password gives an empty answer and a 401 in LastError.
            Assert.Equal("", helper.BalikoBot_Services("cp"));
            Assert.Contains("401", helper.LastError);
            helper.BalikoBot_Set("bb", "pw", "");
            Assert.Equal("DR", Text(helper.BalikoBot_Services("cp"), "Answer/Services/Service/cservice_type"));
            Assert.Equal("Brno 2", Text(helper.BalikoBot_Branches("cp", "DR", "CZ"), "Answer/Pobocky/Pobocka/cpobocka"));

            // The second package has only cporadi. It is refused with 400, and the whole call
            // reports 208.
            string added = helper.BalikoBot_Add("cp", "<objednav><balik><cporadi>1</cporadi><nbalik>1</nbalik><ckontakt>Jan Novák</ckontakt><cadresa>Dlouhá 7</cadresa>"
                + "<cmesto>Brno</cmesto><cpscid>60200</cpscid><czemeid>CZ</czemeid><cservice_type>DR</cservice_type></balik><balik><cporadi>2</cporadi></balik></objednav>");
            Assert.Equal("208", Text(added, "Answer/status"));
            string package = Text(added, "Answer/Packages/Package/package_id"), carrierId = Text(added, "Answer/Packages/Package/carrier_id");
            Assert.Equal("400", Xml(added).SelectNodes("Answer/Packages/Package/status")[1].InnerText);
            // labels_url is fetched, and the label must name the carrier's id.
            Assert.Contains(carrierId, helper.EvneliaStatniSprava_Download(Text(helper.BalikoBot_Label("cp", package), "Answer/labels_url")));
            Assert.Equal("200", Text(helper.BalikoBot_Track("cp", carrierId), "Answer/status"));
            Assert.Equal("200", Text(helper.BalikoBot_Drop("cp", package), "Answer/status"));
            // A dropped package can no longer be tracked.
            Assert.Equal("404", Text(helper.BalikoBot_Track("cp", carrierId), "Answer/status"));
        }

        [Fact]
        public void Ppl_ShipmentBatch_GivesLabelAndIsTracked()
        {
            Put("api-dev.dhl.com", "accounts/ppl", "{\"client_secret\":\"pw\"}");
            Put("api-dev.dhl.com", "codelist/product", "[{\"code\":\"BUSS\",\"name\":\"PPL Parcel CZ Business\"}]");
            Assert.StartsWith("<Error>", helper.PPL_GetToken("ppl", "spatne"));
            string token = helper.PPL_GetToken("ppl", "pw");
            string output = helper.PPL_CreateShipmentAndLabel(token, "<PPL><Parcel><packin_packnumber>OBJ-5</packin_packnumber><producttype>BUSS</producttype>"
                + "<format>Pdf</format><rec_name>Jan Novák</rec_name><rec_city>Brno</rec_city><rec_zipcode>60200</rec_zipcode><rec_street>Dlouhá 7</rec_street>"
                + "<rec_country>CZ</rec_country></Parcel></PPL>", dir, ".pdf");
            // Each output line is "pack number|shipment number|label file".
            string[] line = output.Trim().Split('|');
            Assert.Equal("OBJ-5", line[0]);
            Assert.Contains(line[1], File.ReadAllText(line[2]));
            // A window of one day either side of now takes in the shipment just made.
            Assert.Equal(line[1], Text(helper.PPL_Tracking(token, DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1), 10, 0), "parcels/parcel/shipmentNumber"));
            Assert.Contains("BUSS", helper.PPL_Products(token));
        }

        [Fact]
        public void Office365_SentMailIsKeptByGraph()
        {
            Put("login.microsoftonline.com", "accounts/tenant1/app1", "{\"client_secret\":\"pw\"}");
            helper.TenantID = "tenant1"; helper.ClientID = "app1"; helper.ClientSecret = "spatne";
            // A wrong secret comes back as text holding invalid_client, not as an exception.
            Assert.Contains("invalid_client", helper.SendMailviaOffice365("ucetni@example.cz", "jan@example.cz", "", "", "Faktura", "Dobrý den", false, ""));
            helper.ClientSecret = "pw";
            Assert.Equal("Odeslano", helper.SendMailviaOffice365("ucetni@example.cz", "jan@example.cz", "", "", "Faktura 2024/17", "Dobrý den", false, ""));
            string sent = Web(HttpMethod.Get, "graph.microsoft.com/_data/sent");
            Assert.Contains("Faktura 2024/17", sent);
            Assert.Contains("jan@example.cz", sent);
        }

        [Fact]
        public void GoogleTranslate_UsesTheGlossaryOfTheDetectedLanguage()
        {
            Put("translation.googleapis.com", "keys/klic", "{}");
            Put("translation.googleapis.com", "glossary/cs/en", "{\"dobrý\":\"good\",\"den\":\"day\"}");
            Put("translation.googleapis.com", "glossary/de/en", "{\"guten\":\"good\",\"tag\":\"day\"}");
            // The source language is detected and its glossary applied word by word. Each word
            // keeps its source capitals: "Dobrý den" gives "Good day", "Guten Tag" gives "Good
            // Day". Unknown words and punctuation stay as they are.
            Assert.Equal("Good day, Jane", helper.GoogleTranslate("Dobrý den, Jane", "en", "klic"));
            Assert.Equal("Good Day", helper.GoogleTranslate("Guten Tag", "en", "klic", "de"));
            // An unknown key throws, and the message carries HTTP 400.
            Assert.Contains("HTTP 400", Assert.ThrowsAny<Exception>(() => helper.GoogleTranslate("den", "en", "spatny")).Message);
        }
    }
}
