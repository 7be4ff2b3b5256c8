/*
 * Builds carrier shipments and labels through a JSON web service, exports a DBF table to an Excel
 * workbook, and offers a cell-by-cell Excel writer. Most public methods report failure as small
 * XML strings such as <Error>…</Error> instead of throwing, while the parsing steps in the
 * shipment and label code still throw on bad input. The shipment and label methods go through
 * GALSABEX_Me, GALSABEX_Downloader and GALSABEX_DownloadFile, and then read LastError to decide
 * between an error string and a result. The Excel writer methods share the _workbook and
 * _worksheet fields, so CreateExcelWriter must run before any of them and again after Dispose. A
 * static constructor hooks assembly resolution so dependent DLLs are loaded from the helper's own
 * folder.
 */
using ClosedXML.Excel;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Calendar.v3;
using Google.Apis.Drive.v3;
using Google.Apis.Drive.v3.Data;
using Google.Apis.Gmail.v1;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Services;
using Google.Apis.Sheets.v4;
using Google.Apis.Sheets.v4.Data;
using Google.Apis.Util.Store;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Security;
using System.Security.Cryptography;
using System.Security.Principal;
using System.ServiceModel.Description;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web.Services.Description;
using System.Xml;
using System.Xml.Serialization;
using Calendar = Google.Apis.Calendar.v3.Data.Calendar;
using File = Google.Apis.Drive.v3.Data.File;
using Task = System.Threading.Tasks.Task;


namespace WeldeVan
{
    public partial class EvneliaGoogleAPIHelper
    {




        #region GALSABEX


