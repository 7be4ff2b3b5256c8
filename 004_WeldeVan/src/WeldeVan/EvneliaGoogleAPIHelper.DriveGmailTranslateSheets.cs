/*
 * Wraps Google Drive, Gmail, Translation and Sheets calls behind methods that return strings or
 * bools, and several of them report failures as text inside an Error element instead of throwing.
 * Drive lookups go through ListFiles. It runs a query, fetches details for each hit and rebuilds
 * the hit's folder path by walking up its parents through GetParent's static cache. FindFile
 * matches that path against a backslash-separated name, and deleting or downloading by name builds
 * on FindFile. Mail is built as a System.Net.Mail message, serialised to MIME, base64url-encoded
 * and sent as the authorised user. The OAuth user credentials here come from
 * CreateCredential(scopes), which keeps its token under the Tokenjson path.
 */
using ClosedXML.Excel;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Download;
using Google.Apis.Drive.v3;
using Google.Apis.Drive.v3.Data;
using Google.Apis.Gmail.v1;
using Google.Apis.Services;
using Google.Apis.Sheets.v4;
using Google.Apis.Sheets.v4.Data;
using Microsoft.VisualBasic.FileIO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;
namespace WeldeVan
{
    /// <summary>
    /// Třída pro práci s Google API
    /// </summary>
    public partial class EvneliaGoogleAPIHelper
    {
        /// <summary>
        /// Smaže soubor v GoogleDrive daného FileId
        /// </summary>
        /// <param name="fileid"></param>
        /// <returns></returns>
        public string DeleteFileById(string fileid)
        {
            // Nothing is caught here, so API errors such as an unknown id reach the caller as
            // exceptions.
            DriveService service = GetDriveService();
            
            // Define parameters of request.
            FilesResource.DeleteRequest request = service.Files.Delete(fileid);

            return request.Execute();

        }
        /// <summary>
        /// smaže loubor dle jména
        /// </summary>
        /// <param name="filenameingoogle"></param>
        /// <returns></returns>
        public string DeleteFileByFileName(string filenameingoogle)
        {
            DriveService service = GetDriveService();

            // FindFile expects the full backslash path that WholeFolder produces. It returns an
            // empty string when no listed file has exactly that path.
            string fileId = FindFile(filenameingoogle);

            if (!string.IsNullOrEmpty(fileId))
            {
                // Define parameters of request.
                FilesResource.DeleteRequest request = service.Files.Delete(fileId);


                return request.Execute();
            }
            // A missing file is reported as text. Errors raised by the delete request itself still
            // throw.
            return "<Error>NotFound</Error>";
        }


