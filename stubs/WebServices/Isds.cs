// Stand-in for the ISDS data box SOAP services (document/literal, ns http://isds.czechpoint.cz/v20) on the
// production and CZebox hosts: /DS/df (box search), /DS/DsManage (owner/user info), /DS/dz (create and signed
// download of messages), /DS/dx (lists, marking, state changes, delivery info). HTTP Basic login against a few
// test boxes (as CZebox has); messages live in memory, so a created message can be listed, downloaded and marked.
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace WebServices;

public sealed class Isds : IService
{
    static readonly XNamespace S = "http://schemas.xmlsoap.org/soap/envelope/", V = "http://isds.czechpoint.cz/v20",
        Q = "http://isds.czechpoint.cz/v20/message", Xsi = "http://www.w3.org/2001/XMLSchema-instance";

    sealed record Box(string Login, string Password, string DbID, string Type, string Firm, string Ic, string GivenName, string LastName, string City, string Street, string Zip);
    sealed class Message
    {
        public int Id; public Box Sender, Recipient; public XElement Envelope, Files; public int Status;
        public DateTimeOffset Delivery; public DateTimeOffset? Acceptance;
        public List<(DateTimeOffset Time, int Status)> Events = new();
    }

    static readonly Box[] Boxes =
    {
        new("evnelia01", "Heslo123", "ev7x2ab", "PO", "Evnelia s.r.o.", "12345678", "Jan", "Novák", "Brno", "Hlavní 1", "60200"),
        new("urad01", "Heslo456", "ur4k9cd", "OVM", "Městský úřad Testov", "00012345", "Eva", "Svobodová", "Testov", "Náměstí 5", "11000"),
        new("firma02", "Heslo789", "fi3m5ef", "PO", "Testovací firma a.s.", "87654321", "Petr", "Dvořák", "Praha", "Dlouhá 7", "11000"),
    };
    readonly List<Message> messages = new();
    /// <summary>
    /// Each instance makes its own self-signed certificate, so a signature checks out only when the
    /// chain is not validated; the real service signs with a certificate issued by a public
    /// certification authority.
    /// </summary>
    readonly X509Certificate2 signer = new CertificateRequest("CN=ISDS stand-in", RSA.Create(2048), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
        .CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(5));

    public bool Handles(string host) => host is "datovka.gov.cz" or "ws1.czebox.cz";

