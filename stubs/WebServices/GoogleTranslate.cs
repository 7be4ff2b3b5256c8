// Stands in for Google Cloud Translation v2 (translation.googleapis.com/language/translate/v2?key=...).
// API keys are put in by a test as keys/<key> = {}; the translation is word by word from a glossary the
// test puts in as glossary/<source>/<target> = {"word": "translation", ...}; words it lacks stay as they are.
// Without a source language, the glossary to the target that knows most of the words is taken.
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace WebServices;

public sealed class GoogleTranslate : IService
{
    public bool Handles(string host) => host == "translation.googleapis.com";

    public void Handle(Request request)
    {
        if (Data.Get(request.Host, "keys/" + request.Query("key")) == null)
        {
            request.Json(400, """{"error":{"code":400,"message":"API key not valid. Please pass a valid API key.","status":"INVALID_ARGUMENT"}}""");
            return;
        }
        var body = request.JsonBody;
        string text = (string)body["q"] ?? "", target = (string)body["target"], source = (string)body["source"];
        var words = Regex.Matches(text, @"\w+").Select(m => m.Value.ToLowerInvariant()).ToList();
        var glossaries = Data.Keys(request.Host, "glossary/").Select(k => k.Split('/')).Where(k => k.Length == 3 && k[2] == target)
            .Select(k => (Source: k[1], Words: Data.Get(request.Host, string.Join('/', k))));
        var chosen = glossaries.Where(g => source == null || g.Source == source)
            .OrderByDescending(g => words.Count(w => g.Words[w] != null)).FirstOrDefault();
        if (chosen.Words == null && source != target)
        {
            request.Json(400, """{"error":{"code":400,"message":"Bad language pair","status":"INVALID_ARGUMENT"}}""");
            return;
        }
        string translated = source == target ? text : Regex.Replace(text, @"\w+", m =>
        {
            var t = (string)chosen.Words[m.Value.ToLowerInvariant()];
            return t == null ? m.Value : char.IsUpper(m.Value[0]) ? char.ToUpper(t[0]) + t.Substring(1) : t;
        });
        var result = new JsonObject { ["translatedText"] = translated };
        if (source == null) result["detectedSourceLanguage"] = chosen.Source;
        request.Json(200, new JsonObject { ["data"] = new JsonObject { ["translations"] = new JsonArray(result) } });
    }
}
