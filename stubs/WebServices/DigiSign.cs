// Stands in for the DigiSign e-signature API (api.digisign.org/api/...): auth-token (accounts/<accessKey>
// = {"secretKey": ...}), envelope documents, recipients, tags (also placed by a placeholder text found in
// the envelope's files), send and download. Files and envelopes come from POST /api/files (the raw file as
// the body) and POST /api/envelopes, the calls a sender makes first. Download hands back the envelope's
// file (a zip when it holds several) once the envelope is sent.
using System.IO.Compression;
using System.Text;
using System.Text.Json.Nodes;

namespace WebServices;

public sealed class DigiSign : IService
{
    readonly Dictionary<string, byte[]> files = new();

    public bool Handles(string host) => host == "api.digisign.org";

    public void Handle(Request request)
    {
        string h = request.Host;
        var p = request.Path.Split('/', StringSplitOptions.RemoveEmptyEntries);
        if (request.Path == "/api/auth-token")
        {
            var body = request.JsonBody;
            var key = (string)body["accessKey"];
            if (Data.Login(h, key, (string)body["secretKey"], "secretKey") == null) Problem(request, 401, "Invalid credentials");
            else request.Json(200, new JsonObject { ["token"] = Data.Token(h, key), ["exp"] = DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds() });
            return;
        }
        if (Data.TokenLogin(h, request.Bearer) == null) { Problem(request, 401, "Unauthorized"); return; }
        lock (files)
        {
            if (request.Path == "/api/files")
            {
                var id = Guid.NewGuid().ToString();
                files[id] = request.BodyBytes;
                request.Json(201, new JsonObject { ["id"] = id });
                return;
            }
            if (request.Path == "/api/envelopes")
            {
                var created = new JsonObject { ["id"] = Guid.NewGuid().ToString(), ["status"] = "draft", ["documents"] = new JsonArray(), ["recipients"] = new JsonArray(), ["tags"] = new JsonArray() };
                created["emailSubject"] = request.BodyBytes.Length > 0 ? Field(request.JsonBody, "emailSubject")?.DeepClone() : null;
                Data.Put(h, "envelopes/" + created["id"], created);
                request.Json(201, created);
                return;
            }
            var envelope = p.Length >= 3 && p[1] == "envelopes" ? Data.Get(h, "envelopes/" + p[2]) : null;
            if (envelope == null) { Problem(request, 404, "Envelope not found"); return; }
            string action = string.Join('/', p.Skip(3));
            if (action != "download" && (string)envelope["status"] != "draft") { Problem(request, 400, "Envelope is not a draft"); return; }
            switch (action)
            {
                case "documents":
                    var fileId = ((string)Field(request.JsonBody, "filePath") ?? "").Split('/').Last();
                    if (!files.ContainsKey(fileId)) { Problem(request, 422, "File not found"); return; }
                    request.Json(201, Add(envelope, "documents", new JsonObject { ["file"] = fileId, ["name"] = Field(request.JsonBody, "name")?.DeepClone() }));
                    break;
                case "recipients":
                    var r = request.JsonBody;
                    if (string.IsNullOrEmpty((string)Field(r, "email")) || string.IsNullOrEmpty((string)Field(r, "role"))) { Problem(request, 422, "Role and email are required"); return; }
                    request.Json(201, Add(envelope, "recipients", new JsonObject
                    {
                        ["role"] = Field(r, "role")?.DeepClone(), ["name"] = Field(r, "name")?.DeepClone(),
                        ["email"] = Field(r, "email")?.DeepClone(), ["mobile"] = Field(r, "authMobile")?.DeepClone(),
                    }));
                    break;
                case "tags":
                    var added = new JsonArray();
                    foreach (var tag in request.JsonBody.AsArray())
                        added.Add(Add(envelope, "tags", tag.DeepClone().AsObject()));
                    request.Json(201, added);
                    break;
                case "tags/by-placeholder":
                    var t = request.JsonBody;
                    var recipient = Recipient(envelope, (string)Field(t, "recipientPath"));
                    var placeholder = (string)Field(t, "placeholder") ?? "";
                    if (recipient == null) { Problem(request, 422, "Recipient not found"); return; }
                    if (placeholder.Length == 0 || !envelope["documents"].AsArray().Any(d => Encoding.Latin1.GetString(files[(string)d["file"]]).Contains(placeholder)))
                    { Problem(request, 422, "Placeholder not found in the documents"); return; }
                    request.Json(201, Add(envelope, "tags", new JsonObject { ["recipient"] = recipient["id"].DeepClone(), ["type"] = Field(t, "role")?.DeepClone(), ["placeholder"] = placeholder }));
                    break;
                case "send":
                    if (envelope["documents"].AsArray().Count == 0 || envelope["recipients"].AsArray().Count == 0) { Problem(request, 422, "Envelope needs a document and a recipient"); return; }
                    envelope["status"] = "sent";
                    envelope["sentAt"] = DateTime.UtcNow.ToString("o");
                    request.Json(200, new JsonObject { ["id"] = envelope["id"].DeepClone(), ["status"] = "sent" });
                    break;
                case "download":
                    if ((string)envelope["status"] == "draft") { Problem(request, 400, "Envelope has not been sent"); return; }
                    var docs = envelope["documents"].AsArray();
                    if (docs.Count == 1) { request.Reply(200, "application/pdf", files[(string)docs[0]["file"]]); return; }
                    var zip = new MemoryStream();
                    using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                        foreach (var d in docs)
                            using (var s = archive.CreateEntry((string)d["name"] ?? (string)d["file"]).Open()) s.Write(files[(string)d["file"]]);
                    request.Reply(200, "application/zip", zip.ToArray());
                    break;
                default: Problem(request, 404, "Not found"); break;
            }
        }
    }

    // The client sends PascalCase names (System.Text.Json defaults); property names are matched ignoring case.
    static JsonNode Field(JsonNode o, string name) =>
        o.AsObject().FirstOrDefault(kv => string.Equals(kv.Key, name, StringComparison.OrdinalIgnoreCase)).Value;

    static JsonObject Add(JsonNode envelope, string list, JsonObject item)
    {
        item["id"] = Guid.NewGuid().ToString();
        envelope[list].AsArray().Add(item);
        return (JsonObject)item.DeepClone();
    }

    static JsonNode Recipient(JsonNode envelope, string path) =>
        envelope["recipients"].AsArray().FirstOrDefault(r => path == $"/api/envelopes/{envelope["id"]}/recipients/{r["id"]}");

    static void Problem(Request request, int status, string detail) =>
        request.Json(status, new JsonObject { ["status"] = status, ["title"] = detail });
}
