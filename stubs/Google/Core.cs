// Stand-in for the Google APIs client library core and Google sign-in (Google.Apis, Google.Apis.Auth), written
// from the callers in 004 (WeldeVan.EvneliaGoogleAPIHelper). No browser and no network: sign-in grants the scopes
// asked for and records the grant in the given FileDataStore folder; the services keep their data as files under
// one folder, the environment variable EVNELIA_GOOGLE_DATA (default <temp>/evnelia-google), so each call works on
// what earlier calls stored. Errors are thrown as GoogleApiException with the HTTP status Google would answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Download;
using Google.Apis.Services;
using Google.Apis.Upload;
using Google.Apis.Util.Store;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Google
{
    public class GoogleApiException : Exception
    {
        public GoogleApiException(HttpStatusCode code, string reason, string message) : base(message)
        {
            HttpStatusCode = code;
            Error = new Apis.Requests.RequestError { Errors = new List<Apis.Requests.SingleError> { new Apis.Requests.SingleError { Reason = reason, Message = message } } };
        }
        public HttpStatusCode HttpStatusCode { get; }
        public Apis.Requests.RequestError Error { get; }
    }
}

namespace Google.Apis
{
    /// <summary>The local data folder shared by the services; one lock serialises all reads and writes.</summary>
    internal static class LocalData
    {
        static readonly object gate = new object();
        internal static string Folder(params string[] parts)
        {
            string root = Environment.GetEnvironmentVariable("EVNELIA_GOOGLE_DATA");
            if (string.IsNullOrEmpty(root)) root = Path.Combine(Path.GetTempPath(), "evnelia-google");
            string dir = Path.Combine(root, Path.Combine(parts));
            Directory.CreateDirectory(dir);
            return dir;
        }
        /// <summary>Loads the JSON file (or a new T), lets work change it, saves it and returns work's result.</summary>
        internal static R Use<T, R>(string file, Func<T, R> work) where T : new()
        {
            lock (gate)
            {
                T data = File.Exists(file) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(file)) : new T();
                R result = work(data);
                File.WriteAllText(file, JsonConvert.SerializeObject(data, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
                return result;
            }
        }
        internal static T Copy<T>(T o) => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(o));
        internal static string NewId() => Guid.NewGuid().ToString("N");
        internal static GoogleApiException NotFound(string what) => new GoogleApiException(HttpStatusCode.NotFound, "notFound", "Not Found: " + what);
        internal static GoogleApiException BadRequest(string message) => new GoogleApiException(HttpStatusCode.BadRequest, "badRequest", message);
    }

    /// <summary>Progress of a download or an upload.</summary>
    internal class Progress : IDownloadProgress, IUploadProgress
    {
        public DownloadStatus DownloadStatus; public UploadStatus UploadStatus;
        public long Bytes; public Exception Exception { get; set; }
        DownloadStatus IDownloadProgress.Status => DownloadStatus;
        UploadStatus IUploadProgress.Status => UploadStatus;
        public long BytesDownloaded => Bytes;
        public long BytesSent => Bytes;
    }
}

namespace Google.Apis.Requests
{
    public class RequestError { public IList<SingleError> Errors { get; set; } }
    public class SingleError { public string Reason { get; set; } public string Message { get; set; } }

    /// <summary>A request built by a resource; Execute runs it against the local data.</summary>
    public class ClientServiceRequest<T>
    {
        internal Func<T> Run;
        public T Execute() => Run();
    }
}

namespace Google.Apis.Services
{
    public abstract class BaseClientService
    {
        public class Initializer
        {
            public UserCredential HttpClientInitializer { get; set; }
            public string ApplicationName { get; set; }
            public string ApiKey { get; set; }
        }
        /// <summary>The signed-in user ("me", the primary calendar); null with an API key only.</summary>
        internal readonly string User;
        protected BaseClientService(Initializer initializer) { User = initializer.HttpClientInitializer?.UserId; }
        /// <summary>The optional API features in use: none here.</summary>
        public virtual IList<string> Features => new List<string>();
    }
}

namespace Google.Apis.Util.Store
{
    public class FileDataStore
    {
        public FileDataStore(string folder, bool fullPath = false)
        {
            FolderPath = fullPath ? folder : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), folder);
            Directory.CreateDirectory(FolderPath);
        }
        public string FolderPath { get; }
    }
}

