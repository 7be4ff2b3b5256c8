// Stands in for the GALSABEX geoapi (geoapi.galsabex.cz/v1 and geoapi-test.galsabex.cz/v1): me, customers,
// shipping-services, shipments (create), parcels (list by date), parcels/tracking, parcels/labels and
// pickup-orders/<parcel number> (read, delete). The x-api-key header names the account, put in by a test
// as keys/<api key> = {"customers": [{"DSW": ..., "isActive": true, "id": ...}]}; the shipping services
// offered as shipping-services = [...]. A shipment's parcels get consecutive numbers; its pickup order is
// addressed by its first parcel number.
using System.Text.Json.Nodes;

namespace WebServices;

public sealed class Galsabex : IService
{
    static long parcelNumber = 13800000000000;

    public bool Handles(string host) => host is "geoapi.galsabex.cz" or "geoapi-test.galsabex.cz";

    public void Handle(Request request)
    {
        string h = request.Host;
        var account = Data.Get(h, "keys/" + request.Header("x-api-key"));
        if (account == null) { request.Json(401, """{"message":"Invalid API key"}"""); return; }
        var customers = account["customers"].AsArray();
        var p = request.Path.Split('/', StringSplitOptions.RemoveEmptyEntries);
        lock (this)
            switch (p)
            {
                case ["v1", "me"]: request.Json(200, new JsonObject { ["customers"] = new JsonArray(customers.Select(c => (JsonNode)new JsonObject { ["customer"] = c.DeepClone() }).ToArray()) }); break;
                case ["v1", "customers"]: request.Json(200, customers.DeepClone()); break;
                case ["v1", "shipping-services"]: request.Json(200, Data.Public(Data.Get(h, "shipping-services")) ?? new JsonArray()); break;
                case ["v1", "shipments"] when request.Method == "POST": Create(request, customers); break;
                case ["v1", "parcels"]:
                    DateTime from = DateTime.Parse(request.Query("from")), to = DateTime.Parse(request.Query("to")).AddDays(1);
                    request.Json(200, Data.Array(Data.Folder(h, "parcels").Where(x => DateTime.Parse((string)x["createdAt"]) is var c && c >= from && c < to)));
                    break;
                case ["v1", "parcels", "tracking"]:
                    var numbers = request.JsonBody["parcels"].AsArray().Select(x => (string)x["parcelsNo"]).Distinct();
                    request.Json(200, new JsonArray(numbers.Select(n => Data.Get(h, "parcels/" + n)).Where(x => x != null).Select(x => (JsonNode)new JsonObject
                    {
                        ["parcelInfo"] = new JsonObject { ["parcelNumber"] = x["parcelNumbers"]["main"].DeepClone() },
                        ["parcelEvents"] = x["events"].DeepClone(),
                    }).ToArray()));
                    break;
                case ["v1", "parcels", "labels"]:
                    var body = request.JsonBody;
                    var parcels = body["labels"].AsArray().Select(l => Data.Get(h, "parcels/" + l["parcelNumber"])).ToList();
                    if (parcels.Contains(null)) { request.Json(404, """{"message":"Parcel not found"}"""); break; }
                    foreach (var x in parcels) { x["isPrinted"] = true; Event(x, "PRINTED", "Štítek vytištěn"); }
                    var (type, bytes) = Label.Make((string)body["printerType"], parcels.SelectMany(x => new[]
                        { "GALSABEX " + x["parcelNumbers"]["main"], $"{x["receiver"]?["info"]?["name1"]}", $"{x["receiver"]?["address"]?["street"]}, {x["receiver"]?["address"]?["postalCode"]} {x["receiver"]?["address"]?["city"]}" }).ToArray());
                    request.Reply(200, type, bytes);
                    break;
                case ["v1", "pickup-orders", var no]:
                    var order = Data.Get(h, "pickup-orders/" + no);
                    if (order == null) { request.Json(404, """{"message":"Pickup order not found"}"""); break; }
                    if (request.Method == "DELETE")
                    {
                        order["status"] = "CANCELLED";
                        foreach (var n in order["parcels"].AsArray()) Event(Data.Get(h, "parcels/" + n), "CANCELLED", "Zásilka stornována");
                    }
                    request.Json(200, order.DeepClone());
                    break;
                default: request.Json(404, """{"message":"Not found"}"""); break;
            }
    }

    void Create(Request request, JsonArray customers)
    {
        var shipments = request.JsonBody.AsArray();
        foreach (var s in shipments)
            if (!customers.Any(c => c["id"].ToString() == s["customer"]?["id"]?.ToString()) || s["parcels"] is not JsonArray { Count: > 0 } || s["receiver"]?["address"] == null)
            { request.Json(400, """{"message":"Invalid shipment: unknown customer, no parcels or no receiver address"}"""); return; }
        var answer = new JsonArray();
        foreach (var s in shipments.Select(x => x.DeepClone()))
        {
            var created = new JsonArray();
            foreach (var parcel in s["parcels"].AsArray().Select(x => x.AsObject()))
            {
                var no = (++parcelNumber).ToString();
                parcel["id"] = Data.Next();
                parcel["parcelNumbers"] = new JsonObject { ["main"] = no };
                parcel["isPrinted"] = false;
                parcel["createdAt"] = DateTime.Now.ToString("s");
                parcel["receiver"] = s["receiver"].DeepClone();
                parcel["events"] = new JsonArray();
                Event(parcel, "CREATED", "Data zásilky přijata");
                Data.Add(request.Host, "parcels/" + no, parcel);
                created.Add(Public(parcel));
            }
            var first = (string)created[0]["parcelNumbers"]["main"];
            Data.Put(request.Host, "pickup-orders/" + first, new JsonObject
            {
                ["parcelNumber"] = first, ["status"] = "NEW", ["shipmentType"] = s["shipmentType"]?.DeepClone(),
                ["sender"] = s["sender"]?.DeepClone(), ["receiver"] = s["receiver"]?.DeepClone(),
                ["parcels"] = new JsonArray(created.Select(c => (JsonNode)c["parcelNumbers"]["main"].DeepClone()).ToArray()),
            });
            answer.Add(new JsonObject { ["id"] = Data.Next(), ["parcels"] = created });
        }
        request.Json(201, answer);
    }

    static JsonNode Public(JsonNode parcel)
    {
        var c = Data.Public(parcel).AsObject();
        c.Remove("events"); c.Remove("receiver");
        return c;
    }

    // Newest event first.
    static void Event(JsonNode parcel, string code, string text) =>
        parcel["events"].AsArray().Insert(0, new JsonObject { ["createdAt"] = DateTime.Now.ToString("s"), ["status"] = new JsonObject { ["statusCode"] = code, ["description"] = text } });
}
