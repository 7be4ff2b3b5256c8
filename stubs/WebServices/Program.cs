// Stand-in for the outside web APIs (ARES, MailStep, couriers, ISDS, ...): one HTTP server on
// 127.0.0.1. A request for https://host/path reaches it as /host/path (see EVNELIA_SERVICES in the
// README); every IService in this assembly says which hosts it answers and keeps what requests store.
// Records that only the API's owner makes (registered companies, accounts, e-shop orders, code lists)
// are put in by a test through /host/_data/key (PUT a JSON value, GET it back, or GET a folder as an array).
using System.Collections.Concurrent;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;

namespace WebServices;

public interface IService
{
    bool Handles(string host);
    void Handle(Request request);
}

public sealed class Request
{
    public HttpContext Context;
    public string Host;        // first path segment, e.g. "ares.gov.cz"
    public string Path;        // the rest, starting with "/"
    public string Method => Context.Request.Method;
    public string Query(string name) => Context.Request.Query.TryGetValue(name, out var v) ? v.ToString() : null;
    public string Header(string name) => Context.Request.Headers.TryGetValue(name, out var v) ? v.ToString() : null;
    public byte[] BodyBytes;
    public string Body => Encoding.UTF8.GetString(BodyBytes);

    public void Reply(int status, string contentType, byte[] body, params (string, string)[] headers)
    {
        var r = Context.Response;
        r.StatusCode = status;
        r.ContentType = contentType;
        foreach (var (k, v) in headers) r.Headers[k] = v;
        r.ContentLength = body.Length;
        if (body.Length > 0) r.Body.Write(body);
    }
    public void Reply(int status, string contentType, string body, params (string, string)[] headers) =>
        Reply(status, contentType, Encoding.UTF8.GetBytes(body), headers);
    public void Json(int status, string json) => Reply(status, "application/json; charset=utf-8", json);
    public void Json(int status, JsonNode json, params (string, string)[] headers) =>
        Reply(status, "application/json; charset=utf-8", json?.ToJsonString(Plain) ?? "null", headers);
    static readonly JsonSerializerOptions Plain = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
    // Read as a lenient server does: a name sent twice in one object keeps its last value.
    public JsonNode JsonBody => Node(JsonDocument.Parse(BodyBytes).RootElement);
    static JsonNode Node(JsonElement e) => e.ValueKind switch
    {
        JsonValueKind.Object => e.EnumerateObject().Aggregate(new JsonObject(), (o, p) => { o[p.Name] = Node(p.Value); return o; }),
        JsonValueKind.Array => new JsonArray(e.EnumerateArray().Select(Node).ToArray()),
        _ => JsonValue.Create(e),
    };
    // This server's own address of a path on the same host, for URLs an API hands back (label links).
    public string Self(string path) => $"http://{Context.Request.Host}/{Host}{path}";
    public string Form(string name) => System.Web.HttpUtility.ParseQueryString(Body)[name];
    public string Bearer => Header("Authorization") is string a && a.StartsWith("Bearer ") ? a.Substring(7) : null;
    public (string User, string Password) Basic()
    {
        var a = Header("Authorization");
        if (a == null || !a.StartsWith("Basic ")) return (null, null);
        var s = Encoding.UTF8.GetString(Convert.FromBase64String(a.Substring(6)));
        int c = s.IndexOf(':');
        return c < 0 ? (s, "") : (s.Substring(0, c), s.Substring(c + 1));
    }
}

