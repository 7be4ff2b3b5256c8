// Stand-in for the outside web APIs (ARES, MailStep, couriers, ISDS, ...): one HTTP server on
// 127.0.0.1. A request for https://host/path reaches it as /host/path (see EVNELIA_SERVICES in the
// README); every IService in this assembly says which hosts it answers and keeps what requests store.
using System.Net;
using System.Text;

namespace WebServices;

public interface IService
{
    bool Handles(string host);
    void Handle(Request request);
}

public sealed class Request
{
    public HttpListenerContext Context;
    public string Host;        // first path segment, e.g. "ares.gov.cz"
    public string Path;        // the rest, starting with "/"
    public string Method => Context.Request.HttpMethod;
    public string Query(string name) => Context.Request.QueryString[name];
    public string Header(string name) => Context.Request.Headers[name];
    public byte[] BodyBytes;
    public string Body => Encoding.UTF8.GetString(BodyBytes);

    public void Reply(int status, string contentType, byte[] body, params (string, string)[] headers)
    {
        var r = Context.Response;
        r.StatusCode = status;
        r.ContentType = contentType;
        foreach (var (k, v) in headers) r.Headers[k] = v;
        r.ContentLength64 = body.Length;
        r.OutputStream.Write(body);
        r.Close();
    }
    public void Reply(int status, string contentType, string body, params (string, string)[] headers) =>
        Reply(status, contentType, Encoding.UTF8.GetBytes(body), headers);
    public void Json(int status, string json) => Reply(status, "application/json; charset=utf-8", json);
}

public static class Program
{
    public static string DataDir;

    public static void Main(string[] args)
    {
        int port = int.Parse(args[0]);
        DataDir = args.Length > 1 ? args[1] : System.IO.Path.Combine(System.IO.Path.GetTempPath(), "evnelia-web");
        Directory.CreateDirectory(DataDir);
        var services = typeof(IService).Assembly.GetTypes()
            .Where(t => typeof(IService).IsAssignableFrom(t) && !t.IsInterface && !t.IsAbstract)
            .Select(t => (IService)Activator.CreateInstance(t)).ToList();
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        Console.WriteLine($"WebServices listening on 127.0.0.1:{port}");
        while (true)
        {
            var ctx = listener.GetContext();
            ThreadPool.QueueUserWorkItem(_ => Serve(ctx, services));
        }
    }

    static void Serve(HttpListenerContext ctx, List<IService> services)
    {
        var raw = ctx.Request.Url.AbsolutePath.TrimStart('/');
        int slash = raw.IndexOf('/');
        var req = new Request
        {
            Context = ctx,
            Host = slash < 0 ? raw : raw.Substring(0, slash),
            Path = slash < 0 ? "/" : raw.Substring(slash),
        };
        using (var ms = new MemoryStream()) { ctx.Request.InputStream.CopyTo(ms); req.BodyBytes = ms.ToArray(); }
        try
        {
            var service = services.FirstOrDefault(s => s.Handles(req.Host));
            if (service == null) req.Reply(404, "text/plain", "no service for host " + req.Host);
            else service.Handle(req);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e);
            try { req.Reply(500, "text/plain", e.Message); } catch { }
        }
    }
}
