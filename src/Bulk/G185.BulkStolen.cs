/*
 * Reports a fixed product, batch and two serial numbers to the bulk service as stolen, then prints
 * the response header and body. G185BulkStolen obtains the shared SOAP header and the body from
 * SetBulkStolenRequestBody and assigns both to a G185Request. It sends the request through a
 * client that uses HTTPS with a client certificate, reading the endpoint and certificate details
 * from application settings. The body travels as object between the two methods and is cast back
 * to RequestBulkData_Type.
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
    class G185
    {
        public static object Header { get; set; }
        public static void G185BulkStolen()
        {
            string EndpointUrl = NMVS_Sample.Properties.Settings.Default.BulkServicesEndPoint;

            G185BulkStolenRequest G185 = new G185BulkStolenRequest();

            G185Request G185Req = new G185Request();

            Object soapRequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.BulkServices", false);
            Object G185RequestBody = SetBulkStolenRequestBody();

            // If the header helper returns a different type, this cast throws
            // InvalidCastException.
            G185Req.Header = (RequestHeaderData_Type)soapRequestHeader;
            // The cast requires RequestBulkData_Type exactly. The undo body class has the same
            // members but would be rejected here.
            G185Req.Body = (RequestBulkData_Type)G185RequestBody;

            G185.G185Request = G185Req;

            BulkServicesClient client_instance = new BulkServicesClient(new WSHttpBinding(SecurityMode.Transport) { Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } } }, new EndpointAddress(EndpointUrl));

            X509Certificate2 certificate = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            client_instance.ClientCredentials.ClientCertificate.Certificate = certificate;
            client_instance.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // The call is synchronous. A SOAP fault or a connection failure propagates as an
            // exception before anything is printed.
            G185Response G185Res = client_instance.G185BulkStolen(G185Req);

            Console.WriteLine(G185Res.Header);
            Console.WriteLine(G185Res.Body);

        }
        static object SetBulkStolenRequestBody()
        {
            List<RequestPack_Type> PackLists = new List<RequestPack_Type>();

            RequestPack_Type pk = new RequestPack_Type();
            pk.sn = "ABCDEFG";
            PackLists.Add(pk);

            pk = new RequestPack_Type();
            pk.sn = "HIJKLMN";
            PackLists.Add(pk);

            // Packs is an array property, hence the conversion. The serialised body holds Product,
            // followed by a Pack element with an sn attribute for each of the two entries.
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


            RequestBulkData_Type BulkStolenRequestBody = new RequestBulkData_Type
            {   
                Packs = PacksArray
                ,Product = pro
            };

            return BulkStolenRequestBody;
        }
    }
}
