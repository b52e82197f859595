using NMVS_Sample.Properties;
using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;

namespace NMVS_Sample.SinglePack
{
    /// <summary>
    /// Sample client for the single-pack undo-dispense call of a manually entered pack. Its body
    /// holds the pack serial and the product code, with no batch, and the ClientTrxId of the
    /// dispense being reversed.
    /// </summary>
    public class G123
    {
        /// <summary>
        /// G123 Single Pack Manual Undo Dispense Sample using code behind data
        /// </summary>
        public static void G123UndoDispenseManualEntry()
        {
            // Set Url G123 Single Pack URL.
            string g123_url = Settings.Default.SinglePackServicesEndPoint;

            // Set G123 Single Pack G123 Manual Undo Dispense.
            SinglePackServices.G123UndoDispenseManualEntryRequest g123UndoDispenseManualEntryRequest = new SinglePackServices.G123UndoDispenseManualEntryRequest();

            // Set G123 Single Pack Request
            SinglePackServices.G123Request g123request = new SinglePackServices.G123Request();

            // Assign header and body objects to request.
            g123request.Header = (SinglePackServices.RequestHeaderData_Type)NMVS_Sample.Header.SetHeaderRequest("NMVS_Sample.SinglePackServices", false);
            g123request.Body = SetSinglePackManualUndoDispenseRequestBody();

            // Assign request object to G123 Single Pack G123 Manual Undo Dispense.
            g123UndoDispenseManualEntryRequest.G123Request = g123request;

            // Create a new Binding for Service Reference.
            System.ServiceModel.WSHttpBinding wsHttpBinding = new System.ServiceModel.WSHttpBinding();
            wsHttpBinding.Security.Mode = System.ServiceModel.SecurityMode.Transport;
            wsHttpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

            // Create Client Object and pass reference object and Url endpoint.
            SinglePackServices.SinglePackServicesClient client = new SinglePackServices.SinglePackServicesClient(wsHttpBinding, new System.ServiceModel.EndpointAddress(g123_url));

            // Set client certificate file path, private key password.
            X509Certificate2 certificate = new X509Certificate2(Settings.Default.CertificateFilePath, Settings.Default.PrivateKeyPassword, X509KeyStorageFlags.PersistKeySet);
            client.ClientCredentials.ClientCertificate.Certificate = certificate;

            //Test inspector to capture sample request and response xml.
            client.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector());

            // Send G123 Single Pack G123 Manual Undo Dispense.
            SinglePackServices.G123Response Myresponse = client.G123UndoDispenseManualEntry(g123request);

            // Output for testing. reference Header object and Body Object.
            Console.WriteLine(Myresponse.Header);
            Console.WriteLine(Myresponse.Body);
        }

        /// <summary>
        /// Set Single Pack Manual Undo Dispense Request Body Object: the fixed sample pack under the
        /// GTIN scheme, with no batch id or expiry.
        /// </summary>
        private static SinglePackServices.ManualUndoRequestData_Type SetSinglePackManualUndoDispenseRequestBody()
        {
            SinglePackServices.RequestPack_Type g123UndoDispensePack = new SinglePackServices.RequestPack_Type();
            g123UndoDispensePack.sn = "ABCDEFG"; //serial number

            SinglePackServices.ProductIdentifier_Type g123UndoDispenseProductCode = new SinglePackServices.ProductIdentifier_Type();
            g123UndoDispenseProductCode.Value = "1234567891234"; //value of product code
            g123UndoDispenseProductCode.scheme = SinglePackServices.CatalogProductSchema_Type.GTIN;

            SinglePackServices.ManualRequestData_TypeProduct g123UndoDispenseProduct_Type = new SinglePackServices.ManualRequestData_TypeProduct();
            g123UndoDispenseProduct_Type.ProductCode = g123UndoDispenseProductCode;

            SinglePackServices.ManualUndoRequestData_Type g123UndoDispenseRequestDataType = new SinglePackServices.ManualUndoRequestData_Type();
            g123UndoDispenseRequestDataType.Pack = g123UndoDispensePack;
            g123UndoDispenseRequestDataType.Product = g123UndoDispenseProduct_Type;
            g123UndoDispenseRequestDataType.RefClientTrxId = "06c8dea069c24446949e7806e028bcaf"; // ref ClientTrxId from the G122 Request dispense info.

            return g123UndoDispenseRequestDataType;
        }
    }
}
