/*
 * Asks the mixed bulk service for the result of one earlier bulk submission and prints the reply.
 * It builds the header with Header.SetHeaderRequest, puts a fixed reference id in the body and
 * sends the request through MixedBulkServicesClient over certificate-authenticated HTTPS.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using NMVS_Sample.MixedBulkServices;

namespace NMVS_Sample.MixedBulk
{
    class G196
    {
        /// <summary>
        /// Asks for the result of one earlier mixed bulk transaction, using a built-in transaction
        /// id, and prints the reply.
        /// </summary>
        public static void G196RequestBulkTransactionResult()
        {
            string EndpointUrl = NMVS_Sample.Properties.Settings.Default.MixedBulkServicesEndPoint;

            G196RequestBulkTransactionResultRequest G196 = new G196RequestBulkTransactionResultRequest();

            G196Request G196Req = new G196Request();

            Object soapRequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.MixedBulkServices", false);

            G196Req.Header = (RequestHeaderData_Type)soapRequestHeader;
            // RefNMVSTrxId names the earlier transaction to look up. It is a fixed literal, so
            // every run asks about that same transaction, and asking about another one means
            // changing this string.
            G196Req.Body = new I6_ResultTransactionData_Type { RefNMVSTrxId = "06c8dea069c24446949e7806e028bcaf" };

            G196.G196Request = G196Req;

            MixedBulkServicesClient client_instance = new MixedBulkServicesClient(new WSHttpBinding(SecurityMode.Transport) { Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } } }, new EndpointAddress(EndpointUrl));

            X509Certificate2 certificate = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            client_instance.ClientCredentials.ClientCertificate.Certificate = certificate;
            client_instance.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Any fault or transport error propagates from here uncaught.
            G196Response G196Res = client_instance.G196RequestBulkTransactionResult(G196Req);

            Console.WriteLine(G196Res.Header);
            Console.WriteLine(G196Res.Body);
        }
    }
}