        /// <summary>
        /// metoda vracející objekt GooleFile volaný rekurzivně pomocí GetParent (metoda vrací objekt s informacemi obsahujících id folderu)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="service"></param>
        /// <returns></returns>
        private static Google.Apis.Drive.v3.Data.File GetParent(
    string id, Google.Apis.Drive.v3.DriveService service)
        {
            // files is a static cache keyed by file id and shared by every instance. Walking the
            // same folders again costs no further requests.
            if (files.ContainsKey(id))
            {
                return files[id];
            }
            else
            {
                // Define parameters of request.
                FilesResource.GetRequest req = service.Files.Get(id);
                // Only these fields are requested, so any other property of a cached file stays
                // unset. WholeFolder reads name and parents from it.
                req.Fields = "name,parents, mimeType, shortcutDetails";
                var file = req.Execute();
                files[id] = file;
                return file;
            }
        }
        /// <summary>
        /// Vratí objekt file se jménem složky
        /// </summary>
        /// <param name="file"></param>
        /// <param name="service"></param>
        /// <returns></returns>
        private static object WholeFolder(
            Google.Apis.Drive.v3.Data.File file, Google.Apis.Drive.v3.DriveService service)
        {
            string folder;

            folder = file.Name;

            // A file with no parents resolves to its bare name.
            if (file.Parents == null || file.Parents.Count() == 0)
            {
                return folder;
            }
            else
            {
                List<string> folders = new List<string>();

                // Each pass climbs one level and follows only the first parent. The loop stops at
                // the first ancestor that has no parents (the drive root), and the root's name is
                // not included. Example: report.xlsx in Invoices inside Projects in the root
                // inserts Invoices, then Projects at the front, then breaks at the root, giving
                // Projects\Invoices\report.xlsx.
                while (true)
                {
                    Google.Apis.Drive.v3.Data.File parent = GetParent(file.Parents[0], service);
                    if (parent.Parents == null || parent.Parents.Count() == 0) break;
                    folders.Insert(0, parent.Name);
                    file = parent;
                }
                // The file's own name comes last. A file sitting directly in the root therefore
                // yields just its name.
                folders.Add(folder);
                // Joined with a backslash, the separator FindFile splits on (on every system).
                return folders.Aggregate((current, next) => current + "\\" + next);
            }

        }
        /// <summary>
        /// Vrací stromovou strukturu obsahu Googledrive
        /// </summary>
        /// <param name="query">doplňující podmínka pro vraceny obsah, použij mimeType jako nejčatší podmínku</param>
        /// <returns></returns>
        public string ListFilesXml(string query)
        {
            List<EvneliaGoogleFile> listfiles = ListFiles(query);
            // The list is built first, with one or more API calls per file, and then serialised in
            // a single pass.
            return GenerateXml(listfiles);
        }
        private string GenerateXml(List<EvneliaGoogleFile> listfiles)
        {
            StringBuilder builder = new StringBuilder();
            // The output is indented XML with a Files root and one File element per entry. The
            // child elements are always written in the same order.
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter writer = XmlWriter.Create(builder, settings))
            {
                writer.WriteStartElement("Files");
                foreach (EvneliaGoogleFile file in listfiles)
                {
                    writer.WriteStartElement("File");
                    writer.WriteElementString("Name", file.Name);
                    writer.WriteElementString("Size", file.Size.ToString());
                    writer.WriteElementString("MimeType", file.MimeType);
                    writer.WriteElementString("Id", file.Id);
                    writer.WriteElementString("Folder", file.Folder);
                    writer.WriteElementString("Modified", file.Modified);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.Flush();

                // The Flush call pushes the writer's buffered output into the builder. Reading the
                // builder before flushing could return a truncated document.
                return builder.ToString();
            }

        }
        /// <summary>
        /// Makes one list request of at most 100 results and follows no page token, so later pages
        /// are not returned. Each hit then costs a details request plus the parent walk, and a
        /// further request if it is a shortcut.
        /// </summary>
        private List<EvneliaGoogleFile> ListFiles(string query)
        {
            DriveService service = GetDriveService();
            // Define parameters of request.
            FilesResource.ListRequest list = service.Files.List();

            // The query is Drive search syntax and is passed through unchanged. FindFile uses it
            // to build a name equality filter.
            list.Q = query;
            list.PageSize = 100;

            // List files.
            var files = list.Execute().Files;
            List<EvneliaGoogleFile> retorno = new List<EvneliaGoogleFile>();
            // Files may be null when nothing matches. Either way the caller gets an empty list,
            // not null.
            if (files != null && files.Count > 0)
            {
                foreach (var file in files)
                {
                    var f = service.Files.Get(file.Id);
                    // The details are fetched separately because a Drive v3 list response carries
                    // only a few default fields. Parents, size and modification time are not among
                    // them.
                    f.Fields = "name,parents,size,modifiedTime";
                    var details = f.Execute();
                    EvneliaGoogleFile gf = new EvneliaGoogleFile(file);
                    gf.Folder = WholeFolder(details, service).ToString();
                    gf.Size = details.Size;
                    gf.Modified = details.ModifiedTimeRaw;
                    // For a shortcut, the Id is swapped for the target's id, so downloads and
                    // deletes act on the target. Name, Folder and Size still describe the shortcut
                    // itself.
                    if ((gf.MimeType) == EvneliaGoogleAPIHelper.Shortcut)
                    {
                        var shortcutRequest = service.Files.Get(gf.Id);
                        shortcutRequest.Fields = "id, name, mimeType, shortcutDetails";
                        var shortcut = shortcutRequest.Execute();
                        if (file.MimeType == EvneliaGoogleAPIHelper.Shortcut)
                        {
                            gf.Id = shortcut.ShortcutDetails.TargetId;
                        }
                    }
                    retorno.Add(gf);

                }
            }
            return retorno;
        }

        /// <summary>
        /// Stáhne soubor z Google dle názvu
        /// </summary>
        /// <param name="filenameingoogledrive"></param>
        /// <param name="filenamewithpath"></param>
        /// <returns></returns>
        public bool DownloadFilebyName(string filenameingoogledrive, string filenamewithpath)
        {
            // This single service instance is reused for the download, so a second one is not
            // created.
            DriveService service = GetDriveService();

            string fileId = FindFile(filenameingoogledrive);

            if (!string.IsNullOrEmpty(fileId))
            {
                return DownloadFilebyID(service, fileId, filenamewithpath);
            }

            // False covers both a name that was not found and a download that did not complete.
            return false;
        }

        /// <summary>
        /// Stáhne soubor z Google Drive dle ID
        /// </summary>
        /// <param name="fileid"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        public bool DownloadFilebyID(string fileid, string filename)
        {
            DriveService service = GetDriveService();
            return DownloadFilebyID(service, fileid, filename);

        }
        /// <summary>
        /// FileMode.Create truncates an existing local file before any data arrives. A failed
        /// download can therefore leave it empty or partial.
        /// </summary>
        private bool DownloadFilebyID(DriveService service, string fileid, string filename)

        {
            // Define parameters of request.
            FilesResource.GetRequest request = service.Files.Get(fileid);
            System.IO.FileStream stream = new System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.Write);

