/*
 * Sends one G127 bulk undo-dispense call to the BulkServices endpoint with a fixed body and prints
 * the response header and body. G127BulkUndoDispense combines a header from
 * NMVS_Sample.Header.SetHeaderRequest with a RequestUndoBulkData_Type body from
 * SetBulkDispenseUndoRequestBody in a G127Request. It then calls the service through a client on a
 * transport-secured WSHttpBinding with the configured certificate and the CustomMessageInspector
 * behavior. Every call builds a new client and reloads the certificate.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NMVS_Sample.Bulk
{
    class G127
    {
        public static object Header { get; set; }

        public static void G127BulkUndoDispense()
        {
            // **** 연결 END POINT **** 

            //Endpoint TEST
            string strEndPoint = Properties.Settings.Default.BulkServicesEndPoint;

            // **** REQUEST 생성 ****
            BulkServices.G127BulkUndoDispenseRequest soapG127BulkUndoDispenseRequest = new BulkServices.G127BulkUndoDispenseRequest();

            BulkServices.G127Request request = new BulkServices.G127Request();

            // NMVS_Sample.Header is qualified because, within this class, the plain name refers to
            // the static Header property.
            var requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.BulkServices", false);
            var requestBody = SetBulkDispenseUndoRequestBody(); // REQUEST BODY 생성 함수 호출

            request.Header = (BulkServices.RequestHeaderData_Type)requestHeader;
            // The undo operation takes RequestUndoBulkData_Type, so the builder must return that
            // type; a RequestBulkData_Type here would throw InvalidCastException.
            request.Body = (BulkServices.RequestUndoBulkData_Type)requestBody;

            soapG127BulkUndoDispenseRequest.G127Request = request;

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

            // The client certificate is read from the configured file with the configured password
            // on every call, and PersistKeySet keeps its private key in the key store.
            System.Security.Cryptography.X509Certificates.X509Certificate2 certificateRetrieved
                = new System.Security.Cryptography.X509Certificates.X509Certificate2(
                    Properties.Settings.Default.CertificateFilePath,
                    Properties.Settings.Default.PrivateKeyPassword,
                    System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.PersistKeySet);

            // Client Certificate 설정
            client.ClientCredentials.ClientCertificate.Certificate = certificateRetrieved;

            // The behavior is added before the first call because endpoint behaviors take effect
            // when the channel opens.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Any fault from the service surfaces here as an uncaught exception.
            BulkServices.G127Response result = client.G127BulkUndoDispense(request);

            Console.WriteLine(result.Header);
            Console.WriteLine(result.Body);
        }

        /// <summary>
        /// G127 Request Body 생성
        /// </summary>
        /// <returns>RequestUndoBulkData_Type</returns>
        static object SetBulkDispenseUndoRequestBody()
        {
            BulkServices.RequestPack_Type requestPack = new BulkServices.RequestPack_Type();
            List<BulkServices.RequestPack_Type> requestPackList = new List<BulkServices.RequestPack_Type>();

            requestPack.sn = "ABCDEFG";
            requestPackList.Add(requestPack);

            // Using a new object for the second serial stops the first list entry from being
            // overwritten.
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

            requestProduct.ProductCode = productCode;
            requestProduct.Batch = batch;

            // RequestBulkData
            BulkServices.RequestUndoBulkData_Type requestUndoBulkData = new BulkServices.RequestUndoBulkData_Type
            {
                Packs = requestPacks,
                Product = requestProduct
            };

            // The packs, product and batch are the same as in the non-undo bodies, but they are
            // wrapped in RequestUndoBulkData_Type, which the G127 request body expects.
            return requestUndoBulkData;
        }
    }
}
