/*
 * Sends one G615 download-client-certificate request to the PKI service endpoint taken from
 * settings, then prints the response header and body. G615DownloadClientCertificate builds a
 * transport-secured WSHttpBinding. It combines the header from NMVS_Sample.Header.SetHeaderRequest
 * with a body from SetPkiRequestBody, attaches the client certificate loaded from the settings
 * file path, and calls the proxy synchronously.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System;
using System.Net;

namespace NMVS_Sample.Pki
{ 
    class G615{

        public static object Header
        {
            get;
            set;
        }

        public static void G615DownloadClientCertificate()
        {
            // Creates an HTTP binding
            WSHttpBinding binding = new WSHttpBinding();
            // Transport mode sends the messages over HTTPS, so the configured endpoint must use an
            // https address. The client proves itself with a TLS client certificate rather than
            // with message-level credentials.
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            string EndPoint = NMVS_Sample.Properties.Settings.Default.PkiServicesEndPoint;

            // Forms the request
            NMVS_Sample.PKIServices.G615DownloadClientCertificateRequest inValue = new NMVS_Sample.PKIServices.G615DownloadClientCertificateRequest();

            NMVS_Sample.PKIServices.G615Request G615CreateCertificateRequest = new NMVS_Sample.PKIServices.G615Request();

            object requestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.PKIServices", false);
            object requestBody = SetPkiRequestBody();

            G615CreateCertificateRequest.Header = (NMVS_Sample.PKIServices.RequestHeaderData_Type)requestHeader;
            G615CreateCertificateRequest.Body = (NMVS_Sample.PKIServices.DownloadCertRequestData_Type)requestBody;

            inValue.G615Request = G615CreateCertificateRequest;

            NMVS_Sample.PKIServices.PkiServicesClient Proxy = new NMVS_Sample.PKIServices.PkiServicesClient(binding, new EndpointAddress(EndPoint));

            // The certificate file path and its password both come from user settings. A wrong
            // path or password makes this constructor throw before any network call is made.
            var cert = new X509Certificate2(NMVS_Sample.Properties.Settings.Default.CertificateFilePath, NMVS_Sample.Properties.Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            Proxy.ClientCredentials.ClientCertificate.Certificate = cert;
            Proxy.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            NMVS_Sample.PKIServices.G615Response  retVal = Proxy.G615DownloadClientCertificate(G615CreateCertificateRequest);

    
            // Writes out the headers and body of the response from web services
            Console.WriteLine(retVal.Header);
            Console.WriteLine(retVal.Body);

        }


        
        private static object SetPkiRequestBody()
        {

            var result = new NMVS_Sample.PKIServices.DownloadCertRequestData_Type();
       
            // The TAN is a fixed literal, so every call sends the same value.
            result.Tan = "12345678"; // Important

            return result;

        }

    }
}
