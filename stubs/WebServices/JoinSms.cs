// Stands in for Join's push API as used to send an SMS through a paired phone
// (joinjoaomgcd.appspot.com/_ah/api/messaging/v1/sendPush). The API key and its devices are put in by a
// test as keys/<apikey> = {"devices": ["<deviceId>", ...]}; each SMS pushed is kept under sent/<n>.
using System.Text.Json.Nodes;

namespace WebServices;

public sealed class JoinSms : IService
{
    public bool Handles(string host) => host == "joinjoaomgcd.appspot.com";

    public void Handle(Request request)
    {
        var key = Data.Get(request.Host, "keys/" + request.Query("apikey"));
        var device = request.Query("deviceId");
        if (request.Path != "/_ah/api/messaging/v1/sendPush") request.Json(404, """{"success":false,"errorMessage":"Not found"}""");
        else if (key == null) request.Json(401, """{"success":false,"errorMessage":"User Not Authenticated"}""");
        else if (!key["devices"].AsArray().Any(d => (string)d == device)) request.Json(400, """{"success":false,"errorMessage":"No device to send to"}""");
        else
        {
            var id = Data.Next();
            Data.Add(request.Host, "sent/" + id, new JsonObject { ["deviceId"] = device, ["smsnumber"] = request.Query("smsnumber"), ["smstext"] = request.Query("smstext") });
            request.Json(200, new JsonObject { ["success"] = true, ["id"] = id.ToString() });
        }
    }
}
