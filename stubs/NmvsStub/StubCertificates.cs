// Part of the stand-in NMVS server of stubs/NmvsStub (see Program.cs): not the real service.
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace NmvsStub;

/// <summary>
/// The stand-in's own CA, its server certificate for localhost, and the client certificates it
/// issues (the one made on first start, and those of G615).
/// </summary>
public class StubCertificates
{
    public const string ClientPassword = "nmvs-stub";

    public X509Certificate2 Ca { get; private set; }
    public X509Certificate2 Server { get; private set; }

    public static StubCertificates Load(string folder)
    {
        if (!File.Exists(Path.Combine(folder, "ca.pem")))
        {
            Create(folder);
        }
        return new StubCertificates
        {
            Ca = X509CertificateLoader.LoadPkcs12FromFile(Path.Combine(folder, "ca.pfx"), null),
            Server = X509CertificateLoader.LoadPkcs12FromFile(Path.Combine(folder, "server.pfx"), null),
        };
    }

    static void Create(string folder)
    {
        Directory.CreateDirectory(folder);
        using var key = RSA.Create(2048);
        var request = new CertificateRequest("CN=NMVS stand-in CA", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
        request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.KeyCertSign | X509KeyUsageFlags.CrlSign, true));
        request.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(request.PublicKey, false));
        using var ca = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(10));
        File.WriteAllBytes(Path.Combine(folder, "ca.pfx"), ca.Export(X509ContentType.Pkcs12));
        File.WriteAllBytes(Path.Combine(folder, "server.pfx"), Issue(ca, "localhost", "1.3.6.1.5.5.7.3.1").Export(X509ContentType.Pkcs12));
        File.WriteAllBytes(Path.Combine(folder, "client.p12"), Issue(ca, "NMVS stand-in client", "1.3.6.1.5.5.7.3.2").Export(X509ContentType.Pkcs12, ClientPassword));
        File.WriteAllText(Path.Combine(folder, "ca.pem"), ca.ExportCertificatePem());
    }

    /// <summary>A certificate with its private key, signed by the CA, for one extended key usage.</summary>
    public static X509Certificate2 Issue(X509Certificate2 ca, string commonName, string usageOid)
    {
        using var key = RSA.Create(2048);
        var request = new CertificateRequest("CN=" + commonName, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        request.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, true));
        request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, true));
        request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid(usageOid) }, false));
        request.CertificateExtensions.Add(X509AuthorityKeyIdentifierExtension.CreateFromCertificate(ca, true, false));
        if (commonName == "localhost")
        {
            var names = new SubjectAlternativeNameBuilder();
            names.AddDnsName("localhost");
            request.CertificateExtensions.Add(names.Build());
        }
        var serial = RandomNumberGenerator.GetBytes(16);
        serial[0] &= 0x7f;
        using var certificate = request.Create(ca, DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(5), serial);
        return certificate.CopyWithPrivateKey(key);
    }

    /// <summary>True when the certificate chains to this stand-in's CA.</summary>
    public bool IsIssued(X509Certificate2 certificate)
    {
        using var chain = new X509Chain();
        chain.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
        chain.ChainPolicy.CustomTrustStore.Add(Ca);
        chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
        return chain.Build(certificate);
    }
}
