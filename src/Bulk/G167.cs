/*
 * Sends one bulk undo-free-sample request and prints what the service returns.
 * G167BulkUndoFreeSample fetches the shared SOAP header and takes the body from
 * SetBulkFreeSampleUndoRequestBody. It then sends both through a certificate-authenticated HTTPS
 * client whose endpoint, certificate file and key password come from application settings. The
 * body is built as RequestUndoBulkData_Type, the type this operation's request declares, and
 * returned as object, so the two methods must agree on that type.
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
    class G167
    {
        public static object Header { get; set; }
        public static void G167BulkUndoFreeSample()
        {
            string EndpointUrl = NMVS_Sample.Properties.Settings.Default.BulkServicesEndPoint;

            G167BulkUndoFreeSampleRequest G167 = new G167BulkUndoFreeSampleRequest();

            G167Request G167Req = new G167Request();

            Object soapRequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.BulkServices", false);
            Object G167RequestBody = SetBulkFreeSampleUndoRequestBody();

            // A header helper returning any type other than RequestHeaderData_Type makes this cast
            // throw InvalidCastException.
            G167Req.Header = (RequestHeaderData_Type)soapRequestHeader;
            // The cast targets the undo body type. A RequestBulkData_Type from one of the non-undo
            // builders would fail here, even though its members are identical.
            G167Req.Body = (RequestUndoBulkData_Type)G167RequestBody;

            G167.G167Request = G167Req;

            BulkServicesClient client_instance = new BulkServicesClient(new WSHttpBinding(SecurityMode.Transport) { Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } } }, new EndpointAddress(EndpointUrl));

            X509Certificate2 certificate = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            client_instance.ClientCredentials.ClientCertificate.Certificate = certificate;
            client_instance.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // The call blocks until the service replies. A SOAP fault or a TLS failure surfaces as
            // an exception, and nothing is printed.
            G167Response G167Res = client_instance.G167BulkUndoFreeSample(G167Req);

            Console.WriteLine(G167Res.Header);
            Console.WriteLine(G167Res.Body);

        }
        static object SetBulkFreeSampleUndoRequestBody()
        {
            List<RequestPack_Type> PackLists = new List<RequestPack_Type>();

            RequestPack_Type pk = new RequestPack_Type();
            pk.sn = "ABCDEFG";
            PackLists.Add(pk);

            pk = new RequestPack_Type();
            pk.sn = "HIJKLMN";
            PackLists.Add(pk);

            // The list is copied into an array because Packs is typed as one. Each of the two
            // entries serialises as a Pack element after the Product element.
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


            RequestUndoBulkData_Type BulkFreeSRequestBody = new RequestUndoBulkData_Type
            {
                Packs = PacksArray
                ,Product = pro
            };

            return BulkFreeSRequestBody;
        }
    }
}
