/*
 * Sends a G160 free-sample request for one pack to the single-pack SOAP service over
 * certificate-authenticated HTTPS, and prints the response. A G160Request is built from a header
 * returned by Header.SetHeaderRequest and a RequestData_Type body holding the serial number,
 * product code and batch. A new client with CustomMessageInspector attached then sends it. The
 * parameterless pair uses fixed sample values and returns nothing. The parameterised pair first
 * widens the process-wide TLS protocol setting, then sends the caller's values and returns the
 * service's return code and description.
 */
using System; 
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.Security.Cryptography.X509Certificates;
using NMVS_Sample.Properties;
using NMVS_Sample.SinglePackServices;


namespace NMVS_Sample.SinglePack
{
    public class G160
    {
        public static object Header { set; get; }

        /// <summary>
        /// Sends one request built from fixed sample values and writes the response header and body
        /// to the console. The endpoint address, certificate path and key password all come from
        /// application settings.
        /// </summary>
        public static void G160FreeSample()
        {
            string endpoint = Properties.Settings.Default.SinglePackServicesEndPoint;

            G160FreeSampleRequest request_root = new G160FreeSampleRequest();
            G160Request request = new G160Request();

            object requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            object requestBody = SetSinglePackFreeSampleRequestBody();

            request.Header = (RequestHeaderData_Type)requestHeader;
            request.Body = (RequestData_Type)requestBody;
            request_root.G160Request = request;

            //해더는 상수, 바디는 가변
            SinglePackServicesClient singlepack_client = new SinglePackServicesClient(new WSHttpBinding()
            {
                Security =
                {
                    Mode = SecurityMode.Transport,
                    Transport = { ClientCredentialType = HttpClientCredentialType.Certificate }
                }
            }, new EndpointAddress(endpoint));

            // The certificate is loaded from file on each call and is presented to the server in
            // the TLS handshake, as required by the Certificate client credential type set above.
            // PersistKeySet keeps the private key in the key store after import.
            X509Certificate2 cert = new X509Certificate2(Settings.Default.CertificateFilePath, Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            singlepack_client.ClientCredentials.ClientCertificate.Certificate = cert;

            // Behaviors have to be added before the first call opens the channel; ones added after
            // that are not applied.
            singlepack_client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // This call blocks until the service answers. Faults and transport failures are thrown
            // to the caller, so the prints below run only on success.
            G160Response response = singlepack_client.G160FreeSample(request);

            Console.WriteLine(response.Header);
            Console.WriteLine(response.Body);
        }

        /// <summary>
        /// Fills a RequestData_Type with constant sample data. This body has no RefClientTrxId
        /// field, unlike the undo bodies.
        /// </summary>
        private static object SetSinglePackFreeSampleRequestBody()
        {
            RequestPack_Type pack = new RequestPack_Type();

            pack.sn = "ABCDEFG";


            ProductIdentifier_Type productCode = new ProductIdentifier_Type();
            productCode.Value = "1234567891234";
            productCode.scheme = CatalogProductSchema_Type.GTIN;

            BaseBatch_Type batch = new BaseBatch_Type();
            batch.Id = "1";
            batch.ExpDate = "170721";

            RequestProduct_Type product = new RequestProduct_Type();
            product.ProductCode = productCode;
            product.Batch = batch;

            RequestData_Type requestFreeSampledataType = new RequestData_Type()
            {
                Pack = pack,
                Product = product
            };

            return requestFreeSampledataType;
        }


        /// <summary>
        /// Does the same work as the parameterless overload for caller-supplied values, and returns
        /// the service's result as "code desc".
        /// </summary>
        public static string G160FreeSample(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            // The protocol set is replaced only when it is exactly Ssl3 together with Tls. It is
            // then widened to Tls, Tls11 and Tls12, and any other setting is left alone.
            // ServicePointManager is process-wide, so the change also applies to every later HTTPS
            // connection in the process, including those made from other classes.
            if (System.Net.ServicePointManager.SecurityProtocol == (System.Net.SecurityProtocolType.Ssl3 | System.Net.SecurityProtocolType.Tls))
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            }


            string endpoint = Properties.Settings.Default.SinglePackServicesEndPoint;

            G160FreeSampleRequest request_root = new G160FreeSampleRequest();
            G160Request request = new G160Request();

            object requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            // Unlike the undo requests, this body takes no transaction reference, so the header's
            // ClientTrxId is not read here.
            object requestBody = SetSinglePackFreeSampleRequestBody(sn, product_code_value, product_code_scheme_type, batch_id, batch_exp_date);

            request.Header = (RequestHeaderData_Type)requestHeader;
            request.Body = (RequestData_Type)requestBody;
            request_root.G160Request = request;

            //해더는 상수, 바디는 가변
            SinglePackServicesClient singlepack_client = new SinglePackServicesClient(new WSHttpBinding()
            {
                Security =
                {
                    Mode = SecurityMode.Transport,
                    Transport = { ClientCredentialType = HttpClientCredentialType.Certificate }
                }
            }, new EndpointAddress(endpoint));

            X509Certificate2 cert = new X509Certificate2(Settings.Default.CertificateFilePath, Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            singlepack_client.ClientCredentials.ClientCertificate.Certificate = cert;

            singlepack_client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            G160Response response = singlepack_client.G160FreeSample(request);

            Console.WriteLine(response.Header);
            Console.WriteLine(response.Body);

            // For example, code A with description B gives "A B". A missing Body, ReturnCode or
            // desc in the response throws NullReferenceException.
            return response.Body.ReturnCode.code.ToString() + " " + response.Body.ReturnCode.desc.ToString();
        }

        /// <summary>
        /// Copies the arguments into the generated request types without validating them.
        /// </summary>
        private static object SetSinglePackFreeSampleRequestBody(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            RequestPack_Type pack = new RequestPack_Type();

            pack.sn = sn;

            ProductIdentifier_Type productCode = new ProductIdentifier_Type();
            productCode.Value = product_code_value;
            // The match is exact and case-sensitive. Any scheme text other than "GTIN" or "PPN"
            // leaves scheme at the value a new ProductIdentifier_Type starts with, and the request
            // is still sent.
            if (product_code_scheme_type == "GTIN")
            {
                productCode.scheme = CatalogProductSchema_Type.GTIN;
            }
            else if (product_code_scheme_type == "PPN")
            {
                productCode.scheme = CatalogProductSchema_Type.PPN;
            }

            BaseBatch_Type batch = new BaseBatch_Type();
            batch.Id = batch_id;
            batch.ExpDate = batch_exp_date;

            RequestProduct_Type product = new RequestProduct_Type();
            product.ProductCode = productCode;
            product.Batch = batch;

            RequestData_Type requestFreeSampledataType = new RequestData_Type()
            {
                Pack = pack,
                Product = product
            };

            return requestFreeSampledataType;
        }
    }
}
