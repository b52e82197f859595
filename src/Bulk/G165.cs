/*
 * Sends one bulk free-sample request to the bulk service and prints the response header and body.
 * G165BulkFreeSample joins the shared SOAP header to a body built by SetBulkFreeSampleRequestBody,
 * then sends it over an HTTPS client that authenticates with a certificate. The endpoint, the
 * certificate path and the key password are read from application settings on each call. The body
 * builder returns object, so the caller has to cast it back to the exact request type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using NMVS_Sample.BulkServices;
using System.Net.Security;

namespace NMVS_Sample.Bulk
{
    class G165
    {
        public static object Header { get; set; }
        public static void G165BulkFreeSample()
        {
            string EndpointUrl = NMVS_Sample.Properties.Settings.Default.BulkServicesEndPoint;

            G165BulkFreeSampleRequest G165 = new G165BulkFreeSampleRequest();

            G165Request G165Req = new G165Request();

            Object soapRequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.BulkServices", false);
            Object G165RequestBody = SetBulkFreeSampleRequestBody();

            // The cast throws InvalidCastException if the header helper returns anything other
            // than RequestHeaderData_Type.
            G165Req.Header = (RequestHeaderData_Type)soapRequestHeader;
            // This cast must match the builder. RequestBulkData_Type and RequestUndoBulkData_Type
            // have the same shape but are distinct classes, so pairing this method with the wrong
            // builder fails here.
            G165Req.Body = (RequestBulkData_Type)G165RequestBody;

            G165.G165Request = G165Req;

            BulkServicesClient client_instance = new BulkServicesClient(new WSHttpBinding(SecurityMode.Transport) { Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } } }, new EndpointAddress(EndpointUrl));

            X509Certificate2 certificate = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            client_instance.ClientCredentials.ClientCertificate.Certificate = certificate;
            client_instance.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // The client wraps G165Req in its message contract and hands back only the inner
            // response.
            G165Response G165Res = client_instance.G165BulkFreeSample(G165Req);

            Console.WriteLine(G165Res.Header);
            Console.WriteLine(G165Res.Body);

        }
        static object SetBulkFreeSampleRequestBody()
        {
            List<RequestPack_Type> PackLists = new List<RequestPack_Type>();

            RequestPack_Type pk = new RequestPack_Type();
            pk.sn = "ABCDEFG";
            PackLists.Add(pk);

            pk = new RequestPack_Type();
            pk.sn = "HIJKLMN";
            PackLists.Add(pk);

            // Packs is typed as an array, so the list is copied into one. It serialises after
            // Product as two Pack elements, each carrying its sn attribute.
            RequestPack_Type[] PacksArray = PackLists.ToArray();

            ProductIdentifier_Type product_identifier = new ProductIdentifier_Type();
            product_identifier.Value = "1234567891234";
            product_identifier.scheme = NMVS_Sample.BulkServices.CatalogProductSchema_Type.GTIN;

            BaseBatch_Type batch_Type = new BaseBatch_Type();
            batch_Type.Id = "1";
            batch_Type.ExpDate = "170721";



            RequestProduct_Type pro = new RequestProduct_Type();
            pro.ProductCode = product_identifier;
            pro.Batch = batch_Type;


            RequestBulkData_Type BulkFreeSRequestBody = new RequestBulkData_Type
            {   Packs = PacksArray
                ,Product = pro
            };

            return BulkFreeSRequestBody;
        }
    }
}
