// Stands in for the MailStep/Mailship warehouse API (app.mailship.eu/mailstage/...): products, advices
// (incoming deliveries), orders, order status, stock and stock movements. Every call carries login and
// pswd in the query (accounts/<login> = {"password": ...}). The stand-in's one store (id "1") takes in an
// advice's goods when the advice is set (a removed advice cancels its movements) and sends an order's
// goods out when the order is set.
using System.Text.Json.Nodes;

namespace WebServices;

public sealed class MailStep : IService
{
    public bool Handles(string host) => host == "app.mailship.eu";

    public void Handle(Request request)
    {
        string h = request.Host;
        if (Data.Login(h, request.Query("login"), request.Query("pswd")) == null)
        {
            request.Json(401, """{"error":"Neplatné přihlašovací údaje"}""");
            return;
        }
        lock (this)
            switch (request.Path)
            {
                case "/mailstage/product/set": Set(request, "prod_id", p => { Data.Put(h, "products/" + p["prod_id"], p); return p["prod_id"]; }); break;
                case "/mailstage/advice/set":
                    Set(request, "advice_id", a =>
                    {
                        Known(h, a);
                        var iid = Data.Next().ToString();
                        foreach (var item in a["items"]?.AsArray() ?? [])
                            item["spl_qnty"] = Move(h, item, 1, "advice", a["advice_id"], iid);
                        a["advice_iid"] = iid;
                        Data.Put(h, "advices/" + iid, a);
                        return iid;
                    });
                    break;
                case "/mailstage/advice/get":
                    var advice = Data.Get(h, "advices/" + request.Query("advice_iid"));
                    if (advice == null) request.Json(404, """{"error":"Avízo nenalezeno"}""");
                    else request.Json(200, advice);
                    break;
                case "/mailstage/advice/remove":
                    var iidRemove = request.Query("advice_iid");
                    if (!Data.Remove(h, "advices/" + iidRemove)) { request.Json(404, """{"error":"Avízo nenalezeno"}"""); break; }
                    foreach (var m in Data.Folder(h, "moves").Where(m => (string)m["advice_iid"] == iidRemove)) m["cancel"] = 1;
                    request.Json(200, new JsonObject { ["advice_iid"] = iidRemove, ["removed"] = true });
                    break;
                case "/mailstage/order/set":
                    Set(request, "order_id", o =>
                    {
                        Known(h, o);
                        foreach (var item in o["items"].AsArray()) Move(h, item, 2, "order", o["order_id"], null);
                        o["recv_date"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        // Orders stay at status 1 here, and orderStatus/get always reports the
                        // pack, send and delivery dates as null; in the real warehouse these
                        // change as the order is packed and shipped.
                        o["status_id"] = 1; o["status"] = "Přijata";
                        Data.Add(h, "orders/" + o["order_id"], o);
                        return o["order_id"];
                    });
                    break;
                case "/mailstage/orderStatus/get":
                    request.Json(200, Data.Array(Orders(request, "recv_date").Select(o => new JsonObject
                    {
                        ["order_id"] = o["order_id"]?.DeepClone(), ["recv_date"] = o["recv_date"]?.DeepClone(),
                        ["pack_date"] = null, ["send_date"] = null, ["deli_date"] = null, ["track_url"] = null,
                    })));
                    break;
                case "/mailstage/status/get":
                    request.Json(200, Data.Array(Orders(request, "date_from").Select(o => new JsonObject
                    {
                        ["order_id"] = o["order_id"]?.DeepClone(), ["status_id"] = o["status_id"]?.DeepClone(),
                        ["status_date"] = o["recv_date"]?.DeepClone(), ["status"] = o["status"]?.DeepClone(),
                    })));
                    break;
                case "/mailstage/stock/get":
                    var stock = Data.Folder(h, "moves").Where(m => (int)m["cancel"] == 0)
                        .Where(m => request.Query("prod_id") is not string p || (string)m["prod_id"] == p)
                        .Where(m => request.Query("store_id") is not string s || (string)m["store_id"] == s)
                        .GroupBy(m => ((string)m["prod_id"], (string)m["store_id"]))
                        .Select(g => (JsonNode)new JsonObject
                        {
                            ["prod_id"] = g.Key.Item1, ["store_id"] = g.Key.Item2,
                            ["qnty"] = g.Sum(m => (int)m["qnty"] * ((int)m["type"] == 1 ? 1 : -1)),
                        });
                    request.Json(200, Data.Array(stock));
                    break;
                case "/mailstage/stockChange/get":
                    var moves = Data.Folder(h, "moves")
                        .Where(m => request.Query("msid") is not string id || (string)m["ms_id"] == id)
                        .Where(m => request.Query("date") is not string d || string.CompareOrdinal((string)m["date"], d) >= 0)
                        .Where(m => request.Query("type") is not string t || t == "0" || m["type"].ToString() == t)
                        .Where(m => request.Query("ctype") is not string c || (string)m["ctype"] == c);
                    request.Json(200, Data.Array(moves));
                    break;
                default: request.Json(404, """{"error":"Neznámá metoda"}"""); break;
            }
    }

    // One batch of <kind>/set: each row is stored by save, or counted as an error with its message.
    static void Set(Request request, string idName, Func<JsonObject, JsonNode> save)
    {
        var rows = request.JsonBody.AsArray();
        var errors = new JsonArray();
        var results = new JsonArray();
        foreach (JsonObject row in rows.Select(r => r.DeepClone()))
        {
            try
            {
                if (string.IsNullOrEmpty((string)row[idName])) throw new ArgumentException(idName + " chybí");
                results.Add(save(row)?.ToString());
            }
            catch (ArgumentException e) { errors.Add(new JsonObject { [idName] = row[idName]?.DeepClone(), ["message"] = e.Message }); }
        }
        request.Json(200, new JsonObject { ["row_count"] = rows.Count, ["error_count"] = errors.Count, ["errors"] = errors, ["results"] = results });
    }

    static void Known(string h, JsonNode doc)
    {
        var unknown = (doc["items"]?.AsArray() ?? []).FirstOrDefault(i => Data.Get(h, "products/" + i["prod_id"]) == null);
        if (unknown != null) throw new ArgumentException("Neznámý produkt " + unknown["prod_id"]);
    }

    static int Move(string h, JsonNode item, int type, string ctype, JsonNode docId, string adviceIid)
    {
        int qnty = (int)item["qnty"];
        var id = Data.Next().ToString();
        Data.Add(h, "moves/" + id, new JsonObject
        {
            ["iid"] = id, ["ms_id"] = id, ["prod_id"] = item["prod_id"].DeepClone(), ["date"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
            ["store_id"] = "1", ["qnty"] = qnty, ["type"] = type, ["ctype"] = ctype, ["ctype_id"] = docId?.DeepClone(),
            ["man_date"] = null, ["advice_id"] = adviceIid == null ? null : docId?.DeepClone(), ["advice_iid"] = adviceIid,
            ["cancel"] = 0, ["advice_supp"] = null,
        });
        return qnty;
    }

    static IEnumerable<JsonNode> Orders(Request request, string fromName) => Data.Folder(request.Host, "orders")
        .Where(o => request.Query("order_id") is not string id || (string)o["order_id"] == id)
        .Where(o => request.Query(fromName) is not string d || string.CompareOrdinal((string)o["recv_date"], d) >= 0);
}
