/*
 * Sends one single-pack request to the SinglePackServices endpoint through its G140Export
 * operation and prints the reply. Both public G140Export overloads take the same steps: build a
 * header with NMVS_Sample.Header.SetHeaderRequest, build a RequestData_Type body, then call once
 * through a newly created client that uses certificate-authenticated HTTPS. The parameterless
 * overload uses hard-coded sample values. The five-string overload takes the pack and product
 * values from the caller, may first change the process-wide TLS protocol setting, and returns the
 * reply's return code and description as one string.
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
    public class G140
    {
        public static object Header { get; set; }

        /// <summary>
        /// Sample entry point that sends fixed values and only writes the reply to the console. It
        /// does not adjust ServicePointManager.SecurityProtocol, so it relies on whatever setting
        /// the process already has.
        /// </summary>
        public static void G140Export()
        {
            string url = Properties.Settings.Default.SinglePackServicesEndPoint;

            // Create HTTP packaging message
            G140ExportRequest g140 = new G140ExportRequest();
            G140Request g140Request = new G140Request();

            //Header
            object header = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);

            //Body
            object body = SetSinglePackExportRequestBody();

            // Casting from object fails with InvalidCastException unless the helper returns
            // RequestHeaderData_Type and the builder returns RequestData_Type.
            g140Request.Header = (RequestHeaderData_Type)header;
            g140Request.Body = (RequestData_Type)body;
            g140.G140Request = g140Request;


            // The binding's Transport security mode means the configured URL must use https. The
            // client authenticates with a certificate, and nothing here closes or disposes the
            // client after the call.
            SinglePackServicesClient client = new SinglePackServicesClient(
                    new WSHttpBinding()
                    {
                        Security = { Mode = SecurityMode.Transport, Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } }
                    },
                    new EndpointAddress(url)
                );
            // The certificate file is read and the private key decrypted with the configured
            // password on each call. PersistKeySet leaves the key in the key store after the
            // certificate object is released.
            X509Certificate2 cert = new X509Certificate2(Properties.Settings.Default.CertificateFilePath, Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            client.ClientCredentials.ClientCertificate.Certificate = cert;
            // The inspector is added before the operation call, which opens the channel; behaviors
            // added after the channel opens are not applied.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());
            //Create response
            G140Response g140Response = client.G140Export(g140Request);

            //Show response
            Console.WriteLine(g140Response.Header);
            Console.WriteLine(g140Response.Body);
        }

        /// <summary>
        /// Fills every field with hard-coded sample values, with GTIN as the fixed product scheme.
        /// </summary>
        private static object SetSinglePackExportRequestBody()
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
        /// Returns ReturnCode.code, a space, then ReturnCode.desc; for example, code "X" with desc
        /// "Y" gives "X Y". The reply header and body are printed first.
        /// </summary>
        public static string G140Export(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            // Only a setting equal to exactly Ssl3|Tls is widened to Tls|Tls11|Tls12; any other
            // combination is kept. The change is process-wide and remains in effect for all later
            // connections.
            if (ServicePointManager.SecurityProtocol == (SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                      | SecurityProtocolType.Tls11
                                      | SecurityProtocolType.Tls12;
            }
            string url = Properties.Settings.Default.SinglePackServicesEndPoint;

            // Create HTTP packaging message
            G140ExportRequest g140 = new G140ExportRequest();
            G140Request g140Request = new G140Request();

            //Header
            object header = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);

            //Body
            object body = SetSinglePackExportRequestBody(sn, product_code_value, product_code_scheme_type, batch_id, batch_exp_date);

            g140Request.Header = (RequestHeaderData_Type)header;
            g140Request.Body = (RequestData_Type)body;
            g140.G140Request = g140Request;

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
            G140Response g140Response = client.G140Export(g140Request);

            //Show response
            Console.WriteLine(g140Response.Header);
            Console.WriteLine(g140Response.Body);

            // A null Body, ReturnCode, code or desc makes this line throw NullReferenceException.
            return g140Response.Body.ReturnCode.code.ToString() + " " + g140Response.Body.ReturnCode.desc.ToString();
        }

        /// <summary>
        /// Passes the caller's strings through without checking them for null, empty or format.
        /// </summary>
        private static object SetSinglePackExportRequestBody(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            RequestPack_Type pack = new RequestPack_Type();
            pack.sn = sn;

            ProductIdentifier_Type product_code = new ProductIdentifier_Type();
            product_code.Value = product_code_value;
            // The comparison is ordinal and case-sensitive. "GTIN" and "PPN" each set a scheme,
            // and any other text, including "gtin" or null, leaves scheme at the enum's default
            // value.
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
