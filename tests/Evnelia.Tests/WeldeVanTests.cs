using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using ClosedXML.Excel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SharpCompress.Compressors.LZMA;
using WeldeVan;
using Xunit;

namespace Evnelia.Tests
{
    /// <summary>004 WeldeVan helper, offline jobs: Excel writer, Alza orders, JSON/XML converters, CSV, QR platba SK.</summary>
    public class WeldeVanTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder. The trailing separator lets file names be
        /// appended with +.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "weldevan-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        readonly EvneliaGoogleAPIHelper helper = new EvneliaGoogleAPIHelper();

        public WeldeVanTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        [Fact]
        public void ExcelWriter_CellsFormulaAndFormats_AreSavedToXlsx()
        {
            helper.CreateExcelWriter("Faktury");
            helper.SetCellText(1, 1, "Polozka");
            helper.SetCellBold(1, 1, true);
            helper.SetCellNumber(2, 2, 12.5);
            helper.SetCellNumber(3, 2, 7.25);
            helper.SetCellFormulaWithSumAndFormat(4, 2, 2, 3);
            helper.SetBorder(1, 1, 4, 2, 2);
            helper.FreezePanes(1, 0);
            helper.AutoFitAllColumns();
            Assert.Equal("Polozka", helper.GetValue(1, 1));
            Assert.Equal("OK", helper.SaveAs(dir + "out.xlsx"));
            // A missing folder makes SaveAs return an error string instead of throwing.
            Assert.StartsWith("<Error>", helper.SaveAs(dir + "missing" + Path.DirectorySeparatorChar + "out.xlsx"));
            Assert.Throws<ArgumentException>(() => helper.SetBorder(1, 1, 2, 2, 7));
            helper.Dispose();

            using (var workbook = new XLWorkbook(dir + "out.xlsx"))
            {
                var sheet = workbook.Worksheet("Faktury");
                Assert.Equal("Polozka", sheet.Cell(1, 1).GetString());
                Assert.True(sheet.Cell(1, 1).Style.Font.Bold);
                Assert.Equal("SUM(B2:B3)", sheet.Cell(4, 2).FormulaA1);
                // 12.5 + 7.25 = 19.75.
                Assert.Equal(19.75, sheet.Cell(4, 2).GetDouble());
                Assert.Equal("#,##0.00", sheet.Cell(4, 2).Style.NumberFormat.Format);
                // The border style is applied inside the range too. Cell (2,1) lies inside it, yet
                // it has a right border.
                Assert.Equal(XLBorderStyleValues.Thin, sheet.Cell(2, 1).Style.Border.RightBorder);
            }
        }

        [Fact]
        public void AlzaOrders_BecomeOneXmlFilePerOrder_ByCurrencyAndCashOnDelivery()
        {
            string json = @"[
 {""id"":""A100"",""deliveryBranch"":""B7"",""cashOnDeliveryValue"":250.5,""totalOrderPrice"":207,""totalOrderPriceWithVAT"":250.5,""totalOrderPriceCurrency"":""CZK"",
  ""deliveryAddress"":{""companyName"":""Firma"",""city"":""Brno"",""street"":""Hlavni 1"",""zipCode"":""60200"",""countryCode"":""CZ""},
  ""items"":[{""sku"":""S1"",""name"":""Kabel"",""quantity"":2,""unitPrice"":100},{""sku"":""S2"",""name"":""Zdroj"",""quantity"":1,""unitPrice"":50.5}]},
 {""id"":""A101"",""cashOnDeliveryValue"":0,""totalOrderPrice"":10,""totalOrderPriceWithVAT"":12.1,""totalOrderPriceCurrency"":""EUR"",
  ""deliveryAddress"":{""city"":""Wien""},""items"":[{""sku"":""S3"",""name"":""Mys"",""quantity"":1,""unitPrice"":12.1}]}]";
            Assert.True(helper.AlzaKonverzeObjednavky(json, dir));
            Assert.True(File.Exists(dir + "alzatrade.toxml"));

            var cz = new XmlDocument();
            cz.Load(dir + "A100.xml");
            // A nonzero cash-on-delivery value gives ntypuhrid 9. A zero value leaves the element
            // out.
            Assert.Equal("9", cz.SelectSingleNode("/shoporder/objednav/ntypuhrid").InnerText);
            Assert.Equal("250.5", cz.SelectSingleNode("/shoporder/objednav/yKcCelkDph").InnerText);
            Assert.Equal("Brno", cz.SelectSingleNode("/shoporder/objednav/ckmesto").InnerText);
            XmlNodeList items = cz.SelectNodes("/shoporder/objpol/polozka");
            Assert.Equal(2, items.Count);
            // nporadi counts items from 1.
            Assert.Equal("2", items[1].Attributes["nporadi"].Value);
            Assert.Equal("50.5", items[1].SelectSingleNode("ykcjedn").InnerText);

