/*
 * Sends a fixed text to the PKI ping operation and prints the returned Output to the console. It
 * builds an HTTPS binding that uses a client certificate, points it at the configured endpoint,
 * loads the certificate from the configured file and password, attaches the message inspector,
 * then calls PingPki once.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using NMVS_Sample.PKIServices;

namespace NMVS_Sample.Pki
{
    class PkiPing
    {
        /// <summary>
        /// Console health check: sends a fixed text and prints what the service returns.
        /// </summary>
        public static void PingPki()
        {
            string EndpointUrl = NMVS_Sample.Properties.Settings.Default.PkiServicesEndPoint;

            PkiServicesClient client_instance = new PkiServicesClient(new WSHttpBinding(SecurityMode.Transport) { Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } } }, new EndpointAddress(EndpointUrl));

            X509Certificate2 certificate = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            // The certificate and inspector are set before the call because the first call opens
            // the channel factory. Changes made to credentials or behaviors after that point are
            // not applied.
            client_instance.ClientCredentials.ClientCertificate.Certificate = certificate;
            client_instance.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            PkiPingRequest PingReq = new PkiPingRequest();
            PingReq.Input = "Hello World!";

            Console.WriteLine(client_instance.PingPki(PingReq).Output);
        }
    }
}