namespace Google.Apis.Auth.OAuth2
{
    public class ClientSecrets { public string ClientId { get; set; } public string ClientSecret { get; set; } }

    public class GoogleClientSecrets
    {
        public ClientSecrets Secrets { get; set; }
        public static GoogleClientSecrets Load(Stream stream)
        {
            JObject json = JObject.Parse(new StreamReader(stream).ReadToEnd());
            JToken app = json["installed"] ?? json["web"] ?? throw new InvalidOperationException("Client secrets must be for a Web or Installed app");
            return new GoogleClientSecrets { Secrets = new ClientSecrets { ClientId = (string)app["client_id"], ClientSecret = (string)app["client_secret"] } };
        }
    }

    public class UserCredential
    {
        internal UserCredential(string userId, IEnumerable<string> scopes) { UserId = userId; Scopes = scopes; }
        public string UserId { get; }
        public IEnumerable<string> Scopes { get; }
    }

    public static class GoogleWebAuthorizationBroker
    {
        /// <summary>No browser: the user is taken to consent, and the grant (client and scopes) is kept in the data store.</summary>
        public static Task<UserCredential> AuthorizeAsync(ClientSecrets clientSecrets, IEnumerable<string> scopes, string user,
            CancellationToken taskCancellationToken, FileDataStore dataStore)
        {
            var grant = new JObject { ["client_id"] = clientSecrets.ClientId, ["user"] = user, ["scope"] = string.Join(" ", scopes) };
            File.WriteAllText(Path.Combine(dataStore.FolderPath, "token-" + user), grant.ToString());
            return Task.FromResult(new UserCredential(user, scopes));
        }
    }

    public class ServiceAccountCredential
    {
        public ServiceAccountCredential(Initializer initializer) { Id = initializer.Id; Scopes = initializer.Scopes; }
        public string Id { get; }
        public IEnumerable<string> Scopes { get; }
        public class Initializer
        {
            public Initializer(string id) { Id = id; }
            public string Id { get; }
            public IEnumerable<string> Scopes { get; set; }
            public X509Certificate2 Key { get; private set; }
            public Initializer FromCertificate(X509Certificate2 certificate) { Key = certificate; return this; }
        }
    }
}

namespace Google.Apis.Upload
{
    public enum UploadStatus { NotStarted, Starting, Uploading, Completed, Failed }
    public interface IUploadProgress { UploadStatus Status { get; } long BytesSent { get; } Exception Exception { get; } }
}

namespace Google.Apis.Download
{
    public enum DownloadStatus { NotStarted, Downloading, Completed, Failed }
    public interface IDownloadProgress { DownloadStatus Status { get; } long BytesDownloaded { get; } Exception Exception { get; } }

    /// <summary>Downloads a Drive file's content (a URL naming ".../files/{id}") chunk by chunk; any other URL fails.</summary>
    public class MediaDownloader
    {
        public MediaDownloader(BaseClientService service) { }
        public int ChunkSize { get; set; } = 10 * 1024 * 1024;
        public event Action<IDownloadProgress> ProgressChanged;

        public IDownloadProgress Download(string url, Stream stream)
        {
            var progress = new Progress();
            var m = System.Text.RegularExpressions.Regex.Match(url, "/files/([^/?]+)");
            string content = m.Success ? Drive.v3.FilesResource.ContentPath(m.Groups[1].Value) : null;
            if (content == null || !File.Exists(content))
            {
                progress.DownloadStatus = DownloadStatus.Failed;
                progress.Exception = LocalData.NotFound(url);
            }
            else
            {
                using (var source = File.OpenRead(content))
                {
                    byte[] chunk = new byte[ChunkSize];
                    int n;
                    while ((n = source.Read(chunk, 0, chunk.Length)) > 0)
                    {
                        stream.Write(chunk, 0, n);
                        progress.Bytes += n;
                        progress.DownloadStatus = DownloadStatus.Downloading;
                        ProgressChanged?.Invoke(progress);
                    }
                }
                progress.DownloadStatus = DownloadStatus.Completed;
            }
            ProgressChanged?.Invoke(progress);
            return progress;
        }
    }
}
