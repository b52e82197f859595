using NMVS_Sample;
using NMVS_Sample.Properties;
using Xunit;

namespace NMVS_Sample.Tests
{
    public class HeaderTests
    {
        [Fact]
        public void HeaderTakesTheSettingsAndANewTrxIdAndSubUserIdOnlyWithTheFlag()
        {
            // The same call is made with and without the flag, and the returned object is cast to
            // the SinglePackServices header type.
            var plain = (SinglePackServices.RequestHeaderData_Type)Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            var withSubUser = (SinglePackServices.RequestHeaderData_Type)Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", true);

            // ClientTrxId is 32 lowercase hex digits and differs between the two calls, so each
            // header gets a new one.
            Assert.Matches("^[0-9a-f]{32}$", plain.Transaction.ClientTrxId);
            Assert.NotEqual(plain.Transaction.ClientTrxId, withSubUser.Transaction.ClientTrxId);
            Assert.Equal(Settings.Default.HeaderLanguage, plain.Transaction.Language);
            Assert.Equal(Settings.Default.HeaderLoginID, plain.Auth.ClientLoginId);
            Assert.Equal(Settings.Default.HeaderUserID, plain.Auth.UserId);
            Assert.Equal(Settings.Default.HeaderPassword, plain.Auth.Password);
            Assert.Null(plain.Auth.SubUserId);
            Assert.Equal(Settings.Default.HeaderSubUserID, withSubUser.Auth.SubUserId);
            Assert.Equal(Settings.Default.HeaderSoftwareName, plain.UserSoftware.name);
            Assert.Equal(Settings.Default.HeaderSoftwareSupplier, plain.UserSoftware.supplier);
            Assert.Equal(Settings.Default.HeaderSoftwareVersion, plain.UserSoftware.version);
            // The namespace string selects the header type, here the SupportServices one.
            Assert.IsType<SupportServices.RequestHeaderData_Type>(Header.SetHeaderRequest("NMVS_Sample.SupportServices", false));
        }
    }
}
