/*
 * Sends one single-pack request to the SinglePackServices endpoint over WCF, calling its
 * G130Destroy operation and printing the reply. Each public G130Destroy overload builds a request
 * header with NMVS_Sample.Header.SetHeaderRequest and a body with its matching private builder. It
 * then creates a fresh client that uses HTTPS transport security and a client certificate, makes
 * one call and writes the response header and body to the console. The parameterless overload
 * sends fixed sample values and returns nothing. The five-string overload sends the caller's
 * values, may first change the process-wide TLS setting, and returns the reply's return code and
 * description.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using NMVS_Sample.SinglePackServices;

using System.ServiceModel.Description;
using System.Runtime.CompilerServices;

namespace NMVS_Sample.SinglePack
{
    public class G130
    {
        public static object Header { get; set; }

        /// <summary>
        /// Sends the fixed sample pack from the parameterless SetSinglePackDestroyRequestBody and
        /// only prints the reply. Unlike the string overload, it leaves
        /// ServicePointManager.SecurityProtocol untouched and returns nothing to the caller.
        /// </summary>
        public static void G130Destroy()
        {
            string url = Properties.Settings.Default.SinglePackServicesEndPoint;

            // Create HTTP packaging message
            G130DestroyRequest g130 = new G130DestroyRequest();
            G130Request g130Request = new G130Request();

            //Header
            object header = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);

            //Body
            object body = SetSinglePackDestroyRequestBody();

            // Both casts from object throw InvalidCastException if the helpers ever return another
            // type, so the header helper must keep producing RequestHeaderData_Type and the body
            // builder RequestData_Type.
            g130Request.Header = (RequestHeaderData_Type)header;
            g130Request.Body = (RequestData_Type)body;
            g130.G130Request = g130Request;


            // A new client is built for every call. Transport security mode needs the configured
            // endpoint URL to use https, and the caller is authenticated by a client certificate
            // rather than by message-level credentials.
            SinglePackServicesClient client = new SinglePackServicesClient(
                    new WSHttpBinding()
                    {
                        Security = { Mode = SecurityMode.Transport, Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } }
                    },
                    new EndpointAddress(url)
                );
            // The certificate and its private key are read from the configured file with the
            // configured password on every call. PersistKeySet keeps the imported key in the key
            // store instead of removing it when the certificate object is released.
            X509Certificate2 cert = new X509Certificate2(Properties.Settings.Default.CertificateFilePath, Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            client.ClientCredentials.ClientCertificate.Certificate = cert;
            // The inspector behavior must be added before the operation call, because that first
            // call opens the channel and behaviors are applied when it opens.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            //Create response
            G130Response g130Response = client.G130Destroy(g130Request);

            //Show response
            Console.WriteLine(g130Response.Header);
            Console.WriteLine(g130Response.Body);
        }

        /// <summary>
        /// Fills every field with hard-coded sample values, and the product scheme here is always
        /// GTIN.
        /// </summary>
        private static object SetSinglePackDestroyRequestBody()
        {
            RequestPack_Type pack = new RequestPack_Type();
            pack.sn = "ABCDEFG";

            ProductIdentifier_Type product_code = new ProductIdentifier_Type();
            product_code.Value = "1234567891234";
            product_code.scheme = CatalogProductSchema_Type.GTIN;

            BaseBatch_Type batch = new BaseBatch_Type();
            batch.Id = "1";
            batch.ExpDate = "170721";

            RequestProduct_Type product = new RequestProduct_Type();
            product.ProductCode = product_code;
            product.Batch = batch;

            RequestData_Type requestBody = new RequestData_Type();
            requestBody.Pack = pack;
            requestBody.Product = product;

            return requestBody;
        }

        /// <summary>
        /// Returns the reply's ReturnCode.code and ReturnCode.desc joined by one space; for
        /// example, code "A" with desc "B" gives "A B". The service call and the console output
        /// happen before the return value is built.
        /// </summary>
        public static string G130Destroy(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            // Only the exact combination Ssl3|Tls is replaced; any other value, including one that
            // already names Tls12, is left as it is. The setting is process-wide, so later calls
            // from the other single-pack classes in the same process use it too.
            if (ServicePointManager.SecurityProtocol == (SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                      | SecurityProtocolType.Tls11
                                      | SecurityProtocolType.Tls12;
            }
            string url = Properties.Settings.Default.SinglePackServicesEndPoint;

            // Create HTTP packaging message
            G130DestroyRequest g130 = new G130DestroyRequest();
            G130Request g130Request = new G130Request();

            //Header
            object header = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);

            //Body
            object body = SetSinglePackDestroyRequestBody(sn, product_code_value, product_code_scheme_type, batch_id, batch_exp_date);

            g130Request.Header = (RequestHeaderData_Type)header;
            g130Request.Body = (RequestData_Type)body;
            g130.G130Request = g130Request;

            SinglePackServicesClient client = new SinglePackServicesClient(
                    new WSHttpBinding()
                    {
                        Security = { Mode = SecurityMode.Transport, Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } }
                    },
                    new EndpointAddress(url)
                );
            X509Certificate2 cert = new X509Certificate2(Properties.Settings.Default.CertificateFilePath, Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            client.ClientCredentials.ClientCertificate.Certificate = cert;
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());
            //Create response
            G130Response g130Response = client.G130Destroy(g130Request);

            //Show response
            Console.WriteLine(g130Response.Header);
            Console.WriteLine(g130Response.Body);

            // ToString on a null desc or code, or a null ReturnCode or Body, throws
            // NullReferenceException, so the reply must carry all of them.
            return g130Response.Body.ReturnCode.code.ToString() + " " + g130Response.Body.ReturnCode.desc.ToString() ;
        }

        /// <summary>
        /// Copies the caller's strings into the body unchanged. None of them is checked here for
        /// null, empty or format, so any such rule has to be enforced by the service.
        /// </summary>
        private static object SetSinglePackDestroyRequestBody(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            RequestPack_Type pack = new RequestPack_Type();
            pack.sn = sn;

            ProductIdentifier_Type product_code = new ProductIdentifier_Type();
            product_code.Value = product_code_value;
            // The match is exact and case-sensitive. "GTIN" and "PPN" each select a scheme, while
            // anything else, such as "gtin", an empty string or null, leaves scheme at the enum's
            // default value.
            if (product_code_scheme_type == "GTIN")
            {
                product_code.scheme = CatalogProductSchema_Type.GTIN;
            }
            else if (product_code_scheme_type == "PPN")
            {
                product_code.scheme = CatalogProductSchema_Type.PPN;
            }

            BaseBatch_Type batch = new BaseBatch_Type();
            batch.Id = batch_id;
            batch.ExpDate = batch_exp_date;

            RequestProduct_Type product = new RequestProduct_Type();
            product.ProductCode = product_code;
            product.Batch = batch;

            RequestData_Type requestBody = new RequestData_Type();
            requestBody.Pack = pack;
            requestBody.Product = product;

            return requestBody;
        }
    }
}
