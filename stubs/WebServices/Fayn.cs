// Stands in for a Fayn IP-PBX's OpenAPI (<pbx>/openapi/v1.0/...), reached as /fayn/...: get_token
// (accounts/<username> = {"password": ...}), company contacts (create, update, delete, search, list),
// queues (list, search, call_status) and the phone book. Queues and phone-book entries are set up on the
// PBX, so a test puts them in as queues/<id> and phonebook/<id>. Answers carry errcode 0 or an error code.
using System.Text.Json.Nodes;

namespace WebServices;

public sealed class Fayn : IService
{
    const string Api = "/openapi/v1.0/";

    public bool Handles(string host) => host == "fayn";

    public void Handle(Request request)
    {
        string h = request.Host, op = request.Path.StartsWith(Api) ? request.Path.Substring(Api.Length) : "";
        if (op == "get_token")
        {
            var body = request.JsonBody;
            var login = (string)body["username"];
            if (Data.Login(h, login, (string)body["password"]) == null) { Error(request, "10001", "Invalid username or password"); return; }
            request.Json(200, new JsonObject
            {
                ["errcode"] = "0", ["access_token"] = Data.Token(h, login), ["access_token_expire_time"] = "1800",
                ["refresh_token"] = Data.Token(h, login), ["refresh_token_expire_time"] = "86400",
            });
            return;
        }
        if (Data.TokenLogin(h, request.Query("access_token")) == null) { Error(request, 10004, "Invalid access token"); return; }
        lock (this)
            switch (op)
            {
                case "company_contact/create":
                    var contact = Contact(request.JsonBody.AsObject(), Data.Next());
                    Data.Add(h, "contacts/" + contact["id"], contact);
                    request.Json(200, new JsonObject { ["errcode"] = 0, ["id"] = contact["id"].DeepClone() });
                    break;
                case "company_contact/update":
                    var update = request.JsonBody.AsObject();
                    var old = Data.Get(h, "contacts/" + update["id"]);
                    if (old == null) { Error(request, 10404, "Contact not found"); break; }
                    var changed = Contact(update, (long)update["id"]);
                    changed["_seq"] = old["_seq"].DeepClone();
                    Data.Put(h, "contacts/" + update["id"], changed);
                    request.Json(200, new JsonObject { ["errcode"] = 0 });
                    break;
                case "company_contact/delete":
                    if (Data.Remove(h, "contacts/" + request.Query("id"))) request.Json(200, new JsonObject { ["errcode"] = 0 });
                    else Error(request, 10404, "Contact not found");
                    break;
                case "company_contact/search":
                    var value = request.Query("search_value") ?? "";
                    Page(request, Data.Folder(h, "contacts").Where(c => ((string)c["contact_name"]).Contains(value, StringComparison.OrdinalIgnoreCase)
                        || c["number_list"].AsArray().Any(n => ((string)n["number"]).Contains(value))), 0);
                    break;
                case "company_contact/list":
                case "phonebook/list":
                    var ask = request.JsonBody;
                    var sort = (string)ask["sort_by"] is { Length: > 0 } s ? s : "id";
                    var sorted = Data.Folder(h, op == "phonebook/list" ? "phonebook" : "contacts").OrderBy(c => c[sort]?.ToString(), StringComparer.Ordinal).ToList();
                    if ((string)ask["order_by"] == "desc") sorted.Reverse();
                    Page(request, sorted, int.Parse(ask["page"]?.ToString() ?? "1"));
                    break;
                case "queue/list": Page(request, Data.Folder(h, "queues"), 0); break;
                case "queue/search":
                    Page(request, Data.Folder(h, "queues").Where(q => ((string)q["name"]).Contains(request.Query("search_value") ?? "", StringComparison.OrdinalIgnoreCase)), 0);
                    break;
                case "queue/call_status":
                    var queue = Data.Get(h, "queues/" + request.Query("id"));
                    if (queue == null) Error(request, 10404, "Queue not found");
                    else request.Json(200, new JsonObject { ["errcode"] = 0, ["id"] = queue["id"]?.DeepClone(), ["data"] = queue["calls"]?.DeepClone() ?? new JsonArray() });
                    break;
                default: Error(request, 10400, "Unknown method"); break;
            }
    }

    static JsonObject Contact(JsonObject body, long id) => new()
    {
        ["id"] = id, ["first_name"] = body["first_name"]?.DeepClone(), ["last_name"] = body["last_name"]?.DeepClone(),
        ["contact_name"] = ((string)body["last_name"] + " " + (string)body["first_name"]).Trim(),
        ["company"] = body["company"]?.DeepClone(), ["mail"] = body["email"]?.DeepClone(),
        ["number_list"] = body["number_list"]?.DeepClone() ?? new JsonArray(),
    };

    // page 0 = all; otherwise 20 a page, from page 1.
    static void Page(Request request, IEnumerable<JsonNode> rows, int page)
    {
        var all = rows.ToList();
        var data = page > 0 ? all.Skip((page - 1) * 20).Take(20) : all;
        request.Json(200, new JsonObject { ["errcode"] = 0, ["total_number"] = all.Count, ["data"] = Data.Array(data) });
    }

    static void Error(Request request, JsonNode code, string message) =>
        request.Json(200, new JsonObject { ["errcode"] = code, ["errmsg"] = message });
}