// What the services keep, by host and key ("accounts/jan", "orders/42"), for the server's lifetime.
public static class Data
{
    static readonly ConcurrentDictionary<string, JsonNode> items = new();
    static long counter = 1000;
    public static JsonNode Get(string host, string key) => items.TryGetValue(host + "/" + key, out var v) ? v : null;
    public static void Put(string host, string key, JsonNode value) => items[host + "/" + key] = value;
    public static bool Remove(string host, string key) => items.TryRemove(host + "/" + key, out _);
    public static List<JsonNode> Folder(string host, string folder) =>
        items.Where(kv => kv.Key.StartsWith(host + "/" + folder + "/") && kv.Key.IndexOf('/', host.Length + folder.Length + 2) < 0)
            .OrderBy(kv => (kv.Value as JsonObject)?["_seq"]?.GetValue<long>() ?? 0).ThenBy(kv => kv.Key, StringComparer.Ordinal)
            .Select(kv => kv.Value).ToList();
    public static IEnumerable<string> Keys(string host, string prefix) =>
        items.Keys.Where(k => k.StartsWith(host + "/" + prefix)).Select(k => k.Substring(host.Length + 1));
    public static long Next() => Interlocked.Increment(ref counter);
    // Keeps a record in creation order (Folder lists it in that order).
    public static JsonObject Add(string host, string key, JsonObject value) { value["_seq"] = Next(); Put(host, key, value); return value; }
    public static JsonNode Public(JsonNode v)
    {
        var c = v?.DeepClone();
        if (c is JsonObject o) o.Remove("_seq");
        return c;
    }
    // Accounts are put in by a test as accounts/<login> = {"<field>": "<secret>", ...}.
    public static JsonNode Login(string host, string login, string secret, string field = "password")
    {
        var a = login == null ? null : Get(host, "accounts/" + login);
        return a != null && secret != null && a[field]?.GetValue<string>() == secret ? a : null;
    }
    public static string Token(string host, string login)
    {
        var token = Guid.NewGuid().ToString("N");
        Put(host, "tokens/" + token, login);
        return token;
    }
    public static string TokenLogin(string host, string token) => token == null ? null : Get(host, "tokens/" + token)?.GetValue<string>();
    public static JsonArray Array(IEnumerable<JsonNode> values) => new(values.Select(Public).ToArray());

    // The test's door: PUT /host/_data/key stores a JSON value, GET reads a value or a folder, DELETE drops it.
    public static void Admin(Request req, string key)
    {
        switch (req.Method)
        {
            case "PUT": Put(req.Host, key, req.JsonBody); req.Reply(204, "text/plain", ""); break;
            case "DELETE": req.Reply(Remove(req.Host, key) ? 204 : 404, "text/plain", ""); break;
            default:
                var v = Get(req.Host, key);
                if (v != null) req.Json(200, Public(v));
                else req.Json(200, Array(Folder(req.Host, key)));
                break;
        }
    }
}

public static class Program
{
    // args: the port (a further argument, once a data folder, is not used: what the services keep lives in
    // memory). Kestrel, because the helpers under Mono send a body-less POST without Content-Length.
    public static void Main(string[] args)
    {
        int port = int.Parse(args[0]);
        var services = typeof(IService).Assembly.GetTypes()
            .Where(t => typeof(IService).IsAssignableFrom(t) && !t.IsInterface && !t.IsAbstract)
            .Select(t => (IService)Activator.CreateInstance(t)).ToList();
        var builder = WebApplication.CreateSlimBuilder();
        builder.WebHost.UseUrls($"http://127.0.0.1:{port}").ConfigureKestrel(k => k.AllowSynchronousIO = true);
        var app = builder.Build();
        app.Run(async ctx =>
        {
            var ms = new MemoryStream();
            await ctx.Request.Body.CopyToAsync(ms);
            Serve(ctx, ms.ToArray(), services);
        });
        Console.WriteLine($"WebServices listening on 127.0.0.1:{port}");
        app.Run();
    }

    static void Serve(HttpContext ctx, byte[] body, List<IService> services)
    {
        var raw = ctx.Request.Path.Value.TrimStart('/');
        int slash = raw.IndexOf('/');
        var req = new Request
        {
            Context = ctx,
            Host = slash < 0 ? raw : raw.Substring(0, slash),
            Path = slash < 0 ? "/" : raw.Substring(slash),
            BodyBytes = body,
        };
        try
        {
            if (req.Path.StartsWith("/_data/")) { Data.Admin(req, req.Path.Substring(7)); return; }
            var service = services.FirstOrDefault(s => s.Handles(req.Host));
            if (service == null) req.Reply(404, "text/plain", "no service for host " + req.Host);
            else service.Handle(req);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e);
            if (!ctx.Response.HasStarted) req.Reply(500, "text/plain", e.Message);
        }
    }
}

// A shipping label with the given lines: a one-page PDF, or ZPL text for a thermal printer.
public static class Label
{
    public static (string ContentType, byte[] Bytes) Make(string format, params string[] lines) =>
        (format ?? "").StartsWith("ZPL", StringComparison.OrdinalIgnoreCase)
            ? ("text/plain", Encoding.ASCII.GetBytes("^XA" + string.Concat(lines.Select((l, i) => $"^FO40,{40 + 40 * i}^A0N,30,30^FD{l}^FS")) + "^XZ"))
            : ("application/pdf", CourierSoap.Pdf(lines));
}