            var eur = new XmlDocument();
            eur.Load(dir + "A101.xml");
            Assert.Null(eur.SelectSingleNode("/shoporder/objednav/ntypuhrid"));
            Assert.Equal("EUR", eur.SelectSingleNode("/shoporder/objednav/ckurskodid").InnerText);
            // Orders not in CZK put the unit price in yvaljedn.
            Assert.Equal("12.1", eur.SelectSingleNode("/shoporder/objpol/polozka/yvaljedn").InnerText);
        }

        [Fact]
        public void JsonXmlConverters_LeaveMissingAndEmptyValuesOut()
        {
            JToken json = JToken.Parse(@"{""name"":""Kabel"",""count"":3,""date"":""2024-03-04T10:00:00"",""empty"":""""}");
            var xml = new StringBuilder();
            using (var xw = XmlWriter.Create(xml, new XmlWriterSettings { ConformanceLevel = ConformanceLevel.Fragment }))
            {
                Assert.Equal("Kabel", helper.WriteJsonToXmlString(json, xw, "name", "cnazev"));
                Assert.Equal("", helper.WriteJsonToXmlString(json, xw, "missing", "cchybi"));
                Assert.Equal("", helper.WriteJsonToXmlString(json, xw, "empty", "cprazdny"));
                Assert.Equal(3, helper.WriteJsonToXmlInt(json, xw, "count", "npocet"));
                Assert.Equal(new DateTime(2024, 3, 4, 10, 0, 0), helper.WriteJsonToXmlDateTime(json, xw, "date", "ddatum"));
            }
            // Only the start is compared because the text form of ddatum is not pinned down. No
            // element appears for the missing or empty values.
            Assert.StartsWith("<cnazev>Kabel</cnazev><npocet>3</npocet><ddatum>", xml.ToString());

            var doc = new XmlDocument();
            doc.LoadXml("<Product><ckod>K1 </ckod><nks>5</nks><lakce>true</lakce><cprazdny/></Product>");
            var text = new StringWriter();
            using (var w = new JsonTextWriter(text))
            {
                w.WriteStartObject();
                helper.XmlToJsonWriteString(w, "prod_id", doc.DocumentElement, "ckod");
                helper.XmlToJsonWriteString(w, "empty", doc.DocumentElement, "cprazdny");
                helper.XmlToJsonWriteString(w, "missing", doc.DocumentElement, "cchybi");
                helper.XmlToJsonWriteInt(w, "qnty", doc.DocumentElement, "nks");
                helper.XmlToJsonWriteBoolean(w, "promo", doc.DocumentElement, "lakce");
                w.WriteEndObject();
            }
            // The trailing space of "K1 " is trimmed. An empty or missing element writes no
            // property.
            Assert.Equal(@"{""prod_id"":""K1"",""qnty"":5,""promo"":true}", text.ToString());
        }

        [Fact]
        public void Csv_QuotedFieldsMayHoldSeparatorsQuotesAndLineBreaks()
        {
            File.WriteAllText(dir + "data.csv", "Kod;Popis\n\"K1\";\"Kabel; 2 m\"\n\"K2\";\"Rekl \"\"super\"\"\nnovinka\"\n", Encoding.UTF8);
            var rows = EvneliaGoogleAPIHelper.LoadCsvWithMultilineSupport(dir + "data.csv");
            // The header line counts as a row.
            Assert.Equal(3, rows.Count);
            Assert.Equal(new object[] { "K1", "Kabel; 2 m" }, rows[1]);
            // A line break inside quotes becomes a space, and a doubled quote becomes one quote.
            Assert.Equal(new object[] { "K2", "Rekl \"super\" novinka" }, rows[2]);
        }

        [Fact]
        public void QRPlatbaSK_TextDecodesBackToThePayment()
        {
            string qr = helper.GenerateQRPlatbaSK("SK9611000000002918599669", 125.5m, "EUR", "2024001", "Faktúra 2024001", "77", 308, new DateTime(2025, 1, 31));
            Assert.Matches("^[0-9A-V]+$", qr);

            var stream = new MemoryStream();
            int buffer = 0, bits = 0;
            foreach (char c in qr)
            {
                // Each character carries 5 bits from the alphabet 0-9A-V, and a byte is emitted
                // once 8 bits have built up. Bits left over at the end are dropped, so 8
                // characters give exactly 5 bytes.
                buffer = (buffer << 5) | "0123456789ABCDEFGHIJKLMNOPQRSTUV".IndexOf(c);
                bits += 5;
                if (bits >= 8) { stream.WriteByte((byte)(buffer >> (bits - 8))); bits -= 8; }
            }
            byte[] bytes = stream.ToArray();
            // The two leading header bytes must match exactly.
            Assert.Equal(new byte[] { 0x01, 0x00 }, bytes.Take(2).ToArray());
            // Bytes 2 and 3 hold the unpacked length, low byte first: 0x2A, 0x01 gives 298.
            int length = bytes[2] | bytes[3] << 8;
            var block = new byte[length];
            int read = 0, n;
            // Raw LZMA with lc=3, lp=0, pb=2 and a 128 KB dictionary.
            using (var lzma = new LzmaStream(new byte[] { 0x5D, 0x00, 0x00, 0x02, 0x00 }, new MemoryStream(bytes, 4, bytes.Length - 4), bytes.Length - 4, length))
                while (read < length && (n = lzma.Read(block, read, length - read)) > 0) read += n;
            // The first 4 unpacked bytes are a CRC32 of the rest, which is checked next.
            byte[] data = block.Skip(4).ToArray();
            Assert.Equal(BitConverter.ToUInt32(block, 0), SharpCompress.Compressors.Xz.Crc32.Compute(data));
            // The payload is tab-separated with a fixed field order. The amount uses a dot, and
            // the date is written as yyyyMMdd.
            Assert.Equal(new[] { "2024001", "1", "1", "125.5", "EUR", "20250131", "2024001", "308", "77", "", "Faktúra 2024001",
                "1", "SK9611000000002918599669", "", "0", "0", "", "", "" }, Encoding.UTF8.GetString(data).Split('\t'));
        }
    }
}
