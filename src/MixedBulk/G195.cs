/*
 * Submits one mixed bulk request that holds two packs of the same fixed product and batch, each
 * item tagged with its own request type and serial number, and prints the reply. The request
 * header comes from Header.SetHeaderRequest for the mixed bulk namespace and the items from
 * SetMixedBulkItem. MixedBulkServicesClient sends the call over certificate-authenticated HTTPS.
 * The reply printed here covers the submission; item results take a separate request, as in G196.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using NMVS_Sample.MixedBulkServices;

namespace NMVS_Sample.MixedBulk
{
    class G195
    {
        /// <summary>
        /// Submits a mixed bulk transaction of the two fixed sample packs, each item with its own
        /// request type, and prints the reply; the item results are fetched later with G196.
        /// </summary>
        public static void G195SubmitBulkTransaction()
        {
            string EndpointUrl = NMVS_Sample.Properties.Settings.Default.MixedBulkServicesEndPoint;

            G195SubmitBulkTransactionRequest G195 = new G195SubmitBulkTransactionRequest();

            G195Request G195Req = new G195Request();

            Object soapRequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.MixedBulkServices", false);

            G195Req.Header = (RequestHeaderData_Type)soapRequestHeader;
            // Array order is item order on the wire. The G110 item for pack ABCDEFG goes first,
            // then G120 for HIJKLMN, each serialized as an Item element inside TrxItem.
            G195Req.Body = new RequestMixedBulkData_Type
            {
                TrxList = new TrxList_Type
                {
                    TrxItem = new RequestMixedBulkItem_Type[] { SetMixedBulkItem("G110", "ABCDEFG"), SetMixedBulkItem("G120", "HIJKLMN") }
                }
            };

            G195.G195Request = G195Req;

            MixedBulkServicesClient client_instance = new MixedBulkServicesClient(new WSHttpBinding(SecurityMode.Transport) { Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } } }, new EndpointAddress(EndpointUrl));

            X509Certificate2 certificate = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            client_instance.ClientCredentials.ClientCertificate.Certificate = certificate;
            client_instance.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            G195Response G195Res = client_instance.G195SubmitBulkTransaction(G195Req);

            Console.WriteLine(G195Res.Header);
            Console.WriteLine(G195Res.Body);
        }

        /// <summary>
        /// One item of the fixed sample product and batch; each item carries its own transaction id.
        /// </summary>
        static RequestMixedBulkItem_Type SetMixedBulkItem(string reqType, string sn)
        {
            // Each call draws a new 32-hex-digit id, so one two-item submission carries three
            // client ids: one in the header and one per item. Language comes from the same setting
            // as the header's.
            return new RequestMixedBulkItem_Type
            {
                reqType = reqType,
                Product = new RequestProduct_Type
                {
                    ProductCode = new ProductIdentifier_Type { Value = "1234567891234", scheme = CatalogProductSchema_Type.GTIN },
                    Batch = new BaseBatch_Type { Id = "1", ExpDate = "170721" }
                },
                Pack = new RequestPack_Type { sn = sn },
                Transaction = new RequestTransactionHeaderData_Type
                {
                    ClientTrxId = Guid.NewGuid().ToString("N"),
                    Language = NMVS_Sample.Properties.Settings.Default.HeaderLanguage
                }
            };
        }
    }
}
