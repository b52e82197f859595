using NMVS_Sample.Properties;
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace NMVS_Sample.SinglePack
{
    /// <summary>
    /// Sample client for the single-pack manual-entry dispense call. Its body holds only the pack
    /// serial and the product code, with no batch.
    /// </summary>
    public class G122
    {
        /// <summary>
        /// Never read or written by the methods shown here.
        /// </summary>
        public static object Header { get; set; }

        /// <summary>
        /// G122 Single Pack Manual Dispense Sample using code behind data
        /// </summary>
        public static void G122DispenseManualEntry()
        {
            // Set Url G122 Single Pack URL.
            string g122_url = Settings.Default.SinglePackServicesEndPoint;

            // Set G122 Single Pack G122 Dispense Manual Entry.
            SinglePackServices.G122DispenseManualEntryRequest g122DispenseManualEntryRequest = new SinglePackServices.G122DispenseManualEntryRequest();

            // Set G122 Single Pack Request 
            SinglePackServices.G122Request g122request = new SinglePackServices.G122Request();

            //Set Single Pack Dispense Manual Entry Request Header object
            var g122RequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);

            // Set Single Pack Manual Dispense Request Body Object
            var g122RequestBody = SetSinglePackManualDispenseRequestBody();

            // Assign header and body objects to request.
            g122request.Header = (SinglePackServices.RequestHeaderData_Type)g122RequestHeader;
            // The manual-entry body is ManualRequestData_Type, so this cast must match what
            // SetSinglePackManualDispenseRequestBody builds.
            g122request.Body = (SinglePackServices.ManualRequestData_Type)g122RequestBody;

            // Assign request object to G122 Single Pack G122 Dispense Manual Entry.
            g122DispenseManualEntryRequest.G122Request = g122request;

            // Create a new Binding for Service Reference.
            System.ServiceModel.WSHttpBinding wsHttpBinding = new System.ServiceModel.WSHttpBinding();

            // Assign Security Mode on Service Reference Object.
            wsHttpBinding.Security.Mode = System.ServiceModel.SecurityMode.Transport;

            // Assign Transport Authentication mode on Service Reference Object.
            wsHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            // Create Client Object and pass reference object and Url endpoint.
            SinglePackServices.SinglePackServicesClient client = new SinglePackServices.SinglePackServicesClient(wsHttpBinding,
                                                                                                                new System.ServiceModel.EndpointAddress(g122_url)
                                                                                                                );

            // Set client certificate file path, private key password.                
            X509Certificate2 certificate = new X509Certificate2(Settings.Default.CertificateFilePath, Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            // Assign certificate as a client credentials.
            client.ClientCredentials.ClientCertificate.Certificate = certificate;

            //Test inspector to capture sample request and response xml.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Send G122 Single Pack G122 Manual Dispense.
            SinglePackServices.G122Response Myresponse = client.G122DispenseManualEntry(g122request);

            // Output for testing. reference Header object and Body Object.
            Console.WriteLine(Myresponse.Header);
            // This overload does not apply the TLS adjustment.
            Console.WriteLine(Myresponse.Body);
        }

        /// <summary>
        /// Set Single Pack Manual Dispense Request Body Object
        /// </summary>
        private static object SetSinglePackManualDispenseRequestBody()
        {
            // Fixed sample data. It is sent under the GTIN scheme with no batch id or expiry.
            SinglePackServices.RequestPack_Type g122DispensePack = new SinglePackServices.RequestPack_Type();
            g122DispensePack.sn = "ABCDEFG"; //serial number

            SinglePackServices.ProductIdentifier_Type g122DispenseProductCode = new SinglePackServices.ProductIdentifier_Type();
            g122DispenseProductCode.Value = "1234567891234"; //value of product code
            g122DispenseProductCode.scheme = SinglePackServices.CatalogProductSchema_Type.GTIN;

            // The manual request product type has only ProductCode set here. No Batch is assigned,
            // unlike the RequestProduct_Type bodies.
            SinglePackServices.ManualRequestData_TypeProduct g122DispenseProduct_Type = new SinglePackServices.ManualRequestData_TypeProduct();
            g122DispenseProduct_Type.ProductCode = g122DispenseProductCode;

            SinglePackServices.ManualRequestData_Type g122DispenseRequestDataType = new SinglePackServices.ManualRequestData_Type();
            g122DispenseRequestDataType.Pack = g122DispensePack;
            g122DispenseRequestDataType.Product = g122DispenseProduct_Type;

            // The caller casts this to ManualRequestData_Type.
            return g122DispenseRequestDataType;
        }

        /// <summary>
        /// G122 Single Pack Manual Dispense Sample using external data
        /// </summary>
        /// <param name="sn"></param>
        /// <param name="product_code_value"></param>
        /// <param name="product_code_scheme_type"></param>
        public static string G122DispenseManualEntry(string sn, string product_code_value, string product_code_scheme_type)
        {
            //add this force protocol for tls support.
            if (System.Net.ServicePointManager.SecurityProtocol == (System.Net.SecurityProtocolType.Tls | SecurityProtocolType.Ssl3))
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

            // Set Url G122 Single Pack URL.
            string g122_url = Settings.Default.SinglePackServicesEndPoint;

            // Set G122 Single Pack G122 Dispense Manual Entry.
            SinglePackServices.G122DispenseManualEntryRequest g122DispenseManualEntryRequest = new SinglePackServices.G122DispenseManualEntryRequest();

            // Set G122 Single Pack Request 
            SinglePackServices.G122Request g122request = new SinglePackServices.G122Request();

            //Set Single Pack Dispense Manual Entry Request Header object
            var g122RequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);

            // Set Single Pack Manual Dispense Request Body Object
            var g122RequestBody = SetSinglePackManualDispenseRequestBody(sn, product_code_value, product_code_scheme_type);

            // Assign header and body objects to request.
            g122request.Header = (SinglePackServices.RequestHeaderData_Type)g122RequestHeader;
            // The cast holds only while the parameterised builder returns ManualRequestData_Type.
            g122request.Body = (SinglePackServices.ManualRequestData_Type)g122RequestBody;

            // Assign request object to G122 Single Pack G122 Dispense Manual Entry.
            g122DispenseManualEntryRequest.G122Request = g122request;

            // Create a new Binding for Service Reference.
            System.ServiceModel.WSHttpBinding wsHttpBinding = new System.ServiceModel.WSHttpBinding();

            // Assign Security Mode on Service Reference Object.
            wsHttpBinding.Security.Mode = System.ServiceModel.SecurityMode.Transport;

            // Assign Transport Authentication mode on Service Reference Object.
            wsHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            // Create Client Object and pass reference object and Url endpoint.
            SinglePackServices.SinglePackServicesClient client = new SinglePackServices.SinglePackServicesClient(wsHttpBinding,
                                                                                                                new System.ServiceModel.EndpointAddress(g122_url)
                                                                                                                );

            // Set client certificate file path, private key password.                
            X509Certificate2 certificate = new X509Certificate2(Settings.Default.CertificateFilePath, Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            // Assign certificate as a client credentials.
            client.ClientCredentials.ClientCertificate.Certificate = certificate;

            //Test inspector to capture sample request and response xml.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Send G122 Single Pack G122 Manual Dispense.
            SinglePackServices.G122Response Myresponse = client.G122DispenseManualEntry(g122request);

            // Output for testing. reference Header object and Body Object.
            Console.WriteLine(Myresponse.Header);
            // A service fault throws from the call above, so the code never gets this far.
            Console.WriteLine(Myresponse.Body);
            // The return code and description are joined by one space. A null Body, ReturnCode or
            // desc throws here.
            return Myresponse.Body.ReturnCode.code.ToString() + " " + Myresponse.Body.ReturnCode.desc.ToString();
        }

        /// <summary>
        /// Set Single Pack Manual Dispense Request Body Object
        /// </summary>
        private static object SetSinglePackManualDispenseRequestBody(string sn, string product_code_value, string product_code_scheme_type)
        {
            // Only the serial, product code and scheme are taken. This overload has no batch or
            // expiry parameters.
            SinglePackServices.RequestPack_Type g122DispensePack = new SinglePackServices.RequestPack_Type();
            g122DispensePack.sn = sn; //serial number

            SinglePackServices.ProductIdentifier_Type g122DispenseProductCode = new SinglePackServices.ProductIdentifier_Type();
            g122DispenseProductCode.Value = product_code_value; //value of product code

            // Only the exact strings "GTIN" and "PPN" set a scheme. Anything else, including null,
            // keeps the enum default.
            if (product_code_scheme_type == SinglePackServices.CatalogProductSchema_Type.GTIN.ToString())
            {
                g122DispenseProductCode.scheme = SinglePackServices.CatalogProductSchema_Type.GTIN;
            }
            else if (product_code_scheme_type == SinglePackServices.CatalogProductSchema_Type.PPN.ToString())
            {
                g122DispenseProductCode.scheme = SinglePackServices.CatalogProductSchema_Type.PPN;
            }

            SinglePackServices.ManualRequestData_TypeProduct g122DispenseProduct_Type = new SinglePackServices.ManualRequestData_TypeProduct();
            g122DispenseProduct_Type.ProductCode = g122DispenseProductCode;

            SinglePackServices.ManualRequestData_Type g122DispenseRequestDataType = new SinglePackServices.ManualRequestData_Type();
            g122DispenseRequestDataType.Pack = g122DispensePack;
            g122DispenseRequestDataType.Product = g122DispenseProduct_Type;

            // Returned as object. The caller casts it back to ManualRequestData_Type.
            return g122DispenseRequestDataType;
        }
    }
}
