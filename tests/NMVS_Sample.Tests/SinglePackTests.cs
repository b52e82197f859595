using System.Linq;
using CSCOMServer;
using Xunit;

namespace NMVS_Sample.Tests
{
    public class SinglePackTests : StubTest
    {
        [Fact]
        public void VerifyMapsTheComArgumentsOntoTheRequestAndReportsTheState()
        {
            // The five COM arguments are scheme, product code, batch id, expiry date and serial
            // number, in that order, as the checks of the sent request below show.
            string reply = Com.doG110Verify("GTIN", Gtin, "1", "170721", "HIJKLMN");

            Assert.Equal("NMVS_SUCCESS", Code(reply));
            var product = LastRequestSent().Descendants(T + "Product").Single();
            Assert.Equal("GTIN", product.Element(T + "ProductCode").Attribute(T + "scheme").Value);
            Assert.Equal(Gtin, product.Element(T + "ProductCode").Value);
            Assert.Equal("1", product.Element(T + "Batch").Element(T + "Id").Value);
            Assert.Equal("170721", product.Element(T + "Batch").Element(T + "ExpDate").Value);
            Assert.Equal("HIJKLMN", Body(reply).Element(T + "Pack").Attribute(T + "sn").Value);
            Assert.Equal("ACTIVE", State("HIJKLMN"));
        }

        [Fact]
        public void PpnSchemeAndWrongBatchOrExpiryOrSerialGetTheirOwnCodes()
        {
            Assert.Equal("NMVS_SUCCESS", Code(Com.doG110Verify("PPN", "4150123456782", "B7", "281231", "PPN0001")));
            Assert.Equal("NMVS_NC_PC_01", Code(Com.doG110Verify("GTIN", "4150123456782", "B7", "281231", "PPN0001")));
            // Batch 2 is not the pack's batch (NMVS_NC_LOT_01), expiry 170722 is not its date
            // (NMVS_NC_LOT_02), and UNKNOWN is no serial (NMVS_NC_PCK_01). None of these dispenses
            // changes the pack.
            Assert.Equal("NMVS_NC_LOT_01", Code(Com.doG120Dispense("GTIN", Gtin, "2", "170721", "ABCDEFG")));
            Assert.Equal("NMVS_NC_LOT_02", Code(Com.doG120Dispense("GTIN", Gtin, "1", "170722", "ABCDEFG")));
            Assert.Equal("NMVS_NC_PCK_01", Code(Com.doG120Dispense("GTIN", Gtin, "1", "170721", "UNKNOWN")));
            Assert.Equal("ACTIVE", State("ABCDEFG"));
        }

        /// <summary>
        /// A second call on an inactive pack gets NMVS_NC_PCK_02, and a second undo on an active
        /// one gets NMVS_NC_PCK_03. Destroy and stolen have no undo here, so undo is null for them.
        /// </summary>
        [Theory]
        [InlineData("doG120Dispense", "doG121UndoDispense", "DISPENSED")]
        [InlineData("doG130Destroy", null, "DESTROYED")]
        [InlineData("doG140Export", "doG141UndoExport", "EXPORTED")]
        [InlineData("doG150Sample", "doG151UndoSample", "SAMPLE")]
        [InlineData("doG160FreeSample", "doG161UndoFreeSample", "FREE_SAMPLE")]
        [InlineData("doG170Lock", "doG171UndoLock", "LOCKED")]
        [InlineData("doG180Stolen", null, "STOLEN")]
        public void ComCallSetsThePackInactiveOnceAndItsUndoSetsItActive(string call, string undo, string reason)
        {
            Assert.Equal("NMVS_SUCCESS", Code(ComCall(call)));
            Assert.Equal("INACTIVE " + reason, State("ABCDEFG"));
            Assert.Equal("NMVS_NC_PCK_02", Code(ComCall(call)));
            if (undo != null)
            {
                Assert.Equal("NMVS_SUCCESS", Code(ComCall(undo)));
                Assert.Equal("ACTIVE", State("ABCDEFG"));
                Assert.Equal("NMVS_NC_PCK_03", Code(ComCall(undo)));
            }
        }