        /// <summary>
        /// Turns a GALSABEX_Parcels XML document into a JSON array with one shipment object per
        /// Parcel element and posts it to /shipments. Every answered parcel that has parcel numbers
        /// becomes one &lt;Parcel&gt; element carrying PARCELNO and REF1 to REF4. An unparsable
        /// input returns an &lt;Errors&gt; document before any call is made. A non-empty LastError
        /// after the post returns an empty string.
        /// </summary>
        public String GALSABEX_NewShipment(String cxml)
        //vytvoření zásilky v GALSABEX systému, vrací <Parcel> záznamy s PARCELNO a REF1 až REF4
        {
            XmlDocument docxml = new XmlDocument();
            try
            {
                docxml.LoadXml(cxml);
            }
            catch
            {
                // The input is checked before the customer lookup, so malformed XML costs no
                // network call.
                return "<Errors><Error>Špatné XML</Error></Errors>";
            }

            // The customer block comes from the first entry of the "customers" array in the
            // GALSABEX_Me answer. A missing property or an empty array throws here instead of
            // returning an error document.
            String ccustomer = GALSABEX_Me();
            JsonDocument doc = JsonDocument.Parse(ccustomer);
            JsonElement root = doc.RootElement;
            JsonElement jCus;
            JsonElement jCustomer;
            JsonElement jDSW;
            JsonElement jId;
            String? cDSW;
            int nId;
      


            jCus = root.GetProperty("customers")[0];
            jCustomer = jCus.GetProperty("customer");
            
            jDSW = jCustomer.GetProperty("DSW");
            cDSW = jDSW.GetString();

            jId = jCustomer.GetProperty("id");
            nId = jId.GetInt32();

            XmlDocument xDoc = new XmlDocument();
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            JsonTextWriter jsonWriter = new JsonTextWriter(sw);
            jsonWriter.Formatting = Newtonsoft.Json.Formatting.Indented;
            // Only Parcel elements directly under a GALSABEX_Parcels root are read. Any other root
            // gives an empty list, and an empty JSON array is still posted.
            XmlNodeList x_Parcels = docxml.SelectNodes(@"GALSABEX_Parcels/Parcel");

            jsonWriter.WriteStartArray();

            foreach (XmlNode parcel in x_Parcels)
            {
                jsonWriter.WriteStartObject();
                jsonWriter.WritePropertyName("customer");
                jsonWriter.WriteStartObject();
                jsonWriter.WritePropertyName("DSW");
                // Every shipment in the request gets the same customer block, with DSW stripped of
                // trailing whitespace.
                jsonWriter.WriteValue(cDSW.TrimEnd());
                jsonWriter.WritePropertyName("isActive");
                jsonWriter.WriteValue("true");
                jsonWriter.WritePropertyName("id");
                jsonWriter.WriteValue(nId);
                jsonWriter.WriteEndObject();
                XmlToJsonWriteString(jsonWriter, "shipmentType", parcel, "shipmenttype");
                jsonWriter.WritePropertyName("references");
                jsonWriter.WriteStartObject();
                XmlToJsonWriteString(jsonWriter, "ref1", parcel, "REF1");
                XmlToJsonWriteString(jsonWriter, "ref2", parcel, "REF2");
                XmlToJsonWriteString(jsonWriter, "ref3", parcel, "REF3");
                XmlToJsonWriteString(jsonWriter, "ref4", parcel, "REF4");
                jsonWriter.WriteEndObject();


                // declaredSender and sender are filled from the same S-prefixed fields, so the two
                // blocks always hold identical data.
                jsonWriter.WritePropertyName("declaredSender");
                jsonWriter.WriteStartObject();
                jsonWriter.WritePropertyName("info");
                jsonWriter.WriteStartObject();
                XmlToJsonWriteString(jsonWriter, "name1", parcel, "SNAME1");
                XmlToJsonWriteString(jsonWriter, "name2", parcel, "SNAME2");
                jsonWriter.WritePropertyName("contact");
                jsonWriter.WriteStartObject();
                XmlToJsonWriteString(jsonWriter, "person", parcel, "SCONTACT");
                XmlToJsonWriteString(jsonWriter, "email", parcel, "SEMAIL");
                XmlToJsonWriteString(jsonWriter, "phone", parcel, "SPHONE");
                jsonWriter.WriteEndObject();
                jsonWriter.WriteEndObject();
                jsonWriter.WritePropertyName("address");
                jsonWriter.WriteStartObject();
                XmlToJsonWriteString(jsonWriter, "street", parcel, "SSTREET");
                XmlToJsonWriteString(jsonWriter, "postalCode", parcel, "SPOSTAL");
                XmlToJsonWriteString(jsonWriter, "city", parcel, "SCITY");
                jsonWriter.WritePropertyName("country");
                jsonWriter.WriteStartObject();
                XmlToJsonWriteString(jsonWriter, "isoAlpha3", parcel, "SCOUNTRY");
                jsonWriter.WriteEndObject();
                jsonWriter.WriteEndObject();
                jsonWriter.WriteEndObject();
                jsonWriter.WritePropertyName("sender");
                jsonWriter.WriteStartObject();
                jsonWriter.WritePropertyName("info");
                jsonWriter.WriteStartObject();
                XmlToJsonWriteString(jsonWriter, "name1", parcel, "SNAME1");
                XmlToJsonWriteString(jsonWriter, "name2", parcel, "SNAME2");
                jsonWriter.WritePropertyName("contact");
                jsonWriter.WriteStartObject();
                XmlToJsonWriteString(jsonWriter, "person", parcel, "SCONTACT");
                XmlToJsonWriteString(jsonWriter, "email", parcel, "SEMAIL");
                XmlToJsonWriteString(jsonWriter, "phone", parcel, "SPHONE");
                jsonWriter.WriteEndObject();
                jsonWriter.WriteEndObject();
                jsonWriter.WritePropertyName("address");
                jsonWriter.WriteStartObject();
                XmlToJsonWriteString(jsonWriter, "street", parcel, "SSTREET");
                XmlToJsonWriteString(jsonWriter, "postalCode", parcel, "SPOSTAL");
                XmlToJsonWriteString(jsonWriter, "city", parcel, "SCITY");
                jsonWriter.WritePropertyName("country");
                jsonWriter.WriteStartObject();
                XmlToJsonWriteString(jsonWriter, "isoAlpha3", parcel, "SCOUNTRY");
                jsonWriter.WriteEndObject();
                jsonWriter.WriteEndObject();
                jsonWriter.WriteEndObject();
                jsonWriter.WritePropertyName("receiver");
                jsonWriter.WriteStartObject();
                jsonWriter.WritePropertyName("info");
                jsonWriter.WriteStartObject();
                XmlToJsonWriteString(jsonWriter, "name1", parcel, "RNAME1");
                XmlToJsonWriteString(jsonWriter, "name2", parcel, "RNAME2");
                jsonWriter.WritePropertyName("contact");
                jsonWriter.WriteStartObject();
                XmlToJsonWriteString(jsonWriter, "person", parcel, "RCONTACT");
                XmlToJsonWriteString(jsonWriter, "email", parcel, "REMAIL");
                XmlToJsonWriteString(jsonWriter, "phone", parcel, "RPHONE");
                jsonWriter.WriteEndObject();
                jsonWriter.WriteEndObject();
                jsonWriter.WritePropertyName("address");
                jsonWriter.WriteStartObject();
                XmlToJsonWriteString(jsonWriter, "street", parcel, "RSTREET");
                XmlToJsonWriteString(jsonWriter, "postalCode", parcel, "RPOSTAL");
                XmlToJsonWriteString(jsonWriter, "city", parcel, "RCITY");
                jsonWriter.WritePropertyName("country");
                jsonWriter.WriteStartObject();
                XmlToJsonWriteString(jsonWriter, "isoAlpha3", parcel, "RCOUNTRY");
                jsonWriter.WriteEndObject();
                jsonWriter.WriteEndObject();
                jsonWriter.WriteEndObject();
                jsonWriter.WritePropertyName("parcels");
                // nvicekusova sets how many package objects this shipment gets. A missing or empty
                // value counts as 1, "3" gives three packages, "0" gives an empty parcels array,
                // and non-numeric text makes int.Parse throw.
                String cnpocetbaliku = GetNodeValue(parcel, "nvicekusova", "1");
                if (cnpocetbaliku == "") cnpocetbaliku = "1";
                int npocetbaliku = int.Parse(cnpocetbaliku);
                jsonWriter.WriteStartArray();
                for (Int32 inx = 1; inx <= npocetbaliku; inx++)
                {
                    jsonWriter.WriteStartObject();
                    jsonWriter.WritePropertyName("references");
                    jsonWriter.WriteStartObject();
                    XmlToJsonWriteString(jsonWriter, "ref1", parcel, "REF1");
                    jsonWriter.WritePropertyName("ref2");
                    // The package's ref2 is its 1-based index in the shipment ("1", "2", "3"…),
                    // not the shipment's REF2.
                    jsonWriter.WriteValue(inx.ToString());
                    XmlToJsonWriteString(jsonWriter, "ref4", parcel, "REF4");
                    jsonWriter.WriteEndObject();
                    // Insurance is checked inside the loop, so a non-empty ykcpojisteni adds the
                    // same amountCents and currency to every package of the shipment.
                    string cpojisteni = GetNodeValue(parcel, "ykcpojisteni", "");
                    if (!string.IsNullOrEmpty(cpojisteni))
                    {
                        // existuje pojištění, zapíšeme
                        jsonWriter.WritePropertyName("additionalServices");
                        jsonWriter.WriteStartObject();
                        jsonWriter.WritePropertyName("insurance");
                        jsonWriter.WriteStartObject();
                        XmlToJsonWriteInt(jsonWriter, "amountCents", parcel, "ykcpojisteni");
                        XmlToJsonWriteString(jsonWriter, "currency", parcel, "ckurskodid");
                        jsonWriter.WriteEndObject();
                        jsonWriter.WriteEndObject();
                    }



                    jsonWriter.WriteEndObject();
                }//for
                jsonWriter.WriteEndArray();



                jsonWriter.WritePropertyName("services");
                jsonWriter.WriteStartObject();
                // Cash on delivery is written only when AS_COD parses to more than zero. For
                // example "12.50" gives amountCents 1250.00. decimal.Parse uses the current
                // culture, so the decimal separator must match it.
                string datadobirky = GetNodeValue(parcel, "AS_COD", "");
                if (!string.IsNullOrEmpty(datadobirky))
                {
                    decimal ndobirka = decimal.Parse(datadobirky);
                    if (ndobirka > 0)
                    {
                        jsonWriter.WritePropertyName("cashOnDelivery");
                        jsonWriter.WriteStartObject();
                        jsonWriter.WritePropertyName("amountCents");
                        jsonWriter.WriteValue(ndobirka * 100);
                        XmlToJsonWriteString(jsonWriter, "currency", parcel, "AS_CURRENCY");
                        XmlToJsonWriteString(jsonWriter, "payment", parcel, "payment");
                        jsonWriter.WritePropertyName("account");
                        jsonWriter.WriteStartObject();
                        jsonWriter.WritePropertyName("domestic");
                        jsonWriter.WriteStartObject();
                        XmlToJsonWriteString(jsonWriter, "bankCode", parcel, "AS_BANKCODE");
                        XmlToJsonWriteString(jsonWriter, "bankName", parcel, "AS_BANKNAME");
                        XmlToJsonWriteString(jsonWriter, "accountNumber", parcel, "AS_ACCOUNTNUNBER");
                        XmlToJsonWriteString(jsonWriter, "accountName", parcel, "AS_ACCOUNTNUNBER");
                        jsonWriter.WriteEndObject();
                        jsonWriter.WritePropertyName("international");
                        jsonWriter.WriteStartObject();
                        XmlToJsonWriteString(jsonWriter, "IBAN", parcel, "AS_IBAN");
                        XmlToJsonWriteString(jsonWriter, "BIC", parcel, "AS_BIC");
                        jsonWriter.WriteEndObject();
                        jsonWriter.WriteEndObject();
                        jsonWriter.WriteEndObject();
                    }
                }
                // pickupPoint sits after the services block; the first of the two next closings
                // ends services, the second ends the shipment object.
                XmlToJsonWriteString(jsonWriter, "pickupPoint", parcel, "pickupPoint");


                jsonWriter.WriteEndObject();
                jsonWriter.WriteEndObject();





            }//foreach
            jsonWriter.WriteEndArray();
            jsonWriter.Flush();
            var cbody = sb.ToString();
            // The request body is also copied to a fixed file for inspection. Any write failure is
            // swallowed so the shipment still goes out.
            try { System.IO.File.WriteAllText("c:\\tmp\\DPDrequest.json", cbody); } catch { }
            string cAnswer = GALSABEX_Downloader("/shipments", cbody);
            try { System.IO.File.WriteAllText("c:\\tmp\\DPDanswer.json", cAnswer); } catch { }
            // An empty string, not an error document, is the failure signal here; callers must
            // read LastError for the reason.
            if (!String.IsNullOrEmpty(LastError))
            {
                return "";
            }//if
            // The same StringBuilder that held the JSON request is cleared and reused to collect
            // the XML result.
            sb.Clear();
            // An XmlWriter over a StringBuilder writes a UTF-16 XML declaration at the start of
            // the returned text.
            XmlWriter sw2 = XmlWriter.Create(sb);
            sw2.WriteStartDocument();
            sw2.WriteStartElement("Parcels");

            // Parsujeme JSON jako pole
            JArray parcelsArray = JArray.Parse(cAnswer);

            // The answer must be a JSON array of shipments, each with a "parcels" array; any other
            // shape throws from JArray.Parse or the indexer.
            foreach (var parcelGroup in parcelsArray.Children())
            {
                var parcelList = parcelGroup["parcels"].Children();
                foreach (var item in parcelList)
                {
                    // Každý parcel převést do objektu NewParcel
                    var newParcel = item.ToObject<GALSABEX_NewParcel>();
                    // Answered parcels without parcelNumbers are skipped silently, so the result
                    // can list fewer parcels than were sent.
                    if (newParcel.parcelNumbers != null)
                    {


                        sw2.WriteStartElement("Parcel");
                        sw2.WriteElementString("PARCELNO", newParcel.parcelNumbers.main);
                        sw2.WriteElementString("REF1", newParcel.references.ref1);
                        sw2.WriteElementString("REF2", newParcel.references.ref2);
                        sw2.WriteElementString("REF3", newParcel.references.ref3);
                        sw2.WriteElementString("REF4", newParcel.references.ref4);
                        // Code is always "0" for written parcels; failures never reach this loop.
                        sw2.WriteElementString("Code", "0");
                        sw2.WriteEndElement();
                    }

                }
            }
            sw2.WriteEndElement();
            sw2.WriteEndDocument();
            sw2.Flush();
            sw2.Close();
            return sb.ToString();

        }//GALSABEX_NewShipment

