// Stands in for the Zásilkovna (Packeta) SOAP API, www.zasilkovna.cz/api/soap, as WeldeVan's
// PacketeryClient calls it: createPacket, createShipment, shipmentPackets, packetTracking,
// packetLabelPdf, packetLabelZpl. Packets live in memory; a packet lacking a required attribute is
// refused with the PacketAttributesFault the helper reads.
using System.Globalization;
using System.Text;
using System.Xml.Linq;

namespace WebServices;

public sealed class Zasilkovna : IService
{
    const string Ns = "http://www.zasilkovna.cz/api/soap.wsdl";
    sealed class Packet { public ulong Id; public string Barcode; public Dictionary<string, string> Attr; public DateTime Created; }
    readonly Dictionary<ulong, Packet> packets = new();
    readonly Dictionary<string, List<ulong>> shipments = new();
    ulong nextId = 2000000001;

    public bool Handles(string host) => host == "www.zasilkovna.cz";

    public void Handle(Request request)
    {
        var op = CourierSoap.Operation(request, out var body);
        string V(string name) => CourierSoap.Child(body, name)?.Value ?? "";
        // Any non-empty apiPassword is accepted here, while the real Packeta API checks it against
        // the account and answers IncorrectApiPasswordFault for a wrong one.
        if (V("apiPassword").Length == 0) { CourierSoap.Fault(request, "IncorrectApiPassword", Detail("IncorrectApiPasswordFault")); return; }
        lock (packets)
        {
            Packet p = null;
            if (op is "packetTracking" or "packetLabelPdf" or "packetLabelZpl" && !packets.TryGetValue(ulong.Parse(V("packetId")), out p))
            {
                CourierSoap.Fault(request, "Packet id not found", Detail("PacketIdFault"));
                return;
            }
            switch (op)
            {
                case "createPacket": CreatePacket(request, CourierSoap.Child(body, "attributes")); break;
                case "createShipment":
                    var ids = CourierSoap.Child(body, "packetIds").Elements().Select(e => ulong.Parse(e.Value)).ToList();
                    if (ids.Count == 0 || ids.Any(id => !packets.ContainsKey(id))) { CourierSoap.Fault(request, "Unknown packet ids", Detail("PacketIdsFault")); return; }
                    string shipment = V("customBarcode").Length > 0 ? V("customBarcode") : "D" + (shipments.Count + 1).ToString("D9");
                    shipments[shipment] = ids;
                    Reply(request, op, E("createShipmentResult", E("barcode", shipment)));
                    break;
                case "shipmentPackets":
                    if (!shipments.TryGetValue(V("shipmentId"), out var list)) { CourierSoap.Fault(request, "Shipment not found", Detail("ShipmentNotFoundFault")); return; }
                    Reply(request, op, E("shipmentPacketsResult", E("packets",
                        list.Select(id => E("packet", IdDetail(packets[id]))))));
                    break;
                case "packetTracking":
                    Reply(request, op, E("packetTrackingResult", E("record",
                        E("dateTime", p.Created.ToString("s")), E("statusCode", 1),
                        E("codeText", "received data"), E("statusText", "Přijata data zásilky"),
                        E("branchId", 0), E("destinationBranchId", p.Attr["addressId"]),
                        E("externalTrackingCode", ""))));
                    break;
                case "packetLabelPdf":
                    if (!new[] { "A6 on A4", "A6 on A6", "A7 on A4", "A7 on A7", "105x35mm on A4" }.Contains(V("format"))) { CourierSoap.Fault(request, "Unknown label format", Detail("UnknownLabelFormatFault")); return; }
                    Reply(request, op, E("packetLabelPdfResult", Convert.ToBase64String(CourierSoap.Pdf(LabelLines(p).ToArray()))));
                    break;
                case "packetLabelZpl":
                    var zpl = new StringBuilder("^XA^CI28");
                    int y = 30, dpi = int.Parse(V("dpi"));
                    foreach (var line in LabelLines(p)) { zpl.Append($"^FO30,{y}^A0N,30,30^FD{line}^FS"); y += dpi / 5; }
                    zpl.Append($"^FO30,{y}^BCN,100,Y,N,N^FD{p.Barcode}^FS^XZ");
                    Reply(request, op, E("packetLabelZplResult", zpl.ToString()));
                    break;
                default: CourierSoap.Fault(request, "Operation " + op + " not supported here", Detail("NotSupportedFault")); break;
            }
        }
    }

