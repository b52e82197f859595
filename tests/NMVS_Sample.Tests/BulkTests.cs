using System.Linq;
using System.Xml.Linq;
using CSCOMServer;
using Xunit;

namespace NMVS_Sample.Tests
{
    public class BulkTests : StubTest
    {
        [Fact]
        public void BulkVerifyTrxIdFetchesThePackResultsOnce()
        {
            string submitted = Com.doG115BulkVerify("GTIN", Gtin, "1", "170721", new[] { "ABCDEFG", "UNKNOWN" });
            Assert.Equal("NMVS_SUCCESS", Code(submitted));
            // The pack results are not read from the submit reply; they are fetched with this id
            // below.
            string trxId = XDocument.Parse(submitted).Descendants(T + "NMVSTrxId").Single().Value;

            Program.BulkChoice(15);
            Assert.Contains(trxId, CSCOMClass01.toRet);

            string result = Com.doG188RequestBulkPackResult(trxId);
            Assert.Equal("NMVS_SUCCESS", Code(result));
            var packs = Body(result).Element(T + "Packs").Elements(T + "Pack").ToList();
            Assert.Equal(new[] { "ABCDEFG", "UNKNOWN" }, packs.Select(p => p.Attribute(T + "sn").Value));
            Assert.Equal(new[] { "NMVS_SUCCESS", "NMVS_NC_PCK_01" }, packs.Select(p => p.Element(T + "ReturnCode").Attribute(T + "code").Value));

            // Once G188 has fetched the results, the next choice 15 reply no longer holds the id.
            Program.BulkChoice(15);
            Assert.DoesNotContain(trxId, CSCOMClass01.toRet);
        }

        [Fact]
        public void MenuResultOfTheFixedTrxIdIsUnknown()
        {
            Program.BulkChoice(14);

            Assert.Equal("NMVS_NC_TRX_01", Code(CSCOMClass01.toRet));
        }

        /// <summary>
        /// Undo keys (3, 6, 8, 10, 12) run after the key whose state they reverse. For example, key
        /// 3 after key 2 turns INACTIVE DISPENSED back to ACTIVE. Keys 4 and 13 have no undo
        /// listed.
        /// </summary>
        [Theory]
        [InlineData(2, null, "INACTIVE DISPENSED")]
        [InlineData(3, 2, "ACTIVE")]
        [InlineData(4, null, "INACTIVE DESTROYED")]
        [InlineData(5, null, "INACTIVE EXPORTED")]
        [InlineData(6, 5, "ACTIVE")]
        [InlineData(7, null, "INACTIVE SAMPLE")]
        [InlineData(8, 7, "ACTIVE")]
        [InlineData(9, null, "INACTIVE FREE_SAMPLE")]
        [InlineData(10, 9, "ACTIVE")]
        [InlineData(11, null, "INACTIVE LOCKED")]
        [InlineData(12, 11, "ACTIVE")]
        [InlineData(13, null, "INACTIVE STOLEN")]
        public void MenuBulkChoiceChangesBothSamplePacks(int key, int? before, string state)
        {
            if (before != null)
            {
                Program.BulkChoice(before.Value);
            }

            Program.BulkChoice(key);

            Assert.Equal("NMVS_SUCCESS", Code(CSCOMClass01.toRet));
            Assert.Equal(state, State("ABCDEFG"));
            Assert.Equal(state, State("HIJKLMN"));
        }

        [Fact]
        public void PingReturnsWhatItSent()
        {
            Assert.Equal("bulk ping", XDocument.Parse(Com.doBulkPing("bulk ping")).Descendants(T + "Output").Single().Value);
        }
    }
}