        /// <summary>
        /// Requests labels for one or more consecutive parcel numbers and saves the downloaded file
        /// in folder as {ccarovykod}.{typtisku}. Returns that path on success, otherwise an
        /// &lt;Error&gt; element with LastError.
        /// </summary>
        public String GALSABEX_GetLabel(String ccarovykod, String typtisku, Int32 npocetbaliku, String folder
            , String pageSize, Int32 npozice
            )
        {
            List<string> lstBarcodes = new List<string>();
            lstBarcodes.Add(ccarovykod);
            // Additional barcodes are derived by adding 1, 2… to the parsed number. For example
            // 12345 with npocetbaliku 3 gives 12345, 12346, 12347. Non-numeric text throws before
            // any request, and npocetbaliku of 1 or less requests only the given code.
            Int64 nbase = Int64.Parse(ccarovykod);
            if (npocetbaliku > 1)
            {
                for (int i = 1; i < npocetbaliku; i++)
                {
                    string dalsicKod = (nbase + i).ToString();
                    lstBarcodes.Add(dalsicKod);
                }
            }




            object jsonWriteData = new();

            // Only the pairs PDF/A4 and PDF/A6 send a pageFormat block. A4 uses orientation 4 and
            // passes npozice as startPosition, while every other combination sends just
            // printerType and labels.
            if (typtisku == "PDF" && pageSize == "A4")
            {
                // 4orientation + startPosition
                jsonWriteData = new
                {
                    printerType = typtisku,
                    pageFormat = typtisku == "PDF"
                        ? new
                        {
                            pageSize = pageSize,         // nebo "universal" / "thermo"
                            orientation = 4
                            , startPosition = npozice
                        }
                        : null,
                    labels = lstBarcodes.Select(pn => new { parcelNumber = pn }).ToArray()
                };

            }// if A4
            else if (typtisku == "PDF" && pageSize == "A6")
            {
                // A6 uses orientation 1 and sends no startPosition, so npozice has no effect here.
                jsonWriteData = new
                {
                    printerType = typtisku,
                    pageFormat = typtisku == "PDF"
                    ? new
                    {
                        pageSize = pageSize,         // nebo "universal" / "thermo"
                        orientation = 1


                    }
                    : null,
                    labels = lstBarcodes.Select(pn => new { parcelNumber = pn })
                        .ToArray()
                };

            } //if  A6

            else
            {
                // --- Zebra nebo jiný formát ---
                jsonWriteData = new
                {
                    printerType = typtisku,
                    labels = lstBarcodes.Select(pn => new { parcelNumber = pn }).ToArray()
                };
            }
            // Newtonsoft keeps the anonymous type's property names as written, which gives the
            // camelCase keys in the request.
            string cbod = JsonConvert.SerializeObject(jsonWriteData, Newtonsoft.Json.Formatting.Indented);
            // Debug copy of the label request; a failed write is ignored.
            try { System.IO.File.WriteAllText(@"c:\tmp\dpdlabelprintmoje.json", cbod); } catch { }


            // Výstupní soubor = {carovykod}.{typtisku}
            string outputFile = Path.Combine(folder, ccarovykod + "." + typtisku);

            // --- Download souboru ---
            bool ok = GALSABEX_DownloadFile("/parcels/labels", outputFile, cbod);
            // With typtisku "PDF" the returned path ends in ".PDF", because the extension is the
            // printer type exactly as passed.
            if (ok) return outputFile;
            return "<Error>" + LastError + "</Error>";
        }

