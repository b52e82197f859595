/*
 * Checks that the mixed bulk service answers. It builds MixedBulkServicesClient with the endpoint
 * and client certificate from the settings, sends a ping with fixed text and prints the Output of
 * the reply. No request header is built, so none of the login settings are used.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using NMVS_Sample.MixedBulkServices;

namespace NMVS_Sample.MixedBulk
{
    class MixedBulkPing
    {
        /// <summary>
        /// Console health check: sends a fixed text and prints what the service returns.
        /// </summary>
        public static void PingMixedBulk()
        {
            string EndpointUrl = NMVS_Sample.Properties.Settings.Default.MixedBulkServicesEndPoint;

            // With transport security and certificate client credentials, the certificate set
            // below is presented in the HTTPS handshake, and the endpoint address must use https.
            MixedBulkServicesClient client_instance = new MixedBulkServicesClient(new WSHttpBinding(SecurityMode.Transport) { Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } } }, new EndpointAddress(EndpointUrl));

            X509Certificate2 certificate = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            client_instance.ClientCredentials.ClientCertificate.Certificate = certificate;
            client_instance.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            MixedBulkPingRequest PingReq = new MixedBulkPingRequest();
            PingReq.Input = "Hello World!";

            Console.WriteLine(client_instance.PingMixedBulk(PingReq).Output);
        }
    }
}
