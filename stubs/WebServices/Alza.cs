// Stands in for Alza's marketplace API: the client-credentials token (identity.alza.cz/connect/token,
// accounts/<client_id> = {"client_secret": ...}) and the seller's unshipped orders
// (portalapi.alza.cz/v2/orders/unshipped). Orders are placed by Alza's customers, so a test puts them
// in as /portalapi.alza.cz/_data/orders/<client_id>/<order id>.
using System.Text.Json.Nodes;

namespace WebServices;

public sealed class Alza : IService
{
    const string Identity = "identity.alza.cz";

    public bool Handles(string host) => host is Identity or "portalapi.alza.cz";

    public void Handle(Request request)
    {
        if (request.Host == Identity && request.Path == "/connect/token" && request.Form("grant_type") == "client_credentials")
        {
            var client = request.Form("client_id");
            if (Data.Login(Identity, client, request.Form("client_secret"), "client_secret") == null)
                request.Json(400, """{"error":"invalid_client"}""");
            else
                request.Json(200, new JsonObject { ["access_token"] = Data.Token(Identity, client), ["expires_in"] = 3600, ["token_type"] = "Bearer" });
            return;
        }
        var seller = Data.TokenLogin(Identity, request.Bearer);
        if (request.Host == Identity) request.Json(400, """{"error":"unsupported_grant_type"}""");
        else if (seller == null) request.Reply(401, "text/plain", "");
        else if (request.Path == "/v2/orders/unshipped" && request.Method == "GET")
            request.Json(200, Data.Array(Data.Folder(request.Host, "orders/" + seller).Where(o => o["shipped"]?.GetValue<bool>() != true)));
        else request.Reply(404, "text/plain", "");
    }
}
