/*
 * Calls the support service's password change operation over HTTPS, authenticating with a client
 * certificate loaded from the configured file. Both public methods build the same request: a
 * security header from the shared Header helper plus a body holding a current and a new password.
 * They attach CustomMessageInspector and print the reply's header and body. The parameterless
 * method, which the menu uses, sends passwords fixed in code and returns nothing. The two-string
 * overload sends its arguments, may widen the TLS setting first, and returns the reply's code and
 * description.
 */
using System;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;
using NMVS_Sample.Properties;

namespace NMVS_Sample.Support
{
    class G445
    {
        public static dynamic Header { get; set; }

        public static void G445ChangePassword()
        {
            string soapEndpointSupport = Settings.Default.SupportServicesEndPoint;
            SupportServices.G445ChangePasswordRequest g445ChangePassword = new SupportServices.G445ChangePasswordRequest();
            SupportServices.G445Request g445Request = new SupportServices.G445Request();

            //SECURITY HEADER
            dynamic header = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SupportServices", false);
            // The body is built in a separate method so the two overloads share the request
            // assembly and differ only in the passwords placed in it.
            dynamic body = SetSupportRequestBody();
            g445Request.Header = header;
            g445Request.Body = body;
            g445ChangePassword.G445Request = g445Request;
            
            //CLIENT CREDENTIALS
            WSHttpBinding binding = new WSHttpBinding();
            // Transport mode secures the channel with TLS and authenticates the caller by the
            // certificate set below; WCF requires the configured endpoint address to use https for
            // this mode.
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
            SupportServices.SupportServicesClient client = new SupportServices.SupportServicesClient(binding, new EndpointAddress(soapEndpointSupport));
            var privateKeyPassword = Settings.Default.PrivateKeyPassword;
            var certificateFilePath = Settings.Default.CertificateFilePath;
            // Loads the certificate and its private key from the file, unlocked by the configured
            // password. PersistKeySet keeps the imported key in the key store. A wrong path or
            // password throws here, before any network call.
            var clientCertificate = new X509Certificate2(certificateFilePath, privateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            client.ClientCredentials.ClientCertificate.Certificate = clientCertificate;
            // Must be added before the first call, because inspectors are installed when the
            // channel opens.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Synchronous call; a SOAP fault or network error surfaces as an exception that this
            // method does not catch.
            SupportServices.G445Response temp = client.G445ChangePassword(g445Request);
            Console.WriteLine(temp.Header);
            Console.WriteLine(temp.Body);  
        }

        /// <summary>
        /// Returns the same literal passwords on every call, so the parameterless overload always
        /// sends identical credentials.
        /// </summary>
        private static dynamic SetSupportRequestBody()
        {
            SupportServices.ChangePwdRequestData_Type req = new SupportServices.ChangePwdRequestData_Type()
            {
                Password = "[Enter password here]",
                NewPassword = "[Enter new password here]",
            };

            return req;
        }

        /// <summary>
        /// Builds the same request as the parameterless version, but from caller-supplied
        /// passwords. It returns the reply's return code and description joined by one space.
        /// </summary>
        public static string G445ChangePassword(string current_password, string new_password)
        {
            // Upgrades only when the protocol setting is exactly SSL3 plus TLS 1.0; any other
            // value, such as the TLS 1.2 that Main sets, is left as it is.
            if (ServicePointManager.SecurityProtocol == (SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                                       | SecurityProtocolType.Tls11
                                                       | SecurityProtocolType.Tls12;
            }

            string soapEndpointSupport = Settings.Default.SupportServicesEndPoint;
            SupportServices.G445ChangePasswordRequest g445ChangePassword = new SupportServices.G445ChangePasswordRequest();
            SupportServices.G445Request g445Request = new SupportServices.G445Request();

            //SECURITY HEADER
            dynamic header = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SupportServices", false);
            // Passes the caller's strings through unchanged; nothing here checks them for null or
            // empty values.
            dynamic body = SetSupportRequestBody(current_password, new_password);
            g445Request.Header = header;
            g445Request.Body = body;
            g445ChangePassword.G445Request = g445Request;

            //CLIENT CREDENTIALS
            WSHttpBinding binding = new WSHttpBinding();
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
            SupportServices.SupportServicesClient client = new SupportServices.SupportServicesClient(binding, new EndpointAddress(soapEndpointSupport));
            var privateKeyPassword = Settings.Default.PrivateKeyPassword;
            var certificateFilePath = Settings.Default.CertificateFilePath;
            var clientCertificate = new X509Certificate2(certificateFilePath, privateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            client.ClientCredentials.ClientCertificate.Certificate = clientCertificate;
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            SupportServices.G445Response temp = client.G445ChangePassword(g445Request);
            Console.WriteLine(temp.Header);
            Console.WriteLine(temp.Body);
            // Throws NullReferenceException if the reply has no body or return code, or if code or
            // desc is null.
            return temp.Body.ReturnCode.code.ToString() + " " + temp.Body.ReturnCode.desc.ToString();
        }

        private static dynamic SetSupportRequestBody(string current_password, string new_password)
        {
            SupportServices.ChangePwdRequestData_Type req = new SupportServices.ChangePwdRequestData_Type()
            {
                Password = current_password,
                NewPassword = new_password,
            };

            return req;
        }
    }
}
