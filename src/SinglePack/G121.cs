using NMVS_Sample.Properties;
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace NMVS_Sample.SinglePack
{
    /// <summary>
    /// Sample client for the single-pack undo-dispense call. The undo body carries a reference to
    /// the ClientTrxId of an earlier dispense request.
    /// </summary>
    internal class G121
    {
        /// <summary>
        /// Never read or written by the methods shown here.
        /// </summary>
        public static object Header { get; set; }

        /// <summary>
        /// G121 Single Pack Undo Dispense Sample using code behind data
        /// </summary>
        public static void G121UndoDispense()
        {
            // Set Url G121 Single Pack URL.
            string g121_url = Settings.Default.SinglePackServicesEndPoint;

            // Set G121 Single Pack G121 Undo Dispense Request.
            SinglePackServices.G121UndoDispenseRequest g121UndoDispenseRequest = new SinglePackServices.G121UndoDispenseRequest();

            // Set G121 Single Pack Request 
            SinglePackServices.G121Request g121request = new SinglePackServices.G121Request();

            //Set Single Pack Undo Dispense Request Header object
            var g121RequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", true);

            // Set Single Pack Undo Dispense Request Body Object
            var g121RequestBody = SetSinglePackUndoDispenseRequestBody();

            // Assign header and body objects to request.
            g121request.Header = (SinglePackServices.RequestHeaderData_Type)g121RequestHeader;
            // The undo body uses RequestUndoSingleData_Type, not RequestData_Type, so this cast
            // must match what SetSinglePackUndoDispenseRequestBody builds.
            g121request.Body = (SinglePackServices.RequestUndoSingleData_Type)g121RequestBody;

            // Assign request object to G121 Single Pack Undo Dispense Request.
            g121UndoDispenseRequest.G121Request = g121request;

            // Create a new Binding for Service Reference.
            System.ServiceModel.WSHttpBinding wsHttpBinding = new System.ServiceModel.WSHttpBinding();

            // Assign Security Mode on Service Reference Object.
            wsHttpBinding.Security.Mode = System.ServiceModel.SecurityMode.Transport;

            // Assign Transport Authentication mode on Service Reference Object.
            wsHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            // Create Client Object and pass reference object and Url endpoint.
            SinglePackServices.SinglePackServicesClient client = new SinglePackServices.SinglePackServicesClient(wsHttpBinding,
                                                                                                                new System.ServiceModel.EndpointAddress(g121_url)
                                                                                                                );
            // Set client certificate file path, private key password. 
            X509Certificate2 certificate = new X509Certificate2(Settings.Default.CertificateFilePath, Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            // Assign certificate as a client credentials.
            client.ClientCredentials.ClientCertificate.Certificate = certificate;

            //Test inspector to capture sample request and response xml.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Send G121 Single Pack G121 Undo Dispense Request.
            SinglePackServices.G121Response Myresponse = client.G121UndoDispense(g121request);

            // Output for testing. reference Header object and Body Object.
            Console.WriteLine(Myresponse.Header);
            // This overload does not apply the TLS adjustment.
            Console.WriteLine(Myresponse.Body);
        }

        /// <summary>
        /// Set Single Pack Request Body Object for undo dispense
        /// </summary>
        private static object SetSinglePackUndoDispenseRequestBody()
        {
            // Fixed sample pack data, matching the fixed verify sample. It is sent under the GTIN
            // scheme.
            SinglePackServices.RequestPack_Type g121UndoDispensePack = new SinglePackServices.RequestPack_Type();
            g121UndoDispensePack.sn = "ABCDEFG"; //serial number

            SinglePackServices.ProductIdentifier_Type g121UndoDispenseProductCode = new SinglePackServices.ProductIdentifier_Type();
            g121UndoDispenseProductCode.Value = "1234567891234"; //value of product code
            g121UndoDispenseProductCode.scheme = SinglePackServices.CatalogProductSchema_Type.GTIN;

            SinglePackServices.BaseBatch_Type g121UndoDispenseBatch_Type = new SinglePackServices.BaseBatch_Type();
            g121UndoDispenseBatch_Type.Id = "1"; // Batch or lot number ; NOTE: 1 is not actual value . just for sample.
            // The expiry is a YYMMDD placeholder. "170721" splits as 17, 07 and 21.
            g121UndoDispenseBatch_Type.ExpDate = "170721"; ///Expiration date in YYMMDD format. NOTE:170721 is not actual value . just for sample.

            SinglePackServices.RequestProduct_Type g121UndoDispenseProduct_Type = new SinglePackServices.RequestProduct_Type();
            g121UndoDispenseProduct_Type.ProductCode = g121UndoDispenseProductCode;
            g121UndoDispenseProduct_Type.Batch = g121UndoDispenseBatch_Type;

            SinglePackServices.RequestUndoSingleData_Type g121UndoDispenseRequestDataType = new SinglePackServices.RequestUndoSingleData_Type();
            g121UndoDispenseRequestDataType.Pack = g121UndoDispensePack;
            g121UndoDispenseRequestDataType.Product = g121UndoDispenseProduct_Type;
            // A fixed 32-character reference. For an undo to match, this must be the ClientTrxId
            // that was sent in the dispense request being reversed.
            g121UndoDispenseRequestDataType.RefClientTrxId = "06c8dea069c24446949e7806e028bcaf"; // ref ClientTrxId from the G120 Request dispense info.

            // The caller casts this to RequestUndoSingleData_Type.
            return g121UndoDispenseRequestDataType;
        }

        /// <summary>
        /// G121 Single Pack Undo Dispense Sample using external data
        /// </summary>
        /// <param name="sn"></param>
        /// <param name="product_code_value"></param>
        /// <param name="product_code_scheme_type"></param>
        /// <param name="batch_id"></param>
        /// <param name="batch_exp_date"></param>
        public static string G121UndoDispense(string sn, string product_code_value, string product_code_scheme_type, string batch_id, string batch_exp_date)
        {
            //add this force protocol for tls support.
            if (System.Net.ServicePointManager.SecurityProtocol == (System.Net.SecurityProtocolType.Tls | SecurityProtocolType.Ssl3))
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

            // Set Url G121 Single Pack URL.
            string g121_url = Settings.Default.SinglePackServicesEndPoint;

            // Set G121 Single Pack G121 Undo Dispense Request.
            SinglePackServices.G121UndoDispenseRequest g121UndoDispenseRequest = new SinglePackServices.G121UndoDispenseRequest();

            // Set G121 Single Pack Request 
            SinglePackServices.G121Request g121request = new SinglePackServices.G121Request();

            //Set Single Pack Undo Dispense Request Header object
            var g121RequestHeader = NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", true);
            // The header is assigned before the body is built because the next step reads the
            // header's ClientTrxId. Moving this line below the body build would make that read hit
            // a null Header.
            g121request.Header = (SinglePackServices.RequestHeaderData_Type)g121RequestHeader;

            // Use the ClientTrxId from the request header as reference.
            string refClientTrxId = g121request.Header.Transaction.ClientTrxId;

            // Set Single Pack Undo Dispense Request Body Object
            var g121RequestBody = SetSinglePackUndoDispenseRequestBody(
                sn,
                product_code_value,
                product_code_scheme_type,
                batch_id,
                batch_exp_date,
                refClientTrxId);

            // Assign body object to request.            
            g121request.Body = (SinglePackServices.RequestUndoSingleData_Type)g121RequestBody;

            // Assign request object to G121 Single Pack Undo Dispense Request.
            g121UndoDispenseRequest.G121Request = g121request;

            // Create a new Binding for Service Reference.
            System.ServiceModel.WSHttpBinding wsHttpBinding = new System.ServiceModel.WSHttpBinding();

            // Assign Security Mode on Service Reference Object.
            wsHttpBinding.Security.Mode = System.ServiceModel.SecurityMode.Transport;

            // Assign Transport Authentication mode on Service Reference Object.
            wsHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            // Create Client Object and pass reference object and Url endpoint.
            SinglePackServices.SinglePackServicesClient client = new SinglePackServices.SinglePackServicesClient(wsHttpBinding,
                                                                                                                new System.ServiceModel.EndpointAddress(g121_url)
                                                                                                                );

            // Loads the certificate from the configured file using the configured private key
            // password. PersistKeySet keeps the imported key in the key store after this object is
            // released.
            X509Certificate2 certificate = new X509Certificate2(Settings.Default.CertificateFilePath, Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);

            // Assign certificate as a client credentials.
            client.ClientCredentials.ClientCertificate.Certificate = certificate;

            // Test inspector to capture sample request and response xml.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Send G121 Single Pack G121 Undo Dispense Request.
            SinglePackServices.G121Response Myresponse = client.G121UndoDispense(g121request);

            // Output for testing. reference Header object and Body Object.
            Console.WriteLine(Myresponse.Header);
            // The response is written out first, and then the return string is built.
            Console.WriteLine(Myresponse.Body);

            // The return code and description are joined by one space. A null Body, ReturnCode or
            // desc throws here.
            return Myresponse.Body.ReturnCode.code.ToString() + " " + Myresponse.Body.ReturnCode.desc.ToString();
        }

        /// <summary>
        /// Set Single Pack Undo Dispense Request Body Object
        /// </summary>
        private static object SetSinglePackUndoDispenseRequestBody(
            string sn,
            string product_code_value,
            string product_code_scheme_type,
            string batch_id,
            string batch_exp_date,
            string clientTrxId)
        {
            // Values are copied straight from the arguments with no validation.
            SinglePackServices.RequestPack_Type g121UndoDispensePack = new SinglePackServices.RequestPack_Type();
            g121UndoDispensePack.sn = sn; //serial number

            SinglePackServices.ProductIdentifier_Type g121UndoDispenseProductCode = new SinglePackServices.ProductIdentifier_Type();
            g121UndoDispenseProductCode.Value = product_code_value; //value of product code

            // The scheme is set only on an exact, case-sensitive match to "GTIN" or "PPN".
            // Otherwise the enum default is kept.
            if (product_code_scheme_type == SinglePackServices.CatalogProductSchema_Type.GTIN.ToString())
            {
                g121UndoDispenseProductCode.scheme = SinglePackServices.CatalogProductSchema_Type.GTIN;
            }
            else if (product_code_scheme_type == SinglePackServices.CatalogProductSchema_Type.PPN.ToString())
            {
                g121UndoDispenseProductCode.scheme = SinglePackServices.CatalogProductSchema_Type.PPN;
            }

            SinglePackServices.BaseBatch_Type g121UndoDispenseBatch_Type = new SinglePackServices.BaseBatch_Type();
            g121UndoDispenseBatch_Type.Id = batch_id; // Batch or lot number
            // batch_exp_date is expected in YYMMDD form and is not checked here.
            g121UndoDispenseBatch_Type.ExpDate = batch_exp_date; ///Expiration date in YYMMDD format.

            SinglePackServices.RequestProduct_Type g121UndoDispenseProduct_Type = new SinglePackServices.RequestProduct_Type();
            g121UndoDispenseProduct_Type.ProductCode = g121UndoDispenseProductCode;
            g121UndoDispenseProduct_Type.Batch = g121UndoDispenseBatch_Type;

            SinglePackServices.RequestUndoSingleData_Type g121UndoDispenseRequestDataType = new SinglePackServices.RequestUndoSingleData_Type();
            g121UndoDispenseRequestDataType.Pack = g121UndoDispensePack;
            g121UndoDispenseRequestDataType.Product = g121UndoDispenseProduct_Type;
            // The value is sent unchanged. The external-data overload passes the ClientTrxId of
            // its own header, so the undo refers to the same ID as the request that carries it,
            // not to an earlier dispense.
            g121UndoDispenseRequestDataType.RefClientTrxId = clientTrxId; // reference ClientTrxId.

            return g121UndoDispenseRequestDataType;
        }
    }
}
