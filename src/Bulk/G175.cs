/*
 * Sends one bulk lock request for a fixed product, batch and two serial numbers, then prints the
 * response header and body. G175BulkLocks joins the shared SOAP header with the body from
 * SetBulkLockRequestBody. It posts the request through an HTTPS client that presents a certificate
 * loaded from the file and password held in application settings. Because the builder returns
 * object, the body is cast back to RequestBulkData_Type before it is assigned.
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
    class G175
    {
        public static object Header { get; set; }
        public static void G175BulkLocks()
        {
            string EndpointUrl = NMVS_Sample.Properties.Settings.Default.BulkServicesEndPoint;

            G175BulkLocksRequest G175 = new G175BulkLocksRequest();

            G175Request G175Req = new G175Request();

            Object soapRequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.BulkServices", false);
            Object G175RequestBody = SetBulkLockRequestBody();

            // InvalidCastException is thrown here if the header helper returns a type other than
            // RequestHeaderData_Type.
            G175Req.Header = (RequestHeaderData_Type)soapRequestHeader;
            // The builder must produce RequestBulkData_Type. The undo body type has the same
            // members but is a separate class, and this cast would reject it.
            G175Req.Body = (RequestBulkData_Type)G175RequestBody;

            G175.G175Request = G175Req;

            // Each call builds a new client. The certificate and the inspector behavior must be
            // attached before the first operation call opens the channel.
            BulkServicesClient client_instance = new BulkServicesClient(new WSHttpBinding(SecurityMode.Transport) { Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } } }, new EndpointAddress(EndpointUrl));

            X509Certificate2 certificate = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            client_instance.ClientCredentials.ClientCertificate.Certificate = certificate;
            client_instance.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            G175Response G175Res = client_instance.G175BulkLocks(G175Req);

            Console.WriteLine(G175Res.Header);
            Console.WriteLine(G175Res.Body);

        }
        static object SetBulkLockRequestBody()
        {
            List<RequestPack_Type> PackLists = new List<RequestPack_Type>();

            RequestPack_Type pk = new RequestPack_Type();
            pk.sn = "ABCDEFG";
            PackLists.Add(pk);

            pk = new RequestPack_Type();
            pk.sn = "HIJKLMN";
            PackLists.Add(pk);

            // Packs is declared as an array, hence the copy. The XML lists Product first, then one
            // Pack element per entry, here two, each with an sn attribute.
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


            RequestBulkData_Type BulkLockRequestBody = new RequestBulkData_Type
            {
                Packs = PacksArray
                ,Product = pro
            };

            return BulkLockRequestBody;
        }
    }
}
