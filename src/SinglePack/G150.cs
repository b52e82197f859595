/*
 * Sends one single-pack request through the SinglePackServices G150Sample operation and prints the
 * reply. Each public G150Sample overload builds a header with NMVS_Sample.Header.SetHeaderRequest
 * and a RequestData_Type body, then calls the service once through a new client that uses HTTPS
 * transport security and certificate authentication. The parameterless overload fills the body
 * with hard-coded values and returns nothing. The five-string overload uses the caller's values,
 * may first widen the process-wide TLS protocols, and returns the reply's return code and
 * description joined by a space.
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
    public class G150
    {
        public static object Header { get; set; }

        /// <summary>
        /// Fixed-value variant that only prints the reply. It skips the TLS adjustment made by the
        /// string overload, so it depends on the process's current protocol setting.
        /// </summary>
        public static void G150Sample()
        {
            string url = Properties.Settings.Default.SinglePackServicesEndPoint;

            // Create HTTP packaging message
            G150SampleRequest g150 = new G150SampleRequest();
            G150Request g150Request = new G150Request();

            //Header
            object header = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);

            //Body
            object body = SetSinglePackSampleRequestBody();

            // Both casts throw InvalidCastException if the helper or builder returns a type other
            // than the one expected here.
            g150Request.Header = (RequestHeaderData_Type)header;
            g150Request.Body = (RequestData_Type)body;
            g150.G150Request = g150Request;


            // A new client is created per call. Transport mode needs an https URL, and the
            // certificate attached below authenticates the caller.
            SinglePackServicesClient client = new SinglePackServicesClient(
                    new WSHttpBinding()
                    {
                        Security = { Mode = SecurityMode.Transport, Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } }
                    },
                    new EndpointAddress(url)
                );
            // The certificate is loaded from the configured file with the configured password each
            // time. PersistKeySet keeps its private key in the key store after the object is
            // released.
            X509Certificate2 cert = new X509Certificate2(Properties.Settings.Default.CertificateFilePath, Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            client.ClientCredentials.ClientCertificate.Certificate = cert;
            // Added before the operation call, because that call opens the channel and behaviors
            // are fixed once it is open.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());
            //Create response
            G150Response g150Response = client.G150Sample(g150Request);

            //Show response
            Console.WriteLine(g150Response.Header);
            Console.WriteLine(g150Response.Body);
        }

        /// <summary>
        /// All values are hard-coded samples, and the scheme is always GTIN.
        /// </summary>
        private static object SetSinglePackSampleRequestBody()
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
        /// Returns code, a space, then desc from the reply's ReturnCode; for example, code "E" with
        /// desc "F" gives "E F".
        /// </summary>
        public static string G150Sample(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            // Only the exact value Ssl3|Tls is replaced with Tls|Tls11|Tls12. The setting is
            // process-wide and persists for all later calls.
            if (ServicePointManager.SecurityProtocol == (SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                      | SecurityProtocolType.Tls11
                                      | SecurityProtocolType.Tls12;
            }

            string url = Properties.Settings.Default.SinglePackServicesEndPoint;

            // Create HTTP packaging message
            G150SampleRequest g150 = new G150SampleRequest();
            G150Request g150Request = new G150Request();

            //Header
            object header = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);

            //Body
            object body = SetSinglePackSampleRequestBody(sn, product_code_value, product_code_scheme_type, batch_id, batch_exp_date);

            g150Request.Header = (RequestHeaderData_Type)header;
            g150Request.Body = (RequestData_Type)body;
            g150.G150Request = g150Request;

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
            G150Response g150Response = client.G150Sample(g150Request);

            //Show response
            Console.WriteLine(g150Response.Header);
            Console.WriteLine(g150Response.Body);

            // Throws NullReferenceException when Body, ReturnCode, code or desc is missing from
            // the reply.
            return g150Response.Body.ReturnCode.code.ToString() + " " + g150Response.Body.ReturnCode.desc.ToString();
        }

        /// <summary>
        /// Copies the caller's strings into the body as given, without any null, empty or format
        /// check.
        /// </summary>
        private static object SetSinglePackSampleRequestBody(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            RequestPack_Type pack = new RequestPack_Type();
            pack.sn = sn;

            ProductIdentifier_Type product_code = new ProductIdentifier_Type();
            product_code.Value = product_code_value;
            // The match is case-sensitive. Only "GTIN" or "PPN" set the scheme, and anything else,
            // null included, leaves the enum's default value.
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
