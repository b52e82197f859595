/*
 * Sends a G170 lock request for a single pack to the single-pack SOAP service over
 * certificate-authenticated HTTPS, and prints the response. The body is the same RequestData_Type
 * used for the free-sample request, holding the serial number, product code and batch. The
 * operation is chosen only by calling G170Lock on the client. Each public method gets a header
 * from Header.SetHeaderRequest, wraps header and body in a G170Request, and creates a new client
 * with CustomMessageInspector for one call. The parameterless pair uses fixed sample values. The
 * parameterised pair widens the process-wide TLS setting first and returns the return code and
 * description.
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
    public class G170
    {
        public static object Header { set; get; }

        /// <summary>
        /// Sends one lock request built from fixed sample values and writes the response to the
        /// console. The endpoint and certificate settings must be configured before this runs.
        /// </summary>
        public static void G170Lock()
        {
            string endpoint = Properties.Settings.Default.SinglePackServicesEndPoint;

            G170LockRequest request_root = new G170LockRequest();
            G170Request request = new G170Request();

            object requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            object requestBody = SetSinglePackLockRequestBody();

            request.Header = (RequestHeaderData_Type)requestHeader;
            request.Body = (RequestData_Type)requestBody;
            request_root.G170Request = request;

            //해더는 상수, 바디는 가변
            SinglePackServicesClient singlepack_client = new SinglePackServicesClient(new WSHttpBinding()
            {
                Security =
                {
                    Mode = SecurityMode.Transport,
                    Transport = { ClientCredentialType = HttpClientCredentialType.Certificate }
                }
            }, new EndpointAddress(endpoint));

            // The binding's Certificate credential type means this certificate is sent during the
            // TLS handshake to authenticate the client. It is read from file on every call, and
            // PersistKeySet keeps its private key in the key store.
            X509Certificate2 cert = new X509Certificate2(Settings.Default.CertificateFilePath, Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            singlepack_client.ClientCredentials.ClientCertificate.Certificate = cert;
            
            // This must be added before the first call, because the channel is built then and
            // later behaviors are not applied.
            singlepack_client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // This call blocks until the service answers. Any fault or transport error is thrown
            // from here, so the prints below are skipped.
            G170Response response = singlepack_client.G170Lock(request);

            Console.WriteLine(response.Header);
            Console.WriteLine(response.Body);
        }

        /// <summary>
        /// Builds the lock body from constants.
        /// </summary>
        private static object SetSinglePackLockRequestBody()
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

            RequestData_Type requestlockdataType = new RequestData_Type()
            {
                Pack = pack,
                Product = product
            };

            return requestlockdataType;
        }


        /// <summary>
        /// Caller-supplied version of the lock call. It returns the service's return code and
        /// description separated by a space.
        /// </summary>
        public static string G170Lock(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            // The setting is changed only when it equals exactly Ssl3 together with Tls, and is
            // then replaced by Tls, Tls11 and Tls12. It is process-wide, so every later HTTPS
            // connection in the process uses it.
            if (System.Net.ServicePointManager.SecurityProtocol == (System.Net.SecurityProtocolType.Ssl3 | System.Net.SecurityProtocolType.Tls))
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            }


            string endpoint = Properties.Settings.Default.SinglePackServicesEndPoint;

            G170LockRequest request_root = new G170LockRequest();
            G170Request request = new G170Request();

            object requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            object requestBody = SetSinglePackLockRequestBody(sn, product_code_value, product_code_scheme_type, batch_id, batch_exp_date);

            request.Header = (RequestHeaderData_Type)requestHeader;
            request.Body = (RequestData_Type)requestBody;
            request_root.G170Request = request;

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

            G170Response response = singlepack_client.G170Lock(request);

            Console.WriteLine(response.Header);
            Console.WriteLine(response.Body);

            // For example, code A with description B gives "A B". If the response lacks Body,
            // ReturnCode or desc, this throws NullReferenceException.
            return response.Body.ReturnCode.code.ToString() + " " + response.Body.ReturnCode.desc.ToString();
        }

        /// <summary>
        /// Copies the arguments into the request types without validation, so empty or null values
        /// go to the service as they are.
        /// </summary>
        private static object SetSinglePackLockRequestBody(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            RequestPack_Type pack = new RequestPack_Type();

            pack.sn = sn;

            ProductIdentifier_Type productCode = new ProductIdentifier_Type();
            productCode.Value = product_code_value;
            // The match is case-sensitive and exact. Text other than "GTIN" or "PPN" leaves scheme
            // at the value a new ProductIdentifier_Type starts with, and the lock request is sent
            // anyway.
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

            RequestData_Type requestlockdataType = new RequestData_Type()
            {
                Pack = pack,
                Product = product
            };

            return requestlockdataType;
        }
    }
}
