/*
 * Requests pickup ids for bulk transaction results from the bulk service and prints the response
 * header and body. Unlike the other bulk calls, G199Request carries only the shared SOAP header,
 * so no body is built. The client is set up the same way as elsewhere: HTTPS with a client
 * certificate, with the endpoint, the certificate file and the key password read from application
 * settings.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using NMVS_Sample.BulkServices;
using System.Net.Security;

namespace NMVS_Sample.Bulk
{
    class G199
    {
        public static object Header { get; set; }
        public static void G199RequestPickupIdsForBulkTransactionResult()
        {
            string EndpointUrl = NMVS_Sample.Properties.Settings.Default.BulkServicesEndPoint;

            G199RequestPickupIdsForBulkTransactionResultRequest G199 = new G199RequestPickupIdsForBulkTransactionResultRequest();

            G199Request G199Req = new G199Request();

            Object soapRequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.BulkServices", false);

            // This is the only field the request has. If the header helper returns any other type,
            // the cast throws InvalidCastException.
            G199Req.Header = (RequestHeaderData_Type)soapRequestHeader;

            G199.G199Request = G199Req;

            BulkServicesClient client_instance = new BulkServicesClient(new WSHttpBinding(SecurityMode.Transport) { Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } } }, new EndpointAddress(EndpointUrl));

            X509Certificate2 certificate = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            client_instance.ClientCredentials.ClientCertificate.Certificate = certificate;
            client_instance.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // The reply's Body is a ResponseData_Type with a ReturnCode. Printing it writes
            // whatever its ToString gives.
            G199Response G199Res = client_instance.G199RequestPickupIdsForBulkTransactionResult(G199Req);

            Console.WriteLine(G199Res.Header);
            Console.WriteLine(G199Res.Body);
        }
    }
}