        #endregion




        #region ExportDBF
        /// <summary>
        /// Reads all rows of one DBF table through the VFP OLE DB provider and writes them as an
        /// Excel table. The header row is then overwritten with the '|' separated captions from
        /// cpopisky. Returns &lt;Message&gt; with the path on success or &lt;Error&gt; with a
        /// reason; open or query failures from OLE DB throw.
        /// </summary>
        public String ExportDbfToExcel(string dbfFilePath, string excelFilePath, String caption, String cpopisky)
        {
            // Extrakce adresáře a názvu souboru z cesty k DBF
            string folderPath = Path.GetDirectoryName(dbfFilePath);
            string dbfFileName = Path.GetFileName(dbfFilePath);
            // The existence check comes before the name check, so a missing file reports
            // "neexistuje" even when its name is also invalid.
            if (!System.IO.File.Exists(dbfFilePath))
            {
                return "<Error>Soubor " + dbfFilePath + " neexistuje</Error>";
            }
            // The file name is placed into the SELECT text unquoted, so names containing these
            // characters are refused.
            if (dbfFileName.IndexOfAny(new[] { ';', '\'', '"', '[', ']' }) >= 0)
            {
                return "<Error>Neplatný název souboru " + dbfFileName + "</Error>";
            }


            // Připojovací řetězec pro OLE DB k DBF souboru (VFP OLEDB)
            string connectionString = $"Provider=VFPOLEDB.1;Data Source={folderPath};";

            // The provider treats the folder as the database and each DBF file in it as a table,
            // which is why only the file name appears in the query.
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();

                // Načtení všech záznamů z DBF do DataTable pomocí OleDbDataAdapter
                OleDbCommand cmd = new OleDbCommand($"SELECT * FROM {dbfFileName}", conn);
                OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
                DataTable dt = new DataTable();
                adapter.Fill(dt);


                // Zápis DataTable do Excelu pomocí ClosedXML
                XLWorkbook workbook = new XLWorkbook();


                // Worksheet names cannot be empty in Excel, so an empty caption falls back to
                // "export dat".
                if (String.IsNullOrEmpty(caption))
                {
                    caption = "export dat";
                }




                IXLWorksheet worksheet = workbook.Worksheets.Add(caption);




                // InsertTable writes the DataTable column names into row 1 and the records from
                // row 2 on.
                var tbl = worksheet.Cell(1, 1).InsertTable(dt);
                // Width fitting, filter buttons and table theme are cosmetic, so any failure there
                // is ignored and the export continues.
                try
                {

                    worksheet.Columns().AdjustToContents();
                    tbl.ShowAutoFilter = false;

                    tbl.Theme = XLTableTheme.None;
                }
                catch
                {
                }//try catch

                // Repeated captions get one underscore more for each earlier occurrence. For
                // example "A|B|A|A" becomes A, B, A_, A__. An empty cpopisky yields a single empty
                // caption for column 1, and captions beyond the table's columns still land in row
                // 1.
                String[] cpole = cpopisky.Split('|');
                var dupCounter = new Dictionary<string, int>();

                // pole pro unikátní názvy
                var uniqueColumns = new string[cpole.Length];

                for (int i = 0; i < cpole.Length; i++)
                {
                    string name = cpole[i];

                    // kolikrát už se tento název vyskytl
                    dupCounter.TryGetValue(name, out int count);

                    // pokud je duplicita, přidej "_"
                    string newName = name + new string('_', count);

                    // uložíme nový název
                    uniqueColumns[i] = newName;

                    // zvýšíme počet výskytů
                    dupCounter[name] = count + 1;
                }
                // zápis do Excelu
                for (int i = 0; i < uniqueColumns.Length; i++)
                {
                    // Each header cell is written on its own, so a rejected value leaves only that
                    // cell as InsertTable wrote it.
                    try { worksheet.Cell(1, i + 1).Value = uniqueColumns[i]; }
                    catch { }
                }


                // Smazat existující soubor, pokud existuje
                if (System.IO.File.Exists(excelFilePath))
                {
                    // A file that cannot be deleted, for example because it is open elsewhere,
                    // ends the export with the exception message.
                    try
                    {
                        System.IO.File.Delete(excelFilePath);
                    }
                    catch (Exception ex)
                    {
                        return "<Error>Chyba " + ex.Message + "</Error>";

                    }
                }
                // Kontrola, jestli je cesta dostupná pro zápis
                if (System.IO.File.Exists(excelFilePath))
                {
                    // The second check catches a delete that returned without removing the file.
                    return "<Error>Soubor " + excelFilePath + " nelze přepsat</Error>";
                }

                // Existence after SaveAs is the only success test; the workbook is not reopened to
                // verify its contents.
                workbook.SaveAs(excelFilePath);
                if (System.IO.File.Exists(excelFilePath))
                {
                    return "<Message>Vytvořen soubor " + excelFilePath + "</Message>";
                }
                else
                {

                    return "<Error>Export se nezdařil. Nebyl vytvořen soubor " + excelFilePath + "</Error>";
                }
            }
        }

