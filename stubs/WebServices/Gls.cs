// Stands in for the MyGLS ParcelService SOAP API, api.mygls.<country>/ParcelService.svc/soap, as
// WeldeVan's ParcelServiceClient calls it: PrepareLabels, PrintLabels, GetPrintedLabels, GetPrintData,
// DeleteLabels, GetParcelList, GetParcelStatuses. Parcels live in memory; a parcel lacking a required
// delivery address field, or an unknown parcel id/number, comes back in the operation's error list.
using System.Globalization;
using System.Xml.Linq;

namespace WebServices;

public sealed class Gls : IService
{
    static readonly XNamespace Tempuri = "http://tempuri.org/", I = "http://www.w3.org/2001/XMLSchema-instance",
        Label = "http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.LabelOperations",
        ParcelOps = "http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.ParcelOperations",
        Common = "http://schemas.datacontract.org/2004/07/GLS.MyGLS.ServiceData.APIDTOs.Common",
        Arrays = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";
    static readonly string[] Printers = { "MIXED", "160X220", "A4_2X2", "A4_4X1", "THERMO", "DIRECT" };

    sealed class Parcel { public int Id; public long Number; public XElement Data; public DateTime? Printed, Pickup; }
    readonly Dictionary<int, Parcel> parcels = new();
    int nextId = 100001;
    long nextNumber = 6000000001;

    public bool Handles(string host) => host.StartsWith("api.mygls.");

    public void Handle(Request request)
    {
        // Username, Password and client numbers in the request are never checked here, while the
        // real MyGLS service rejects a request whose credentials match no account.
        var op = CourierSoap.Operation(request, out var body);
        var req = body.Elements().First();
        string V(string name) => CourierSoap.Child(req, name)?.Value ?? "";
        var errors = new List<XElement>();
        XNamespace ns = Label;
        var result = new List<XElement>();
        lock (parcels)
        {
            switch (op)
            {
                case "PrepareLabels":
                case "PrintLabels":
                    if (op == "PrintLabels" && !Printers.Contains(V("TypeOfPrinter"))) { errors.Add(Error(3, "TypeOfPrinter: " + V("TypeOfPrinter"))); break; }
                    var added = new List<Parcel>();
                    foreach (var data in CourierSoap.Child(req, "ParcelList").Elements())
                    {
                        var address = CourierSoap.Child(data, "DeliveryAddress");
                        var missing = new[] { "Name", "City", "ZipCode", "CountryIsoCode" }.Where(n => address == null || CourierSoap.Child(address, n)?.Value is null or "").ToList();
                        if (missing.Count > 0) { errors.Add(Error(1, "DeliveryAddress." + string.Join(", DeliveryAddress.", missing) + ": povinný údaj")); continue; }
                        var date = CourierSoap.Child(data, "PickupDate")?.Value;
                        var p = new Parcel { Id = nextId++, Data = data, Pickup = string.IsNullOrEmpty(date) ? null : DateTime.Parse(date, CultureInfo.InvariantCulture) };
                        parcels[p.Id] = p;
                        added.Add(p);
                    }
                    if (op == "PrepareLabels")
                    {
                        result.Add(new XElement(ns + "ParcelInfoList", added.Select(p => new XElement(ns + "ParcelInfo", Str("ClientReference", p), new XElement(ns + "ParcelId", p.Id)))));
                        result.Add(new XElement(ns + "PrepareLabelsError", errors));
                        errors = null;
                    }
                    else
                    {
                        if (added.Count > 0) result.Add(Labels(added));
                        result.Add(new XElement(ns + "PrintLabelsInfoList", added.Select(p => new XElement(ns + "PrintLabelsInfo",
                            Str("ClientReference", p), new XElement(ns + "ParcelId", p.Id), new XElement(ns + "ParcelNumber", p.Number)))));
                    }
                    break;
                case "GetPrintedLabels":
                    if (!Printers.Contains(V("TypeOfPrinter"))) { errors.Add(Error(3, "TypeOfPrinter: " + V("TypeOfPrinter"))); break; }
                    var known = Known(req, errors);
                    if (known.Count > 0) result.Add(Labels(known));
                    break;
                case "GetPrintData":
                    result.Add(PrintData(ns, Known(req, errors).Select(p => { Print(p); return p; })));
                    break;
                case "DeleteLabels":
                    var deleted = Known(req, errors);
                    foreach (var p in deleted) parcels.Remove(p.Id);
                    result.Add(new XElement(ns + "SuccessfullyDeletedList", deleted.Select(p => new XElement(ns + "DeletedParcel",
                        new XElement(ns + "ParcelId", p.Id), new XElement(ns + "SubParcelIdList")))));
                    break;
                case "GetParcelList":
                    ns = ParcelOps;
                    DateTime? D(string name) => V(name) == "" ? null : DateTime.Parse(V(name), CultureInfo.InvariantCulture);
                    bool byPrint = D("PrintDateFrom") != null;
                    var (from, to) = byPrint ? (D("PrintDateFrom"), D("PrintDateTo")) : (D("PickupDateFrom"), D("PickupDateTo"));
                    if (from == null || to == null) { errors.Add(Error(4, "PrintDateFrom/PrintDateTo nebo PickupDateFrom/PickupDateTo: povinný údaj")); break; }
                    result.Add(PrintData(ns, parcels.Values.Where(p => (byPrint ? p.Printed : p.Pickup) is DateTime d && d >= from && d <= to)));
                    break;
                case "GetParcelStatuses":
                    ns = ParcelOps;
                    var parcel = parcels.Values.FirstOrDefault(p => p.Number != 0 && p.Number.ToString() == V("ParcelNumber"));
                    if (parcel == null) { errors.Add(Error(2, "Zásilka " + V("ParcelNumber") + " nenalezena")); result.Add(new XElement(ns + "ParcelStatusList")); break; }
                    // This always gives one fixed entry, status 51 dated at printing, whatever
                    // happens later; the real service returns the parcel's actual tracking events.
                    result.Add(new XElement(ns + "ParcelStatusList", new XElement(ns + "ParcelStatus",
                        new XElement(ns + "DepotCity", CourierSoap.Child(CourierSoap.Child(parcel.Data, "PickupAddress"), "City")?.Value),
                        new XElement(ns + "StatusCode", "51"), new XElement(ns + "StatusDate", parcel.Printed.Value.ToString("s")),
                        new XElement(ns + "StatusDescription", V("LanguageIsoCode") == "CS" ? "Data zásilky přijata" : "Parcel data received"),
                        new XElement(ns + "StatusInfo", ""))));
                    break;
                default: CourierSoap.Fault(request, "Operation " + op + " not supported here", null); return;
            }
        }
        if (errors != null) result.Add(new XElement(ns + ErrorListName(op), errors));
        var resultElement = new XElement(Tempuri + op + "Result", new XAttribute(XNamespace.Xmlns + "i", I.NamespaceName), result.OrderBy(e => e.Name.LocalName, StringComparer.Ordinal));
        CourierSoap.Reply(request, new XElement(Tempuri + op + "Response", resultElement));
    }

