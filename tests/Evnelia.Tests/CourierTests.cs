using System;
using System.IO;
using System.Xml;
using WeldeVan;
using Xunit;

namespace Evnelia.Tests
{
    /// <summary>004 courier jobs (Zásilkovna and GLS SOAP) against the web stand-in (EVNELIA_SERVICES).</summary>
    public class CourierTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own directory and helper,
        /// and Dispose removes the files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "couriers-" + Guid.NewGuid().ToString("N"));
        readonly EvneliaGoogleAPIHelper helper = new EvneliaGoogleAPIHelper();

        public CourierTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        static XmlDocument Xml(string xml) { var doc = new XmlDocument(); doc.LoadXml(xml); return doc; }

        /// <summary>
        /// {0} is our order number, {1} the surname and {2} the email. There is no phone, so a
        /// blank email leaves the parcel with no contact. addressId 4321 comes back as
        /// DestinationBranchId.
        /// </summary>
        const string Packet = "<Parcel><number>{0}</number><name>Jan</name><surname>{1}</surname><email>{2}</email><addressId>4321</addressId>"
            + "<cod>250</cod><currency>CZK</currency><value>1000</value><weight>2</weight><street>Dlouha</street><houseNumber>7</houseNumber>"
            + "<city>Brno</city><zip>60200</zip></Parcel>";

        [Fact]
        public void Zasilkovna_CreatedPacket_IsTrackedLabelledAndListedInShipment()
        {
            var created = Xml(helper.Zasilkovna_Create("heslo", "<Parcels>" + string.Format(Packet, "OBJ-1", "Novak", "jan@example.cz") + "</Parcels>"));
            Assert.Equal("OBJ-1", created.SelectSingleNode("Result/Parcel/OurNumber").InnerText);
            string barcode = created.SelectSingleNode("Result/Parcel/Barcode").InnerText;
            ulong id = ulong.Parse(created.SelectSingleNode("Result/Parcel/id").InnerText);

            var tracking = Xml(helper.Zasilkovna_packetTracking("heslo", id));
            Assert.Equal("received data", tracking.SelectSingleNode("Statuses/Status/CodeText").InnerText);
            Assert.Equal("4321", tracking.SelectSingleNode("Statuses/Status/DestinationBranchId").InnerText);
            Assert.Equal("<Error>Neznámá zásilka 1</Error>", helper.Zasilkovna_packetTracking("heslo", 1));

            string pdf = Path.Combine(dir, "stitek.pdf");
            string written = helper.Zasilkovna_StitekPDF("heslo", id, 0, "A6 on A4", pdf);
            // On success the helper returns the written file's size in bytes.
            Assert.Equal("<File>" + new FileInfo(pdf).Length + "</File>", written);
            Assert.Contains(barcode, File.ReadAllText(pdf));
            // "A0" is not one of the accepted label formats, so the fault comes back as <Error>.
            Assert.StartsWith("<Error>", helper.Zasilkovna_StitekPDF("heslo", id, 0, "A0", pdf));
            string zpl = helper.Zasilkovna_StitekZPL("heslo", id, 300);
            Assert.StartsWith("^XA", zpl);
            Assert.Contains("Jan Novak", zpl);

            // The shipment is created on the SOAP client directly with a custom barcode, so its id
            // is known here rather than generated.
            helper.Zasilkovna_Klient("heslo").createShipment("heslo", new[] { id }, "D-OBJ-1");
            var shipment = Xml(helper.Zasilkovna_shipmentPackets("heslo", "D-OBJ-1"));
            Assert.Equal(barcode, shipment.SelectSingleNode("Packets/Packet/Barcode").InnerText);
            Assert.Equal(id.ToString(), shipment.SelectSingleNode("Packets/Packet/Id").InnerText);
        }

        [Fact]
        public void Zasilkovna_PacketAttributesFault_BecomesErrorsOfThatParcel()
        {
            // The second parcel has a blank surname and email. The first must still be created:
            // one failing parcel does not stop the batch.
            var result = Xml(helper.Zasilkovna_Create("heslo", "<Parcels>" + string.Format(Packet, "OBJ-2", "Dvorak", "jana@example.cz")
                + string.Format(Packet, "OBJ-3", "", "") + "</Parcels>"));
            var parcels = result.SelectNodes("Result/Parcel");
            Assert.NotNull(parcels[0].SelectSingleNode("Barcode"));
            Assert.Equal("OBJ-3", parcels[1].SelectSingleNode("OurNumber").InnerText);
            Assert.Null(parcels[1].SelectSingleNode("Barcode"));
            var errors = parcels[1].SelectNodes("Error");
            Assert.Equal(2, errors.Count);
            Assert.StartsWith("surname:", errors[0].InnerText);
            Assert.StartsWith("email:", errors[1].InnerText);
        }

