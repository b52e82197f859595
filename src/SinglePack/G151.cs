/*
 * Sends a G151 undo-sample request to the single-pack SOAP service over HTTPS with a client
 * certificate, and writes the response to the console. Each public entry point does the same
 * steps. It gets a header from Header.SetHeaderRequest and builds a RequestUndoSingleData_Type
 * body holding the pack serial number, product code and batch. It puts both into a G151Request,
 * creates a new certificate-authenticated client, adds CustomMessageInspector and makes one
 * blocking call. The parameterless pair sends fixed sample values. The parameterised pair takes
 * its values from the caller, copies the header's ClientTrxId into the body's RefClientTrxId, and
 * returns the service's return code and description as text.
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
    class G151
    {
        public static object Header { set; get; }

        /// <summary>
        /// Makes one call using the fixed values from the parameterless body builder and only
        /// prints the result. The endpoint address, certificate file path and private-key password
        /// are read from application settings, so those settings must be filled in before this
        /// runs.
        /// </summary>
        public static void G151UndoSample()
        {
            string endpoint = Properties.Settings.Default.SinglePackServicesEndPoint;

            G151UndoSampleRequest singlepack_undosample = new G151UndoSampleRequest();
            G151Request request = new G151Request();

            // SetHeaderRequest is typed as returning object, and its result is cast further down.
            // If it returns any other runtime type, the cast throws InvalidCastException before
            // any network traffic happens.
            object requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            object requestBody = SetSinglePackUndoSampleRequestBody();

            request.Header = (RequestHeaderData_Type)requestHeader;
            request.Body = (RequestUndoSingleData_Type)requestBody;
            singlepack_undosample.G151Request = request;

            //해더는 상수, 바디는 가변
            SinglePackServicesClient singlepack_client = new SinglePackServicesClient(new WSHttpBinding()
            {
                Security =
                {
                    Mode = SecurityMode.Transport,
                    Transport = { ClientCredentialType = HttpClientCredentialType.Certificate }
                }
            }, new EndpointAddress(endpoint));

            // With Transport security and the Certificate credential type, the call goes over
            // HTTPS and the client proves its identity with this certificate during the TLS
            // handshake. The file is read again on every call. PersistKeySet keeps the imported
            // private key in the key store instead of deleting it when the certificate object is
            // released.
            X509Certificate2 cert = new X509Certificate2(Settings.Default.CertificateFilePath, Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            singlepack_client.ClientCredentials.ClientCertificate.Certificate = cert;

            
            // This must be added before the first operation call, because WCF builds the channel
            // at that point and behaviors added later are not applied to it.
            singlepack_client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Only the G151Request itself is passed to the client. Any SOAP fault or transport
            // error comes back to the caller as an exception, and nothing after this line runs.
            G151Response response = singlepack_client.G151UndoSample(request);

            Console.WriteLine(response.Header);
            Console.WriteLine(response.Body);
        }

        /// <summary>
        /// Fills the body with fixed sample values. This includes a fixed RefClientTrxId that is
        /// not taken from the header built for the same call.
        /// </summary>
        private static object SetSinglePackUndoSampleRequestBody()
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
                Product = product,
                RefClientTrxId = "06c8dea069c24446949e7806e028bcaf"
            };

            return requestUndoSingledataType;
        }


        /// <summary>
        /// Follows the parameterless overload, but takes the pack, product and batch values from
        /// the caller and returns the outcome as a string. batch_exp_date is passed through
        /// unchanged, so it must already be in the format the service accepts.
        /// </summary>
        public static string G151UndoSample(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            string endpoint = Properties.Settings.Default.SinglePackServicesEndPoint;

            G151UndoSampleRequest singlepack_undosample = new G151UndoSampleRequest();
            G151Request request = new G151Request();

            // The header has to be built before the body, because the body's RefClientTrxId is
            // read from this header's transaction data.
            object requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            
            string refClientTrxId = ((RequestHeaderData_Type)requestHeader).Transaction.ClientTrxId;   // ClientTrxId와 RefClientTrxId는 동일한 값으로 셋팅(무조건)

            object requestBody = SetSinglePackUndoSampleRequestBody(sn, product_code_value, product_code_scheme_type, batch_id, batch_exp_date, refClientTrxId);

            request.Header = (RequestHeaderData_Type)requestHeader;
            request.Body = (RequestUndoSingleData_Type)requestBody;
            singlepack_undosample.G151Request = request;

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

            G151Response response = singlepack_client.G151UndoSample(request);

            Console.WriteLine(response.Header);
            Console.WriteLine(response.Body);

            // Joins the return code and description with one space; for example, code A with
            // description B gives "A B". If the response has no Body, ReturnCode or desc, this
            // throws NullReferenceException instead of returning.
            return response.Body.ReturnCode.code.ToString() + " " + response.Body.ReturnCode.desc.ToString();
        }

        /// <summary>
        /// Copies each argument into the generated types with no checks, so null or empty values
        /// are sent exactly as given.
        /// </summary>
        private static object SetSinglePackUndoSampleRequestBody(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date, string clientTrxId)
        {
            RequestPack_Type pack = new RequestPack_Type();

            pack.sn = sn;

            ProductIdentifier_Type productCode = new ProductIdentifier_Type();
            productCode.Value = product_code_value;
            // The comparison is case-sensitive. An input such as "gtin" matches neither branch, so
            // scheme keeps the value a new ProductIdentifier_Type starts with, and the request is
            // sent with that scheme instead of failing here.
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
