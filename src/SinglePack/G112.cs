using NMVS_Sample.Properties;
using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;

namespace NMVS_Sample.SinglePack
{
    /// <summary>
    /// Sample client for the single-pack verify call of a manually entered pack. Its body holds
    /// only the pack serial and the product code, with no batch.
    /// </summary>
    public class G112
    {
        /// <summary>
        /// G112 Single Pack Manual Verify Sample using code behind data
        /// </summary>
        public static void G112ManualVerify()
        {
            // Set Url G112 Single Pack URL.
            string g112_url = Settings.Default.SinglePackServicesEndPoint;

            // Set G112 Single Pack G112 Manual Verify.
            SinglePackServices.G112ManualVerifyRequest g112ManualVerifyRequest = new SinglePackServices.G112ManualVerifyRequest();

            // Set G112 Single Pack Request
            SinglePackServices.G112Request g112request = new SinglePackServices.G112Request();

            // Assign header and body objects to request.
            g112request.Header = (SinglePackServices.RequestHeaderData_Type)NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            g112request.Body = SetSinglePackManualVerifyRequestBody();

            // Assign request object to G112 Single Pack G112 Manual Verify.
            g112ManualVerifyRequest.G112Request = g112request;

            // Create a new Binding for Service Reference.
            System.ServiceModel.WSHttpBinding wsHttpBinding = new System.ServiceModel.WSHttpBinding();
            wsHttpBinding.Security.Mode = System.ServiceModel.SecurityMode.Transport;
            wsHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            // Create Client Object and pass reference object and Url endpoint.
            SinglePackServices.SinglePackServicesClient client = new SinglePackServices.SinglePackServicesClient(wsHttpBinding, new System.ServiceModel.EndpointAddress(g112_url));

            // Set client certificate file path, private key password.
            X509Certificate2 certificate = new X509Certificate2(Settings.Default.CertificateFilePath, Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            client.ClientCredentials.ClientCertificate.Certificate = certificate;

            //Test inspector to capture sample request and response xml.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Send G112 Single Pack G112 Manual Verify.
            SinglePackServices.G112Response Myresponse = client.G112ManualVerify(g112request);

            // Output for testing. reference Header object and Body Object.
            Console.WriteLine(Myresponse.Header);
            Console.WriteLine(Myresponse.Body);
        }

        /// <summary>
        /// Set Single Pack Manual Verify Request Body Object: the fixed sample pack under the GTIN
        /// scheme, with no batch id or expiry.
        /// </summary>
        private static SinglePackServices.ManualRequestData_Type SetSinglePackManualVerifyRequestBody()
        {
            SinglePackServices.RequestPack_Type g112VerifyPack = new SinglePackServices.RequestPack_Type();
            g112VerifyPack.sn = "ABCDEFG"; //serial number

            SinglePackServices.ProductIdentifier_Type g112VerifyProductCode = new SinglePackServices.ProductIdentifier_Type();
            g112VerifyProductCode.Value = "1234567891234"; //value of product code
            g112VerifyProductCode.scheme = SinglePackServices.CatalogProductSchema_Type.GTIN;

            SinglePackServices.ManualRequestData_TypeProduct g112VerifyProduct_Type = new SinglePackServices.ManualRequestData_TypeProduct();
            g112VerifyProduct_Type.ProductCode = g112VerifyProductCode;

            SinglePackServices.ManualRequestData_Type g112VerifyRequestDataType = new SinglePackServices.ManualRequestData_Type();
            g112VerifyRequestDataType.Pack = g112VerifyPack;
            g112VerifyRequestDataType.Product = g112VerifyProduct_Type;

            return g112VerifyRequestDataType;
        }
    }
}