        #endregion
        #region EXCEL
        /// <summary>
        /// Inicializace nového excelového souboru
        /// </summary>
        /// <param name="ctitlesheet"></param>
        public void CreateExcelWriter(String ctitlesheet)
        {
            // Replaces any earlier workbook without disposing it; every other Excel writer method
            // works on the _worksheet set here.
            _workbook = new XLWorkbook();
            _worksheet = _workbook.Worksheets.Add(ctitlesheet);
        }
        /// <summary>
        /// zapíše text do buňky
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <param name="value"></param>
        public void SetCellText(int row, int column, string value)
        {
            // Strings are stored as text, so "12" written here is not a number for SUM; use
            // SetCellNumber for values that take part in formulas.
            _worksheet.Cell(row, column).Value = value;
        }
        public String GetValue(int row, int column)
        {
            // Returns the cell value's text form; an empty cell gives an empty string.
            return _worksheet.Cell(row, column).Value.ToString();
        }
        public void FreezePanes(int row, int column)
        {
            // Ukotví (zmrazí) horní `row` řádků a levý `column` sloupců

            _worksheet.SheetView.Freeze(row, column);

        }//FreezePanes

        /// <summary>
        /// zapíše číselnou hodnotu do buňky
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <param name="value"></param>
        public void SetCellNumber(int row, int column, double value)
        {
            _worksheet.Cell(row, column).Value = value;
        }
        /// <summary>
        /// zapíše vzorec
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <param name="formula"></param>
        public void SetCellFormula(int row, int column, string formula)
        {
            _worksheet.Cell(row, column).FormulaA1 = formula;
        }
        /// <summary>
        /// nastaví zobrazovací format
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <param name="format">hodnoty 0.00, ale i #,##0 #,##0.00</param>
        public void SetCellFormat(int row, int column, string format)
        {

            // Only changes how the stored value is shown, not the value; for example 1234.5 with
            // "#,##0.00" displays as 1,234.50.
            _worksheet.Cell(row, column).Style.NumberFormat.Format = format;


        }
        /// <summary>
        /// nastaví font
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <param name="fontName"></param>
        /// <param name="fontSize"></param>
        public void SetCellFont(int row, int column, string fontName, double fontSize)
        {
            var cell = _worksheet.Cell(row, column);
            cell.Style.Font.FontName = fontName;
            cell.Style.Font.FontSize = fontSize;
        }
        /// <summary>
        /// nastaví ohraničení
        /// </summary>
        /// <param name="startRow"></param>
        /// <param name="startCol"></param>
        /// <param name="endRow"></param>
        /// <param name="endCol"></param>
        /// <param name="border">0 bez ohraničení, 1 vnější ohraničení, 2 ohraničení vnější i vnitřní, 
        /// 3 silné vnější i vnitřní, 4 jen dolní, 5 jen horní, 6 jen leva a prava
        /// </param>

