/*
 * Fetches the terms and conditions from the support service. The request holds only the security
 * header from the shared Header helper. The method opens a certificate-authenticated HTTPS client
 * on the configured endpoint and attaches CustomMessageInspector, so the raw exchange is printed.
 * It then prints the reply's header and body.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;
using NMVS_Sample.Properties;

namespace NMVS_Sample.Support
{
    class G482
    {
        public static dynamic Header { get; set; }

        public static void G482LoadTermsAndConditions()
        {
            string soapEndpointSupport = Settings.Default.SupportServicesEndPoint;
            // I7RequestType is also the request type of the privacy policy call in G487, so only
            // the operation invoked differs between the two.
            SupportServices.I7RequestType i7LoadTermsAndConditions = new SupportServices.I7RequestType();

            //SECURITY HEADER
            dynamic header = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SupportServices", false);
            i7LoadTermsAndConditions.Header = header;

            //CLIENT CREDENTIALS
            WSHttpBinding binding = new WSHttpBinding();
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
            SupportServices.SupportServicesClient client = new SupportServices.SupportServicesClient(binding, new EndpointAddress(soapEndpointSupport));
            var privateKeyPassword = Settings.Default.PrivateKeyPassword;
            var certificateFilePath = Settings.Default.CertificateFilePath;
            // The certificate is reloaded from file on every call; nothing is cached between runs.
            var clientCertificate = new X509Certificate2(certificateFilePath, privateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            client.ClientCredentials.ClientCertificate.Certificate = clientCertificate;
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Any fault or connection failure is thrown to the caller uncaught.
            SupportServices.O11LoadTermsAndConditionsType o11LoadTermsAndConditions = client.G482LoadTermsAndConditions(i7LoadTermsAndConditions);
            System.Console.WriteLine(o11LoadTermsAndConditions.Header);
            System.Console.WriteLine(o11LoadTermsAndConditions.Body);
        }
    }
}
