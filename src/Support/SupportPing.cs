/*
 * Sends a ping text to the support service and prints the output it returns. Both methods build
 * the same certificate-authenticated HTTPS client on the configured endpoint and attach
 * CustomMessageInspector. The parameterless method, which the menu uses, sends a fixed greeting
 * and returns nothing. The string overload sends the caller's text, may widen the TLS setting
 * first, and returns the output.
 */
using System;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;
using NMVS_Sample.Properties;
using NMVS_Sample.SupportServices;

namespace NMVS_Sample.Support
{
    class SupportPing
    {
        public static void PingSupport()
        {
            string soapEndpointSupport = Settings.Default.SupportServicesEndPoint;
            WSHttpBinding binding = new WSHttpBinding();
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
            SupportServicesClient client = new SupportServicesClient(binding, new EndpointAddress(soapEndpointSupport));
            var privateKeyPassword = Settings.Default.PrivateKeyPassword;
            var certificateFilePath = Settings.Default.CertificateFilePath;
            var clientCertificate = new X509Certificate2(certificateFilePath, privateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            client.ClientCredentials.ClientCertificate.Certificate = clientCertificate;
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());
            SupportPingRequest pingRequest = new SupportPingRequest();
            // Fixed input, so repeated pings from the menu send identical requests.
            pingRequest.Input = "Hello World!";
            Console.WriteLine( client.PingSupport(pingRequest).Output);
        }

        /// <summary>
        /// Same call as the parameterless version, but the caller's text is sent and the response's
        /// Output is returned after being printed.
        /// </summary>
        public static string PingSupport(string text)
        {

            // SecurityProtocol is a process-wide flags value; after Main has set TLS 1.2 this
            // comparison fails and the setting stays TLS 1.2 only.
            if (ServicePointManager.SecurityProtocol == (SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                                       | SecurityProtocolType.Tls11
                                                       | SecurityProtocolType.Tls12;
            }
            string soapEndpointSupport = Settings.Default.SupportServicesEndPoint;
            WSHttpBinding binding = new WSHttpBinding();
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
            SupportServicesClient client = new SupportServicesClient(binding, new EndpointAddress(soapEndpointSupport));
            var privateKeyPassword = Settings.Default.PrivateKeyPassword;
            var certificateFilePath = Settings.Default.CertificateFilePath;
            var clientCertificate = new X509Certificate2(certificateFilePath, privateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            client.ClientCredentials.ClientCertificate.Certificate = clientCertificate;
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());
            SupportPingRequest pingRequest = new SupportPingRequest();
            pingRequest.Input = text;
            // A fault or connection failure throws here, so nothing is printed or returned in that
            // case.
            SupportPingResponse rep = client.PingSupport(pingRequest);
            Console.WriteLine(rep.Output);
            return rep.Output;
        }
    }
}
