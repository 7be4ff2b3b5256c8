/*
 * Runs the WeldeVan helper's Calendar, Drive, Gmail, Sheets and Discovery calls end to end and
 * checks what they return, what they report and which files they leave behind. The constructor
 * gives every test its own temporary directory and points the helper's data and token file into
 * it, so tests can seed JSON data with Local and inspect the files the helper writes there. Each
 * test follows one item from creation to deletion or read-back, so the order of the calls inside a
 * test matters.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Google.Apis.Drive.v3;
using Google.Apis.Services;
using WeldeVan;
using Xunit;

namespace Evnelia.Tests
{
    /// <summary>004 WeldeVan helper, Google jobs (Calendar, Drive, Gmail, Sheets) against the Google stand-in (stubs/Google).</summary>
    public class GoogleTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets a fresh directory and
        /// Dispose removes it recursively.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "google-" + Guid.NewGuid().ToString("N"));
        readonly EvneliaGoogleAPIHelper helper = new EvneliaGoogleAPIHelper();

        public GoogleTests()
        {
            Directory.CreateDirectory(dir);
            // This is a process-wide setting and is made before any helper call. The helper's
            // calendar, gmail and discovery data sit under this "data" folder.
            Environment.SetEnvironmentVariable("EVNELIA_GOOGLE_DATA", Path.Combine(dir, "data"));
            helper.Tokenjson = Path.Combine(dir, "token.json");
        }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Writes UTF-8 text to a path relative to the test directory. Any subfolders in the name
        /// must already exist, which is why the calendar and discovery tests create them first.
        /// </summary>
        string Local(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text, Encoding.UTF8);
            return path;
        }

        /// <summary>A folder made by hand in Drive (nothing in the helper creates folders).</summary>
        static void DriveFolder(string name)
        {
            var metadata = new Google.Apis.Drive.v3.Data.File { Name = name, MimeType = EvneliaGoogleAPIHelper.Folder };
            // The Drive service is built without credentials and uploads an empty stream. Only the
            // folder metadata matters here.
            new DriveService(new BaseClientService.Initializer()).Files.Create(metadata, new MemoryStream(), metadata.MimeType).Upload();
        }

        [Fact]
        public void Calendar_EventIsAddedListedUpdatedAndDeleted()
        {
            Directory.CreateDirectory(Path.Combine(dir, "data", "calendar"));
            Local(Path.Combine("data", "calendar", "calendars.json"), "[{\"Calendar\":{\"Id\":\"porady\",\"Summary\":\"Porady\"},"
                + "\"Events\":[{\"Id\":\"s1_20260105\",\"RecurringEventId\":\"s1\",\"Status\":\"cancelled\"}]}]");
            // The calendar id is the second space-separated token of the first entry GetCalendars
            // returns.
            string calendar = helper.GetCalendars().First().Split(' ')[1];
            // Nine o'clock tomorrow, so the event lies in the future whether the listing gets no
            // start time or this one.
            DateTime start = DateTime.Today.AddDays(1).AddHours(9);

            string id = helper.AddUdalost(calendar, "Porada", start, start.AddHours(1),
                "<Event><Attendees>jan.novak@firma.cz;</Attendees><Location>Brno</Location></Event>");
            string xml = helper.ListCalendarEventsXml(calendar, false, null);
            Assert.Contains("<Events Count=\"1\">", xml);
            Assert.Contains("<Id>" + id + "</Id><Summary>Porada</Summary><Status>confirmed</Status>", xml);
            Assert.Contains("<Location>Brno</Location>", xml);
            Assert.Contains("<DisplayName>jan.novak</DisplayName><Email>jan.novak@firma.cz</Email>", xml);

            Assert.Equal(id, helper.UpdateUdalost(calendar, id, "Porada vedení", start.AddHours(2), start.AddHours(3), ""));
            xml = helper.ListCalendarEventsXml(calendar, false, start);
            Assert.Contains("<Summary>Porada vedení</Summary>", xml);
            Assert.DoesNotContain("Brno", xml);

            // A successful delete returns "". When only cancelled events remain, a listing without
            // them returns "" rather than an empty Events element.
            Assert.Equal("", helper.DeleteEvent(calendar, id));
            Assert.Equal("", helper.ListCalendarEventsXml(calendar, false, null));
            xml = helper.ListCalendarEventsXml(calendar, true, null);
            Assert.Contains("<Id>" + id + "</Id><Summary>Porada vedení</Summary><Status>cancelled</Status>", xml);
            // A cancelled instance of a recurring event comes without start, end or creator.
            Assert.Contains("<Id>s1_20260105</Id><RecurringEventId>s1</RecurringEventId><Summary /><Status>cancelled</Status><Start /><End />", xml);
            // Deleting again returns null and puts the service's message in LastError.
            Assert.Null(helper.DeleteEvent(calendar, id));
            Assert.Equal("Resource has been deleted", helper.LastError);
        }

        [Fact]
        public void Drive_FileIsUploadedToFolderListedFoundDownloadedAndDeleted()
        {
            DriveFolder("Doklady");
            string folderId = helper.GetIDforFolder("Doklady");
            Assert.NotEqual("", folderId);
            string pdf = Local("faktura.pdf", "%PDF-1.4 faktura 2024/001");

            string id = helper.UploadFile(pdf, "application/pdf", "Doklady");
            Assert.NotEqual("", id);
            // Opening the file with FileShare.None throws IOException if UploadFile still holds a
            // handle on it.
            new FileStream(pdf, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            string xml = helper.ListFilesXml("mimeType = 'application/pdf'");
            // Files are listed under their name without the extension. The Folder element joins
            // the folder name and file name with a backslash.
            Assert.Contains("<Name>faktura</Name>", xml);
            Assert.Contains("<Folder>Doklady\\faktura</Folder>", xml);
            Assert.Contains("<Size>" + new FileInfo(pdf).Length + "</Size>", xml);
            Assert.Equal(id, helper.FindFile("Doklady\\faktura"));
            // FindFile needs the folder-qualified name. The bare name matches nothing and gives
            // "".
            Assert.Equal("", helper.FindFile("faktura"));

            Assert.True(helper.DownloadFilebyName("Doklady\\faktura", Path.Combine(dir, "a.pdf")));
            Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(Path.Combine(dir, "a.pdf")));
            Assert.True(helper.DownloadFilebyID(id, Path.Combine(dir, "b.pdf")));
            Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(Path.Combine(dir, "b.pdf")));

            Assert.Equal("", helper.DeleteFileByFileName("Doklady\\faktura"));
            // A second delete of the same name reports NotFound as an XML error instead of "".
            Assert.Equal("<Error>NotFound</Error>", helper.DeleteFileByFileName("Doklady\\faktura"));
            // Deleting the folder by its id makes GetIDforFolder return "" again.
            Assert.Equal("", helper.DeleteFileById(folderId));
            Assert.Equal("", helper.GetIDforFolder("Doklady"));
        }

        [Fact]
        public void Drive_DownloadOfUnknownNameOrId_ReturnsFalse()
        {
            string target = Path.Combine(dir, "x.pdf");
            Assert.False(helper.DownloadFilebyName("Doklady\\neexistuje", target));
            // A failed download must not leave a partial target file behind.
            Assert.False(File.Exists(target));
            Assert.False(helper.DownloadFilebyID("neexistuje", target));
        }

        [Fact]
        public void Gmail_SentMessageLandsWithRecipientsBodyAndAttachment()
        {
            string attachment = Local("objednavka.txt", "Objednávka 42");
            Assert.Equal("SENT", helper.SendMailviaGmail("obchod@firma.cz", "jan.novak@firma.cz;", "eva@firma.cz", "", "Objednávka č. 42",
                "Dobrý den, posíláme objednávku.", false, attachment));

            // Single throws unless exactly one message was written to the sent folder.
            string eml = File.ReadAllText(Directory.GetFiles(Path.Combine(dir, "data", "gmail", "sent")).Single(), Encoding.UTF8);
            Assert.Contains("From: obchod@firma.cz", eml);
            Assert.Contains("To: jan.novak@firma.cz", eml);
            Assert.Contains("Cc: eva@firma.cz", eml);
            // The non-ASCII subject must be RFC 2047 encoded as UTF-8 Base64.
            Assert.Contains("Subject: =?UTF-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes("Objednávka č. 42")) + "?=", eml);
            Assert.Contains("Dobrý den, posíláme objednávku.", eml);
            Assert.DoesNotContain("text/html", eml);
            Assert.Contains("name=objednavka.txt", eml);
        }

        [Fact]
        public void Sheets_CsvBecomesSheetThatIsListedAndReadBack()
        {
            // Semicolon-separated CSV with quoted fields. One field holds a semicolon and one
            // holds a bare LF, so both must survive the round trip.
            string csv = Local("sklad.csv", "\"Kód\";\"Název\"\r\n\"S6\";\"Šroub; M6\"\r\n\"P8\";\"Podložka\n8 mm\"\r\n");

            string created = helper.CreateSheetfromCSVfile(csv, "Sklad");
            Assert.StartsWith("<File>https://docs.google.com/spreadsheets/d/", created);
            // The sheet id is whatever follows the spreadsheet URL prefix, once the closing tag is
            // stripped.
            string id = created.Trim().Replace("<File>https://docs.google.com/spreadsheets/d/", "").Replace("</File>", "");
            Assert.Equal("Sheet1" + Environment.NewLine, helper.GoogleListSheets(id));

            string back = Path.Combine(dir, "back.csv");
            Assert.Equal("", helper.ReadSheetDatatoCSVfile(id, "Sheet1!A:Z", back));
            // On read-back every field is quoted again, and the embedded line break comes back as
            // a space.
            Assert.Equal(new[] { "\"Kód\";\"Název\"", "\"S6\";\"Šroub; M6\"", "\"P8\";\"Podložka 8 mm\"" }, File.ReadAllLines(back, Encoding.UTF8));
            // Without a range the tab "Data" is read, which this sheet does not have: the API's error comes back.
            Assert.StartsWith("<Error>Chyba při volání Google Sheets API:", helper.ReadSheetDatatoCSVfile(id, null, back));
        }

        [Fact]
        public void Discovery_ListsTheApisOfTheDirectory()
        {
            Directory.CreateDirectory(Path.Combine(dir, "data", "discovery"));
            Local(Path.Combine("data", "discovery", "apis.json"),
                "{\"items\":[{\"id\":\"drive:v3\",\"title\":\"Google Drive API\"},{\"id\":\"gmail:v1\",\"title\":\"Gmail API\"}]}");
            // Each API is written as "id - title" followed by Environment.NewLine.
            string list = helper.DiscoveryServiceList();
            Assert.Contains("drive:v3 - Google Drive API" + Environment.NewLine, list);
            Assert.Contains("gmail:v1 - Gmail API" + Environment.NewLine, list);
        }
    }
}
