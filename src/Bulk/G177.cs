/*
 * Sends one bulk undo-lock request and writes the service's reply to the console. G177BulkUndoLock
 * takes the shared SOAP header and the body from SetBulkLockUndoRequestBody and places both in a
 * G177Request. It then calls the service through a client using HTTPS with client-certificate
 * authentication, configured from application settings. The body is built and cast as
 * RequestUndoBulkData_Type, the type this operation's request declares, and the builder and the
 * caller must keep using that same class.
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
    class G177
    {
        public static object Header { get; set; }
        public static void G177BulkUndoLock()
        {
            string EndpointUrl = NMVS_Sample.Properties.Settings.Default.BulkServicesEndPoint;

            G177BulkUndoLockRequest G177 = new G177BulkUndoLockRequest();

            G177Request G177Req = new G177Request();

            Object soapRequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.BulkServices", false);
            Object G177RequestBody = SetBulkLockUndoRequestBody();

            // The cast throws InvalidCastException if the header helper yields anything other than
            // RequestHeaderData_Type.
            G177Req.Header = (RequestHeaderData_Type)soapRequestHeader;
            // Only RequestUndoBulkData_Type passes this cast. A body built as RequestBulkData_Type
            // would throw, despite the identical members.
            G177Req.Body = (RequestUndoBulkData_Type)G177RequestBody;

            G177.G177Request = G177Req;

            BulkServicesClient client_instance = new BulkServicesClient(new WSHttpBinding(SecurityMode.Transport) { Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } } }, new EndpointAddress(EndpointUrl));

            X509Certificate2 certificate = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            client_instance.ClientCredentials.ClientCertificate.Certificate = certificate;
            client_instance.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // The client wraps the request in its message contract, so G177Req is passed as built.
            // An exception here means no output is written.
            G177Response G177Res = client_instance.G177BulkUndoLock(G177Req);

            Console.WriteLine(G177Res.Header);
            Console.WriteLine(G177Res.Body);

        }
        static object SetBulkLockUndoRequestBody()
        {
            List<RequestPack_Type> PackLists = new List<RequestPack_Type>();

            RequestPack_Type pk = new RequestPack_Type();
            pk.sn = "ABCDEFG";
            PackLists.Add(pk);

            pk = new RequestPack_Type();
            pk.sn = "HIJKLMN";
            PackLists.Add(pk);

            // The list becomes an array because Packs is typed that way. Each of the two entries
            // is written as a Pack element with its sn attribute, after the Product element.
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


            RequestUndoBulkData_Type BulkLockUndoRequestBody = new RequestUndoBulkData_Type
            {
                Packs = PacksArray
                ,Product = pro
            };

            return BulkLockUndoRequestBody;
        }
    }
}
