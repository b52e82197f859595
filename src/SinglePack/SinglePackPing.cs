/*
 * Checks that the single-pack service is reachable by sending a ping with a fixed input text and
 * printing the returned output. It uses the same HTTPS binding, client certificate from settings
 * and inspector behavior as the single-pack requests, but builds no header.
 */
using System.ServiceModel;
using System;
using System.Security.Cryptography.X509Certificates;

namespace NMVS_Sample.SinglePack
{
    class SinglePackPing
    {
        public static void PingSinglePack()
        {

            // Creates an HTTP binding
            WSHttpBinding binding = new WSHttpBinding();
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            string EndPoint = NMVS_Sample.Properties.Settings.Default.SinglePackServicesEndPoint;
            NMVS_Sample.SinglePackServices.SinglePackServicesClient Proxy = new NMVS_Sample.SinglePackServices.SinglePackServicesClient(binding, new EndpointAddress(EndPoint));
            var cert = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            Proxy.ClientCredentials.ClientCertificate.Certificate = cert;

            // The behavior is added before PingSinglePack runs, since that call opens the channel
            // and later additions are not applied.
            Proxy.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            NMVS_Sample.SinglePackServices.SinglePackPingRequest request = new NMVS_Sample.SinglePackServices.SinglePackPingRequest();
            request.Input = "Hello World!";
            Console.WriteLine(Proxy.PingSinglePack(request).Output);



        }
    }
}
