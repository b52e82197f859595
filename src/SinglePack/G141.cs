/*
 * Sends one single-pack request through the SinglePackServices G141UndoExport operation and prints
 * the reply. Its body type, RequestUndoSingleData_Type, carries a RefClientTrxId in addition to
 * the pack and product. The five-string overload builds the header first, reads the ClientTrxId
 * out of it, and places that id in the body's RefClientTrxId, so the body refers to the
 * transaction id of this same request. It then calls through a fresh certificate-authenticated
 * HTTPS client and returns the reply's return code and description. The parameterless overload
 * sends sample values without setting RefClientTrxId.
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
    class G141
    {
        public static object Header { get; set; }

        /// <summary>
        /// Sends fixed sample values, prints the reply and returns nothing. It leaves
        /// RefClientTrxId unset and does not touch the process-wide TLS setting.
        /// </summary>
        public static void G141UndoExport()
        {
            string url = Properties.Settings.Default.SinglePackServicesEndPoint;

            // Create HTTP packaging message
            G141UndoExportRequest g141 = new G141UndoExportRequest();
            G141Request g141Request = new G141Request();

            //Header
            object header = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);

            //Body
            object body = SetSinglePackUndoExportRequestBody();

            g141Request.Header = (RequestHeaderData_Type)header;
            // The body must be a RequestUndoSingleData_Type, not the RequestData_Type used by the
            // other single-pack calls, or this cast throws InvalidCastException.
            g141Request.Body = (RequestUndoSingleData_Type)body;
            g141.G141Request = g141Request;


            // Transport security requires an https endpoint URL, and the client is authenticated
            // by the certificate attached below.
            SinglePackServicesClient client = new SinglePackServicesClient(
                    new WSHttpBinding()
                    {
                        Security = { Mode = SecurityMode.Transport, Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } }
                    },
                    new EndpointAddress(url)
                );
            // The key file is read and decrypted on every call, and PersistKeySet keeps the
            // imported private key in the key store afterwards.
            X509Certificate2 cert = new X509Certificate2(Properties.Settings.Default.CertificateFilePath, Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            client.ClientCredentials.ClientCertificate.Certificate = cert;
            // The behavior must be in place before the operation call, because that call opens the
            // channel.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());
            //Create response
            G141Response g141Response = client.G141UndoExport(g141Request);

            //Show response
            Console.WriteLine(g141Response.Header);
            Console.WriteLine(g141Response.Body);
        }

        /// <summary>
        /// Same hard-coded sample values as the other sample builders. RefClientTrxId is not
        /// assigned, so it keeps its default value.
        /// </summary>
        private static object SetSinglePackUndoExportRequestBody()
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

            RequestUndoSingleData_Type requestBody = new RequestUndoSingleData_Type();
            requestBody.Pack = pack;
            requestBody.Product = product;

            return requestBody;
        }

        /// <summary>
        /// Returns ReturnCode.code and ReturnCode.desc separated by a space; for example, code "C"
        /// with desc "D" gives "C D".
        /// </summary>
        public static string G141UndoExport(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            // Widens the process-wide setting only when it is exactly Ssl3|Tls. Any other value is
            // kept, and the change stays in effect for every later connection in the process.
            if (ServicePointManager.SecurityProtocol == (SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                      | SecurityProtocolType.Tls11
                                      | SecurityProtocolType.Tls12;
            }
            string url = Properties.Settings.Default.SinglePackServicesEndPoint;

            // Create HTTP packaging message
            G141UndoExportRequest g141 = new G141UndoExportRequest();
            G141Request g141Request = new G141Request();

            //Header
            object header = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            // The header has to be built and cast before the body, because the body needs the
            // ClientTrxId read on the next line. A header without a Transaction makes that read
            // throw NullReferenceException.
            g141Request.Header = (RequestHeaderData_Type)header;
            string refClientTrxId = g141Request.Header.Transaction.ClientTrxId;


            //Body
            object body = SetSinglePackUndoExportRequestBody(sn, product_code_value, product_code_scheme_type, batch_id, batch_exp_date, refClientTrxId);

            // Assigns the same header object that was already set above, so the ClientTrxId sent
            // in the header matches the one copied into RefClientTrxId.
            g141Request.Header = (RequestHeaderData_Type)header;
            g141Request.Body = (RequestUndoSingleData_Type)body;
            g141.G141Request = g141Request;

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
            G141Response g141Response = client.G141UndoExport(g141Request);

            //Show response
            Console.WriteLine(g141Response.Header);
            Console.WriteLine(g141Response.Body);

            // Throws NullReferenceException if the reply lacks Body, ReturnCode, code or desc.
            return g141Response.Body.ReturnCode.code.ToString() + " " + g141Response.Body.ReturnCode.desc.ToString();
        }

        /// <summary>
        /// Builds the body from the caller's strings without checking them, and adds the
        /// transaction id passed in by G141UndoExport.
        /// </summary>
        private static object SetSinglePackUndoExportRequestBody(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date, string clientTrxId)
        {
            RequestPack_Type pack = new RequestPack_Type();
            pack.sn = sn;

            ProductIdentifier_Type product_code = new ProductIdentifier_Type();
            product_code.Value = product_code_value;
            // An exact, case-sensitive match. "GTIN" or "PPN" sets the scheme, and any other value
            // leaves it at the enum's default.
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

            RequestUndoSingleData_Type requestBody = new RequestUndoSingleData_Type();
            requestBody.Pack = pack;
            requestBody.Product = product;
            // Here clientTrxId is the ClientTrxId of this request's own header, not one supplied
            // by the caller.
            requestBody.RefClientTrxId = clientTrxId;

            return requestBody;
        }
    }
}
