/*
 * Requests the data privacy policies from the support service and prints the reply. It builds the
 * same certificate-authenticated HTTPS client as the other support operations and attaches
 * CustomMessageInspector. It differs from the terms loading call in G482 only in the operation
 * invoked and in the reply type.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;
using NMVS_Sample.Properties;
using NMVS_Sample.SupportServices;

namespace NMVS_Sample.Support
{
    /// <summary>
    /// Loads the data privacy policies. The request carries only the security header and no body.
    /// </summary>
    class G487
    {
        public static dynamic Header { get; set; }

        public static void G487LoadDataPrivacyPolicies()
        {
            string soapEndpointSupport = Settings.Default.SupportServicesEndPoint;
            // Left without a body; only the header is set below.
            I7RequestType i7LoadDataPrivacyPolicies = new I7RequestType();

            //SECURITY HEADER
            dynamic header = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SupportServices", false);
            i7LoadDataPrivacyPolicies.Header = header;

            //CLIENT CREDENTIALS
            WSHttpBinding binding = new WSHttpBinding();
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
            SupportServicesClient client = new SupportServicesClient(binding, new EndpointAddress(soapEndpointSupport));
            var privateKeyPassword = Settings.Default.PrivateKeyPassword;
            var certificateFilePath = Settings.Default.CertificateFilePath;
            // A missing file or wrong key password throws here, before the service is contacted.
            var clientCertificate = new X509Certificate2(certificateFilePath, privateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            client.ClientCredentials.ClientCertificate.Certificate = clientCertificate;
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Synchronous; any fault or network error propagates to the menu uncaught.
            O12LoadDataPrivacyPoliciesType o12LoadDataPrivacyPolicies = client.G487LoadDataPrivacyPolicies(i7LoadDataPrivacyPolicies);
            Console.WriteLine(o12LoadDataPrivacyPolicies.Header);
            Console.WriteLine(o12LoadDataPrivacyPolicies.Body);
        }
    }
}