        /// <summary>
        /// Undo keys run after the COM call named in before, which first makes the pack inactive.
        /// For example, key 4 after doG120Dispense ends ACTIVE. Keys 3 and 5 end in the same state,
        /// as do 16 and 17.
        /// </summary>
        [Theory]
        [InlineData(3, null, "INACTIVE DISPENSED")]
        [InlineData(4, "doG120Dispense", "ACTIVE")]
        [InlineData(5, null, "INACTIVE DISPENSED")]
        [InlineData(7, null, "INACTIVE DESTROYED")]
        [InlineData(8, null, "INACTIVE EXPORTED")]
        [InlineData(9, "doG140Export", "ACTIVE")]
        [InlineData(10, null, "INACTIVE SAMPLE")]
        [InlineData(11, "doG150Sample", "ACTIVE")]
        [InlineData(12, null, "INACTIVE FREE_SAMPLE")]
        [InlineData(13, "doG160FreeSample", "ACTIVE")]
        [InlineData(14, null, "INACTIVE LOCKED")]
        [InlineData(15, "doG170Lock", "ACTIVE")]
        [InlineData(16, null, "INACTIVE STOLEN")]
        [InlineData(17, null, "INACTIVE STOLEN")]
        public void MenuChoiceChangesTheFixedSamplePack(int key, string before, string state)
        {
            if (before != null)
            {
                ComCall(before);
            }

            Program.SinglePackChoice(key);

            Assert.Equal("NMVS_SUCCESS", Code(CSCOMClass01.toRet));
            Assert.Equal(state, State("ABCDEFG"));
        }

        /// <summary>Calls the single pack COM method of that name for the sample pack ABCDEFG.</summary>
        string ComCall(string name)
        {
            // Every method named in the theories takes the same five string arguments and returns
            // the reply as a string, so reflection can call any of them.
            return (string)typeof(CSCOMClass01).GetMethod(name).Invoke(Com, new object[] { "GTIN", Gtin, "1", "170721", "ABCDEFG" });
        }

        [Fact]
        public void UndoDispenseRefersToTheClientTrxIdOfItsOwnHeader()
        {
            Com.doG120Dispense("GTIN", Gtin, "1", "170721", "ABCDEFG");
            Com.doG121UndoDispense("GTIN", Gtin, "1", "170721", "ABCDEFG");

            var request = LastRequestSent();
            // The undo's RefClientTrxId equals the ClientTrxId of its own header rather than that
            // of the dispense before it, and that header carries the sub-user id SUB01.
            Assert.Equal(request.Descendants(T + "ClientTrxId").Single().Value, request.Descendants(T + "RefClientTrxId").Single().Value);
            Assert.Equal("SUB01", request.Descendants(T + "SubUserId").Single().Value);
        }

        [Fact]
        public void ManualEntriesSendNoBatchAndFindThePack()
        {
            Assert.Equal("NMVS_SUCCESS", Code(Com.doG122DispenseManualEntry("GTIN", Gtin, "ABCDEFG")));
            Assert.Empty(LastRequestSent().Descendants(T + "Batch"));
            Assert.Equal("INACTIVE DISPENSED", State("ABCDEFG"));

            Assert.Equal("NMVS_SUCCESS", Code(Com.doG182StolenManualEntry("GTIN", Gtin, "HIJKLMN")));
            Assert.Empty(LastRequestSent().Descendants(T + "Batch"));
            Assert.Equal("INACTIVE STOLEN", State("HIJKLMN"));
        }

        [Fact]
        public void MenuManualVerifyAndManualUndoDispense()
        {
            // Choice 2 verifies by manual entry, so its request has no Batch either.
            Program.SinglePackChoice(2);
            Assert.Equal("NMVS_SUCCESS", Code(CSCOMClass01.toRet));
            Assert.Empty(LastRequestSent().Descendants(T + "Batch"));

            Com.doG122DispenseManualEntry("GTIN", Gtin, "ABCDEFG");
            // Choice 6 undoes the manual dispense just made, returning ABCDEFG to ACTIVE.
            Program.SinglePackChoice(6);
            Assert.Equal("NMVS_SUCCESS", Code(CSCOMClass01.toRet));
            Assert.Equal("ACTIVE", State("ABCDEFG"));
        }

        [Fact]
        public void UndoDestroyIsNoLongerOfferedAndLeavesThePack()
        {
            Com.doG130Destroy("GTIN", Gtin, "1", "170721", "ABCDEFG");

            // G131 answers with a fixed message instead of a reply document, and the destroyed
            // pack stays as it was.
            Assert.Equal("functia G131UndoDestroy nu mai este disponibila", Com.doG131UndoDestroy("GTIN", Gtin, "1", "170721", "ABCDEFG"));
            Assert.Equal("INACTIVE DESTROYED", State("ABCDEFG"));
        }

        [Fact]
        public void MenuPingEchoesItsInput()
        {
            Program.SinglePackChoice(18);

            // Only the reply logged after the last received Response heading is searched, so the
            // echo cannot be matched in the logged request.
            Assert.Contains("Hello World!", Output.Substring(Output.LastIndexOf("received Response:")));
        }
    }
}
