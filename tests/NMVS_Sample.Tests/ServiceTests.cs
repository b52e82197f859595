using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using CSCOMServer;
using Xunit;

namespace NMVS_Sample.Tests
{
    public class ServiceTests : StubTest
    {
        [Fact]
        public void MasterDataOfTheSampleProduct()
        {
            Program.MasterDataChoice(1);

            Assert.Equal("NMVS_SUCCESS", Code(CSCOMClass01.toRet));
            Assert.Equal("Test Tablets", Body(CSCOMClass01.toRet).Element(T + "Product").Element(T + "Name").Value);
        }

        [Fact]
        public void MixedBulkAppliesEachItemByItsRequestType()
        {
            Program.MixedBulkChoice(1);

            Assert.Equal("NMVS_SUCCESS", Code(CSCOMClass01.toRet));
            // Choice 1 sends a G110 verify item and a G120 dispense item. The states below show
            // that the verify left ABCDEFG active and the dispense hit HIJKLMN.
            Assert.Equal(new[] { "G110", "G120" }, LastRequestSent().Descendants(T + "Item").Select(i => i.Attribute(T + "reqType").Value));
            Assert.Equal("ACTIVE", State("ABCDEFG"));
            Assert.Equal("INACTIVE DISPENSED", State("HIJKLMN"));
        }

        [Fact]
        public void MixedBulkResultOfTheFixedTrxIdIsUnknown()
        {
            Program.MixedBulkChoice(2);

            Assert.Equal("NMVS_NC_TRX_01", Code(CSCOMClass01.toRet));
            Assert.Equal("06c8dea069c24446949e7806e028bcaf", LastRequestSent().Descendants(T + "RefNMVSTrxId").Single().Value);
        }

        [Fact]
        public void PkiIssuesACertificateOfTheStandInCaOncePerTan()
        {
            Program.PkiChoice(1);

            Assert.Equal("NMVS_SUCCESS", Code(CSCOMClass01.toRet));
            // The certificate comes back as base64 PKCS#12 and is loaded with no password. Its
            // issuer must be the subject of the CA in stubs/certs/ca.pem.
            byte[] pkcs12 = Convert.FromBase64String(Body(CSCOMClass01.toRet).Element(T + "Certificate").Value);
            using var issued = X509CertificateLoader.LoadPkcs12(pkcs12, null);
            using var ca = X509Certificate2.CreateFromPem(File.ReadAllText("stubs/certs/ca.pem"));
            Assert.True(issued.HasPrivateKey);
            Assert.Equal(ca.Subject, issued.Issuer);

            Program.PkiChoice(1);
            Assert.Equal("NMVS_NC_TAN_01", Code(CSCOMClass01.toRet));
        }

        [Fact]
        public void ChangedPasswordIsTheOneThatAuthenticates()
        {
            Assert.Equal("NMVS_NC_PWD_01", Code(Com.doG445ChangePassword("Wrong-01", "Secret-02")));
            Assert.Equal("NMVS_SUCCESS", Code(Com.doG445ChangePassword("Secret-01", "Secret-02")));

            Assert.Equal("NMVS_NC_AUTH_01", Code(Com.doG110Verify("GTIN", Gtin, "1", "170721", "ABCDEFG")));
            Com.setHeaderPassword("Secret-02");
            Assert.Equal("NMVS_SUCCESS", Code(Com.doG110Verify("GTIN", Gtin, "1", "170721", "ABCDEFG")));
        }

        [Fact]
        public void TermsAreLoadedAndConfirmed()
        {
            Program.SupportChoice(2);
            Assert.Equal("42", Body(CSCOMClass01.toRet).Element(T + "Version").Value);

            Program.SupportChoice(3);
            Assert.Equal("NMVS_SUCCESS", Code(CSCOMClass01.toRet));
            // Confirming sends the version 42 that the load returned.
            Assert.Equal("42", LastRequestSent().Descendants(T + "Version").Single().Value);
        }

        [Fact]
        public void DataPrivacyPoliciesAreLoadedWithAHeaderOnlyRequest()
        {
            Program.SupportChoice(4);

            Assert.Equal("Test data privacy policies, version 9.", Body(CSCOMClass01.toRet).Element(T + "Text").Value);
            // The first element whose name starts with G4 is the request itself. Having no Body
            // element means choice 4 sends only the header.
            Assert.Equal("G487Request", LastRequestSent().Descendants().First(e => e.Name.LocalName.StartsWith("G4")).Name.LocalName);
            Assert.Null(LastRequestSent().Descendants(T + "Body").FirstOrDefault());
        }

        [Theory]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void PingsOfTheOtherServicesEchoTheirInput(int group)
        {
            Action<int>[] choices = { Program.MasterDataChoice, Program.MixedBulkChoice, Program.PkiChoice };
            // Ping sits on different keys in each menu: group 2 runs MasterDataChoice(2), group 3
            // MixedBulkChoice(3), and group 4 PkiChoice(2).
            choices[group - 2](group == 3 ? 3 : 2);

            Assert.Equal("Hello World!", XDocument.Parse(CSCOMClass01.toRet).Descendants(T + "Output").Single().Value);
        }

        [Fact]
        public void SupportPingReturnsWhatItSent()
        {
            Assert.Equal("support ping", XDocument.Parse(Com.doSupportPing("support ping")).Descendants(T + "Output").Single().Value);
        }
    }
}
