/*
 * Sends G182 stolen-pack manual-entry requests to the single-pack service. The manual-entry body
 * holds only the pack serial number and the product code with its scheme, without batch data. The
 * parameterless overload uses fixed literals and only prints the response. The parameterized
 * overload takes serial, code and scheme and returns the return code and description. Both build
 * header and body, then create a proxy with the certificate from settings and the inspector
 * behavior before one synchronous call.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System;
using System.Net;

namespace NMVS_Sample.SinglePack
{
    public class G182
    {

        public static object Header
        {
            get;
            set;
        }

        public static void G182StolenManualEntry()
        {


            // Creates an HTTP binding
            WSHttpBinding binding = new WSHttpBinding();
            // Transport security with certificate credentials means HTTPS with a client TLS
            // certificate, so SinglePackServicesEndPoint must be an https address.
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            string EndPoint = NMVS_Sample.Properties.Settings.Default.SinglePackServicesEndPoint;

            // Forms the request

            NMVS_Sample.SinglePackServices.G182StolenManualEntryRequest inValue = new NMVS_Sample.SinglePackServices.G182StolenManualEntryRequest();

            NMVS_Sample.SinglePackServices.G182Request G182StolenManualEntryRequest = new NMVS_Sample.SinglePackServices.G182Request();

            object requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            object requestBody = SetSinglePackStolenManualEntryRequestBody();

            G182StolenManualEntryRequest.Header = (NMVS_Sample.SinglePackServices.RequestHeaderData_Type)requestHeader;
            // The cast expects ManualRequestData_Type, and a body of any other type throws
            // InvalidCastException.
            G182StolenManualEntryRequest.Body = (NMVS_Sample.SinglePackServices.ManualRequestData_Type)requestBody;

            inValue.G182Request = G182StolenManualEntryRequest;

            NMVS_Sample.SinglePackServices.SinglePackServicesClient Proxy = new NMVS_Sample.SinglePackServices.SinglePackServicesClient(binding, new EndpointAddress(EndPoint));

            var cert = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            Proxy.ClientCredentials.ClientCertificate.Certificate = cert;

            // The behavior has to be added before the first call opens the proxy's channel, or it
            // is not applied.
            Proxy.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            NMVS_Sample.SinglePackServices.G182Response retVal = Proxy.G182StolenManualEntry(G182StolenManualEntryRequest);

            Console.WriteLine(retVal.Header);
            Console.WriteLine(retVal.Body);


        }


        /// <summary>
        /// Builds the manual-entry body from fixed literals: serial and GTIN product code. The
        /// product type here is ManualRequestData_TypeProduct, which carries only ProductCode, so
        /// no batch is set.
        /// </summary>
        private static object SetSinglePackStolenManualEntryRequestBody()
        {


            NMVS_Sample.SinglePackServices.RequestPack_Type requestPack = new NMVS_Sample.SinglePackServices.RequestPack_Type();
            requestPack.sn = "ABCDEFG";

            NMVS_Sample.SinglePackServices.ProductIdentifier_Type productIdentifierType = new NMVS_Sample.SinglePackServices.ProductIdentifier_Type();
            productIdentifierType.Value = "1234567891234";
            productIdentifierType.scheme = SinglePackServices.CatalogProductSchema_Type.GTIN;

            NMVS_Sample.SinglePackServices.ManualRequestData_TypeProduct requestProduct = new NMVS_Sample.SinglePackServices.ManualRequestData_TypeProduct();
            requestProduct.ProductCode = productIdentifierType;

            NMVS_Sample.SinglePackServices.ManualRequestData_Type requestBody = new NMVS_Sample.SinglePackServices.ManualRequestData_Type();
            requestBody.Pack = requestPack;
            requestBody.Product = requestProduct;


            return requestBody;

        }


        /// <summary>
        /// This overload does not change ServicePointManager.SecurityProtocol. It uses whatever
        /// protocols the process currently has, which a prior parameterized G171 or G180 call may
        /// already have changed.
        /// </summary>
        public static string G182StolenManualEntry(string sn, string product_code_value, string product_code_scheme_type)
        {
            // Creates an HTTP binding
            WSHttpBinding binding = new WSHttpBinding();
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            string EndPoint = NMVS_Sample.Properties.Settings.Default.SinglePackServicesEndPoint;

            // Forms the request

            NMVS_Sample.SinglePackServices.G182StolenManualEntryRequest inValue = new NMVS_Sample.SinglePackServices.G182StolenManualEntryRequest();

            NMVS_Sample.SinglePackServices.G182Request G182StolenManualEntryRequest = new NMVS_Sample.SinglePackServices.G182Request();

            object requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            object requestBody = SetSinglePackStolenManualEntryRequestBody(
                sn,
                product_code_value,
                product_code_scheme_type
            );


                G182StolenManualEntryRequest.Header = (NMVS_Sample.SinglePackServices.RequestHeaderData_Type)requestHeader;
            G182StolenManualEntryRequest.Body = (NMVS_Sample.SinglePackServices.ManualRequestData_Type)requestBody;

            inValue.G182Request = G182StolenManualEntryRequest;

            NMVS_Sample.SinglePackServices.SinglePackServicesClient Proxy = new NMVS_Sample.SinglePackServices.SinglePackServicesClient(binding, new EndpointAddress(EndPoint));

            // Each call loads the certificate file again with the password from settings. A
            // missing file or wrong password throws here, before the request is sent.
            var cert = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            Proxy.ClientCredentials.ClientCertificate.Certificate = cert;

            Proxy.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // The call is synchronous and blocks until the response arrives. A service fault or
            // transport failure surfaces as an exception from this line, and nothing is returned.
            NMVS_Sample.SinglePackServices.G182Response retVal = Proxy.G182StolenManualEntry(G182StolenManualEntryRequest);

            Console.WriteLine(retVal.Header);
            Console.WriteLine(retVal.Body);

            // Code and description are joined with one space. A null ReturnCode, code or desc
            // throws NullReferenceException after the response has been printed.
            return retVal.Body.ReturnCode.code.ToString() + " " + retVal.Body.ReturnCode.desc.ToString();

        }

        private static object SetSinglePackStolenManualEntryRequestBody(string sn, string product_code_value, string product_code_scheme_type)
        {


            NMVS_Sample.SinglePackServices.RequestPack_Type requestPack = new NMVS_Sample.SinglePackServices.RequestPack_Type();
            requestPack.sn = sn;

            NMVS_Sample.SinglePackServices.ProductIdentifier_Type productIdentifierType = new NMVS_Sample.SinglePackServices.ProductIdentifier_Type();
            productIdentifierType.Value = product_code_value;
            // Only the exact, case-sensitive strings "GTIN" and "PPN" set a scheme. Anything else,
            // including null, leaves scheme at the enum default, and the request is still sent
            // with that value.
            if (product_code_scheme_type == "GTIN")
            {
                productIdentifierType.scheme = SinglePackServices.CatalogProductSchema_Type.GTIN;
            }
            else if (product_code_scheme_type == "PPN")
            {
                productIdentifierType.scheme = SinglePackServices.CatalogProductSchema_Type.PPN;
            }

            // Unlike G180, no batch id or expiry is accepted or sent, so the product node holds
            // only the code.
            NMVS_Sample.SinglePackServices.ManualRequestData_TypeProduct requestProduct = new NMVS_Sample.SinglePackServices.ManualRequestData_TypeProduct();
            requestProduct.ProductCode = productIdentifierType;

            NMVS_Sample.SinglePackServices.ManualRequestData_Type requestBody = new NMVS_Sample.SinglePackServices.ManualRequestData_Type();
            requestBody.Pack = requestPack;
            requestBody.Product = requestProduct;


            return requestBody;

        }

    }

}
