// Stand-in for the NMVS, the European medicines verification hub: it is not the real service,
// but a small server that lets this client be tried and tested here. It answers the single
// pack, bulk, mixed bulk, master data, PKI and support SOAP 1.2 operations on one HTTPS port
// (any path), requires a client certificate issued by its own CA, and computes every reply
// from the request and from the state that it loads at start from a data file.
//
//   dotnet NmvsStub.dll [--urls https://localhost:8443] [--data stubs/nmvs-data.json] [--certs stubs/certs]
//
// On first start it makes, in the certs folder: ca.pem and ca.pfx (its CA), server.pfx (for
// localhost) and client.p12 (a client certificate, password StubCertificates.ClientPassword).
using System.Text.Json;
using System.Xml.Linq;
using Microsoft.AspNetCore.Server.Kestrel.Https;
using NmvsStub;

var builder = WebApplication.CreateBuilder(args);
var certificates = StubCertificates.Load(builder.Configuration["certs"] ?? "stubs/certs");
var data = JsonSerializer.Deserialize<StubData>(File.ReadAllText(builder.Configuration["data"] ?? "stubs/nmvs-data.json"),
    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
var service = new NmvsService(data, certificates);

if (builder.Configuration["urls"] == null)
{
    builder.WebHost.UseUrls("https://localhost:8443");
}
builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureHttpsDefaults(https =>
{
    https.ServerCertificate = certificates.Server;
    https.ClientCertificateMode = ClientCertificateMode.RequireCertificate;
    https.ClientCertificateValidation = (certificate, chain, errors) => certificates.IsIssued(certificate);
}));
builder.Logging.SetMinimumLevel(LogLevel.Warning);

var app = builder.Build();
app.Run(async context =>
{
    XElement reply;
    context.Response.ContentType = "application/soap+xml; charset=utf-8";
    try
    {
        var request = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
        reply = service.Handle(request.Root.Element(NmvsService.Soap + "Body").Elements().First());
    }
    catch (Exception e)
    {
        context.Response.StatusCode = 500;
        reply = new XElement(NmvsService.Soap + "Fault",
            new XElement(NmvsService.Soap + "Code", new XElement(NmvsService.Soap + "Value", "soap:Sender")),
            new XElement(NmvsService.Soap + "Reason", new XElement(NmvsService.Soap + "Text", new XAttribute(XNamespace.Xml + "lang", "en"), e.Message)));
    }
    var envelope = new XElement(NmvsService.Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", NmvsService.Soap),
        new XElement(NmvsService.Soap + "Body", reply));
    await context.Response.WriteAsync(envelope.ToString(SaveOptions.DisableFormatting));
});
app.Run();
