// Stand-in for Google.Apis.Drive.v3, written from the callers in 004: files are kept in <data>/drive/files.json
// (metadata, with the "My Drive" root folder as the only file without parents) and <data>/drive/<id> (content).
// Files.List understands the query forms Drive documents for name and mimeType (=, !=, contains), "'id' in
// parents", "trashed", and/or/not with parentheses; Fields limits what Get returns; Delete takes a folder's
// contents with it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Google.Apis.Download;
using Google.Apis.Drive.v3.Data;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Upload;
using File = Google.Apis.Drive.v3.Data.File;

namespace Google.Apis.Drive.v3.Data
{
    public class File
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string MimeType { get; set; }
        public IList<string> Parents { get; set; }
        public long? Size { get; set; }
        public string ModifiedTimeRaw { get; set; }
        public ShortcutDetailsData ShortcutDetails { get; set; }
        public class ShortcutDetailsData { public string TargetId { get; set; } }
    }
    public class FileList { public IList<File> Files { get; set; } }
}

namespace Google.Apis.Drive.v3
{
    public class DriveService : BaseClientService
    {
        public DriveService(Initializer initializer) : base(initializer) { Files = new FilesResource(this); }
        public FilesResource Files { get; }
        public static class Scope { public const string Drive = "https://www.googleapis.com/auth/drive"; }
    }

    public class FilesResource
    {
        const string FolderType = "application/vnd.google-apps.folder";
        readonly DriveService service;
        internal FilesResource(DriveService service) { this.service = service; }

        internal static string ContentPath(string id) => Path.Combine(LocalData.Folder("drive"), id);
        static R Use<R>(Func<List<File>, R> work) => LocalData.Use<List<File>, R>(Path.Combine(LocalData.Folder("drive"), "files.json"), files =>
        {
            if (!files.Any(f => f.Parents == null))
                files.Add(new File { Id = LocalData.NewId(), Name = "My Drive", MimeType = FolderType, ModifiedTimeRaw = Now() });
            return work(files);
        });
        static string Now() => DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'");
        static File Find(List<File> files, string id) => files.FirstOrDefault(f => f.Id == id) ?? throw LocalData.NotFound("File not found: " + id + ".");

        /// <summary>Only the fields asked for (default: id, name, mimeType), as the API answers.</summary>
        static File Pick(File f, string fields)
        {
            var want = (fields ?? "id,name,mimeType").Split(',').Select(s => s.Trim()).ToList();
            bool has(string n) => want.Contains(n) || want.Contains("*");
            return new File
            {
                Id = has("id") ? f.Id : null, Name = has("name") ? f.Name : null, MimeType = has("mimeType") ? f.MimeType : null,
                Parents = has("parents") ? f.Parents : null, Size = has("size") ? f.Size : null,
                ModifiedTimeRaw = has("modifiedTime") ? f.ModifiedTimeRaw : null, ShortcutDetails = has("shortcutDetails") ? f.ShortcutDetails : null
            };
        }

        public ListRequest List() => new ListRequest();
        public GetRequest Get(string fileId) => new GetRequest(service, fileId);
        public DeleteRequest Delete(string fileId) => new DeleteRequest(fileId);
        public CreateMediaUpload Create(File body, Stream stream, string contentType) => new CreateMediaUpload(body, stream, contentType);

        public class ListRequest : ClientServiceRequest<FileList>
        {
            public int? PageSize { get; set; }
            public string Q { get; set; }
            internal ListRequest()
            {
                Run = () =>
                {
                    Func<File, bool> match = Query.Parse(Q);
                    return Use(files => new FileList { Files = files.Where(f => f.Parents != null && match(f)).Take(PageSize ?? 100).Select(f => Pick(f, null)).ToList() });
                };
            }
        }

        public class GetRequest : ClientServiceRequest<File>
        {
            readonly string fileId;
            public string Fields { get; set; }
            public MediaDownloader MediaDownloader { get; }
            internal GetRequest(DriveService service, string fileId)
            {
                this.fileId = fileId;
                MediaDownloader = new MediaDownloader(service);
                Run = () => Use(files => Pick(Find(files, fileId), Fields));
            }
            public IDownloadProgress Download(Stream stream) => MediaDownloader.Download("https://www.googleapis.com/drive/v3/files/" + fileId + "?alt=media", stream);
        }

        public class DeleteRequest : ClientServiceRequest<string>
        {
            internal DeleteRequest(string fileId)
            {
                Run = () => Use(files =>
                {
                    var gone = new List<File> { Find(files, fileId) };
                    for (int i = 0; i < gone.Count; i++)
                        gone.AddRange(files.Where(f => f.Parents != null && f.Parents.Contains(gone[i].Id)));
                    foreach (File f in gone)
                    {
                        files.Remove(f);
                        System.IO.File.Delete(ContentPath(f.Id));
                    }
                    return "";
                });
            }
        }

