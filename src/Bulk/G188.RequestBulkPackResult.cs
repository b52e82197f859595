/*
 * Asks the bulk service for the result of an earlier bulk transaction, identified by a reference
 * transaction id. The parameterless G188RequestBulkPackResult uses a fixed id from its own body
 * builder and only prints the response. The string overload first adjusts the process-wide TLS
 * setting and builds the body from the caller's id. It then prints the response and returns its
 * return code and description joined by a space. Both overloads share one pattern: the shared SOAP
 * header plus an I6_ResultTransactionData_Type body, sent over HTTPS with a client certificate
 * taken from application settings.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Net;
using NMVS_Sample.BulkServices;
using System.Net.Security;

namespace NMVS_Sample.Bulk
{
    class G188
    {
        public static object Header { get; set; }
        public static void G188RequestBulkPackResult()
        {
            string EndpointUrl = NMVS_Sample.Properties.Settings.Default.BulkServicesEndPoint;

            G188RequestBulkPackResultRequest G188 = new G188RequestBulkPackResultRequest();

            G188Request G188Req = new G188Request();

            Object soapRequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.BulkServices", false);
            Object G188RequestBody = SetBulkPackResultRequestBody();

            // The cast throws InvalidCastException if the header helper returns a type other than
            // RequestHeaderData_Type.
            G188Req.Header = (RequestHeaderData_Type)soapRequestHeader;
            // The body here is I6_ResultTransactionData_Type, not a pack list. It carries only
            // RefNMVSTrxId.
            G188Req.Body = (I6_ResultTransactionData_Type)G188RequestBody;

            G188.G188Request = G188Req;

            BulkServicesClient client_instance = new BulkServicesClient(new WSHttpBinding(SecurityMode.Transport) { Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } } }, new EndpointAddress(EndpointUrl));

            X509Certificate2 certificate = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            client_instance.ClientCredentials.ClientCertificate.Certificate = certificate;
            client_instance.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            G188Response G188Res = client_instance.G188RequestBulkPackResult(G188Req);

            Console.WriteLine(G188Res.Header);
            Console.WriteLine(G188Res.Body);
            
        }
        /// <summary>
        /// Overload resolution picks this builder for the call without arguments and the one below
        /// for the call with a transaction id.
        /// </summary>
        static object SetBulkPackResultRequestBody()
        {
            I6_ResultTransactionData_Type G188RequestBody = new I6_ResultTransactionData_Type
            {
                RefNMVSTrxId = "06c8dea069c24446949e7806e028bcaf"
            };

            return G188RequestBody;
        }

        public static string G188RequestBulkPackResult(string transaction_id)
        {
            // The process setting is replaced only when it equals exactly Tls|Ssl3; then it
            // becomes Tls|Tls11|Tls12. Any other combination is kept, and the change affects every
            // later connection in the process, not just this client.
            if(System.Net.ServicePointManager.SecurityProtocol == (SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Ssl3))
            {
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            string EndpointUrl = NMVS_Sample.Properties.Settings.Default.BulkServicesEndPoint;

            G188RequestBulkPackResultRequest G188 = new G188RequestBulkPackResultRequest();

            G188Request G188Req = new G188Request();

            Object soapRequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.BulkServices", false);
            // Whatever string the caller passes, including null or an empty string, is placed
            // unchanged into RefNMVSTrxId.
            Object G188RequestBody = SetBulkPackResultRequestBody(transaction_id);

            G188Req.Header = (RequestHeaderData_Type)soapRequestHeader;
            G188Req.Body = (I6_ResultTransactionData_Type)G188RequestBody;

            G188.G188Request = G188Req;

            BulkServicesClient client_instance = new BulkServicesClient(new WSHttpBinding(SecurityMode.Transport) { Security = { Transport = { ClientCredentialType = HttpClientCredentialType.Certificate } } }, new EndpointAddress(EndpointUrl));

            X509Certificate2 certificate = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            client_instance.ClientCredentials.ClientCertificate.Certificate = certificate;
            client_instance.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            G188Response G188Res = client_instance.G188RequestBulkPackResult(G188Req);

            Console.WriteLine(G188Res.Header);
            Console.WriteLine(G188Res.Body);
            // This builds the returned text from ReturnCode. For example, code "A1" and desc
            // "Done" give "A1 Done". If Body, ReturnCode, code or desc is null, a
            // NullReferenceException is thrown instead.
            return G188Res.Body.ReturnCode.code.ToString() + " " + G188Res.Body.ReturnCode.desc.ToString();
           
        }
        /// <summary>
        /// Wraps the given id as the only field of the request body. Returning object means the
        /// caller casts it back.
        /// </summary>
        static object SetBulkPackResultRequestBody(string transaction_id)
        {
            I6_ResultTransactionData_Type G188RequestBody = new I6_ResultTransactionData_Type
            {
                RefNMVSTrxId = transaction_id
            };

            return G188RequestBody;
        }
    }
}
