/*
 * Sends G171 undo-lock requests for one pack to the single-pack service and prints the response.
 * The parameterless G171UndoLock sends a body built from fixed literals. The parameterized
 * overload takes serial number, product code, scheme, batch and expiry, links the body to the
 * header's client transaction id, and returns the service's return code and description. Both
 * follow the same order: binding, header, body, proxy with client certificate and inspector, then
 * one synchronous call. Each call creates its own proxy and loads the certificate again.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System;
using System.Net;

namespace NMVS_Sample.SinglePack
{
    class G171
    {

        public static object Header
        {
            get;
            set;
        }

        public static void G171UndoLock()
        {

           
            // Creates an HTTP binding
            WSHttpBinding binding = new WSHttpBinding();
            // Transport security with certificate credentials means HTTPS with a client
            // certificate, so the SinglePackServicesEndPoint setting must be an https address.
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            string EndPoint = NMVS_Sample.Properties.Settings.Default.SinglePackServicesEndPoint;

            // Forms the request

            NMVS_Sample.SinglePackServices.G171UndoLockRequest inValue = new NMVS_Sample.SinglePackServices.G171UndoLockRequest();

            NMVS_Sample.SinglePackServices.G171Request G171UndoLockRequest = new NMVS_Sample.SinglePackServices.G171Request();

            // The header comes back as object. The cast below throws InvalidCastException unless
            // SetHeaderRequest returns a SinglePackServices.RequestHeaderData_Type for this
            // namespace string.
            object requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            object requestBody = SetSinglePackUndoLockRequestBody();

            G171UndoLockRequest.Header = (NMVS_Sample.SinglePackServices.RequestHeaderData_Type)requestHeader;
            G171UndoLockRequest.Body = (NMVS_Sample.SinglePackServices.RequestUndoSingleData_Type)requestBody;

            inValue.G171Request = G171UndoLockRequest;

            NMVS_Sample.SinglePackServices.SinglePackServicesClient Proxy = new NMVS_Sample.SinglePackServices.SinglePackServicesClient(binding, new EndpointAddress(EndPoint));

            var cert = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            Proxy.ClientCredentials.ClientCertificate.Certificate = cert;
            // The behavior is added before the first call. The proxy opens its channel on that
            // call, and behaviors added afterwards are not applied.
            Proxy.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            NMVS_Sample.SinglePackServices.G171Response retVal = Proxy.G171UndoLock(G171UndoLockRequest);


            // Writes out the headers and body of the response from web services
            Console.WriteLine(retVal.Header);
            Console.WriteLine(retVal.Body);

        }

      

        /// <summary>
        /// Builds the undo-lock body from fixed literals: pack serial, GTIN product code, batch id
        /// and expiry string. No RefClientTrxId is set here, unlike in the parameterized builder.
        /// </summary>
        private static object SetSinglePackUndoLockRequestBody()
        {


            NMVS_Sample.SinglePackServices.RequestPack_Type requestPack = new NMVS_Sample.SinglePackServices.RequestPack_Type();
            requestPack.sn = "ABCDEFG";

            NMVS_Sample.SinglePackServices.ProductIdentifier_Type productIdentifierType = new NMVS_Sample.SinglePackServices.ProductIdentifier_Type();
            productIdentifierType.Value = "1234567891234";
            productIdentifierType.scheme = SinglePackServices.CatalogProductSchema_Type.GTIN;

            NMVS_Sample.SinglePackServices.BaseBatch_Type baseBatch_Type = new NMVS_Sample.SinglePackServices.BaseBatch_Type();
            baseBatch_Type.Id = "1";
            baseBatch_Type.ExpDate = "170721";
            

            NMVS_Sample.SinglePackServices.RequestProduct_Type requestProduct = new NMVS_Sample.SinglePackServices.RequestProduct_Type();
            requestProduct.ProductCode = productIdentifierType;
            requestProduct.Batch = baseBatch_Type;

            NMVS_Sample.SinglePackServices.RequestUndoSingleData_Type requestBody = new NMVS_Sample.SinglePackServices.RequestUndoSingleData_Type();
            requestBody.Pack = requestPack;
            requestBody.Product = requestProduct;

            return requestBody;

        }

        // Parametrized Version
        public static string G171UndoLock(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            // ServicePointManager.SecurityProtocol is process-wide, so this change affects every
            // later HTTPS call in the process. Only the exact combination Ssl3|Tls is replaced,
            // for example Ssl3|Tls becomes Tls|Tls11|Tls12. Any other existing setting, including
            // one that already lists Tls12, is left as it is.
            if (ServicePointManager.SecurityProtocol == (SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls))
            {
                ServicePointManager.SecurityProtocol =  SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls;
            }
            // Creates an HTTP binding
            WSHttpBinding binding = new WSHttpBinding();
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            string EndPoint = NMVS_Sample.Properties.Settings.Default.SinglePackServicesEndPoint;

            // Forms the request

            NMVS_Sample.SinglePackServices.G171UndoLockRequest inValue = new NMVS_Sample.SinglePackServices.G171UndoLockRequest();

            NMVS_Sample.SinglePackServices.G171Request G171UndoLockRequest = new NMVS_Sample.SinglePackServices.G171Request();

            object requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            // The header must be assigned before the body is built, because the next line reads
            // Header.Transaction.ClientTrxId to pass into the body. If Transaction is null, that
            // read throws NullReferenceException.
            G171UndoLockRequest.Header = (NMVS_Sample.SinglePackServices.RequestHeaderData_Type)requestHeader;
            string TrxID = G171UndoLockRequest.Header.Transaction.ClientTrxId;
            object requestBody = SetSinglePackUndoLockRequestBody(
                sn,
                product_code_value,
                product_code_scheme_type,
                batch_id,
                batch_exp_date,
                TrxID
            );


            G171UndoLockRequest.Body = (NMVS_Sample.SinglePackServices.RequestUndoSingleData_Type)requestBody;
            inValue.G171Request = G171UndoLockRequest;

            NMVS_Sample.SinglePackServices.SinglePackServicesClient Proxy = new NMVS_Sample.SinglePackServices.SinglePackServicesClient(binding, new EndpointAddress(EndPoint));
            var cert = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            Proxy.ClientCredentials.ClientCertificate.Certificate = cert;

            Proxy.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            NMVS_Sample.SinglePackServices.G171Response retVal = Proxy.G171UndoLock(G171UndoLockRequest);

            Console.WriteLine(retVal.Header);
            Console.WriteLine(retVal.Body);
            
            // The result joins code and description with a single space. A null ReturnCode, code
            // or desc throws NullReferenceException here, after the response has already been
            // printed.
            return retVal.Body.ReturnCode.code.ToString() + " " + retVal.Body.ReturnCode.desc.ToString();

        }

        private static object SetSinglePackUndoLockRequestBody(string sn , string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date, string clientTrxId)
        {
            NMVS_Sample.SinglePackServices.RequestPack_Type requestPack = new NMVS_Sample.SinglePackServices.RequestPack_Type();
            requestPack.sn = sn;

            NMVS_Sample.SinglePackServices.ProductIdentifier_Type productIdentifierType = new NMVS_Sample.SinglePackServices.ProductIdentifier_Type();
            productIdentifierType.Value = product_code_value;
            // The comparison is exact and case-sensitive, so only "GTIN" and "PPN" set a scheme.
            // Any other text, such as "gtin", or null leaves scheme at its default enum value, and
            // the request is still sent.
            if (product_code_scheme_type == "GTIN")
            {
                productIdentifierType.scheme = SinglePackServices.CatalogProductSchema_Type.GTIN;
            }
            else if (product_code_scheme_type == "PPN")
            {
                productIdentifierType.scheme = SinglePackServices.CatalogProductSchema_Type.PPN;
            }

            NMVS_Sample.SinglePackServices.BaseBatch_Type baseBatch_Type = new NMVS_Sample.SinglePackServices.BaseBatch_Type();
            baseBatch_Type.Id = batch_id;
            baseBatch_Type.ExpDate = batch_exp_date;


            NMVS_Sample.SinglePackServices.RequestProduct_Type requestProduct = new NMVS_Sample.SinglePackServices.RequestProduct_Type();
            requestProduct.ProductCode = productIdentifierType;
            requestProduct.Batch = baseBatch_Type;

            NMVS_Sample.SinglePackServices.RequestUndoSingleData_Type requestBody = new NMVS_Sample.SinglePackServices.RequestUndoSingleData_Type();
            requestBody.Pack = requestPack;
            requestBody.Product = requestProduct;
            // RefClientTrxId carries the ClientTrxId that the caller read from this same request's
            // header.
            requestBody.RefClientTrxId = clientTrxId;

            return requestBody;

        }



    }
}
