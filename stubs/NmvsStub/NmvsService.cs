// Part of the stand-in NMVS server of stubs/NmvsStub (see Program.cs): not the real service.
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;

namespace NmvsStub;

/// <summary>
/// Answers one NMVS operation, named by the element inside soap:Body, from the stand-in's state.
/// </summary>
public class NmvsService
{
    public static readonly XNamespace Soap = "http://www.w3.org/2003/05/soap-envelope";
    public static readonly XNamespace Wsdl = "urn:wsdltypes.nmvs.eu:v4.0";
    public static readonly XNamespace T = "urn:types.nmvs.eu:v4.0";

    /// <summary>A single pack change: the reason it sets on an active pack, or the reason it undoes.</summary>
    record Rule(string Sets, string Undoes, bool Manual);

    static readonly Dictionary<string, Rule> SinglePackRules = new()
    {
        ["G110"] = new(null, null, false), ["G112"] = new(null, null, true),
        ["G120"] = new("DISPENSED", null, false), ["G121"] = new(null, "DISPENSED", false),
        ["G122"] = new("DISPENSED", null, true), ["G123"] = new(null, "DISPENSED", true),
        ["G130"] = new("DESTROYED", null, false),
        ["G140"] = new("EXPORTED", null, false), ["G141"] = new(null, "EXPORTED", false),
        ["G150"] = new("SAMPLE", null, false), ["G151"] = new(null, "SAMPLE", false),
        ["G160"] = new("FREE_SAMPLE", null, false), ["G161"] = new(null, "FREE_SAMPLE", false),
        ["G170"] = new("LOCKED", null, false), ["G171"] = new(null, "LOCKED", false),
        ["G180"] = new("STOLEN", null, false), ["G182"] = new("STOLEN", null, true),
    };

    /// <summary>Each bulk operation applies the rule of its single pack operation to every pack.</summary>
    static readonly Dictionary<string, string> BulkOperations = new()
    {
        ["G115"] = "G110", ["G125"] = "G120", ["G127"] = "G121", ["G135"] = "G130", ["G145"] = "G140", ["G147"] = "G141",
        ["G155"] = "G150", ["G157"] = "G151", ["G165"] = "G160", ["G167"] = "G161", ["G175"] = "G170", ["G177"] = "G171",
        ["G185"] = "G180",
    };

    readonly StubData data;
    readonly StubCertificates certificates;
    readonly HashSet<string> usedTans = new();
    readonly Dictionary<string, List<XElement>> bulkResults = new();
    readonly HashSet<string> fetchedBulkResults = new();
    readonly Dictionary<string, List<XElement>> mixedBulkResults = new();

    public NmvsService(StubData data, StubCertificates certificates)
    {
        this.data = data;
        this.certificates = certificates;
    }

