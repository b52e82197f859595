/*
 * Sends a G161 undo-free-sample request to the single-pack SOAP service over HTTPS, authenticated
 * with a client certificate, and prints the reply. Each public method builds a G161Request from a
 * header returned by Header.SetHeaderRequest and a RequestUndoSingleData_Type body holding the
 * pack serial number, product code and batch. It creates a new client, attaches
 * CustomMessageInspector and makes one call. The parameterless pair uses fixed sample data and
 * leaves RefClientTrxId unset. The parameterised pair widens the process-wide TLS setting, copies
 * the header's ClientTrxId into RefClientTrxId, and returns the result code and description as a
 * string.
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
    class G161
    {
        public static object Header { set; get; }

        /// <summary>
        /// Sends fixed sample values and only prints the outcome. The endpoint, certificate file
        /// and key password are read from application settings.
        /// </summary>
        public static void G161UndoFreeSample()
        {
            string endpoint = Properties.Settings.Default.SinglePackServicesEndPoint;

            G161UndoFreeSampleRequest singlepack_undofreesample = new G161UndoFreeSampleRequest();
            G161Request request = new G161Request();

            object requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            object requestBody = SetSinglePackUndoFreeSampleRequestBody();

            request.Header = (RequestHeaderData_Type)requestHeader;
            request.Body = (RequestUndoSingleData_Type)requestBody;
            singlepack_undofreesample.G161Request = request;

            //해더는 상수, 바디는 가변
            SinglePackServicesClient singlepack_client = new SinglePackServicesClient(new WSHttpBinding()
            {
                Security =
                {
                    Mode = SecurityMode.Transport,
                    Transport = { ClientCredentialType = HttpClientCredentialType.Certificate }
                }
            }, new EndpointAddress(endpoint));

            // The Certificate credential type on the binding makes the client present this
            // certificate during the HTTPS handshake. The file is loaded again on every call, and
            // PersistKeySet keeps its private key in the key store after import.
            X509Certificate2 cert = new X509Certificate2(Settings.Default.CertificateFilePath, Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            singlepack_client.ClientCredentials.ClientCertificate.Certificate = cert;

            // This has to happen before the first operation call builds the channel; a behavior
            // added later is not applied.
            singlepack_client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // This is a blocking call. A SOAP fault or transport failure surfaces here as an
            // exception.
            G161Response response = singlepack_client.G161UndoFreeSample(request);

            Console.WriteLine(response.Header);
            Console.WriteLine(response.Body);
        }

        /// <summary>
        /// Builds the undo body from constants. RefClientTrxId is not assigned here, so it keeps
        /// the value a new RequestUndoSingleData_Type starts with.
        /// </summary>
        private static object SetSinglePackUndoFreeSampleRequestBody()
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

            RequestUndoSingleData_Type requestUndoSingledataType = new RequestUndoSingleData_Type()
            {
                Pack = pack,
                Product = product
            };

            return requestUndoSingledataType;
        }


        /// <summary>
        /// Caller-supplied version of the undo call. It returns the service's return code and
        /// description joined by a space.
        /// </summary>
        public static string G161UndoFreeSample(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            // This acts only when the protocol set is exactly Ssl3 together with Tls, and then
            // replaces it with Tls, Tls11 and Tls12. Any other value is left untouched. The
            // setting belongs to ServicePointManager and so affects every later HTTPS connection
            // in the process.
            if (System.Net.ServicePointManager.SecurityProtocol == (System.Net.SecurityProtocolType.Ssl3 | System.Net.SecurityProtocolType.Tls))
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            }


            string endpoint = Properties.Settings.Default.SinglePackServicesEndPoint;

            G161UndoFreeSampleRequest singlepack_undofreesample = new G161UndoFreeSampleRequest();
            G161Request request = new G161Request();

            // The header is created first because the body's RefClientTrxId is copied from its
            // transaction data on the next lines.
            object requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);

            string refClientTrxId = ((RequestHeaderData_Type)requestHeader).Transaction.ClientTrxId; // ClientTrxId와 RefClientTrxId는 동일한 값으로 셋팅(무조건)

            object requestBody = SetSinglePackUndoFreeSampleRequestBody(sn, product_code_value, product_code_scheme_type, batch_id, batch_exp_date, refClientTrxId);

            request.Header = (RequestHeaderData_Type)requestHeader;
            // Both casts match the types built above. If SetHeaderRequest returns an object of
            // another type, InvalidCastException is thrown, but only after the earlier cast used
            // to read ClientTrxId.
            request.Body = (RequestUndoSingleData_Type)requestBody;
            singlepack_undofreesample.G161Request = request;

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

            G161Response response = singlepack_client.G161UndoFreeSample(request);

            Console.WriteLine(response.Header);
            Console.WriteLine(response.Body);
            
            // For example, code A with description B gives "A B". A response missing Body,
            // ReturnCode or desc throws NullReferenceException.
            return response.Body.ReturnCode.code.ToString() + " " + response.Body.ReturnCode.desc.ToString();
        }

        /// <summary>
        /// Copies the arguments into the generated types without checks, and sets RefClientTrxId to
        /// the transaction id passed in by the caller.
        /// </summary>
        private static object SetSinglePackUndoFreeSampleRequestBody(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date, string clientTrxId)
        {
            RequestPack_Type pack = new RequestPack_Type();

            pack.sn = sn;

            ProductIdentifier_Type productCode = new ProductIdentifier_Type();
            productCode.Value = product_code_value;
            // This is an exact, case-sensitive comparison. Any other scheme text leaves scheme at
            // the value a new ProductIdentifier_Type starts with, and the request is still sent.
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

            RequestUndoSingleData_Type requestUndoSingledataType = new RequestUndoSingleData_Type()
            {
                Pack = pack,
                Product = product,
                RefClientTrxId = clientTrxId
            };

            return requestUndoSingledataType;
        }
    }
}
