/*
 * Sends a G115 bulk verify call to the BulkServices SOAP endpoint over certificate-authenticated
 * HTTPS and prints the response header and body. Each public entry point builds a header through
 * NMVS_Sample.Header.SetHeaderRequest and a body through its matching SetBulkVerifyRequestBody
 * overload, then wraps both in a G115Request. It then creates a client on a transport-secured
 * WSHttpBinding, attaches the client certificate named in settings and the CustomMessageInspector
 * behavior, and calls the service. The parameterless pair uses fixed serials, product and batch
 * values. The parameterized pair copies caller values into the body and returns the service's
 * return code and description as one string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NMVS_Sample.Bulk
{
    class G115
    {
        public static object Header { get; set; }

        /// <summary>
        /// Runs one G115 call with the fixed body from the parameterless SetBulkVerifyRequestBody.
        /// Unlike the parameterized overload, it leaves ServicePointManager.SecurityProtocol as it
        /// is and returns nothing.
        /// </summary>
        public static void G115BulkVerify()
        {
            // **** 연결 END POINT **** 

            //Endpoint TEST
            string strEndPoint = Properties.Settings.Default.BulkServicesEndPoint;

            // **** REQUEST 생성 ****
            BulkServices.G115BulkVerifyRequest soapG115BulkVerifyRequest = new BulkServices.G115BulkVerifyRequest();

            BulkServices.G115Request request = new BulkServices.G115Request();

            // The namespace-qualified name is needed because, inside this class, the bare name
            // Header resolves to the static Header property and not to the header-building type.
            var requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.BulkServices", false);
            var requestBody = SetBulkVerifyRequestBody(); // REQUEST BODY 생성 함수 호출

            // Both builders return object, so these casts fix the concrete types; a builder
            // returning another type would throw InvalidCastException here, before any network
            // work starts.
            request.Header = (BulkServices.RequestHeaderData_Type)requestHeader;
            request.Body = (BulkServices.RequestBulkData_Type)requestBody;

            soapG115BulkVerifyRequest.G115Request = request;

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

            // The certificate file is reopened with the configured private-key password on every
            // call, and PersistKeySet keeps the imported private key in the key store. The binding
            // sends this certificate in the TLS handshake, so BulkServicesEndPoint must be an
            // https address.
            System.Security.Cryptography.X509Certificates.X509Certificate2 certificateRetrieved
                = new System.Security.Cryptography.X509Certificates.X509Certificate2(
                    Properties.Settings.Default.CertificateFilePath,
                    Properties.Settings.Default.PrivateKeyPassword,
                    System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.PersistKeySet);

            // Client Certificate 설정
            client.ClientCredentials.ClientCertificate.Certificate = certificateRetrieved;

            // The behavior has to be added before the first service call, because the client
            // applies endpoint behaviors when it opens its channel.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // A SOAP fault or transport failure surfaces as an exception from this call and is not
            // caught here, so nothing below runs in that case.
            BulkServices.G115Response result = client.G115BulkVerify(request);

            Console.WriteLine(result.Header);
            Console.WriteLine(result.Body);
        }

        /// <summary>
        /// G115 Request Body 생성
        /// </summary>
        /// <returns>RequestBulkData_Type</returns>
        static object SetBulkVerifyRequestBody()
        {
            // Builds two packs with fixed serials, in that order, plus one product with a GTIN
            // code and one batch; every pack in the request shares that single product and batch.
            BulkServices.RequestPack_Type requestPack = new BulkServices.RequestPack_Type();
            List<BulkServices.RequestPack_Type> requestPackList = new List<BulkServices.RequestPack_Type>();

            requestPack.sn = "ABCDEFG";
            requestPackList.Add(requestPack);

            // A new instance is needed for the second serial; reusing the first object would
            // overwrite its sn and add the same object to the list twice.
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
            BulkServices.RequestBulkData_Type requestBulkData = new BulkServices.RequestBulkData_Type
            {
                Packs = requestPacks,
                Product = requestProduct
            };

            return requestBulkData;
        }

        /// <summary>
        /// Builds the body from the caller's serials, product code, scheme name, batch id and
        /// expiry string, then performs the same call. It returns ReturnCode.code and
        /// ReturnCode.desc joined by one space, so a code A1 with description B gives "A1 B".
        /// </summary>
        public static string G115BulkVerify(string[] sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            // TLS 1.2 사용 설정 
            if (System.Net.ServicePointManager.SecurityProtocol == (System.Net.SecurityProtocolType.Ssl3 | System.Net.SecurityProtocolType.Tls))
            {
                // The protocol set is replaced only when it is exactly Ssl3 plus Tls; any other
                // combination, including one that already contains Tls12, is left unchanged.
                // ServicePointManager is process-wide, so the new value stays in effect for later
                // connections.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            }

            // **** 연결 END POINT **** 

            //Endpoint TEST
            string strEndPoint = Properties.Settings.Default.BulkServicesEndPoint;

            // **** REQUEST 생성 ****
            BulkServices.G115BulkVerifyRequest soapG115BulkVerifyRequest = new BulkServices.G115BulkVerifyRequest();

            BulkServices.G115Request request = new BulkServices.G115Request();

            var requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.BulkServices", false);
            // Arguments pass through unchanged; sn must not be null, because the builder reads its
            // Length.
            var requestBody = SetBulkVerifyRequestBody(sn, product_code_value, product_code_scheme_type, batch_id, batch_exp_date); // REQUEST BODY 생성 함수 호출

            request.Header = (BulkServices.RequestHeaderData_Type)requestHeader;
            request.Body = (BulkServices.RequestBulkData_Type)requestBody;

            soapG115BulkVerifyRequest.G115Request = request;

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

            System.Security.Cryptography.X509Certificates.X509Certificate2 certificateRetrieved
                = new System.Security.Cryptography.X509Certificates.X509Certificate2(
                    Properties.Settings.Default.CertificateFilePath,
                    Properties.Settings.Default.PrivateKeyPassword,
                    System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.PersistKeySet);

            // Client Certificate 설정
            client.ClientCredentials.ClientCertificate.Certificate = certificateRetrieved;

            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            BulkServices.G115Response result = client.G115BulkVerify(request);

            Console.WriteLine(result.Header);
            Console.WriteLine(result.Body);

            // Body and ReturnCode must both be present in the response, and code and desc must be
            // non-null, or these dereferences throw NullReferenceException.
            return result.Body.ReturnCode.code.ToString() + " " + result.Body.ReturnCode.desc.ToString();
        }

        /// <summary>
        /// G115 Request Body 생성
        /// </summary>
        /// <returns>RequestBulkData_Type</returns>
        static object SetBulkVerifyRequestBody(string[] sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            List<BulkServices.RequestPack_Type> requestPackList = new List<BulkServices.RequestPack_Type>();

            // Packs keep the caller's order: an empty array yields an empty Packs array, and a
            // null array throws at sn.Length.
            for (int i = 0; i < sn.Length; i++)
            {
                // A fresh pack is created each iteration so that each list entry holds its own
                // serial.
                BulkServices.RequestPack_Type requestPack = new BulkServices.RequestPack_Type();

                requestPack.sn = sn[i];
                requestPackList.Add(requestPack);

            }

            BulkServices.RequestPack_Type[] requestPacks = requestPackList.ToArray();

            // Product
            BulkServices.ProductIdentifier_Type productCode = new BulkServices.ProductIdentifier_Type();

            productCode.Value = product_code_value;
            // Matching is exact and case-sensitive. Only "GTIN" or "PPN" set the scheme; any other
            // value, such as "gtin" or null, leaves scheme unassigned.
            if (product_code_scheme_type == "GTIN")
            {
                productCode.scheme = BulkServices.CatalogProductSchema_Type.GTIN;
            }
            else if (product_code_scheme_type == "PPN")
            {
                productCode.scheme = BulkServices.CatalogProductSchema_Type.PPN;
            }
            
            // Batch
            BulkServices.BaseBatch_Type batch = new BulkServices.BaseBatch_Type();

            // The batch id and expiry string are copied as given, with no format check.
            batch.Id = batch_id;
            batch.ExpDate = batch_exp_date;

            // RequestProduct
            BulkServices.RequestProduct_Type requestProduct = new BulkServices.RequestProduct_Type();

            // Every pack in the request shares this single product code and batch.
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
