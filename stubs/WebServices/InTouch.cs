// Stands in for an InTouch e-shop's API (<shop>/api/...), reached as /intouch/...: products (paged by size
// and position), one product, store items and one product's store items. Basic authentication with
// accounts/<user> = {"password": ...}. The shop's catalogue is put in by a test as products/<id> and
// storeitems/<id> (each store item names its productId).
namespace WebServices;

public sealed class InTouch : IService
{
    public bool Handles(string host) => host == "intouch";

    public void Handle(Request request)
    {
        var (user, password) = request.Basic();
        if (Data.Login(request.Host, user, password) == null) { request.Json(401, """{"message":"Unauthorized"}"""); return; }
        var p = request.Path.Split('/', StringSplitOptions.RemoveEmptyEntries);
        int size = int.TryParse(request.Query("size"), out var s) ? s : 20, position = int.TryParse(request.Query("position"), out var o) ? o : 0;
        if (p is ["api", "products"]) request.Json(200, Data.Array(Data.Folder(request.Host, "products").Skip(position).Take(size)));
        else if (p is ["api", "storeitems"]) request.Json(200, Data.Array(Data.Folder(request.Host, "storeitems").Skip(position).Take(size)));
        else if (p is ["api", "products", var id] && Data.Get(request.Host, "products/" + id) is { } product) request.Json(200, Data.Public(product));
        else if (p is ["api", "products", var pid, "storeitems"] && Data.Get(request.Host, "products/" + pid) != null)
            request.Json(200, Data.Array(Data.Folder(request.Host, "storeitems").Where(i => i["productId"]?.ToString() == pid)));
        else request.Json(404, """{"message":"Not found"}""");
    }
}
