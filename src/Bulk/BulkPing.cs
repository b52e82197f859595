/*
 * Sends a ping over the bulk SOAP service and prints the text that comes back. Both overloads
 * build a fresh client on every call. The client uses an HTTPS binding with client-certificate
 * authentication, the endpoint address from application settings, a certificate loaded from a file
 * with its key password, and a message inspector behavior. Only the string overload adjusts the
 * process-wide TLS setting and returns the service's Output to the caller.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Net;
using NMVS_Sample.BulkServices;
using System.Net.Security;

namespace NMVS_Sample.Bulk
{
    class BulkPing
    {
        public static void PingBulk()
        {
            string EndpointUrl = NMVS_Sample.Properties.Settings.Default.BulkServicesEndPoint;


            // Transport security with certificate credentials means HTTPS plus a client
            // certificate. The certificate and the behavior below must be attached before the
            // first call opens the channel, because WCF rejects changes to credentials after that.
            BulkServicesClient client_instance = new BulkServicesClient(new WSHttpBinding(SecurityMode.Transport) { Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } } }, new EndpointAddress(EndpointUrl));

            // PersistKeySet keeps the private key imported from the file in the key store, so it
            // stays usable for the handshake.
            X509Certificate2 certificate = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            client_instance.ClientCredentials.ClientCertificate.Certificate = certificate;
            client_instance.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            BulkPingRequest PingReq = new BulkPingRequest();
            PingReq.Input = "Hello World!";

            Console.WriteLine(client_instance.PingBulk(PingReq).Output);

        }
        public static string PingBulk(string text)
        {
            // Only the exact value Tls|Ssl3 is replaced with Tls|Tls11|Tls12. Any other value, for
            // example Tls12 alone, is left as it is, and the new setting applies to every later
            // connection in the process.
            if (System.Net.ServicePointManager.SecurityProtocol == (SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Ssl3))
            {
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            string EndpointUrl = NMVS_Sample.Properties.Settings.Default.BulkServicesEndPoint;


            BulkServicesClient client_instance = new BulkServicesClient(new WSHttpBinding(SecurityMode.Transport) { Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } } }, new EndpointAddress(EndpointUrl));

            X509Certificate2 certificate = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            client_instance.ClientCredentials.ClientCertificate.Certificate = certificate;
            client_instance.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            BulkPingRequest PingReq = new BulkPingRequest();
            PingReq.Input = text;

            BulkPingResponse PingRes;
            PingRes = client_instance.PingBulk(PingReq);
            Console.WriteLine(PingRes.Output);
            // The same Output string is printed and returned, so a caller gets exactly what was
            // written to the console.
            return PingRes.Output;
        }
    }
}