    /// <summary>Returns the reply element (GnnnResponse, XxxPingResponse) for a request element.</summary>
    public XElement Handle(XElement request)
    {
        string name = request.Name.LocalName;
        if (request.Name.Namespace != Wsdl || !name.EndsWith("Request"))
        {
            throw new InvalidOperationException("Unknown operation " + request.Name);
        }
        var reply = new XElement(Wsdl + (name[..^"Request".Length] + "Response"), new XAttribute(XNamespace.Xmlns + "t", T));
        if (name.Contains("Ping"))
        {
            reply.Add(new XElement(T + "Output", (string)request.Element(T + "Input")));
            return reply;
        }

        var header = request.Element(T + "Header") ?? throw new InvalidOperationException("The request has no Header.");
        var body = request.Element(T + "Body");
        string nmvsTrxId = Guid.NewGuid().ToString("N");
        reply.Add(new XElement(T + "Header", new XElement(T + "Transaction",
            new XElement(T + "ClientTrxId", (string)header.Element(T + "Transaction")?.Element(T + "ClientTrxId")),
            new XElement(T + "NMVSTrxId", nmvsTrxId),
            new XElement(T + "Timestamp", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ")))));
        lock (data)
        {
            var auth = header.Element(T + "Auth");
            var user = data.Users.FirstOrDefault(u => u.ClientLoginId == (string)auth?.Element(T + "ClientLoginId")
                && u.UserId == (string)auth?.Element(T + "UserId") && u.Password == (string)auth?.Element(T + "Password"));
            reply.Add(user == null
                ? Body(ReturnCode("NMVS_NC_AUTH_01", "Wrong client login id, user id or password."))
                : Operation(name[..4], body, user, nmvsTrxId));
        }
        return reply;
    }

    XElement Operation(string operation, XElement body, User user, string nmvsTrxId)
    {
        if (SinglePackRules.ContainsKey(operation))
        {
            var product = body.Element(T + "Product");
            var (pack, returnCode) = Apply(operation, product, (string)body.Element(T + "Pack")?.Attribute(T + "sn"));
            return Body(new XElement(product), pack, returnCode);
        }
        if (BulkOperations.TryGetValue(operation, out var single))
        {
            var product = body.Element(T + "Product");
            bulkResults[nmvsTrxId] = body.Element(T + "Packs").Elements(T + "Pack").Select(p =>
            {
                var (pack, returnCode) = Apply(single, product, (string)p.Attribute(T + "sn"));
                pack.Add(returnCode);
                return pack;
            }).ToList();
            return Body(Success());
        }
        switch (operation)
        {
            case "G188":
                string bulkId = (string)body.Element(T + "RefNMVSTrxId");
                if (!bulkResults.TryGetValue(bulkId ?? "", out var packs))
                {
                    return Body(UnknownTransaction());
                }
                fetchedBulkResults.Add(bulkId);
                return Body(new XElement(T + "Packs", packs), Success());
            case "G199":
                return Body(new XElement(T + "NMVSTrxIds", bulkResults.Keys.Where(id => !fetchedBulkResults.Contains(id))
                    .Select(id => new XElement(T + "NMVSTrxId", id))), Success());
            case "G195":
                mixedBulkResults[nmvsTrxId] = body.Descendants(T + "Item").Select(item =>
                {
                    string reqType = (string)item.Attribute(T + "reqType");
                    var product = item.Element(T + "Product");
                    var (pack, returnCode) = SinglePackRules.ContainsKey(reqType ?? "")
                        ? Apply(reqType, product, (string)item.Element(T + "Pack")?.Attribute(T + "sn"))
                        : (new XElement(T + "Pack"), ReturnCode("NMVS_NC_REQ_01", "Unknown request type " + reqType + "."));
                    pack.Add(returnCode);
                    return new XElement(T + "TrxItem", new XAttribute(T + "reqType", reqType ?? ""), new XElement(product), pack);
                }).ToList();
                return Body(Success());
            case "G196":
                return mixedBulkResults.TryGetValue((string)body.Element(T + "RefNMVSTrxId") ?? "", out var items)
                    ? Body(new XElement(T + "TrxList", items), Success())
                    : Body(UnknownTransaction());
            case "G101":
                return MasterData(body.Descendants(T + "ProductCode").FirstOrDefault());
            case "G615":
                return DownloadCertificate((string)body.Element(T + "Tan"), user);
            case "G445":
                if ((string)body.Element(T + "Password") != user.Password)
                {
                    return Body(ReturnCode("NMVS_NC_PWD_01", "The current password is wrong."));
                }
                user.Password = (string)body.Element(T + "NewPassword");
                return Body(Success());
            case "G482":
                return Document(data.Terms);
            case "G483":
                return (string)body.Element(T + "Version") == data.Terms.Version
                    ? Body(Success())
                    : Body(ReturnCode("NMVS_NC_TC_01", "Version " + (string)body.Element(T + "Version") + " is not the current terms and conditions."));
            case "G487":
                return Document(data.Privacy);
            default:
                throw new InvalidOperationException("Unknown operation " + operation);
        }
    }

    /// <summary>Applies a single pack rule; returns the Pack element and the ReturnCode.</summary>
    (XElement Pack, XElement ReturnCode) Apply(string operation, XElement requestProduct, string sn)
    {
        var rule = SinglePackRules[operation];
        var code = requestProduct?.Element(T + "ProductCode");
        var product = FindProduct(code);
        var pack = data.Packs.FirstOrDefault(p => p.Product == product?.Code && p.Sn == sn);
        var batch = requestProduct?.Element(T + "Batch");
        XElement returnCode;
        if (product == null)
        {
            returnCode = ReturnCode("NMVS_NC_PC_01", "Unknown product code.");
        }
        else if (pack == null)
        {
            returnCode = ReturnCode("NMVS_NC_PCK_01", "Unknown serial number.");
        }
        else if (!rule.Manual && (string)batch?.Element(T + "Id") != pack.Batch)
        {
            returnCode = ReturnCode("NMVS_NC_LOT_01", "The batch does not match the pack.");
        }
        else if (!rule.Manual && (string)batch?.Element(T + "ExpDate") != data.Batches.First(b => b.Product == pack.Product && b.Id == pack.Batch).ExpDate)
        {
            returnCode = ReturnCode("NMVS_NC_LOT_02", "The expiry date does not match the batch.");
        }
        else if (rule.Sets != null && pack.State != "ACTIVE")
        {
            returnCode = ReturnCode("NMVS_NC_PCK_02", "The pack is already inactive (" + pack.Reason + ").");
        }
        else if (rule.Undoes != null && (pack.State != "INACTIVE" || pack.Reason != rule.Undoes))
        {
            returnCode = ReturnCode("NMVS_NC_PCK_03", "The pack is not inactive as " + rule.Undoes + ".");
        }
        else
        {
            if (rule.Sets != null || rule.Undoes != null)
            {
                pack.State = rule.Sets != null ? "INACTIVE" : "ACTIVE";
                pack.Reason = rule.Sets;
            }
            returnCode = Success();
        }
        var packElement = new XElement(T + "Pack", new XAttribute(T + "sn", sn ?? ""));
        if (pack != null)
        {
            packElement.Add(new XAttribute(T + "state", pack.State));
            if (pack.Reason != null)
            {
                packElement.Add(new XElement(T + "Reason", pack.Reason));
            }
        }
        return (packElement, returnCode);
    }

    /// <summary>The product that a ProductCode element names by its value and scheme, or null.</summary>
    Product FindProduct(XElement code)
    {
        return data.Products.FirstOrDefault(p => p.Code == (string)code && p.Scheme == (string)code?.Attribute(T + "scheme"));
    }

    XElement MasterData(XElement code)
    {
        var product = FindProduct(code);
        if (product == null)
        {
            return Body(ReturnCode("NMVS_NC_PC_01", "Unknown product code."));
        }
        return Body(new XElement(T + "Product",
            new XElement(T + "ProductCode", new XAttribute(T + "scheme", product.Scheme), product.Code),
            new XElement(T + "Name", product.Name),
            new XElement(T + "PharmaForm", product.Form),
            new XElement(T + "Strength", product.Strength),
            new XElement(T + "PackSize", product.PackSize)), Success());
    }

    XElement DownloadCertificate(string tan, User user)
    {
        if (!data.Tans.Contains(tan) || !usedTans.Add(tan))
        {
            return Body(ReturnCode("NMVS_NC_TAN_01", "Unknown or used TAN."));
        }
        using var certificate = StubCertificates.Issue(certificates.Ca, user.ClientLoginId, "1.3.6.1.5.5.7.3.2");
        return Body(new XElement(T + "Certificate", Convert.ToBase64String(certificate.Export(X509ContentType.Pkcs12))), Success());
    }

    XElement Document(Document document)
    {
        return Body(new XElement(T + "Version", document.Version), new XElement(T + "Text", document.Text), Success());
    }

    static XElement Body(params object[] content) => new(T + "Body", content);

    static XElement ReturnCode(string code, string desc) => new(T + "ReturnCode", new XAttribute(T + "code", code), new XAttribute(T + "desc", desc));

    static XElement Success() => ReturnCode("NMVS_SUCCESS", "Operation successful.");

    static XElement UnknownTransaction() => ReturnCode("NMVS_NC_TRX_01", "Unknown NMVSTrxId.");
}