        public class CreateMediaUpload
        {
            readonly File body; readonly Stream stream; readonly string contentType;
            internal CreateMediaUpload(File body, Stream stream, string contentType) { this.body = body; this.stream = stream; this.contentType = contentType; }
            public string Fields { get; set; }
            public File ResponseBody { get; private set; }
            public event Action<IUploadProgress> ProgressChanged;
            public event Action<File> ResponseReceived;

            /// <summary>Stores the file and its content; failures come back in the progress, not thrown.</summary>
            public IUploadProgress Upload()
            {
                var progress = new Progress { UploadStatus = UploadStatus.Starting };
                try
                {
                    File stored = Use(files =>
                    {
                        var f = LocalData.Copy(body);
                        f.Id = LocalData.NewId();
                        f.MimeType = f.MimeType ?? contentType;
                        f.Parents = f.Parents ?? new List<string> { files.First(r => r.Parents == null).Id };
                        foreach (string p in f.Parents)
                            if (Find(files, p).MimeType != FolderType) throw LocalData.BadRequest("The parent " + p + " is not a folder.");
                        using (var content = System.IO.File.Create(ContentPath(f.Id))) stream.CopyTo(content);
                        f.Size = f.MimeType == FolderType ? (long?)null : new FileInfo(ContentPath(f.Id)).Length;
                        f.ModifiedTimeRaw = Now();
                        files.Add(f);
                        return f;
                    });
                    progress.Bytes = stored.Size ?? 0;
                    progress.UploadStatus = UploadStatus.Uploading;
                    ProgressChanged?.Invoke(progress);
                    ResponseBody = Pick(stored, Fields);
                    ResponseReceived?.Invoke(ResponseBody);
                    progress.UploadStatus = UploadStatus.Completed;
                }
                catch (Exception ex)
                {
                    progress.UploadStatus = UploadStatus.Failed;
                    progress.Exception = ex;
                }
                ProgressChanged?.Invoke(progress);
                return progress;
            }
        }

        /// <summary>Turns a Drive query into a test on a file.</summary>
        class Query
        {
            readonly List<string> tokens; int at;
            Query(string q) { tokens = Regex.Matches(q, @"'(?:[^'\\]|\\.)*'|!=|[()=]|[^\s()=!']+").Cast<Match>().Select(m => m.Value).ToList(); }

            internal static Func<File, bool> Parse(string q)
            {
                if (string.IsNullOrWhiteSpace(q)) return f => true;
                var p = new Query(q);
                Func<File, bool> test = p.Or();
                if (p.at < p.tokens.Count) throw LocalData.BadRequest("Invalid Value: " + q);
                return test;
            }
            bool Is(string word) => at < tokens.Count && tokens[at] == word;
            string Next() => at < tokens.Count ? tokens[at++] : throw LocalData.BadRequest("Invalid Value: query ends early");
            Func<File, bool> Or()
            {
                var a = And();
                while (Is("or")) { at++; var x = a; var b = And(); a = f => x(f) || b(f); }
                return a;
            }
            Func<File, bool> And()
            {
                var a = Not();
                while (Is("and")) { at++; var x = a; var b = Not(); a = f => x(f) && b(f); }
                return a;
            }
            Func<File, bool> Not()
            {
                if (Is("not")) { at++; var a = Not(); return f => !a(f); }
                if (Is("(")) { at++; var a = Or(); if (Next() != ")") throw LocalData.BadRequest("Invalid Value: ) expected"); return a; }
                string left = Next(), op = Next(), right = Next();
                if (op == "in" && right == "parents") { string id = Value(left); return f => f.Parents.Contains(id); }
                Func<File, string> field;
                switch (left)
                {
                    case "name": field = f => f.Name; break;
                    case "mimeType": field = f => f.MimeType; break;
                    // Nothing is ever in the trash in this stub, so trashed always compares as
                    // "false" and "trashed = true" matches nothing.
                    case "trashed": field = f => "false"; break;
                    default: throw LocalData.BadRequest("Invalid Value: " + left);
                }
                string v = Value(right);
                switch (op)
                {
                    case "=": return f => field(f) == v;
                    case "!=": return f => field(f) != v;
                    // Here any substring matches; Drive matches name contains only as a prefix.
                    case "contains": return f => field(f) != null && field(f).Contains(v);
                    default: throw LocalData.BadRequest("Invalid Value: " + op);
                }
            }
            static string Value(string token) => token.StartsWith("'") ? Regex.Replace(token.Substring(1, token.Length - 2), @"\\(.)", "$1") : token;
        }
    }
}
