using System;
using NMVS_Sample.Properties;

namespace NMVS_Sample
{
    /// <summary>
    /// Builds the request header that every operation but the pings sends. Each service proxy
    /// namespace holds its own copy of RequestHeaderData_Type, so the caller names the namespace
    /// and casts the result to that namespace's type.
    /// </summary>
    public static class Header
    {
        /// <summary>
        /// Fills Auth, UserSoftware and Transaction from the settings. SubUserId is sent only when
        /// withSubUserId is true; ClientTrxId is a new 32-hex-character id at each call.
        /// </summary>
        public static object SetHeaderRequest(string serviceNamespace, bool withSubUserId)
        {
            dynamic auth = Create(serviceNamespace, "RequestAuthHeaderData_Type");
            auth.ClientLoginId = Settings.Default.HeaderLoginID;
            auth.UserId = Settings.Default.HeaderUserID;
            auth.Password = Settings.Default.HeaderPassword;
            if (withSubUserId)
            {
                auth.SubUserId = Settings.Default.HeaderSubUserID;
            }

            dynamic userSoftware = Create(serviceNamespace, "UserSoftware_Type");
            userSoftware.name = Settings.Default.HeaderSoftwareName;
            userSoftware.supplier = Settings.Default.HeaderSoftwareSupplier;
            userSoftware.version = Settings.Default.HeaderSoftwareVersion;

            dynamic transaction = Create(serviceNamespace, "RequestTransactionHeaderData_Type");
            transaction.ClientTrxId = Guid.NewGuid().ToString("N");
            transaction.Language = Settings.Default.HeaderLanguage;

            dynamic header = Create(serviceNamespace, "RequestHeaderData_Type");
            header.Auth = auth;
            header.UserSoftware = userSoftware;
            header.Transaction = transaction;
            return header;
        }

        private static object Create(string serviceNamespace, string typeName)
        {
            return Activator.CreateInstance(typeof(Header).Assembly.GetType(serviceNamespace + "." + typeName, true));
        }
    }
}
