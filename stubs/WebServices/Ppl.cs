// Stands in for PPL's myapi2 (api-dev.dhl.com/ecs/ppl/myapi2 and api.dhl.com/ecs/ppl/myapi2):
// login/getAccessToken (client credentials, accounts/<client_id> = {"client_secret": ...}), shipment/batch
// (create; the batch is still in progress at the first look and complete from the second), its labels,
// shipment (list by date) and the service and product code lists, which a test puts in as
// codelist/service and codelist/product = [...]. Each host keeps its own data, as test and production do.
using System.Text.Json.Nodes;

namespace WebServices;

public sealed class Ppl : IService
{
    const string Root = "/ecs/ppl/myapi2/";

    public bool Handles(string host) => host is "api-dev.dhl.com" or "api.dhl.com";

    public void Handle(Request request)
    {
        string h = request.Host, path = request.Path.StartsWith(Root) ? request.Path.Substring(Root.Length) : "";
        if (path == "login/getAccessToken")
        {
            var client = request.Form("client_id");
            if (request.Form("grant_type") != "client_credentials" || Data.Login(h, client, request.Form("client_secret"), "client_secret") == null)
                request.Json(401, """{"error":"invalid_client"}""");
            else request.Json(200, new JsonObject { ["access_token"] = Data.Token(h, client), ["token_type"] = "Bearer", ["expires_in"] = 1800 });
            return;
        }
        if (Data.TokenLogin(h, request.Bearer) == null) { Problem(request, 401, "Unauthorized"); return; }
        var p = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
        lock (this)
            switch (p)
            {
                case ["shipment", "batch"] when request.Method == "POST": Create(request); break;
                case ["shipment", "batch", var id]:
                    var batch = Data.Get(h, "batches/" + id);
                    if (batch == null) { Problem(request, 404, "Batch not found"); break; }
                    bool complete = (int)batch["looks"] > 0;
                    batch["looks"] = (int)batch["looks"] + 1;
                    var items = batch["shipments"].AsArray().Select(n => Data.Get(h, "shipments/" + n)).Select(s => (JsonNode)(complete
                        ? new JsonObject { ["referenceId"] = s["referenceId"]?.DeepClone(), ["shipmentNumber"] = s["shipmentNumber"].DeepClone(), ["importState"] = "Complete", ["labelUrl"] = request.Self($"{Root}shipment/batch/{id}/label/{s["shipmentNumber"]}") }
                        : new JsonObject { ["referenceId"] = s["referenceId"]?.DeepClone(), ["importState"] = "Accepted" })).ToArray();
                    var answer = new JsonObject { ["items"] = new JsonArray(items) };
                    if (complete && (bool)batch["completeLabel"])
                        answer["completeLabel"] = new JsonObject { ["labelUrls"] = new JsonArray(request.Self($"{Root}shipment/batch/{id}/label/all")) };
                    request.Json(200, answer);
                    break;
                case ["shipment", "batch", var id, "label", var which]:
                    var b = Data.Get(h, "batches/" + id);
                    var numbers = b?["shipments"].AsArray().Select(n => (string)n).Where(n => which == "all" || n == which).ToList();
                    if (numbers == null || numbers.Count == 0) { Problem(request, 404, "Label not found"); break; }
                    var lines = numbers.Select(n => Data.Get(h, "shipments/" + n)).SelectMany(s => new[] { "PPL " + s["shipmentNumber"],
                        $"{s["recipient"]["name"]}", $"{s["recipient"]["street"]}, {s["recipient"]["zipCode"]} {s["recipient"]["city"]}" }).ToArray();
                    var (type, bytes) = Label.Make((string)b["format"], lines);
                    request.Reply(200, type, bytes);
                    break;
                case ["shipment"]:
                    DateTime from = DateTime.Parse(request.Query("dateFrom")).ToUniversalTime(), to = DateTime.Parse(request.Query("dateTo")).ToUniversalTime();
                    var list = Data.Folder(h, "shipments").Where(s => DateTime.Parse((string)s["created"]).ToUniversalTime() is var c && c >= from && c <= to)
                        .Skip(int.Parse(request.Query("offset") ?? "0")).Take(int.Parse(request.Query("limit") ?? "100"))
                        .Select(s => (JsonNode)new JsonObject { ["shipmentNumber"] = s["shipmentNumber"].DeepClone(), ["lastUpdateDate"] = s["created"].DeepClone(), ["shipmentState"] = "DataReceived" });
                    request.Json(200, new JsonArray(list.ToArray()));
                    break;
                case ["codelist", var name]:
                    request.Json(200, Data.Array((Data.Get(h, "codelist/" + name)?.AsArray() ?? []).Take(int.Parse(request.Query("Limit") ?? "100"))));
                    break;
                default: Problem(request, 404, "Not found"); break;
            }
    }

    static void Create(Request request)
    {
        var body = request.JsonBody;
        var shipments = body["shipments"]?.AsArray() ?? [];
        var bad = shipments.FirstOrDefault(s => string.IsNullOrEmpty((string)s["productType"]) || string.IsNullOrEmpty((string)s["recipient"]?["zipCode"]));
        if (shipments.Count == 0 || bad != null) { Problem(request, 400, "Shipment needs productType and recipient.zipCode"); return; }
        var id = Guid.NewGuid().ToString();
        var numbers = new JsonArray();
        foreach (var s in shipments)
            for (int i = 0; i < ((int?)s["shipmentSet"]?["numberOfShipments"] ?? 1); i++)
            {
                var shipment = s.DeepClone().AsObject();
                var number = "4" + Data.Next().ToString("D10");
                shipment["shipmentNumber"] = number;
                shipment["created"] = DateTime.UtcNow.ToString("o");
                Data.Add(request.Host, "shipments/" + number, shipment);
                numbers.Add(number);
            }
        Data.Put(request.Host, "batches/" + id, new JsonObject
        {
            ["shipments"] = numbers, ["looks"] = 0, ["format"] = body["labelSettings"]?["format"]?.DeepClone(),
            ["completeLabel"] = body["labelSettings"]?["completeLabelSettings"]?["IsCompleteLabelRequested"]?.GetValue<bool>() == true,
        });
        request.Reply(201, "text/plain", "", ("Location", request.Self($"{Root}shipment/batch/{id}")));
    }

    static void Problem(Request request, int status, string detail) =>
        request.Json(status, new JsonObject { ["status"] = status, ["title"] = detail });
}
