// Stands in for the BalikoBot carrier aggregator (api.balikobot.cz and apiv2.balikobot.cz): per carrier
// add, labels, drop, v2 track, services and branches, all POST with Basic authentication
// (accounts/<login> = {"password": ...}). A carrier's services and branches are put in by a test as
// services/<carrier> = [{"service_type": ..., "name": ...}] and branches/<carrier> = [{..., "country": ...}].
// Added packages get their label at label/<package_id> on this server.
using System.Text.Json.Nodes;

namespace WebServices;

public sealed class BalikoBot : IService
{
    const string Home = "api.balikobot.cz";
    static readonly string[] Required = ["eid", "rec_name", "rec_street", "rec_city", "rec_zip", "rec_country"];

    public bool Handles(string host) => host is Home or "apiv2.balikobot.cz";

    public void Handle(Request request)
    {
        var p = request.Path.Split('/', StringSplitOptions.RemoveEmptyEntries);
        if (p is [var lc, "label", var lid] && Data.Get(Home, "packages/" + lid) is { } labelled && (string)labelled["carrier"] == lc)
        {
            var (type, bytes) = Label.Make("PDF", $"{lc} {labelled["carrier_id"]}", $"{labelled["rec_name"]} {labelled["rec_firm"]}",
                $"{labelled["rec_street"]}, {labelled["rec_zip"]} {labelled["rec_city"]}");
            request.Reply(200, type, bytes);
            return;
        }
        var (user, password) = request.Basic();
        if (Data.Login(Home, user, password) == null) { request.Json(401, """{"status":401,"status_message":"Unauthorized"}"""); return; }
        if (p.Length > 0 && p[0] == "v2") p = p[1..];
        lock (this)
            switch (p)
            {
                case [var carrier, "services"]:
                    request.Json(200, new JsonObject { ["status"] = 200, ["service_types"] = Data.Public(Data.Get(Home, "services/" + carrier)) ?? new JsonArray() });
                    break;
                case [var carrier, "branches", "service", var service, ..]:
                    var country = p.Length == 6 && p[4] == "country" ? p[5] : null;
                    var branches = (Data.Get(Home, "branches/" + carrier)?.AsArray() ?? [])
                        .Where(b => (country == null || (string)b["country"] == country) && (b["service_type"] == null || (string)b["service_type"] == service));
                    request.Json(200, new JsonObject { ["status"] = 200, ["branches"] = Data.Array(branches) });
                    break;
                case [var carrier, "add"]: Add(request, carrier); break;
                case [var carrier, "labels"]:
                    var ids = request.JsonBody["package_ids"].AsArray().Select(i => (string)i).ToList();
                    var found = ids.Select(Find).ToList();
                    if (found.Count == 0 || found.Any(f => f == null || (string)f["carrier"] != carrier)) { request.Json(200, """{"status":404}"""); break; }
                    request.Json(200, new JsonObject { ["status"] = 200, ["labels_url"] = request.Self($"/{carrier}/label/{found[0]["package_id"]}") });
                    break;
                case [var carrier, "track"]:
                    var tracked = Find((string)request.JsonBody["id"][0]);
                    if (tracked == null || (string)tracked["carrier"] != carrier) request.Json(200, """{"status":404,"status_message":"Zásilka nenalezena"}""");
                    else request.Json(200, new JsonObject { ["status"] = 200, ["status_message"] = (string)tracked["state"] });
                    break;
                case [var carrier, "drop"]:
                    var dropped = Find((string)request.JsonBody["id"]);
                    if (dropped == null || (string)dropped["carrier"] != carrier) request.Json(200, """{"status":404}""");
                    else { Data.Remove(Home, "packages/" + dropped["package_id"]); request.Json(200, """{"status":200}"""); }
                    break;
                default: request.Json(404, """{"status":404}"""); break;
            }
    }

    static JsonNode Find(string id) => Data.Get(Home, "packages/" + id)
        ?? Data.Folder(Home, "packages").FirstOrDefault(x => (string)x["carrier_id"] == id);

    void Add(Request request, string carrier)
    {
        var packages = request.JsonBody as JsonArray;
        if (packages == null || packages.Count == 0) { request.Json(200, """{"status":406}"""); return; }
        var answer = new JsonObject();
        int accepted = 0;
        for (int i = 0; i < packages.Count; i++)
        {
            var missing = Required.Where(f => string.IsNullOrEmpty(packages[i][f]?.ToString())).ToArray();
            if (missing.Length > 0)
            {
                answer[i.ToString()] = new JsonObject { ["status"] = 400, ["errors"] = new JsonArray(missing.Select(m => (JsonNode)m).ToArray()) };
                continue;
            }
            var package = packages[i].DeepClone().AsObject();
            var id = Data.Next().ToString();
            package["carrier"] = carrier;
            package["package_id"] = id;
            package["carrier_id"] = carrier.ToUpperInvariant() + id.PadLeft(10, '0');
            package["state"] = "Zásilka byla přijata dopravcem k přepravě";
            Data.Add(Home, "packages/" + id, package);
            answer[i.ToString()] = new JsonObject
            {
                ["status"] = 200, ["carrier_id"] = package["carrier_id"].DeepClone(), ["package_id"] = id,
                ["label_url"] = request.Self($"/{carrier}/label/{id}"),
            };
            accepted++;
        }
        answer["status"] = accepted == packages.Count ? 200 : accepted > 0 ? 208 : 400;
        request.Json(200, answer);
    }
}