        public void SetBorder(int startRow, int startCol, int endRow, int endCol, int border)
        {
            // Row and column indices are 1-based, as everywhere in ClosedXML.
            var range = _worksheet.Range(startRow, startCol, endRow, endCol);

            switch (border)
            {
                case 0:
                    // Only case 0 removes borders. Cases 4 to 6 add their edges and keep whatever
                    // borders the range already had.
                    range.Style.Border.OutsideBorder = XLBorderStyleValues.None;
                    range.Style.Border.InsideBorder = XLBorderStyleValues.None;
                    break;
                case 1:
                    range.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                    break;
                case 2:
                    range.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                    range.Style.Border.InsideBorder = XLBorderStyleValues.Thin;
                    break;
                case 3:
                    range.Style.Border.OutsideBorder = XLBorderStyleValues.Medium;
                    range.Style.Border.InsideBorder = XLBorderStyleValues.Medium;
                    break;
                case 4:
                    range.Style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    break;
                case 5:
                    range.Style.Border.TopBorder = XLBorderStyleValues.Thin;
                    break;
                case 6:
                    range.Style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    range.Style.Border.RightBorder = XLBorderStyleValues.Thin;
                    break;
                default:
                    // Values outside 0 to 6 throw, unlike most methods here, which return error
                    // strings.
                    throw new ArgumentException("Neplatný typ ohraničení.");
            }
        }

