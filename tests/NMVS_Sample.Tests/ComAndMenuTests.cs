using System.Linq;
using System.Security.Cryptography;
using CSCOMServer;
using Xunit;

namespace NMVS_Sample.Tests
{
    public class ComAndMenuTests : StubTest
    {
        [Fact]
        public void SettersChangeWhatLaterCallsSend()
        {
            Com.setHeaderSoftwareName("Test Suite");
            Com.setHeaderSoftwareSupplier("Test Supplier");
            Com.setHeaderSoftwareVersion("9.9");
            Com.doG110Verify("GTIN", Gtin, "1", "170721", "ABCDEFG");
            var software = LastRequestSent().Descendants(T + "UserSoftware").Single();
            Assert.Equal("Test Suite", software.Attribute(T + "name").Value);
            Assert.Equal("Test Supplier", software.Attribute(T + "supplier").Value);
            Assert.Equal("9.9", software.Attribute(T + "version").Value);

            // The login id is reset before the user id is changed, so each NMVS_NC_AUTH_01 comes
            // from one field alone.
            Com.setHeaderLoginID("OTHER");
            Assert.Equal("NMVS_NC_AUTH_01", Code(Com.doG110Verify("GTIN", Gtin, "1", "170721", "ABCDEFG")));
            Com.setHeaderLoginID("PHARMACY01");
            Com.setHeaderUserID("OTHER");
            Assert.Equal("NMVS_NC_AUTH_01", Code(Com.doG110Verify("GTIN", Gtin, "1", "170721", "ABCDEFG")));
        }

        [Fact]
        public void CertificatePathOrPasswordThatFailsStopsTheCall()
        {
            Com.setPrivateKeyPassword("wrong");
            // The failure comes out of the COM call as an exception, not as a reply string.
            Assert.ThrowsAny<CryptographicException>(() => Com.doSupportPing("x"));

            // The password is restored first, so the second exception comes from the missing
            // certificate file alone.
            Com.setPrivateKeyPassword("nmvs-stub");
            Com.setCertificateFilePath("stubs/certs/missing.p12");
            Assert.ThrowsAny<CryptographicException>(() => Com.doSupportPing("x"));
        }

        [Fact]
        public void EveryCallLogsTheRequestAsBuiltAndAsSentAndTheReply()
        {
            string reply = Com.doBulkPing("logged");

            // Filtering for lines that end in a colon leaves exactly the three headings, in this
            // order.
            Assert.Equal(new[] { "original Request:", "without Header Request:", "received Response:" },
                Output.Split('\n').Select(l => l.Trim()).Where(l => l.EndsWith(":")));
            Assert.Contains(reply, Output);
        }

        [Fact]
        public void WrongSecondKeyPrintsWrongNumber()
        {
            // Each of the six menu handlers gets a key it does not handle, so Wrong number! is
            // printed once per handler.
            Program.BulkChoice(17);
            Program.MasterDataChoice(3);
            Program.MixedBulkChoice(0);
            Program.PkiChoice(3);
            Program.SinglePackChoice(19);
            Program.SupportChoice(6);

            Assert.Equal(6, Output.Split('\n').Count(l => l.Trim() == "Wrong number!"));
        }

        [Fact]
        public void PlainMethods()
        {
            Com.Method01();
            Com.Method02();
            Com.string_property = "kept";

            // Carriage returns are stripped so the comparison holds with either newline style.
            Assert.Equal("Method01().\ntest: this is Method02().\n", Output.Replace("\r", ""));
            Assert.Equal(5, Com.Sum(2, 3));
            // Sum wraps instead of throwing: int.MaxValue + 1 = 2147483647 + 1 gives -2147483648.
            Assert.Equal(int.MinValue, Com.Sum(int.MaxValue, 1));
            Assert.Equal(6, Com.Prod(2, 3));
            Assert.Equal("cba", Com.Reverse("abc"));
            Assert.Equal("kept", Com.string_property);
        }
    }
}
