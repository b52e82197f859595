/*
 * Sends one G125 bulk dispense call to the BulkServices endpoint with a fixed body and prints the
 * response header and body. G125BulkDispense builds the header through
 * NMVS_Sample.Header.SetHeaderRequest and the body through SetBulkDispenseRequestBody, places both
 * in a G125Request, then opens a client on a transport-secured WSHttpBinding with the configured
 * client certificate and the CustomMessageInspector behavior. Each call creates its own client and
 * loads the certificate again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NMVS_Sample.Bulk
{
    class G125
    {
        public static object Header { get; set; }

        public static void G125BulkDispense()
        {
            // **** 연결 END POINT **** 

            //Endpoint TEST
            string strEndPoint = Properties.Settings.Default.BulkServicesEndPoint;

            // **** REQUEST 생성 ****
            BulkServices.G125BulkDispenseRequest soapG125BulkDispenseRequest = new BulkServices.G125BulkDispenseRequest();

            BulkServices.G125Request request = new BulkServices.G125Request();

            // The qualified name avoids the static Header property of this class, which the bare
            // name Header would resolve to.
            var requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.BulkServices", false);
            var requestBody = SetBulkDispenseRequestBody(); // REQUEST BODY 생성 함수 호출

            request.Header = (BulkServices.RequestHeaderData_Type)requestHeader;
            // The casts fix the concrete types of the object results; a mismatched builder result
            // throws InvalidCastException before any connection is made.
            request.Body = (BulkServices.RequestBulkData_Type)requestBody;

            soapG125BulkDispenseRequest.G125Request = request;

            // **** 연결 시작 ****

            // WebService Client 인스턴스 생성
            BulkServices.BulkServicesClient client = new BulkServices.BulkServicesClient(new System.ServiceModel.WSHttpBinding()
            {
                Security =
                {
                    Mode = System.ServiceModel.SecurityMode.Transport,
                    Transport =
                    {
                        ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Certificate
                    }
                }
            }, new System.ServiceModel.EndpointAddress(strEndPoint));

            // The certificate is loaded from the configured file and password on each call, and
            // its private key is persisted on import because of PersistKeySet.
            System.Security.Cryptography.X509Certificates.X509Certificate2 certificateRetrieved
                = new System.Security.Cryptography.X509Certificates.X509Certificate2(
                    Properties.Settings.Default.CertificateFilePath,
                    Properties.Settings.Default.PrivateKeyPassword,
                    System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.PersistKeySet);

            // Client Certificate 설정
            client.ClientCredentials.ClientCertificate.Certificate = certificateRetrieved;

            // The behavior must be attached before the call below, since endpoint behaviors are
            // applied when the client opens its channel.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Faults and transport errors are thrown from here uncaught, so the output lines below
            // run only on success.
            BulkServices.G125Response result = client.G125BulkDispense(request);

            Console.WriteLine(result.Header);
            Console.WriteLine(result.Body);
        }

        /// <summary>
        /// G125 Request Body 생성
        /// </summary>
        /// <returns>RequestBulkData_Type</returns>
        static object SetBulkDispenseRequestBody()
        {
            BulkServices.RequestPack_Type requestPack = new BulkServices.RequestPack_Type();
            List<BulkServices.RequestPack_Type> requestPackList = new List<BulkServices.RequestPack_Type>();

            requestPack.sn = "ABCDEFG";
            requestPackList.Add(requestPack);

            // A second instance keeps the first pack's serial intact, because changing sn on the
            // same object would alter the entry already in the list.
            requestPack = new BulkServices.RequestPack_Type();

            requestPack.sn = "HIJKLMN";
            requestPackList.Add(requestPack);

            BulkServices.RequestPack_Type[] requestPacks = requestPackList.ToArray();

            // Product
            BulkServices.ProductIdentifier_Type productCode = new BulkServices.ProductIdentifier_Type();

            productCode.Value = "1234567891234";
            productCode.scheme = BulkServices.CatalogProductSchema_Type.GTIN;

            // Batch
            BulkServices.BaseBatch_Type batch = new BulkServices.BaseBatch_Type();

            batch.Id = "1";
            batch.ExpDate = "170721";

            // RequestProduct
            BulkServices.RequestProduct_Type requestProduct = new BulkServices.RequestProduct_Type();

            // Both packs are sent against this single product and batch.
            requestProduct.ProductCode = productCode;
            requestProduct.Batch = batch;

            // RequestBulkData
            BulkServices.RequestBulkData_Type requestBulkData = new BulkServices.RequestBulkData_Type
            {
                Packs = requestPacks,
                Product = requestProduct
            };

            return requestBulkData;
        }
    }
}