            // Add a handler which will be notified on progress changes.
            // It will notify on each chunk download and when the
            // download is completed or failed.
            request.MediaDownloader.ProgressChanged += (IDownloadProgress progress) =>
            {
                switch (progress.Status)
                {
                    case DownloadStatus.Downloading:
                        {
                            break;
                        }
                    case DownloadStatus.Completed:
                        {
                            break;
                        }
                    case DownloadStatus.Failed:
                        {
                            break;
                        }
                }
            };
            // Download blocks until the transfer ends. Failures are reported through the returned
            // status, not thrown.
            IDownloadProgress progress = request.Download(stream);
            // The stream is closed before returning so the file is no longer held open.
            stream.Close();
            // The method returns true only when the final status is Completed.
            return progress.Status == DownloadStatus.Completed;
        }
        /// <summary>
        /// Nahrání Souboru z URL
        /// </summary>
        /// <param name="url"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        public string DownloadFilebyURL(string url, string filename)
        {
            // The downloader sends its requests through the Drive service's client, so they carry
            // that service's credentials.
            var service = GetDriveService();

            var downloader = new MediaDownloader(service);
            downloader.ChunkSize = 256 * 1024; // 256 KB

            // The handler rewrites the shared LastProgress after each chunk, so a caller polling
            // it sees the running byte count.
            downloader.ProgressChanged += Download_ProgressChanged;
            using (var fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write))
            {
                // The result is the status name, for example Completed or Failed. The file is
                // created even when the download fails.
                var progress = downloader.Download(url, fileStream);
                var result = progress.Status;

                return result.ToString();
            }
        }
        /// <summary>
        /// Získej id souboru z GDrive
        /// </summary>
        /// <param name="filenameingoogledrivewithfolder"></param>
        /// <returns></returns>
        public string FindFile(string filenameingoogledrivewithfolder)
        {
            // Example: Projects\Invoices\report.xlsx searches Drive for the name report.xlsx, then
            // keeps the hit whose rebuilt path equals the whole input. With no backslash, i is -1
            // and only a file in the root can match. A backslash at position 0 is not split off.
            int i = filenameingoogledrivewithfolder.LastIndexOf("\\");
            string filenameingoogledrive = filenameingoogledrivewithfolder;
            if (i > 0)
            {
                filenameingoogledrive = filenameingoogledrivewithfolder.Substring(i + 1);
            }
            // Drive queries escape backslash and apostrophe with a backslash. Example: it's.txt
            // becomes name = 'it\'s.txt'.
            string escapedname = filenameingoogledrive.Replace("\\", "\\\\").Replace("'", "\\'");
            var files = ListFiles("name = '" + escapedname + "'");

            if (files != null)
                if (files.Count > 0)
                {
                    foreach (EvneliaGoogleFile file in files)
                    {
                        // The comparison is exact and case-sensitive. The first file whose path
                        // matches wins.
                        if (file.Folder == filenameingoogledrivewithfolder)
                        {
                            return file.Id;// file beeeze name and folder are same;
                        }
                    }


                }

            // An empty string means not found. Callers test for it with string.IsNullOrEmpty.
            return "";

        }
        /// <summary>
        /// Vrací seznam funkcí, které aplikace může v Drive využívat
        /// </summary>
        /// <returns></returns>
        public string FeaturesList()
        {
            // Create Drive API service.
            var initializer = new BaseClientService.Initializer();
            // CreateCredential may run the interactive authorisation flow before the client is
            // built.
            initializer.HttpClientInitializer = CreateCredential(new[] { DriveService.Scope.Drive });
            initializer.ApplicationName = EvneliaGoogleAPIHelper.MyApplicationName;

            var service = new Google.Apis.Storage.v1.StorageService(initializer);

            // The list comes from the Features property of the constructed client, not from a
            // request executed here.
            IList<string> x = service.Features;

            StringBuilder builder = new StringBuilder();
            foreach (string f in x)
            {
                builder.AppendLine(f);
            }

            return builder.ToString();


        }
        /// <summary>
        /// Výpis množiny funkcí pomocí techa DiscoveryService
        /// </summary>
        /// <returns></returns>
        public string DiscoveryServiceList()
        {
            // Discovery listing is authenticated by the API key alone, so no user authorisation is
            // needed.
            Google.Apis.Discovery.v1.DiscoveryService service = new Google.Apis.Discovery.v1.DiscoveryService(new BaseClientService.Initializer()
            {
                ApplicationName = EvneliaGoogleAPIHelper.MyApplicationName,
                ApiKey = "YOUR_API_KEY"
            });
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("Executing a list request...");
            // One request returns the API directory. Items can be null, which leaves only the
            // header line in the result.
            var result = service.Apis.List().Execute();
            if (result.Items != null)
            {
                foreach (var api in result.Items)
                {
                    // Each API becomes one line, formatted as id - title.
                    builder.AppendLine(api.Id + " - " + api.Title);
                }
            }

            return builder.ToString();


        }
        /// <summary>
        /// LastProgress is static and overwritten on every event, so it holds only the latest
        /// state. Example: Downloading 262144.
        /// </summary>
        private static void Download_ProgressChanged(IDownloadProgress progress)
        {
            EvneliaGoogleAPIHelper.LastProgress = progress.Status.ToString() + " " + progress.BytesDownloaded;

        }

        /// <summary>
        /// Writes the same shared LastProgress field as the download handler, using bytes sent
        /// instead.
        /// </summary>
        private void Upload_ProgressChanged(Google.Apis.Upload.IUploadProgress progress)
        {
            EvneliaGoogleAPIHelper.LastProgress = progress.Status.ToString() + " " + progress.BytesSent;
        }
        /// <summary>
        /// Marks the instance's last operation as successful and overwrites LastProgress with a
        /// completion message.
        /// </summary>
        private void Upload_ResponseReceived(Google.Apis.Drive.v3.Data.File file)
        {
            this.lastoperationOK = true;
            EvneliaGoogleAPIHelper.LastProgress = file.Name + " úspěšně nahrán.";
        }
        /// <summary>
        ///  Odešle email pomocí gmail API
        /// </summary>
        /// <param name="emailFrom"></param>
        /// <param name="emailsTo"></param>
        /// <param name="emailsCC"></param>
        /// <param name="emailsBcc"></param>
        /// <param name="subject"></param>
        /// <param name="body"></param>
        /// <param name="lhtml"></param>
        /// <param name="attachments"></param>
        /// <returns></returns>
        public string SendMailviaGmail(string emailFrom, string emailsTo, string emailsCC, string emailsBcc, string subject, string body, bool lhtml, string attachments)
        {
            // LastError must be cleared first, because Send reports a credential failure by
            // setting LastError and returning null instead of throwing.
            LastError = "";
            // NO stays as the result when the message returns without labels.
            string retorno = "NO";

            try
            {
                Google.Apis.Gmail.v1.Data.Message message = SendMessage(emailFrom, emailsTo, emailsCC, emailsBcc, subject, body, lhtml, attachments);
                if (string.IsNullOrEmpty(LastError))
                {
                    // On success the caller receives the first label id of the sent message
                    // instead of the message id.
                    if (message != null && message.LabelIds.Count > 0)
                        retorno = message.LabelIds[0];
                }
                else
                {
                    // A credential failure recorded by Send is returned wrapped in an Error
                    // element.
                    return "<Error>" + LastError + "</Error>";
                }


            }
            catch (Exception ex)
            {
                // Invalid addresses, a null address list and failed send requests all end up here
                // as exception text.
                retorno = "<Error>" + ex.Message + "</Error>";
                LastError = ex.Message;
            }
            return retorno;
        }
        private Google.Apis.Gmail.v1.Data.Message SendMessage(string emailFrom, string emailsTo, string emailsCC, string emailsBcc, string subject, string body, bool lhtml, string attachments)
        {

            // MailAddress throws a FormatException for a malformed sender. The caller's catch
            // turns that into Error text.
            System.Net.Mail.MailMessage email = new System.Net.Mail.MailMessage();
            email.From = new System.Net.Mail.MailAddress(emailFrom); // Váš email
            email.IsBodyHtml = lhtml;
            var list = emailsTo.Split(';');
            foreach (var em in list)
            {
                if (!String.IsNullOrEmpty(em))
                {
                    email.To.Add(new System.Net.Mail.MailAddress(em));
                }
            }
            // Cc and Bcc follow the same rule. Each must be a non-null string, even if it is
            // empty.
            list = emailsCC.Split(';');
            foreach (var em in list)
            {
                if (!String.IsNullOrEmpty(em))
                {
                    email.CC.Add(new System.Net.Mail.MailAddress(em));
                }
            }
            list = emailsBcc.Split(';');
            foreach (var em in list)
            {
                if (!String.IsNullOrEmpty(em))
                {
                    email.Bcc.Add(new System.Net.Mail.MailAddress(em));
                }
            }
            email.Subject = subject;
            email.Body = body;
            // Přiložení souborů

            list = attachments.Split(';');
            foreach (var em in list)
            {
                // Paths that do not exist are skipped without notice. This also covers the empty
                // entry left by a trailing or empty attachments string.
                if (System.IO.File.Exists(em))
                    email.Attachments.Add(new System.Net.Mail.Attachment(em));

            }
            return Send(email);
        }
        private Google.Apis.Gmail.v1.Data.Message Send(System.Net.Mail.MailMessage mail)
        {

            // The subject can't contain utf8 characters
            string subject = mail.Subject;
            // Builds an RFC 2047 encoded word from the UTF-8 bytes. Example: Ahoj becomes
            // =?UTF-8?B?QWhvag==?=, preceded by a space.
            subject = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(subject));
            mail.SubjectEncoding = Encoding.UTF8;
            mail.Subject = " =?UTF-8?B?" + subject + "?=";
            // The message is serialised to text only after every header and attachment has been
            // set.
            string eml = ToEml(mail);

            Google.Apis.Gmail.v1.Data.Message gmailMessage = new Google.Apis.Gmail.v1.Data.Message();
            // send gmailMessage
            gmailMessage.Raw = Base64UrlEncode(eml);

            // 'me' represents the logged-in user, you can replace with an email address
            Google.Apis.Auth.OAuth2.UserCredential credential = null;

            try
            {
                // A credential failure is recorded in LastError and ends the send with null.
                // SendMailviaGmail turns that into Error text.
                credential = CreateCredential(new[] { GmailService.Scope.GmailSend });

            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return null;
            }

            var service = new Google.Apis.Gmail.v1.GmailService(new BaseClientService.Initializer()
            {
                HttpClientInitializer = credential,
                ApplicationName = EvneliaGoogleAPIHelper.MyApplicationName
            });

            // Exceptions from the send request are not caught here. They propagate to
            // SendMailviaGmail's catch.
            return service.Users.Messages.Send(gmailMessage, "me").Execute();

        }
        /// <summary>
        /// Converts standard Base64 to the URL-safe alphabet and removes the padding. Example: ab?
        /// gives YWI/ and then YWI_, and a gives YQ== and then YQ.
        /// </summary>
        private static String Base64UrlEncode(String input)
        {
            var inputBytes = Encoding.UTF8.GetBytes(input);
            return Convert.ToBase64String(inputBytes)
                .Replace("+", "-")
                .Replace("/", "_")
                .Replace("=", "");
        }
        /// <summary>
        /// Serialises the message to MIME text without sending it (through MimeKit, which also
        /// runs on Mono, where the framework's internal MailWriter does not exist).
        /// </summary>
        string ToEml(System.Net.Mail.MailMessage mail)
        {
            // The whole message, attachments included, sits in memory as bytes. It is then copied
            // into a string that Base64UrlEncode encodes again.
            MemoryStream memoryStream = new MemoryStream();

            MimeKit.MimeMessage.CreateFromMailMessage(mail).WriteTo(memoryStream);

            // memoryStream now contains email content
            return Encoding.UTF8.GetString(memoryStream.ToArray());
        }
        /// <summary>
        /// Funkce pro zskání nového GUID
        /// </summary>
        /// <returns></returns>
        public string GetNewGuid()
        {
            // Uses the default format: 36 characters, 32 hexadecimal digits in groups separated by
            // hyphens.
            return Guid.NewGuid().ToString();
        }
        /// <summary>
        /// Jméno JSON souboru, oje ukládá proklíč pro DBZ Drive,který lze smazat! (pro běh webových služeb)
        /// </summary>
        public string Tokenjson { get => tokenjson; set => tokenjson = value; }
        /// <summary>
        /// Vytvoření pracovního Credential
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="googleaccount"></param>
        /// <param name="password"></param>
        /// <param name="scopes"></param>
        /// <returns></returns>
        public ServiceAccountCredential CreateCredential(string filename, string googleaccount, string password, string[] scopes)
        {


            // The password opens the PKCS#12 file. Exportable lets FromCertificate read the
            // private key used to sign token requests.
            var certificate = new X509Certificate2(filename, password, X509KeyStorageFlags.Exportable);


            // googleaccount is the service account's identifier. The scopes given here limit what
            // every request made with this credential may do.
            var credential = new ServiceAccountCredential(new ServiceAccountCredential
                .Initializer(googleaccount)
            {
                Scopes = scopes
            }.FromCertificate(certificate));


            return credential;
        }
        /// <summary>
        /// Vrací credential dle volaných služeb
        /// </summary>
        /// <param name="scopes"></param>
        /// <returns></returns>
        public UserCredential CreateCredential(string[] scopes)
        {

            UserCredential credential;

            var scope = scopes;
            // The installed-app client settings are held in code as JSON. GoogleClientSecrets.Load
            // reads them through a stream built below.
            string embeded_file_contents = "{\"installed\":{\"client_id\":\"YOUR_CLIENT_ID.apps.googleusercontent.com\"\r\n,\"project_id\":\"YOUR_PROJECT_ID\"\r\n,\"auth_uri\":\"https://accounts.google.com/o/oauth2/auth\"\r\n,\"token_uri\":\"https://oauth2.googleapis.com/token\" \r\n,\"auth_provider_x509_cert_url\":\"https://www.googleapis.com/oauth2/v1/certs\"\r\n,\"client_secret\":\"YOUR_CLIENT_SECRET\"\r\n,\"redirect_uris\":[\"urn:ietf:wg:oauth:2.0:oob\",\"\"]}}\r\n";

            // Without an explicit Tokenjson, the token store is token.json relative to the current
            // directory.
            if (string.IsNullOrEmpty(this.Tokenjson))
            {
                this.Tokenjson = "token.json";
            }

            var stream = new MemoryStream();
            byte[] streamBytes = System.Text.Encoding.ASCII.GetBytes(embeded_file_contents);
            stream.Write(streamBytes, 0, streamBytes.Length);
            // Position must return to 0 after writing, otherwise Load would start at the end of
            // the stream and read nothing.
            stream.Position = 0;
            stream.Flush();


            // With fullPath set to true, FileDataStore uses credPath itself as the folder holding
            // stored tokens. Deleting that folder forces a new sign-in.
            string credPath = Tokenjson;
            // Blocks on Result until authorisation finishes. Without a stored token this starts an
            // interactive consent in the browser. Every call uses the same user key, so all scope
            // sets share one stored entry.
            credential = GoogleWebAuthorizationBroker.AuthorizeAsync(
                    GoogleClientSecrets.Load(stream).Secrets,
                    scope,

                    "rennedor.sw",
                    CancellationToken.None,
                    new Google.Apis.Util.Store.FileDataStore(credPath, true)).Result;

            return credential;

        }
        /// <summary>
        /// Zapíše node
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="tag"></param>
        /// <param name="value"></param>
        protected void WriteNodeValue(System.Xml.XmlWriter writer, string tag, string value)
        {
            // A null or empty value writes no element at all. ReadNodeValue then returns its
            // default for that tag.
            if (String.IsNullOrEmpty(value))
            {
            }
            else
                writer.WriteElementString(tag, value);
        }
        /// <summary>
        /// Načte hodnotu z XML node
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="nodeparcel"></param>
        /// <param name="nazev"></param>
        /// <param name="defaultvalue"></param>
        /// <returns></returns>
        protected string ReadNodeValue(XmlDocument doc, XmlNode nodeparcel, string nazev, string defaultvalue)
        {

            // nazev is an XPath evaluated relative to nodeparcel, and the first match is taken.
            XmlNode pomnode = nodeparcel.SelectSingleNode(nazev);
            if (pomnode == null)
            {
                // A missing node gives the default. A node that is present but empty gives an
                // empty string instead.
                return defaultvalue;
            }
            else
            {
                return pomnode.InnerText;

            }
        }

        /// <summary>
        /// Vrací text přeložen Googlem, parametr language je ve tvaru cs, pl, en,...
        /// </summary>
        /// <param name="text"></param>
        /// <param name="targetLang"></param>
        /// <param name="apiKey"></param>
        /// <param name="sourceLang"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public string GoogleTranslate(string text, string targetLang, string apiKey, string sourceLang = null)
        {
            // Each call creates its own HttpClient and blocks on the asynchronous calls. The
            // method is synchronous for its callers.
            using (var httpClient = new HttpClient())
            {
                httpClient.DefaultRequestHeaders.Add("User-Agent", "MyTranslator/1.0");
                var url = ServiceUrl.Map($"https://translation.googleapis.com/language/translate/v2?key={apiKey}");

                // Format text asks for plain text in the response instead of HTML-escaped output.
                var json = new JObject
                {
                    ["q"] = text,
                    ["target"] = targetLang,
                    ["format"] = "text"
                };
                // Without a source language the service detects it. The detected language is not
                // returned.
                if (!string.IsNullOrEmpty(sourceLang)) json["source"] = sourceLang;

                var content = new StringContent(json.ToString(), Encoding.UTF8, "application/json");
                var resp = httpClient.PostAsync(url, content).GetAwaiter().GetResult();
                var respText = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                // Any status outside the 2xx range throws with the code and the raw body, for
                // example HTTP 403 followed by the JSON error.
                if (!resp.IsSuccessStatusCode)
                    throw new Exception($"HTTP {(int)resp.StatusCode}: {respText}");

                // Only one text is sent in q, so only the first translation is read.
                var obj = JObject.Parse(respText);
                // v2 i v3 mají strukturu: data.translations[0].translatedText
                return (string)obj["data"]["translations"][0]["translatedText"];
            }

        }

        /// <summary>
        /// Načte SHEET ve formátu XLSX z Google do dočasného CSV souboru, který je v parametru funkce!
        /// </summary>
        /// <param name="spreadsheetId">ID dokumentu v GDrive</param>
        /// <param name="range">např: Data!A:Z </param>
        /// <param name="filenamecsv">sem bude uložen CSV soubor s daty</param>
        /// <returns></returns>
        public string ReadSheetDatatoCSVfile(string spreadsheetId, string range, string filenamecsv)
        {
            // The builder is written only on errors. An empty return value therefore means the CSV
            // file was written.
            StringBuilder builder = new StringBuilder();
            try
            {

                // Vytvoření inicializátoru
                var initializer = new BaseClientService.Initializer();
                initializer.HttpClientInitializer = CreateCredential(new[] { SheetsService.Scope.Spreadsheets, SheetsService.Scope.Drive, SheetsService.Scope.DriveFile });
                initializer.ApplicationName = EvneliaGoogleAPIHelper.MyApplicationName;

                // Vytvoření Sheets API služby
                var service = new SheetsService(initializer);

                // Název a rozsah listu (např. "Sheet1!A1:E10")
                // ID Google Sheets
                // Získání dat ze sheet
                if(string.IsNullOrEmpty(range))
                {
                    // An empty or null range falls back to columns A to Z of a sheet named Data.
                    range = "Data!A:Z"; // rozsah, který chceme načíst
                }
                var request = service.Spreadsheets.Values.Get(spreadsheetId, range);
                // The Sheets API omits trailing empty cells and rows, so rows can differ in
                // length. An empty range gives null Values, which the general catch reports.
                var response = request.Execute();

                // Převod dat na CSV řádky
                var lines = response.Values.Select(row =>
                    string.Join(";", row.Select(cell =>
                        "\"" + cell?.ToString()?.Replace("\"", "\"\"") + "\""
                    ))
                );

                // Uložení do CSV souboru
                System.IO.File.WriteAllLines(filenamecsv, lines, Encoding.UTF8);

              

            }
            catch (Google.GoogleApiException ex)
            {
                // API failures produce a multi-line Error block holding the status code, the
                // message and one line for each reported reason.
                builder.AppendLine("<Error>Chyba při volání Google Sheets API:");
                builder.AppendLine("Kód chyby: " + ex.HttpStatusCode.ToString());
                builder.AppendLine("Zpráva: " + ex.Message);
                if (ex.Error != null && ex.Error.Errors != null)
                {
                    foreach (var err in ex.Error.Errors)
                    {
                        builder.AppendLine(err.Reason + ": " + err.Message);
                    }
                }
                builder.AppendLine("</Error>");
            }
            catch (Exception ex)
            {
                // Any other failure, including file write errors, is returned with its full
                // exception text.
                builder.AppendLine("<Error>Neočekávaná chyba: " + ex.ToString() + " </Error>");
            }
            return builder.ToString();
        }
        /// <summary>
        /// Testovací algoritmus, není prakticky použit
        /// </summary>
        /// <returns></returns>
        public bool ReadSheet()
        {
            // Credential načtený dříve tvou metodou CreateCredential
           
            var initializer = new BaseClientService.Initializer();

            // A read-only scope is enough here, because this method only reads values.
            initializer.HttpClientInitializer = CreateCredential(new[] { SheetsService.Scope.SpreadsheetsReadonly });
            initializer.ApplicationName = EvneliaGoogleAPIHelper.MyApplicationName;

            // Vytvoření Sheets API služby
            var service = new SheetsService(initializer);

            // ID Google Sheets
            var spreadsheetId = "1BxiMVs0XRA5nFMdKvBdBZjgmUUqptlbs74OgvE2upms";

            // Získání dat ze sheet
            var range = "Class Data!A2:E"; // rozsah, který chceme načíst
            var request = service.Spreadsheets.Values.Get(spreadsheetId, range);
            var response = request.Execute();
            IList<IList<object>> values = response.Values;

            if (values != null && values.Count > 0)
            {
                Console.WriteLine("Name, Major");
                foreach (var row in values)
                {
                    // Only the first and fifth cells of each row are printed.
                    Console.WriteLine("{0}, {1}", row[0], row[4]);
                }
            }
            else
            {
                Console.WriteLine("No data found.");
            }
            // Waits for console input before returning, so the method blocks until a key is
            // pressed.
            Console.Read();
            return true;
        }


        /// <summary>
        /// Pomocná funkce pro práci s Google API pro Sheets
        /// </summary>
        /// <param name="resp"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetCellValue(BatchGetValuesResponse resp, int index)
        {
            // Returns the top-left cell of the index-th range in a batch response. Example: for
            // ranges A1 and B2, index 1 gives the value at B2. A missing or empty range gives an
            // empty string, and a null cell gives null.
            if (resp.ValueRanges.Count > index &&
                resp.ValueRanges[index].Values != null &&
                resp.ValueRanges[index].Values.Count > 0 &&
                resp.ValueRanges[index].Values[0].Count > 0)
            {
                return resp.ValueRanges[index].Values[0][0]?.ToString();
            }
            return "";
        }
        /// <summary>
        /// Vrací listy ze SHEET v Google
        /// </summary>
        /// <param name="spreadsheetId"></param>
        /// <returns></returns>
        public string GoogleListSheets(string spreadsheetId)
        {
            // 1. Inicializace služby s OAuth credentials
            var initializer = new BaseClientService.Initializer();

            // Reading sheet titles needs only a read-only scope.
            initializer.HttpClientInitializer = CreateCredential(new[] { SheetsService.Scope.SpreadsheetsReadonly});
            initializer.ApplicationName = EvneliaGoogleAPIHelper.MyApplicationName;




            // 2. Vytvoření SheetsService
            var service = new SheetsService(initializer);

            // 3. Získání informací o spreadsheetu
            Spreadsheet spreadsheet = service.Spreadsheets.Get(spreadsheetId).Execute();


            // 4. Výpis seznamu listů (sheets)
            StringBuilder builder = new StringBuilder();
            // Titles come one per line, in the spreadsheet's tab order.
            foreach (var sheet in spreadsheet.Sheets)
            {
                builder.AppendLine(sheet.Properties.Title);
            }
            return builder.ToString();
        }
        /// <summary>
        /// Založí nový SHEET a naplní jej daty z CSV souboru, bude mít hlavičku jako první String parametr
        /// </summary>
        /// <param name="filenameCSV"></param>
        /// <param name="sheetName"></param>
        /// <returns></returns>
        public string CreateSheetfromCSVfile(string filenameCSV, string sheetName)
        {
           



            // The file is checked before authorisation, so a missing file fails without any
            // sign-in.
            if (!System.IO.File.Exists(filenameCSV))
            {
                return $"<Error>Nenalezen soubor {filenameCSV}</Error>";
            }
            StringBuilder builder = new StringBuilder();
            try
            {
                // Vytvoření inicializátoru
                var initializer = new BaseClientService.Initializer();
                // Requests full Sheets and Drive scopes, because the method creates a new
                // spreadsheet and then writes to it.
                initializer.HttpClientInitializer = CreateCredential(new[] { SheetsService.Scope.Spreadsheets, SheetsService.Scope.Drive, SheetsService.Scope.DriveFile });
                initializer.ApplicationName = EvneliaGoogleAPIHelper.MyApplicationName;

                // Vytvoření Sheets API služby
                var service = new SheetsService(initializer);

                // Specifikace nového SHEETU
                var spreadsheet = new Google.Apis.Sheets.v4.Data.Spreadsheet
                {
                    Properties = new Google.Apis.Sheets.v4.Data.SpreadsheetProperties
                    {
                        Title = sheetName
                    }
                };
                // Vytvoření Sheetu
                var createRequest = service.Spreadsheets.Create(spreadsheet);

                // Creating and filling are separate requests. If the write fails, the new
                // spreadsheet remains, empty, under sheetName.
                var response = createRequest.Execute();
                var spreadsheetId = response.SpreadsheetId;

                // Příprava dat pro zápis – celý obsah CSV jako text
                var lines = System.IO.File.ReadAllLines(filenameCSV);

                var body = new ValueRange();
                // Rows come from the multiline-aware parser, so quoted cells containing line
                // breaks stay single cells.
                body.Values = LoadCsvWithMultilineSupport(filenameCSV);
                
                // Zápis do buňky A1
                var update = service.Spreadsheets.Values.Update(body, spreadsheetId, "A1");
                // RAW stores every value as the text given. A cell such as =SUM(A1:A2) or 5 is
                // kept as a string and is not interpreted.
                update.ValueInputOption = SpreadsheetsResource.ValuesResource.UpdateRequest.ValueInputOptionEnum.RAW;

                update.Execute();
                // The browser opens only after the data is written.
                OpenSpreadsheetInBrowser(spreadsheetId);
                // On success the result is a File element holding the spreadsheet's address.
                builder.AppendLine("<File>https://docs.google.com/spreadsheets/d/" + spreadsheetId + "</File>");
            }
            catch (Google.GoogleApiException ex)
            {
                builder.AppendLine("<Error>Chyba při volání Google Sheets API:");
                builder.AppendLine("Kód chyby: " + ex.HttpStatusCode.ToString());
                builder.AppendLine("Zpráva: " + ex.Message);
                if (ex.Error != null && ex.Error.Errors != null)
                {
                    foreach (var err in ex.Error.Errors)
                    {
                        builder.AppendLine(err.Reason + ": " + err.Message);
                    }
                }
                builder.AppendLine("</Error>");
            }
            catch (Exception ex)
            {
                builder.AppendLine("<Error>Neočekávaná chyba: " + ex.ToString() + " </Error>");
            }
            return builder.ToString();
           

        }

        /// <summary>
        /// Opens the spreadsheet in the default browser.
        /// </summary>
        private static void OpenSpreadsheetInBrowser(string spreadsheetId)
        {
            try
            {
                // Only a Win32Exception is absorbed. Any other exception reaches the caller's
                // general catch, which reports it as Error text.
                System.Diagnostics.Process.Start(ServiceUrl.Map("https://docs.google.com/spreadsheets/d/" + spreadsheetId));
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // No browser on this machine: the address is still returned in the File element.
            }
        }
        /// <summary>
        /// Parses a semicolon-delimited file with quoted fields. Quoted fields may span lines, and
        /// whitespace around each field is trimmed.
        /// </summary>
        public static List<IList<object>> LoadCsvWithMultilineSupport(string filePath)
        {
            var result = new List<IList<object>>();

            using (var parser = new TextFieldParser(filePath, Encoding.UTF8))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(";");
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = true;

                // Each ReadFields call consumes one record, which may cover several physical lines
                // when a quoted field contains line breaks.
                while (!parser.EndOfData)
                {
                    // ReadFields() automaticky přeskočí uvozovky a nechá parser přečíst i víc řádků
                    string[] fields = parser.ReadFields();

                    // Google Sheets API hodnoty jako object
                    var row = fields.Select(f => f.Replace("\r", " ").Replace("\n", " ").Trim()).ToList<object>();
                    // Rows are added in file order, so row n of the file lands in row n of the
                    // sheet.
                    result.Add(row);
                }
            }

            return result;
        }
    }

}