    public void Handle(Request request)
    {
        var input = XDocument.Parse(request.Body).Root.Element(S + "Body").Elements().First();
        string op = input.Name.LocalName, st = request.Path.EndsWith("/dz") || request.Path.EndsWith("/dx") ? "dm" : "db";
        var auth = request.Header("Authorization");
        if (auth == null || !auth.StartsWith("Basic "))
        {
            request.Reply(401, "text/plain", "Unauthorized", ("WWW-Authenticate", "Basic realm=\"ISDS\""));
            return;
        }
        var login = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))).Split(':', 2);
        var box = Boxes.FirstOrDefault(b => b.Login == login[0] && b.Password == login[1]);
        XElement answer;
        lock (messages)
            answer = box == null ? Status(new XElement(V + "x"), st, "1000", "Přihlášení se nezdařilo: neplatné jméno nebo heslo.") : op switch
            {
                "FindDataBox2" => FindDataBox2(input),
                "GetOwnerInfoFromLogin2" => Status(new XElement(V + "x", OwnerInfo(box)), "db"),
                "GetUserInfoFromLogin2" => Status(new XElement(V + "x", new XElement(V + "dbUserInfo", E("pnGivenNames", box.GivenName),
                    E("pnLastName", box.LastName), E("adCity", box.City), E("adStreet", box.Street), E("adZipCode", box.Zip),
                    E("isdsID", box.Login + "-id"), E("userType", "PRIMARY_USER"), E("ic", box.Ic), E("firmName", box.Firm))), "db"),
                "CreateMessage" => CreateMessage(box, input),
                "SignedMessageDownload" => SignedDownload(Find(input, m => m.Recipient == box)),
                "SignedSentMessageDownload" => SignedDownload(Find(input, m => m.Sender == box)),
                "MarkMessageAsDownloaded" => Mark(Find(input, m => m.Recipient == box)),
                "GetListOfSentMessages" => List(input, m => m.Sender == box),
                "GetListOfReceivedMessages" => List(input, m => m.Recipient == box),
                "GetMessageStateChanges" => StateChanges(input, box),
                "GetDeliveryInfo" => DeliveryInfo(Find(input, m => m.Sender == box || m.Recipient == box)),
                _ => null,
            };
        if (answer == null)
        {
            request.Reply(500, "text/xml; charset=utf-8", new XElement(S + "Envelope", new XElement(S + "Body", new XElement(S + "Fault",
                new XElement("faultcode", "soap:Client"), new XElement("faultstring", "Operation not supported: " + op)))).ToString());
            return;
        }
        answer.Name = V + (op + "Response");
        var soap = new XElement(S + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", S), new XElement(S + "Body", answer));
        request.Reply(200, "text/xml; charset=utf-8", "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + soap.ToString(SaveOptions.DisableFormatting));
    }

    static XElement E(string name, object value) => new XElement(V + name, value);
    static string T(DateTimeOffset t) => XmlConvert.ToString(t);
    static XElement Status(XElement output, string prefix, string code = "0000", string text = "Provedeno úspěšně.")
    {
        output.Add(new XElement(V + (prefix + "Status"), E(prefix + "StatusCode", code), E(prefix + "StatusMessage", text)));
        return output;
    }
    static string Text(XElement parent, string name) => (string)parent.Element(V + name) is { Length: > 0 } s ? s : null;
    static DateTimeOffset? Time(XElement parent, string name) => Text(parent, name) is string s ? XmlConvert.ToDateTimeOffset(s) : null;

    static XElement OwnerInfo(Box b, string name = "dbOwnerInfo") => new XElement(V + name, E("dbID", b.DbID), E("dbType", b.Type),
        E("ic", b.Ic), E("pnGivenNames", b.GivenName), E("pnLastName", b.LastName), E("firmName", b.Firm), E("adCity", b.City),
        E("adStreet", b.Street), E("adZipCode", b.Zip), E("adState", "CZ"));

    static XElement FindDataBox2(XElement input)
    {
        var w = input.Element(V + "dbOwnerInfo");
        var found = Boxes.Where(b => (Text(w, "firmName") is not string f || b.Firm.Contains(f, StringComparison.OrdinalIgnoreCase))
            && (Text(w, "dbType") is not string t || t == b.Type) && (Text(w, "dbID") is not string id || id == b.DbID)
            && (Text(w, "ic") is not string ic || ic == b.Ic));
        return Status(new XElement(V + "x", new XElement(V + "dbResults", found.Select(b => OwnerInfo(b)))), "db");
    }

    XElement CreateMessage(Box sender, XElement input)
    {
        var env = new XElement(input.Element(V + "dmEnvelope"));
        env.Descendants().Where(e => e.Attribute(Xsi + "nil") != null).Remove();
        var recipient = Boxes.FirstOrDefault(b => b.DbID == Text(env, "dbIDRecipient"));
        if (recipient == null)
            return Status(new XElement(V + "x"), "dm", "1219", "Schránka adresáta nebyla nalezena.");
        foreach (var flag in new[] { "dmPersonalDelivery", "dmAllowSubstDelivery" })
            if (env.Element(V + flag) == null) env.Add(E(flag, "false"));
        var now = DateTimeOffset.Now;
        var m = new Message { Id = 1000 + messages.Count + 1, Sender = sender, Recipient = recipient, Envelope = env,
            Files = new XElement(input.Element(V + "dmFiles") ?? new XElement(V + "dmFiles")), Status = 4, Delivery = now };
        m.Events.AddRange(new[] { (now, 1), (now, 2), (now, 4) });
        messages.Add(m);
        return Status(new XElement(V + "x", E("dmID", m.Id)), "dm");
    }

    Message Find(XElement input, Func<Message, bool> visible) =>
        messages.FirstOrDefault(m => m.Id.ToString() == Text(input, "dmID") && visible(m));

    static XElement NotFound() => Status(new XElement(V + "x"), "dm", "1219", "Zpráva neexistuje nebo není přístupná.");

    static IEnumerable<XElement> Header(Message m) => new[] { E("dmID", m.Id), E("dbIDSender", m.Sender.DbID), E("dmSender", m.Sender.Firm),
        E("dmSenderAddress", $"{m.Sender.Street}, {m.Sender.Zip} {m.Sender.City}"), E("dmRecipient", m.Recipient.Firm),
        E("dmRecipientAddress", $"{m.Recipient.Street}, {m.Recipient.Zip} {m.Recipient.City}") }
        .Concat(m.Envelope.Elements().Where(e => e.Name.LocalName is not ("dmOVM" or "dmPublishOwnID")).Select(e => new XElement(e)));

    static int AttachmentKb(Message m) => m.Files.Descendants(V + "dmEncodedContent").Sum(c => ((string)c).Length * 3 / 4 + 1023) / 1024;

    IEnumerable<XElement> Times(Message m) => new[] { E("dmDeliveryTime", T(m.Delivery)) }
        .Concat(m.Acceptance is DateTimeOffset a ? new[] { E("dmAcceptanceTime", T(a)) } : Array.Empty<XElement>());

    XElement SignedDownload(Message m)
    {
        if (m == null) return NotFound();
        var dm = new XElement(V + "dmDm", Header(m), new XElement(m.Files));
        var content = new XElement(Q + "MessageDownloadResponse", new XAttribute(XNamespace.Xmlns + "q", Q), new XAttribute(XNamespace.Xmlns + "p", V),
            new XElement(Q + "dmReturnedMessage", dm, Times(m).Select(e => new XElement(Q + e.Name.LocalName, e.Value)),
                new XElement(Q + "dmMessageStatus", m.Status), new XElement(Q + "dmAttachmentSize", AttachmentKb(m))),
            new XElement(Q + "dmStatus", new XElement(Q + "dmStatusCode", "0000"), new XElement(Q + "dmStatusMessage", "Provedeno úspěšně.")));
        var cms = new SignedCms(new ContentInfo(Encoding.UTF8.GetBytes(content.ToString(SaveOptions.DisableFormatting))));
        cms.ComputeSignature(new CmsSigner(signer));
        return Status(new XElement(V + "x", E("dmSignature", Convert.ToBase64String(cms.Encode()))), "dm");
    }

    XElement Mark(Message m)
    {
        if (m == null) return NotFound();
        var now = DateTimeOffset.Now;
        m.Acceptance ??= now;
        m.Status = 7;
        m.Events.Add((now, 7));
        return Status(new XElement(V + "x"), "dm");
    }

    XElement List(XElement input, Func<Message, bool> mine)
    {
        var from = Time(input, "dmFromTime"); var to = Time(input, "dmToTime");
        int offset = int.Parse(Text(input, "dmOffset") ?? "1"), limit = int.Parse(Text(input, "dmLimit") ?? "1000");
        var found = messages.Where(m => mine(m) && !(m.Delivery < from) && !(m.Delivery > to)).Skip(offset - 1).Take(limit);
        return Status(new XElement(V + "x", new XElement(V + "dmRecords", found.Select((m, i) => new XElement(V + "dmRecord",
            E("dmOrdinal", offset + i), Header(m), E("dmMessageStatus", m.Status), E("dmAttachmentSize", AttachmentKb(m)), Times(m))))), "dm");
    }

    XElement StateChanges(XElement input, Box box)
    {
        var from = Time(input, "dmFromTime"); var to = Time(input, "dmToTime");
        var changes = messages.Where(m => m.Sender == box || m.Recipient == box)
            .SelectMany(m => m.Events.Where(e => !(e.Time < from) && !(e.Time > to)).Select(e => new XElement(V + "dmRecord",
                E("dmID", m.Id), E("dmEventTime", T(e.Time)), E("dmMessageStatus", e.Status))));
        return Status(new XElement(V + "x", new XElement(V + "dmRecords", changes)), "dm");
    }

    XElement DeliveryInfo(Message m)
    {
        if (m == null) return NotFound();
        return Status(new XElement(V + "x", new XElement(V + "dmDelivery", new XElement(V + "dmDm", Header(m)), Times(m),
            E("dmMessageStatus", m.Status), new XElement(V + "dmEvents", m.Events.Select(e => new XElement(V + "dmEvent",
                E("dmEventTime", T(e.Time)), E("dmEventDescr", "Stav zprávy: " + e.Status)))))), "dm");
    }
}