    void CreatePacket(Request request, XElement attributes)
    {
        var attr = attributes.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
        string A(string name) => attr.TryGetValue(name, out var v) ? v : "";
        var missing = new[] { "number", "name", "surname" }.Where(n => A(n).Length == 0).ToList();
        missing.AddRange(new[] { "addressId", "value" }.Where(n => A(n) is "" or "0"));
        if (A("email").Length == 0 && A("phone").Length == 0) missing.Add("email");
        if (missing.Count > 0)
        {
            CourierSoap.Fault(request, "PacketAttributesFault", Detail("PacketAttributesFault", E("attributes",
                missing.Select(n => E("AttributeFault", E("fault", n + ": povinný údaj chybí"))))));
            return;
        }
        var p = new Packet { Id = nextId++, Attr = attr, Created = DateTime.Now };
        p.Barcode = "Z" + p.Id;
        packets[p.Id] = p;
        Reply(request, "createPacket", E("createPacketResult", IdDetail(p)));
    }

    static IEnumerable<string> LabelLines(Packet p) => new[]
    {
        p.Barcode, p.Attr["name"] + " " + p.Attr["surname"], p.Attr.GetValueOrDefault("street", "") + " " + p.Attr.GetValueOrDefault("houseNumber", ""),
        p.Attr.GetValueOrDefault("zip", "") + " " + p.Attr.GetValueOrDefault("city", ""), "Misto vydeje " + p.Attr["addressId"],
        decimal.TryParse(p.Attr.GetValueOrDefault("cod", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out var cod) && cod > 0 ? "Dobirka " + cod + " " + p.Attr.GetValueOrDefault("currency", "") : "Bez dobirky",
    };

    static object[] IdDetail(Packet p) => new object[]
    {
        E("id", p.Id), E("barcode", p.Barcode),
        E("barcodeText", p.Barcode.Substring(0, 1) + " " + p.Barcode.Substring(1)),
    };

    static XElement E(string name, params object[] content) => new XElement(XName.Get(name, Ns), content);

    static XElement Detail(string fault, params object[] content) => E(fault, content);

    static void Reply(Request request, string op, XElement result) =>
        CourierSoap.Reply(request, E(op + "Response", result));
}

// SOAP 1.1 envelope handling and a one-page PDF, shared by the courier stand-ins.
public static class CourierSoap
{
    static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";

    // The first element in the SOAP body: its local name is the operation.
    public static string Operation(Request request, out XElement body)
    {
        body = XDocument.Parse(request.Body).Root.Element(Env + "Body").Elements().First();
        return body.Name.LocalName;
    }

    public static XElement Child(XElement parent, string name) => parent.Elements().FirstOrDefault(e => e.Name.LocalName == name);

    public static void Reply(Request request, XElement content) => Send(request, 200, content);

    public static void Fault(Request request, string text, XElement detail) =>
        Send(request, 500, new XElement(Env + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", text), detail == null ? null : new XElement("detail", detail)));

    static void Send(Request request, int status, XElement content)
    {
        var doc = new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Env.NamespaceName), new XElement(Env + "Body", content));
        request.Reply(status, "text/xml; charset=utf-8", doc.ToString(SaveOptions.DisableFormatting));
    }

    public static byte[] Pdf(params string[] lines)
    {
        var text = new StringBuilder("BT /F1 12 Tf 40 800 Td 16 TL");
        foreach (var line in lines) text.Append(" (" + line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '");
        text.Append(" ET");
        var objects = new[]
        {
            "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
            $"<< /Length {Encoding.Latin1.GetByteCount(text.ToString())} >>\nstream\n{text}\nendstream",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
        };
        var pdf = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        for (int i = 0; i < objects.Length; i++) { offsets.Add(Encoding.Latin1.GetByteCount(pdf.ToString())); pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n"); }
        int xref = Encoding.Latin1.GetByteCount(pdf.ToString());
        pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
        foreach (var o in offsets) pdf.Append($"{o:D10} 00000 n \n");
        pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return Encoding.Latin1.GetBytes(pdf.ToString());
    }
}