        /// <summary>
        /// {0} is the client reference and {1} the delivery city. A blank city gives a
        /// DeliveryAddress.City error. The PickupDate of 2024-03-15 is what the pickup list below
        /// filters on.
        /// </summary>
        const string GlsParcel = "<Parcel><ClientReference>{0}</ClientReference><Count>1</Count><Content>Knihy</Content>"
            + "<DA_Name>Petr Svoboda</DA_Name><DA_Street>Hlavni</DA_Street><DA_HouseNumber>12</DA_HouseNumber><DA_City>{1}</DA_City>"
            + "<DA_ZipCode>11000</DA_ZipCode><DA_CountryIsoCode>CZ</DA_CountryIsoCode><DA_ContactEmail>petr@example.cz</DA_ContactEmail>"
            + "<PA_Name>Sklad</PA_Name><PA_City>Jihlava</PA_City><PA_ZipCode>58601</PA_ZipCode><PA_CountryIsoCode>CZ</PA_CountryIsoCode>"
            + "<PickupDate>2024-03-15</PickupDate><ServiceList><ServiceCode>FDS</ServiceCode></ServiceList></Parcel>";

        [Fact]
        public void Gls_PreparedParcel_IsPrintedListedTrackedAndDeleted()
        {
            // This must run in every GLS test, because each test has a fresh helper.
            helper.GLS_Set("klient@example.cz", "heslo", 50012345);
            var prepared = Xml(helper.GLS_PrepareLabels("<GLS_Parcels>" + string.Format(GlsParcel, "FA-1", "Praha") + string.Format(GlsParcel, "FA-2", "") + "</GLS_Parcels>"));
            Assert.Equal("FA-1", prepared.SelectSingleNode("Parcels/Add/Parcel/NaseID").InnerText);
            string id = prepared.SelectSingleNode("Parcels/Add/Parcel/ParcelId").InnerText;
            Assert.Contains("DeliveryAddress.City", prepared.SelectSingleNode("Parcels/Error/Parcel/ErrorDescription").InnerText);

            string pdf = Path.Combine(dir, "gls.pdf");
            Assert.Equal(pdf, helper.GLS_GetPrintedLabels(id, pdf, 1, false, "A4_2X2"));
            Assert.Contains("Petr Svoboda", File.ReadAllText(pdf));

            var data = Xml(helper.GLS_GetPrintData(id)).SelectSingleNode("Answer/Parcels/Parcel");
            Assert.Equal("Petr Svoboda", data.SelectSingleNode("DA_Name").InnerText);
            Assert.Equal("FA-1", data.SelectSingleNode("ClientReference").InnerText);
            string number = data.SelectSingleNode("ParcelNumber").InnerText;

            // The printed list goes by creation time, so a window of an hour on either side of now
            // finds the parcel.
            var printed = Xml(helper.GLS_GetParcelList(DateTime.Now.AddHours(-1), DateTime.Now.AddHours(1)));
            Assert.NotNull(printed.SelectSingleNode("Answer/Parcels/Parcel[ParcelId='" + id + "']"));
            // The pickup list goes by PickupDate instead, so the 15–16 March window finds a parcel
            // created today.
            var pickedUp = Xml(helper.GLS_GetParcelListPickup(new DateTime(2024, 3, 15), new DateTime(2024, 3, 16)));
            Assert.Equal(number, pickedUp.SelectSingleNode("Answer/Parcels/Parcel[ParcelId='" + id + "']/ParcelNumber").InnerText);

            // DepotCity equals the parcel's PA_City.
            var status = Xml(helper.GLS_GetParcelStatuses(long.Parse(number), true, Path.Combine(dir, "pod.pdf"))).SelectSingleNode("Statuses/Status");
            Assert.Equal("51", status.SelectSingleNode("StatusCode").InnerText);
            Assert.Equal("Jihlava", status.SelectSingleNode("DepotCity").InnerText);

            // Once deleted, both print data and status lookups must report the parcel as not found
            // ("nenalezena").
            Assert.Equal("<Answer><Deleted>" + id + "</Deleted></Answer>", helper.GLS_DeleteLabels(id));
            Assert.Contains("nenalezena", Xml(helper.GLS_GetPrintData(id)).SelectSingleNode("Answer/Errors/Error/ErrorDescription").InnerText);
            Assert.Contains("nenalezena", Xml(helper.GLS_GetParcelStatuses(long.Parse(number), false, "")).SelectSingleNode("Statuses/Errors/Error/ErrorDescription").InnerText);
        }

        [Fact]
        public void Gls_PrintLabelsFromFile_WritesLabelsAndReturnsParcelNumbers()
        {
            helper.GLS_Set("klient@example.cz", "heslo", 50012345);
            string input = Path.Combine(dir, "zasilky.xml"), pdf = Path.Combine(dir, "labels.pdf");
            File.WriteAllText(input, "<GLS_Parcels>" + string.Format(GlsParcel, "FA-3", "Plzen") + "</GLS_Parcels>");
            var printed = Xml(helper.GLS_PrintLabelsFromFile(input, pdf, 1, false, "A4_4X1")).SelectSingleNode("Parcels/Add/Parcel");
            Assert.Equal("FA-3", printed.SelectSingleNode("NaseID").InnerText);
            // The label text carries "GLS " followed by the parcel number, and it can be read from
            // the PDF as plain text.
            Assert.Contains("GLS " + printed.SelectSingleNode("ParcelNumber").InnerText, File.ReadAllText(pdf));
        }
    }
}
