using NMVS_Sample.Properties;
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace NMVS_Sample.SinglePack
{
    /// <summary>
    /// Sample client for the single-pack dispense call. It follows the same build, send and print
    /// pattern as verify, with a dispense request and response.
    /// </summary>
    internal class G120
    {
        /// <summary>
        /// Never read or written by the methods shown here.
        /// </summary>
        public static object Header { get; set; }

        /// <summary>
        /// G120 Single Pack Dispense Sample using code behind data
        /// </summary>
        public static void G120Dispense()
        {
            // Set Url G120 Single Pack URL.
            string g120_url = Settings.Default.SinglePackServicesEndPoint;

            // Set G120 Single Pack G120 Dispense Request.
            SinglePackServices.G120DispenseRequest g120DispenseRequest = new SinglePackServices.G120DispenseRequest();

            // Set G120 Single Pack Request 
            SinglePackServices.G120Request g120request = new SinglePackServices.G120Request();

            //Set Single Pack Dispense Request Header object
            var g120RequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);

            // Set Single Pack Dispense Request Body Object
            var g120RequestBody = SetSinglePackDispenseRequestBody();

            // Assign header and body objects to request.
            g120request.Header = (SinglePackServices.RequestHeaderData_Type)g120RequestHeader;
            // This cast holds only while the dispense body builder returns RequestData_Type, the
            // same body type that verify uses.
            g120request.Body = (SinglePackServices.RequestData_Type)g120RequestBody;

            // Assign request object to G120 Single Pack Dispense Request.
            g120DispenseRequest.G120Request = g120request;

            // Create a new Binding for Service Reference.
            System.ServiceModel.WSHttpBinding wsHttpBinding = new System.ServiceModel.WSHttpBinding();

            // Assign Security Mode on Service Reference Object.
            wsHttpBinding.Security.Mode = System.ServiceModel.SecurityMode.Transport;

            // Assign Transport Authentication mode on Service Reference Object.
            wsHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            // Create Client Object and pass reference object and Url endpoint.
            SinglePackServices.SinglePackServicesClient client = new SinglePackServices.SinglePackServicesClient(wsHttpBinding,
                                                                                                                new System.ServiceModel.EndpointAddress(g120_url)
                                                                                                                );

            // Set client certificate file path, private key password.            
            X509Certificate2 certificate = new X509Certificate2(Settings.Default.CertificateFilePath, Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            // Assign certificate as a client credentials.
            client.ClientCredentials.ClientCertificate.Certificate = certificate;

            // Test inspector to capture sample request and response xml.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Send G120 Single Pack G120 Dispense Request.
            SinglePackServices.G120Response Myresponse = client.G120Dispense(g120request);

            // Output for testing. reference Header object and Body Object.
            Console.WriteLine(Myresponse.Header);
            // This overload skips the TLS adjustment made by the overload that takes arguments.
            Console.WriteLine(Myresponse.Body);
        }

        /// <summary>
        /// Set Single Pack Dispense Request Body Object
        /// </summary>
        private static object SetSinglePackDispenseRequestBody()
        {
            // Fixed sample data, sent under the GTIN scheme like the other fixed samples.
            SinglePackServices.RequestPack_Type g120DispensePack = new SinglePackServices.RequestPack_Type();
            g120DispensePack.sn = "ABCDEFG"; //serial number

            SinglePackServices.ProductIdentifier_Type g120DispenseProductCode = new SinglePackServices.ProductIdentifier_Type();
            g120DispenseProductCode.Value = "1234567891234"; //value of product code
            g120DispenseProductCode.scheme = SinglePackServices.CatalogProductSchema_Type.GTIN;

            SinglePackServices.BaseBatch_Type g120DispenseBatch_Type = new SinglePackServices.BaseBatch_Type();
            g120DispenseBatch_Type.Id = "1"; // Batch or lot number ; NOTE: 1 is not actual value . just for sample.
            // The expiry is a YYMMDD placeholder. "170721" splits as 17, 07 and 21.
            g120DispenseBatch_Type.ExpDate = "170721"; ///Expiration date in YYMMDD format. NOTE:170721 is not actual value . just for sample.

            SinglePackServices.RequestProduct_Type g120DispenseProduct_Type = new SinglePackServices.RequestProduct_Type();
            g120DispenseProduct_Type.ProductCode = g120DispenseProductCode;
            g120DispenseProduct_Type.Batch = g120DispenseBatch_Type;

            SinglePackServices.RequestData_Type g120DispenseRequestDataType = new SinglePackServices.RequestData_Type();
            g120DispenseRequestDataType.Pack = g120DispensePack;
            g120DispenseRequestDataType.Product = g120DispenseProduct_Type;

            // The caller casts this to RequestData_Type, so changing the type built here breaks
            // that cast.
            return g120DispenseRequestDataType;
        }

        /// <summary>
        /// G120 Single Pack Dispense Sample using external data
        /// </summary>
        /// <param name="sn"></param>
        /// <param name="product_code_value"></param>
        /// <param name="product_code_scheme_type"></param>
        /// <param name="batch_id"></param>
        /// <param name="batch_exp_date"></param>
        public static string G120Dispense(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            //add this force protocol for tls support.
            if (System.Net.ServicePointManager.SecurityProtocol == (System.Net.SecurityProtocolType.Tls | SecurityProtocolType.Ssl3))
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

            // Set Url G120 Single Pack URL.
            string g120_url = Settings.Default.SinglePackServicesEndPoint;

            // Set G120 Single Pack G120 Dispense Request.
            SinglePackServices.G120DispenseRequest g120DispenseRequest = new SinglePackServices.G120DispenseRequest();

            // Set G120 Single Pack Request 
            SinglePackServices.G120Request g120request = new SinglePackServices.G120Request();

            //Set Single Pack Dispense Request Header object
            var g120RequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);

            // Set Single Pack Dispense Request Body Object
            var g120RequestBody = SetSinglePackDispenseRequestBody(
                sn,
                product_code_value,
                product_code_scheme_type,
                batch_id,
                batch_exp_date);

            // Assign header and body objects to request.
            g120request.Header = (SinglePackServices.RequestHeaderData_Type)g120RequestHeader;
            // The cast holds only while the parameterised builder returns RequestData_Type.
            g120request.Body = (SinglePackServices.RequestData_Type)g120RequestBody;

            // Assign request object to G120 Single Pack Dispense Request.
            g120DispenseRequest.G120Request = g120request;

            // Create a new Binding for Service Reference.
            System.ServiceModel.WSHttpBinding wsHttpBinding = new System.ServiceModel.WSHttpBinding();

            // Assign Security Mode on Service Reference Object.
            wsHttpBinding.Security.Mode = System.ServiceModel.SecurityMode.Transport;

            // Assign Transport Authentication mode on Service Reference Object.
            wsHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            // Create Client Object and pass reference object and Url endpoint.
            SinglePackServices.SinglePackServicesClient client = new SinglePackServices.SinglePackServicesClient(wsHttpBinding,
                                                                                                                new System.ServiceModel.EndpointAddress(g120_url)
                                                                                                                );

            // Set client certificate file path, private key password.          
            X509Certificate2 certificate = new X509Certificate2(Settings.Default.CertificateFilePath, Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            // Assign certificate as a client credentials.
            client.ClientCredentials.ClientCertificate.Certificate = certificate;

            // Test inspector to capture sample request and response xml.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Send G120 Single Pack G120 Dispense Request.
            SinglePackServices.G120Response Myresponse = client.G120Dispense(g120request);

            // Output for testing. reference Header object and Body Object.
            Console.WriteLine(Myresponse.Header);
            // The response header and body are only written with Console.WriteLine, so what
            // appears is whatever their ToString produces.
            Console.WriteLine(Myresponse.Body);
            // The result is the code and description joined by one space. A null Body, ReturnCode
            // or desc throws here, and a service fault throws from the call above.
            return Myresponse.Body.ReturnCode.code.ToString() + " " + Myresponse.Body.ReturnCode.desc.ToString();
        }

        /// <summary>
        /// Set Single Pack Dispense Request Body Object
        /// </summary>
        private static object SetSinglePackDispenseRequestBody(
            string sn,
            string product_code_value,
            string product_code_scheme_type,
            string batch_id,
            string batch_exp_date)
        {
            // Values are copied straight from the arguments with no validation.
            SinglePackServices.RequestPack_Type g120DispensePack = new SinglePackServices.RequestPack_Type();
            g120DispensePack.sn = sn; //serial number

            SinglePackServices.ProductIdentifier_Type g120DispenseProductCode = new SinglePackServices.ProductIdentifier_Type();
            g120DispenseProductCode.Value = product_code_value; //value of product code

            // Only the exact strings "GTIN" and "PPN" set a scheme. Any other casing or value
            // leaves the default enum value in place.
            if (product_code_scheme_type == SinglePackServices.CatalogProductSchema_Type.GTIN.ToString())
            {
                g120DispenseProductCode.scheme = SinglePackServices.CatalogProductSchema_Type.GTIN;
            }
            else if (product_code_scheme_type == SinglePackServices.CatalogProductSchema_Type.PPN.ToString())
            {
                g120DispenseProductCode.scheme = SinglePackServices.CatalogProductSchema_Type.PPN;
            }

            SinglePackServices.BaseBatch_Type g120DispenseBatch_Type = new SinglePackServices.BaseBatch_Type();
            g120DispenseBatch_Type.Id = batch_id; // Batch or lot number
            // batch_exp_date is expected in YYMMDD form and is not checked here.
            g120DispenseBatch_Type.ExpDate = batch_exp_date; ///Expiration date in YYMMDD format.

            SinglePackServices.RequestProduct_Type g120DispenseProduct_Type = new SinglePackServices.RequestProduct_Type();
            g120DispenseProduct_Type.ProductCode = g120DispenseProductCode;
            g120DispenseProduct_Type.Batch = g120DispenseBatch_Type;

            SinglePackServices.RequestData_Type g120DispenseRequestDataType = new SinglePackServices.RequestData_Type();
            g120DispenseRequestDataType.Pack = g120DispensePack;
            g120DispenseRequestDataType.Product = g120DispenseProduct_Type;

            // Returned as object so that both builders share one call pattern. The caller casts it
            // back.
            return g120DispenseRequestDataType;
        }
    }
}
