// Stands in for WeDo's OneDelivery API (api.onedelivery.tech and its sandbox host): parcels/auth/token
// (accounts/<username> = {"password": ...}), parcels/shipments (create) and parcels/shipments/labels.
// Each host keeps its own accounts and shipments, as production and sandbox do.
using System.Text.Json.Nodes;

namespace WebServices;

public sealed class WeDo : IService
{
    public bool Handles(string host) => host is "api.onedelivery.tech" or "api.onedelivery.tech.allegrosandbox.pl";

    public void Handle(Request request)
    {
        string h = request.Host;
        if (request.Path == "/parcels/auth/token")
        {
            var body = request.JsonBody;
            var user = (string)body["username"];
            if (Data.Login(h, user, (string)body["password"]) == null) request.Json(401, """{"message":"Invalid username or password"}""");
            else request.Json(200, new JsonObject { ["accessToken"] = Data.Token(h, user) });
            return;
        }
        if (Data.TokenLogin(h, request.Bearer) == null) { request.Json(401, """{"message":"Unauthorized"}"""); return; }
        if (request.Path == "/parcels/shipments" && request.Method == "POST")
        {
            var s = request.JsonBody.AsObject();
            var missing = new[] { "postcode", "city", "countryCode" }.FirstOrDefault(f => string.IsNullOrEmpty((string)s["receiver"]?[f]));
            if (missing != null || s["packages"] is not JsonArray { Count: > 0 })
            {
                request.Json(422, new JsonObject { ["message"] = "Validation failed", ["errors"] = new JsonArray(missing != null ? "receiver." + missing : "packages") });
                return;
            }
            long n = Data.Next();
            s["id"] = "WD" + n;
            s["trackingNumber"] = "1" + n.ToString("D11");
            s["status"] = "CREATED";
            int i = 0;
            foreach (var p in s["packages"].AsArray()) p["trackingNumber"] = s["trackingNumber"] + "-" + ++i;
            Data.Add(h, "shipments/" + s["id"], s);
            request.Json(201, Data.Public(s));
        }
        else if (request.Path == "/parcels/shipments/labels" && request.Method == "POST")
        {
            var body = request.JsonBody;
            var shipments = body["shipmentIds"].AsArray().Select(id => Data.Get(h, "shipments/" + id)).ToList();
            if (shipments.Count == 0 || shipments.Contains(null)) { request.Json(404, """{"message":"Shipment not found"}"""); return; }
            var lines = shipments.SelectMany(s => new[] { "WeDo " + s["id"], "Tracking " + s["trackingNumber"],
                $"{s["receiver"]["firstName"]} {s["receiver"]["lastName"]} {s["receiver"]["companyName"]}",
                $"{s["receiver"]["street"]}, {s["receiver"]["postcode"]} {s["receiver"]["city"]}" }).ToArray();
            var (type, bytes) = Label.Make((string)body["format"], lines);
            request.Reply(200, type, bytes);
        }
        else request.Json(404, """{"message":"Not found"}""");
    }
}