    static string ErrorListName(string op) => op switch
    {
        "GetParcelList" => "GetParcelListErrors",
        "GetParcelStatuses" => "GetParcelStatusErrors",
        _ => op + "ErrorList",
    };

    List<Parcel> Known(XElement req, List<XElement> errors)
    {
        var known = new List<Parcel>();
        foreach (var id in CourierSoap.Child(req, "ParcelIdList").Elements().Select(e => int.Parse(e.Value)))
            if (parcels.TryGetValue(id, out var p)) known.Add(p);
            else errors.Add(Error(2, "Zásilka " + id + " nenalezena", id));
        return known;
    }

    void Print(Parcel p)
    {
        if (p.Number != 0) return;
        p.Number = nextNumber++;
        p.Printed = DateTime.Now;
    }

    XElement Labels(List<Parcel> list)
    {
        var lines = new List<string>();
        foreach (var p in list)
        {
            Print(p);
            var a = CourierSoap.Child(p.Data, "DeliveryAddress");
            string A(string name) => CourierSoap.Child(a, name)?.Value ?? "";
            lines.AddRange(new[] { "GLS " + p.Number, A("Name"), A("Street") + " " + A("HouseNumber"), A("ZipCode") + " " + A("City") + " " + A("CountryIsoCode"), "Ref: " + Ref(p), "" });
        }
        // Each label here is plain text lines in a PDF with no barcode, unlike the real service's
        // labels.
        return new XElement(Label + "Labels", Convert.ToBase64String(CourierSoap.Pdf(lines.ToArray())));
    }

    static XElement PrintData(XNamespace ns, IEnumerable<Parcel> list)
    {
        XNamespace l = Label;
        return new XElement(ns + "PrintDataInfoList", list.Select(p =>
        {
            string zip = CourierSoap.Child(CourierSoap.Child(p.Data, "DeliveryAddress"), "ZipCode").Value;
            return new XElement(l + "PrintDataInfo", new XElement(l + "B2CChar", ""), Str("ClientReference", p),
                new XElement(l + "Depot", zip.Substring(0, Math.Min(3, zip.Length))), new XElement(l + "Driver", ""),
                new XElement(l + "Parcel", p.Data.Elements()), new XElement(l + "ParcelId", p.Id), new XElement(l + "ParcelNumber", p.Number),
                new XElement(l + "ParcelNumberWithCheckdigit", p.Number * 10 + p.Number.ToString().Sum(c => c - '0') % 10), new XElement(l + "Sort", zip));
        }));
    }

    static string Ref(Parcel p) => CourierSoap.Child(p.Data, "ClientReference")?.Value ?? "";
    static XElement Str(string name, Parcel p) => new XElement(Label + name, Ref(p));

    static XElement Error(int code, string text, params int[] ids) => new XElement(Common + "ErrorInfo",
        new XElement(Common + "ErrorCode", code), new XElement(Common + "ErrorDescription", text),
        new XElement(Common + "ParcelIdList", ids.Select(id => new XElement(Arrays + "int", id))));
}
