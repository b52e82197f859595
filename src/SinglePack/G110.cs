using NMVS_Sample.Properties;
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace NMVS_Sample.SinglePack
{
    /// <summary>
    /// Sample client for the single-pack verify call. Each public method builds its own binding,
    /// client and certificate, sends one request and writes the response header and body to the
    /// console.
    /// </summary>
    public class G110
    {
        /// <summary>
        /// Never read or written by the methods shown here. Header building goes through
        /// NMVS_Sample.Header.SetHeaderRequest instead.
        /// </summary>
        public static object Header { get; set; }

        /// <summary>
        /// G110 Single Pack Verify Sample using code behind data
        /// </summary>
        public static void G110Verify()
        {
            // Set Url G110 Single Pack URL.
            string g110_url = Settings.Default.SinglePackServicesEndPoint;

            // Set G110 Single Pack Request
            SinglePackServices.G110VerifyRequest g110verifyRequest = new SinglePackServices.G110VerifyRequest();

            // Set G110 Single Pack Request 
            SinglePackServices.G110Request g110request = new SinglePackServices.G110Request();

            //Set Single Pack Verify Request Header object
            var g110verifyRequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);

            // Set Single Pack Verify Request Body Object
            var g110verifyRequestBody = SetSinglePackVerifyRequestBody();

            // Assign header and body objects to request.
            g110request.Header = (SinglePackServices.RequestHeaderData_Type)g110verifyRequestHeader;
            // The explicit casts hold only while SetHeaderRequest and the body builder return
            // these exact generated types. A mismatch throws InvalidCastException before any call
            // is made.
            g110request.Body = (SinglePackServices.RequestData_Type)g110verifyRequestBody;

            // Assign request object to G110 Single Pack Verify Request.
            g110verifyRequest.G110Request = g110request;

            // Create a new Binding for Service Reference.
            System.ServiceModel.WSHttpBinding wsHttpBinding = new System.ServiceModel.WSHttpBinding();

            // Assign Security Mode on Service Reference Object.
            wsHttpBinding.Security.Mode = System.ServiceModel.SecurityMode.Transport;

            // Assign Transport Authentication mode on Service Reference Object.
            wsHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            // Create Client Object and pass reference object and Url end point.
            SinglePackServices.SinglePackServicesClient client = new SinglePackServices.SinglePackServicesClient(wsHttpBinding, new System.ServiceModel.EndpointAddress(g110_url));

            // Set client certificate file path, private key password.            
            X509Certificate2 certificate = new X509Certificate2(Settings.Default.CertificateFilePath, Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            // Assign certificate as a client credentials.
            client.ClientCredentials.ClientCertificate.Certificate = certificate;

            // Test inspector to capture sample request and response xml.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Send G110 Single Pack G110 Verify Request.
            SinglePackServices.G110Response Myresponse = client.G110Verify(g110request);

            // Output for testing. reference Header object and Body Object.
            Console.WriteLine(Myresponse.Header);
            // This overload returns nothing and does not touch the TLS protocol setting. If it
            // runs first in a process whose default is still Tls|Ssl3, the HTTPS call uses that
            // default.
            Console.WriteLine(Myresponse.Body);
        }

        /// <summary>
        /// Set Single Pack Verify Request Body Object
        /// </summary>
        private static object SetSinglePackVerifyRequestBody()
        {
            // Fixed sample pack data. The serial, product code, batch and expiry here are
            // placeholders and do not describe a real pack.
            SinglePackServices.RequestPack_Type g110VerifyPack = new SinglePackServices.RequestPack_Type();
            g110VerifyPack.sn = "ABCDEFG"; //serial number

            SinglePackServices.ProductIdentifier_Type g110VerifyProductCode = new SinglePackServices.ProductIdentifier_Type();
            // This is a 13-character code sent under the GTIN scheme. The service, not this code,
            // decides whether it is valid.
            g110VerifyProductCode.Value = "1234567891234"; //value of product code
            g110VerifyProductCode.scheme = SinglePackServices.CatalogProductSchema_Type.GTIN;

            SinglePackServices.BaseBatch_Type g110VerifyBatch_Type = new SinglePackServices.BaseBatch_Type();
            g110VerifyBatch_Type.Id = "1"; // Batch or lot number ; NOTE: 1 is not actual value . just for sample.
            // The expiry is a six-character YYMMDD string, so "170721" reads as year 17, month 07,
            // day 21. It is sent as text and is never parsed or checked here.
            g110VerifyBatch_Type.ExpDate = "170721"; ///Expiration date in YYMMDD format. NOTE:170721 is not actual value . just for sample.

            SinglePackServices.RequestProduct_Type g110VerifyProduct_Type = new SinglePackServices.RequestProduct_Type();
            g110VerifyProduct_Type.ProductCode = g110VerifyProductCode;
            g110VerifyProduct_Type.Batch = g110VerifyBatch_Type;

            SinglePackServices.RequestData_Type g110VerifyRequestDataType = new SinglePackServices.RequestData_Type();
            g110VerifyRequestDataType.Pack = g110VerifyPack;
            g110VerifyRequestDataType.Product = g110VerifyProduct_Type;

            // The result is returned as object, and the caller casts it to RequestData_Type.
            return g110VerifyRequestDataType;
        }

        /// <summary>
        /// G110 Single Pack Verify Sample using external data
        /// </summary>
        /// <param name="sn"></param>
        /// <param name="product_code_value"></param>
        /// <param name="product_code_scheme_type"></param>
        /// <param name="batch_id"></param>
        /// <param name="batch_exp_date"></param>
        public static string G110Verify(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            //add this force protocol for tls support.
            if (System.Net.ServicePointManager.SecurityProtocol == (System.Net.SecurityProtocolType.Tls | SecurityProtocolType.Ssl3))
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;


            // Set Url G110 Single Pack URL.
            string g110_url = Settings.Default.SinglePackServicesEndPoint;

            // Set G110 Single Pack Request
            SinglePackServices.G110VerifyRequest g110verifyRequest = new SinglePackServices.G110VerifyRequest();

            // Set G110 Single Pack Request 
            SinglePackServices.G110Request g110request = new SinglePackServices.G110Request();

            //Set Single Pack Verify Request Header object
            var g110verifyRequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);

            // Set Single Pack Verify Request Body Object
            var g110verifyRequestBody = SetSinglePackVerifyRequestBody(
                sn,
                product_code_value,
                product_code_scheme_type,
                batch_id,
                batch_exp_date);

            // Assign header and body objects to request.
            g110request.Header = (SinglePackServices.RequestHeaderData_Type)g110verifyRequestHeader;
            // The body cast depends on the builder below always returning RequestData_Type.
            g110request.Body = (SinglePackServices.RequestData_Type)g110verifyRequestBody;

            // Assign request object to G110 Single Pack Verify Request.
            g110verifyRequest.G110Request = g110request;

            // Create a new Binding for Service Reference.
            System.ServiceModel.WSHttpBinding wsHttpBinding = new System.ServiceModel.WSHttpBinding();

            // Assign Security Mode on Service Reference Object.
            wsHttpBinding.Security.Mode = System.ServiceModel.SecurityMode.Transport;

            // Assign Transport Authentication mode on Service Reference Object.
            wsHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            // Create Client Object and pass reference object and Url end point.
            SinglePackServices.SinglePackServicesClient client = new SinglePackServices.SinglePackServicesClient(wsHttpBinding,
                                                                                                                new System.ServiceModel.EndpointAddress(g110_url)
                                                                                                                );

            // Set client certificate file path, private key password.            
            X509Certificate2 certificate = new X509Certificate2(Settings.Default.CertificateFilePath, Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            // Assign certificate as a client credentials.
            client.ClientCredentials.ClientCertificate.Certificate = certificate;

            // Test inspector to capture sample request and response xml.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Send G110 Single Pack G110 Verify Request.
            SinglePackServices.G110Response Myresponse = client.G110Verify(g110request);

            // Output for testing. reference Header object and Body Object.
            Console.WriteLine(Myresponse.Header);
            // The return value is the service return code and its description joined by one space,
            // for example "code desc". Body or ReturnCode being null throws
            // NullReferenceException, and so does desc being null.
            Console.WriteLine(Myresponse.Body);
            // If the service answers with a fault, client.G110Verify throws, so this line is never
            // reached.
            return Myresponse.Body.ReturnCode.code.ToString() + " " + Myresponse.Body.ReturnCode.desc.ToString();
        }

        /// <summary>
        /// Set Single Pack Verify Request Body Object
        /// </summary>
        private static object SetSinglePackVerifyRequestBody(
            string sn,
            string product_code_value,
            string product_code_scheme_type,
            string batch_id,
            string batch_exp_date)
        {
            // Every argument is copied into the request as given, with no trimming, length check
            // or null check.
            SinglePackServices.RequestPack_Type g110VerifyPack = new SinglePackServices.RequestPack_Type();
            g110VerifyPack.sn = sn; //serial number

            SinglePackServices.ProductIdentifier_Type g110VerifyProductCode = new SinglePackServices.ProductIdentifier_Type();
            g110VerifyProductCode.Value = product_code_value; //value of product code

            // The scheme match is case-sensitive and must equal the enum name exactly, "GTIN" or
            // "PPN". Any other value, including null, leaves scheme at its default enum value, and
            // no error is raised.
            if (product_code_scheme_type == SinglePackServices.CatalogProductSchema_Type.GTIN.ToString())
            {
                g110VerifyProductCode.scheme = SinglePackServices.CatalogProductSchema_Type.GTIN;
            }
            else if (product_code_scheme_type == SinglePackServices.CatalogProductSchema_Type.PPN.ToString())
            {
                g110VerifyProductCode.scheme = SinglePackServices.CatalogProductSchema_Type.PPN;
            }

            SinglePackServices.BaseBatch_Type g110VerifyBatch_Type = new SinglePackServices.BaseBatch_Type();
            g110VerifyBatch_Type.Id = batch_id; // Batch or lot number
            // batch_exp_date passes through unchanged, so the caller must already supply YYMMDD.
            g110VerifyBatch_Type.ExpDate = batch_exp_date; ///Expiration date in YYMMDD format.

            SinglePackServices.RequestProduct_Type g110VerifyProduct_Type = new SinglePackServices.RequestProduct_Type();
            g110VerifyProduct_Type.ProductCode = g110VerifyProductCode;
            g110VerifyProduct_Type.Batch = g110VerifyBatch_Type;

            SinglePackServices.RequestData_Type g110VerifyRequestDataType = new SinglePackServices.RequestData_Type();
            g110VerifyRequestDataType.Pack = g110VerifyPack;
            g110VerifyRequestDataType.Product = g110VerifyProduct_Type;

            return g110VerifyRequestDataType;
        }
    }
}
