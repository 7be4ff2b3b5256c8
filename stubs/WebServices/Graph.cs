// Stands in for Microsoft Graph mail sending: the client-credentials token of the Microsoft identity
// platform (login.microsoftonline.com/<tenant>/oauth2/v2.0/token, accounts/<tenant>/<client_id> =
// {"client_secret": ...}) and users/<from>/sendMail (graph.microsoft.com/v1.0). Each message sent is kept
// as /graph.microsoft.com/_data/sent/<n> = {"from": ..., "message": ...}.
using System.Text.Json.Nodes;

namespace WebServices;

public sealed class Graph : IService
{
    const string Login = "login.microsoftonline.com";

    public bool Handles(string host) => host is Login or "graph.microsoft.com";

    public void Handle(Request request)
    {
        var p = request.Path.Split('/', StringSplitOptions.RemoveEmptyEntries);
        if (request.Host == Login)
        {
            var client = p.Length > 0 ? p[0] + "/" + request.Form("client_id") : null;
            // The scope form field is ignored here; the real v2.0 token endpoint rejects a
            // client-credentials request that lacks it.
            if (p is not [_, "oauth2", "v2.0", "token"] || request.Form("grant_type") != "client_credentials")
                request.Json(400, """{"error":"unsupported_grant_type"}""");
            else if (Data.Login(Login, client, request.Form("client_secret"), "client_secret") == null)
                request.Json(401, """{"error":"invalid_client","error_description":"Invalid client secret provided."}""");
            else
                request.Json(200, new JsonObject { ["token_type"] = "Bearer", ["expires_in"] = 3599, ["access_token"] = Data.Token(Login, client) });
            return;
        }
        if (Data.TokenLogin(Login, request.Bearer) == null) { request.Json(401, """{"error":{"code":"InvalidAuthenticationToken","message":"Access token is empty or invalid."}}"""); return; }
        if (p is not ["v1.0", "users", var from, "sendMail"] || request.Method != "POST") { request.Json(404, """{"error":{"code":"ResourceNotFound"}}"""); return; }
        var message = request.JsonBody["message"];
        if (message?["toRecipients"] is not JsonArray { Count: > 0 })
        {
            request.Json(400, """{"error":{"code":"ErrorInvalidRecipients","message":"At least one recipient is required."}}""");
            return;
        }
        Data.Add(request.Host, "sent/" + Data.Next(), new JsonObject { ["from"] = Uri.UnescapeDataString(from), ["message"] = message.DeepClone() });
        request.Reply(202, "text/plain", "");
    }
}
