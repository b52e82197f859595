/*
 * Sends one master-data download request for a fixed GTIN to the endpoint in the settings and
 * prints the reply. The header comes from Header.SetHeaderRequest with the master-data namespace,
 * the body names the product, and MasterDataServicesClient sends the request over HTTPS,
 * authenticating with the client certificate from the settings.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using NMVS_Sample.MasterDataServices;

namespace NMVS_Sample.MasterData
{
    class G101
    {
        /// <summary>
        /// Asks for the master data of the fixed sample product and prints the reply.
        /// </summary>
        public static void G101DownloadProductMasterData()
        {
            string EndpointUrl = NMVS_Sample.Properties.Settings.Default.MasterDataEndPoint;

            G101DownloadProductMasterDataRequest G101 = new G101DownloadProductMasterDataRequest();

            G101Request G101Req = new G101Request();

            // The namespace string must match the MasterDataServices namespace used here. Header
            // loads its types by that name, and the cast below expects this namespace's
            // RequestHeaderData_Type, so a wrong name throws before any call is made.
            Object soapRequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.MasterDataServices", false);

            G101Req.Header = (RequestHeaderData_Type)soapRequestHeader;
            G101Req.Body = new RequestMasterData_Type
            {
                ProductCode = new ProductIdentifier_Type { Value = "1234567891234", scheme = CatalogProductSchema_Type.GTIN }
            };

            G101.G101Request = G101Req;

            MasterDataServicesClient client_instance = new MasterDataServicesClient(new WSHttpBinding(SecurityMode.Transport) { Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } } }, new EndpointAddress(EndpointUrl));

            X509Certificate2 certificate = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            client_instance.ClientCredentials.ClientCertificate.Certificate = certificate;
            client_instance.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Blocks until the reply arrives. A SOAP fault or transport failure surfaces here as
            // an exception that this method does not catch.
            G101Response G101Res = client_instance.G101DownloadProductMasterData(G101Req);

            Console.WriteLine(G101Res.Header);
            Console.WriteLine(G101Res.Body);
        }
    }
}