        /// <summary>
        /// Uloží excelový soubor
        /// </summary>
        /// <param name="filePath"></param>
        public String SaveAs(string filePath)
        {
            try
            {
                // FileMode.Create truncates an existing file, so the old file is replaced without
                // a prompt.
                using (var stream1 = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                {
                    _workbook.SaveAs(stream1);
                }
            }
            catch (Exception ex)
            {
                return ("<Error>"
                  + ex.Message + "</Error>");

            }
            // Callers must compare against "OK"; any other text is an <Error> element.
            return "OK";


        }//SaveAs
        /// <summary>
        /// nastaví zalomování text v buňce
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="wrap"></param>
        public void SetWrapText(int row, int col, bool wrap)
        {
            _worksheet.Cell(row, col).Style.Alignment.WrapText = wrap;

        }//SetWrapText

        /// <summary>
        /// Nastavení formátu pro celý sloupec, např. měna
        /// columnIndex: 1 = A, 2 = B, atd.
        /// format: například "#,##0.00" nebo "0.00" nebo "#,##0 Kč"
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="format"></param>
        public void SetColumnNumberFormat(int columnIndex, string format)
        {

            // Applies to every cell of the column, including header rows written as text.
            _worksheet.Column(columnIndex).Style.NumberFormat.Format = format;


        }//SetColumnNumberFormat

        public void SetCellBold(int row, int col, bool bold)
        {
            _worksheet.Cell(row, col).Style.Font.Bold = bold;
        }

        /// <summary>
        /// nastaví barvu podkladu
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <param name="red"></param>
        /// <param name="green"></param>
        /// <param name="blue"></param>
        public void SetCellBackgroundColor(int row, int column, int red, int green, int blue)
        {
            // Each component must lie in 0 to 255, or Color.FromArgb throws ArgumentException.
            var fillColor = System.Drawing.Color.FromArgb(red, green, blue);
            _worksheet.Cell(row, column).Style.Fill.BackgroundColor = XLColor.FromColor(fillColor);
        }

        /// <summary>
        /// Nastaví šířku všech buněk podle obsahu v listu
        /// </summary>
        public void AutoFitAllColumns()
        {
            _worksheet.Columns().AdjustToContents();
        }

        /// <summary>
        /// Vzorec bude v řádku rowFormula, nastaví se na něj formát, pokud je uveden      
        /// </summary>
        /// <param name="rowFormula">radek, kde se zobrazí vzorec</param>
        /// <param name="col">Index sloupce</param>
        /// <param name="rowStart">Důležité je pořadí rowStart a rowEnd</param>
        /// <param name="rowEnd"></param>

        /// <param name="numberFormat">formát, výchozí #,##0.00</param>
        /// <returns></returns>
        public void SetCellFormulaWithSumAndFormat(int rowFormula, int col, int rowStart, int rowEnd, string numberFormat = "#,##0.00")
        {
            // For example col 3, rowStart 2 and rowEnd 10 give the formula SUM(C2:C10) in cell
            // (rowFormula, 3).
            string colLetter = XLHelper.GetColumnLetterFromNumber(col);
            string range = string.Format("{0}{1}:{2}{3}", colLetter, rowStart, colLetter, rowEnd);

            var cell = _worksheet.Cell(rowFormula, col);
            cell.FormulaA1 = "SUM(" + range + ")";

            // A null, empty or blank numberFormat leaves the cell's existing format unchanged.
            if (!string.IsNullOrWhiteSpace(numberFormat))
            {
                cell.Style.NumberFormat.Format = numberFormat;
            }
        }


        /// <summary>
        /// uvolnění paměti
        /// </summary>
        public void Dispose()
        {
            // After this, every writer method throws NullReferenceException until
            // CreateExcelWriter runs again.
            _workbook?.Dispose();
            _workbook = null;
            _worksheet = null;


        }
        #endregion




    #region FAYN

    /// <summary>
    /// Token is fetched lazily. The first read with an empty fayn_token calls Fayn_GetToken, and
    /// later reads reuse the stored value until it is emptied again.
    /// </summary>
    private String Fayn_token
    {

        get
        {
            if (String.IsNullOrEmpty(fayn_token))
            {
                Fayn_GetToken();
            }//if
            return fayn_token;
        }//get
    }//Fayn_token

    public void Fayn_Create(String login, String password, String url, String inifile)
    {
        // Stores the connection values without checking them; they are first used when Fayn_token
        // needs a token.
        fayn_login = login;
        fayn_password = password;
        fayn_inifile = inifile;
        fayn_url = url;
    }//Fayn_Create
#endregion //FAYN



    #region GOOGLE


    /// <summary>
    /// DLLka ulozené v adresáři DLLLIB mají problém s načtením protože nejsou v cestě
    /// event pomůže auto-detekování z DLLLIB 
    /// </summary>
    static EvneliaGoogleAPIHelper()
    {
        // The handler is registered once per AppDomain, when the type is first used. A request for
        // a full name such as "Google.Apis, Version=…" is reduced to "Google.Apis.dll" and looked
        // up next to this helper's own assembly.
        AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
        {
            string dllName = new AssemblyName(args.Name).Name + ".dll";
            string dllPath = Path.Combine(Path.GetDirectoryName(typeof(EvneliaGoogleAPIHelper).Assembly.Location), dllName
                   );
            // Returning null lets the runtime continue its normal failure path when the DLL is not
            // in that folder.
            return System.IO.File.Exists(dllPath) ? Assembly.LoadFrom(dllPath) : null;
        };
    }
    #endregion //GOOGLE

    }


}
