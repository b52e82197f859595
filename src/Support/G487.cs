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
    /// This method builds and sends the same confirm-terms request as G483, and calls
    /// G483ConfirmTermsAndConditions, not a privacy policy operation.
    /// </summary>
    class G487
    {
        public static dynamic Header { get; set; }

        public static void G487LoadDataPrivacyPolicies()
        {
            string soapEndpointSupport = Settings.Default.SupportServicesEndPoint;
            I12ConfirmTermsAndConditionsType i12ConfirmTermsAndConditions = new I12ConfirmTermsAndConditionsType();
            ConfirmTermsAndConditionsRequestData_Type i12Body = new ConfirmTermsAndConditionsRequestData_Type()
            {
                Version = "42"
            };

            i12ConfirmTermsAndConditions.Body = i12Body;

            //SECURITY HEADER
            dynamic header = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SupportServices", false);
            i12ConfirmTermsAndConditions.Header = header;

            //CLIENT CREDENTIALS
            WSHttpBinding binding = new WSHttpBinding();
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
            SupportServicesClient client = new SupportServicesClient(binding, new EndpointAddress(soapEndpointSupport));
            var privateKeyPassword = Settings.Default.PrivateKeyPassword;
            var certificateFilePath = Settings.Default.CertificateFilePath;
            var clientCertificate = new X509Certificate2(certificateFilePath, privateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            client.ClientCredentials.ClientCertificate.Certificate = clientCertificate;
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // The reply is parsed as the confirm-terms bulk type.
            O2BulkType o2BulkType = client.G483ConfirmTermsAndConditions(i12ConfirmTermsAndConditions);
            Console.WriteLine(o2BulkType.Header);
            Console.WriteLine(o2BulkType.Body);
        }
    }
}
