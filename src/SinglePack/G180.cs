/*
 * Sends G180 stolen-pack requests for one pack to the single-pack service. The parameterless
 * G180Stolen builds its body from fixed literals and only prints the response. The parameterized
 * overload takes serial number, product code, scheme, batch id and expiry, adjusts the
 * process-wide TLS protocols when needed, and returns the return code and description as one
 * string. Both overloads build binding, header and body first, then create a proxy with the
 * certificate from settings and the inspector behavior, and make one synchronous call.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System;
using System.Net;

namespace NMVS_Sample.SinglePack
{
    public class G180
    {

        public static object Header
        {
            get;
            set;
        }

        public static void G180Stolen()
        {


            // Creates an HTTP binding
            WSHttpBinding binding = new WSHttpBinding();
            // Transport mode with certificate credentials sends the request over HTTPS and
            // authenticates with a client TLS certificate, so the endpoint setting must be an
            // https address.
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            string EndPoint = NMVS_Sample.Properties.Settings.Default.SinglePackServicesEndPoint;

            // Forms the request
            NMVS_Sample.SinglePackServices.G180StolenRequest inValue = new NMVS_Sample.SinglePackServices.G180StolenRequest();

            NMVS_Sample.SinglePackServices.G180Request G180StolenRequest = new NMVS_Sample.SinglePackServices.G180Request();


            object requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            object requestBody = SetSinglePackStolenRequestBody();


            G180StolenRequest.Header = (NMVS_Sample.SinglePackServices.RequestHeaderData_Type)requestHeader;
            // The body helper returns object. This cast expects RequestData_Type and throws
            // InvalidCastException for anything else.
            G180StolenRequest.Body = (NMVS_Sample.SinglePackServices.RequestData_Type)requestBody;

            inValue.G180Request = G180StolenRequest;

            // Creates a webservice proxy

            NMVS_Sample.SinglePackServices.SinglePackServicesClient Proxy = new NMVS_Sample.SinglePackServices.SinglePackServicesClient(binding, new EndpointAddress(EndPoint));

            // PersistKeySet keeps the imported private key in the key store instead of removing it
            // when the certificate object is released. The file path and password come from user
            // settings.
            var cert = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            Proxy.ClientCredentials.ClientCertificate.Certificate = cert;
            // The behavior is added before the first call, because the proxy opens its channel
            // then and later behavior changes do not apply.
            Proxy.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            NMVS_Sample.SinglePackServices.G180Response retVal = Proxy.G180Stolen(G180StolenRequest);

            Console.WriteLine(retVal.Header);
            Console.WriteLine(retVal.Body);


        }



        /// <summary>
        /// Builds a stolen-pack body from fixed literals: serial, GTIN product code, batch id and
        /// expiry. The body type is RequestData_Type, a pack plus a product that includes batch
        /// data.
        /// </summary>
        private static object SetSinglePackStolenRequestBody()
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

            NMVS_Sample.SinglePackServices.RequestData_Type requestBody = new NMVS_Sample.SinglePackServices.RequestData_Type();
            requestBody.Pack = requestPack;
            requestBody.Product = requestProduct;


            return requestBody;

        }

        public static string G180Stolen(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            // SecurityProtocol is shared by the whole process. Only when it equals exactly
            // Ssl3|Tls is it replaced with Tls|Tls11|Tls12. Any other value, such as Tls12 alone,
            // is left unchanged.
            if (ServicePointManager.SecurityProtocol == (SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls;
            }
            // Creates an HTTP binding
            WSHttpBinding binding = new WSHttpBinding();
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            string EndPoint = NMVS_Sample.Properties.Settings.Default.SinglePackServicesEndPoint;

            // Forms the request
            NMVS_Sample.SinglePackServices.G180StolenRequest inValue = new NMVS_Sample.SinglePackServices.G180StolenRequest();

            NMVS_Sample.SinglePackServices.G180Request G180StolenRequest = new NMVS_Sample.SinglePackServices.G180Request();

            // Unlike the G171 overload, no client transaction id is read from the header, so the
            // header and body can be built in either order.
            object requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            object requestBody = SetSinglePackStolenRequestBody(
                sn,
                product_code_value,
                product_code_scheme_type,
                batch_id,
                batch_exp_date
            );

            G180StolenRequest.Header = (NMVS_Sample.SinglePackServices.RequestHeaderData_Type)requestHeader;
            G180StolenRequest.Body = (NMVS_Sample.SinglePackServices.RequestData_Type)requestBody;

            inValue.G180Request = G180StolenRequest;

            // Creates a webservice proxy

            NMVS_Sample.SinglePackServices.SinglePackServicesClient Proxy = new NMVS_Sample.SinglePackServices.SinglePackServicesClient(binding, new EndpointAddress(EndPoint));

            var cert = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            Proxy.ClientCredentials.ClientCertificate.Certificate = cert;
            Proxy.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            NMVS_Sample.SinglePackServices.G180Response retVal = Proxy.G180Stolen(G180StolenRequest);

            Console.WriteLine(retVal.Header);
            Console.WriteLine(retVal.Body);

            // The return value is the code and description separated by one space. A null
            // ReturnCode, code or desc throws NullReferenceException after both parts of the
            // response have been printed.
            return retVal.Body.ReturnCode.code.ToString() + " " + retVal.Body.ReturnCode.desc.ToString();
        }
        private static object SetSinglePackStolenRequestBody(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {


            NMVS_Sample.SinglePackServices.RequestPack_Type requestPack = new NMVS_Sample.SinglePackServices.RequestPack_Type();
            requestPack.sn = sn;

            NMVS_Sample.SinglePackServices.ProductIdentifier_Type productIdentifierType = new NMVS_Sample.SinglePackServices.ProductIdentifier_Type();
            productIdentifierType.Value = product_code_value;
            // Matching is exact and case-sensitive. A scheme other than "GTIN" or "PPN", including
            // null, leaves scheme at the enum default, and the request is still sent.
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
            // Batch id and expiry are passed through as given, with no format check on the expiry
            // string.
            baseBatch_Type.ExpDate = batch_exp_date;


            NMVS_Sample.SinglePackServices.RequestProduct_Type requestProduct = new NMVS_Sample.SinglePackServices.RequestProduct_Type();
            requestProduct.ProductCode = productIdentifierType;
            requestProduct.Batch = baseBatch_Type;

            NMVS_Sample.SinglePackServices.RequestData_Type requestBody = new NMVS_Sample.SinglePackServices.RequestData_Type();
            requestBody.Pack = requestPack;
            requestBody.Product = requestProduct;


            return requestBody;

        }


    }
}
