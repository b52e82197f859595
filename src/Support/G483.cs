/*
 * Confirms acceptance of the terms and conditions with the support service. The body carries a
 * version string fixed in code, and the header comes from the shared Header helper. The request
 * goes through a certificate-authenticated HTTPS client with CustomMessageInspector attached. The
 * reply is read as O2BulkType, and its header and body are printed.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;
using NMVS_Sample.Properties;

namespace NMVS_Sample.Support
{
    class G483
    {
        public static dynamic Header { get; set; }

        public static void G483ConfirmTermsAndConditions()
        {
            string soapEndpointSupport = Settings.Default.SupportServicesEndPoint;
            SupportServices.I12ConfirmTermsAndConditionsType i12ConfirmTermsAndConditions = new SupportServices.I12ConfirmTermsAndConditionsType();
            // The version sent is a literal here; confirming any other version means changing this
            // value, as nothing reads it from settings or from the loaded terms.
            SupportServices.ConfirmTermsAndConditionsRequestData_Type i12Body = new SupportServices.ConfirmTermsAndConditionsRequestData_Type()
            {
                Version = "42"
            };

            i12ConfirmTermsAndConditions.Body = i12Body;

            //SECURITY HEADER
            dynamic header = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SupportServices", false);
            // The body is assigned before the header; neither depends on the other, so the order
            // has no effect on the request.
            i12ConfirmTermsAndConditions.Header = header;

            //CLIENT CREDENTIALS
            WSHttpBinding binding = new WSHttpBinding();
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
            SupportServices.SupportServicesClient client = new SupportServices.SupportServicesClient(binding, new EndpointAddress(soapEndpointSupport));
            var privateKeyPassword = Settings.Default.PrivateKeyPassword;
            var certificateFilePath = Settings.Default.CertificateFilePath;
            var clientCertificate = new X509Certificate2(certificateFilePath, privateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            client.ClientCredentials.ClientCertificate.Certificate = clientCertificate;
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // The inspector has already printed the full reply envelope; these lines print only
            // the deserialized header and body objects.
            SupportServices.O2BulkType o2BulkType = client.G483ConfirmTermsAndConditions(i12ConfirmTermsAndConditions);
            System.Console.WriteLine(o2BulkType.Header);
            System.Console.WriteLine(o2BulkType.Body);
        }
    }
}
