/*
 * Checks that the master-data service answers. It builds the same certificate-authenticated HTTPS
 * client as the G101 call, sends a ping with fixed text and prints the Output of the reply. No
 * request header is built, so no login settings are read.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using NMVS_Sample.MasterDataServices;

namespace NMVS_Sample.MasterData
{
    class MasterDataPing
    {
        /// <summary>
        /// Console health check: sends a fixed text and prints what the service returns.
        /// </summary>
        public static void PingMasterData()
        {
            string EndpointUrl = NMVS_Sample.Properties.Settings.Default.MasterDataEndPoint;

            MasterDataServicesClient client_instance = new MasterDataServicesClient(new WSHttpBinding(SecurityMode.Transport) { Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } } }, new EndpointAddress(EndpointUrl));

            // The private key is read from the file with the password from the settings.
            // PersistKeySet keeps the imported key in the key store instead of dropping it when
            // the certificate is released.
            X509Certificate2 certificate = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            client_instance.ClientCredentials.ClientCertificate.Certificate = certificate;
            client_instance.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            MasterDataPingRequest PingReq = new MasterDataPingRequest();
            PingReq.Input = "Hello World!";

            Console.WriteLine(client_instance.PingMasterData(PingReq).Output);
        }
    }
}
