// Stands in for ARES, the Czech business register REST API (ares.gov.cz/ekonomicke-subjekty-v-be/rest):
// GET <register>/<ico> for the main record (ekonomicke-subjekty) and each source register (-vr, -szr, -res, ...).
// A record exists once a test has put it in as /ares.gov.cz/_data/<register>/<ico>.
namespace WebServices;

public sealed class Ares : IService
{
    const string Root = "/ekonomicke-subjekty-v-be/rest/";

    public bool Handles(string host) => host == "ares.gov.cz";

    public void Handle(Request request)
    {
        var parts = request.Path.StartsWith(Root) ? request.Path.Substring(Root.Length).Split('/') : [];
        if (request.Method != "GET" || parts.Length != 2 || !parts[0].StartsWith("ekonomicke-subjekty"))
        {
            request.Json(400, """{"kod":"CHYBA_VSTUPU","popis":"Neznámý dotaz."}""");
            return;
        }
        var record = Data.Get(request.Host, parts[0] + "/" + parts[1]);
        if (record == null) request.Json(404, $$"""{"kod":"NENALEZENO","popis":"Subjekt {{parts[1]}} nebyl v registru nalezen."}""");
        else request.Json(200, record);
    }
}
