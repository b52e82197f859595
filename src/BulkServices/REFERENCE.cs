// Service reference: NMVS bulk services. Written in the shape svcutil gives an XmlSerializer
// service with message contracts, holding only the members this program uses.
namespace NMVS_Sample.BulkServices {
#pragma warning disable 1591
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public enum CatalogNotificationCode_Type {
        
        NMVS_NOTIFY_AU_01,
        
        NMVS_NOTIFY_AU_02,
        
        NMVS_NOTIFY_PMS_01,
        
        NMVS_NOTIFY_PMS_03,
        
        NMVS_NOTIFY_PMS_04,
        
        NMVS_FE_AU_25,
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public enum CatalogProductSchema_Type {
        
        GTIN,

        PPN,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestHeaderData_Type
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestAuthHeaderData_Type Auth { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserSoftware_Type UserSoftware { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RequestTransactionHeaderData_Type Transaction { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestAuthHeaderData_Type
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ClientLoginId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UserId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Password { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SubUserId { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class UserSoftware_Type
    {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string supplier { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string version { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestTransactionHeaderData_Type
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ClientTrxId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Language { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class ResponseHeaderData_Type
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class ReturnCode_Type
    {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string code { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string desc { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class ResponseData_Type
    {
        public ReturnCode_Type ReturnCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class ProductIdentifier_Type
    {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public CatalogProductSchema_Type scheme { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class BaseBatch_Type
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ExpDate { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestProduct_Type
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProductIdentifier_Type ProductCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BaseBatch_Type Batch { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestPack_Type
    {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string sn { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestBulkData_Type
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestProduct_Type Product { get; set; }

        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Pack", IsNullable=false)]
        public RequestPack_Type[] Packs { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestUndoBulkData_Type
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestProduct_Type Product { get; set; }

        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Pack", IsNullable=false)]
        public RequestPack_Type[] Packs { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class I6_ResultTransactionData_Type
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RefNMVSTrxId { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G115Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestBulkData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G115Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G115BulkVerifyRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G115Request G115Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G115BulkVerifyResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G115Response G115Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G125Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestBulkData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G125Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G125BulkDispenseRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G125Request G125Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G125BulkDispenseResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G125Response G125Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G127Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestUndoBulkData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G127Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G127BulkUndoDispenseRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G127Request G127Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G127BulkUndoDispenseResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G127Response G127Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G135Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestBulkData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G135Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G135BulkDestroyRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G135Request G135Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G135BulkDestroyResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G135Response G135Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G145Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestBulkData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G145Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G145BulkExportRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G145Request G145Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G145BulkExportResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G145Response G145Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G147Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestUndoBulkData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G147Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G147BulkUndoExportRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G147Request G147Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G147BulkUndoExportResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G147Response G147Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G155Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestBulkData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G155Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G155BulkSampleRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G155Request G155Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G155BulkSampleResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G155Response G155Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G157Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestUndoBulkData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G157Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G157BulkUndoSampleRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G157Request G157Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G157BulkUndoSampleResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G157Response G157Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G165Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestBulkData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G165Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G165BulkFreeSampleRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G165Request G165Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G165BulkFreeSampleResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G165Response G165Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G167Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestUndoBulkData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G167Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G167BulkUndoFreeSampleRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G167Request G167Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G167BulkUndoFreeSampleResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G167Response G167Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G175Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestBulkData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G175Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G175BulkLocksRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G175Request G175Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G175BulkLocksResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G175Response G175Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G177Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestUndoBulkData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G177Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G177BulkUndoLockRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G177Request G177Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G177BulkUndoLockResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G177Response G177Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G185Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestBulkData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G185Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G185BulkStolenRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G185Request G185Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G185BulkStolenResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G185Response G185Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G188Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public I6_ResultTransactionData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G188Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G188RequestBulkPackResultRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G188Request G188Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G188RequestBulkPackResultResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G188Response G188Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G199Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G199Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G199RequestPickupIdsForBulkTransactionResultRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G199Request G199Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G199RequestPickupIdsForBulkTransactionResultResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G199Response G199Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class BulkPingRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Input { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class BulkPingResponse
    {
        public string Output { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PingBulkRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public BulkPingRequest BulkPingRequest;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PingBulkResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public BulkPingResponse BulkPingResponse;
    }

    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", ConfigurationName="NMVS_Sample.BulkServices.IBulkServices")]
    public interface IBulkServices
    {
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G115BulkVerify", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G115BulkVerifyResponse G115BulkVerify(G115BulkVerifyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G125BulkDispense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G125BulkDispenseResponse G125BulkDispense(G125BulkDispenseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G127BulkUndoDispense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G127BulkUndoDispenseResponse G127BulkUndoDispense(G127BulkUndoDispenseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G135BulkDestroy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G135BulkDestroyResponse G135BulkDestroy(G135BulkDestroyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G145BulkExport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G145BulkExportResponse G145BulkExport(G145BulkExportRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G147BulkUndoExport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G147BulkUndoExportResponse G147BulkUndoExport(G147BulkUndoExportRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G155BulkSample", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G155BulkSampleResponse G155BulkSample(G155BulkSampleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G157BulkUndoSample", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G157BulkUndoSampleResponse G157BulkUndoSample(G157BulkUndoSampleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G165BulkFreeSample", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G165BulkFreeSampleResponse G165BulkFreeSample(G165BulkFreeSampleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G167BulkUndoFreeSample", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G167BulkUndoFreeSampleResponse G167BulkUndoFreeSample(G167BulkUndoFreeSampleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G175BulkLocks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G175BulkLocksResponse G175BulkLocks(G175BulkLocksRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G177BulkUndoLock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G177BulkUndoLockResponse G177BulkUndoLock(G177BulkUndoLockRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G185BulkStolen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G185BulkStolenResponse G185BulkStolen(G185BulkStolenRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G188RequestBulkPackResult", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G188RequestBulkPackResultResponse G188RequestBulkPackResult(G188RequestBulkPackResultRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G199RequestPickupIdsForBulkTransactionResult", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G199RequestPickupIdsForBulkTransactionResultResponse G199RequestPickupIdsForBulkTransactionResult(G199RequestPickupIdsForBulkTransactionResultRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:PingBulk", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PingBulkResponse PingBulk(PingBulkRequest request);
    }

    public partial class BulkServicesClient : System.ServiceModel.ClientBase<IBulkServices>, IBulkServices
    {
        public BulkServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        G115BulkVerifyResponse IBulkServices.G115BulkVerify(G115BulkVerifyRequest request)
        {
            return base.Channel.G115BulkVerify(request);
        }

        public G115Response G115BulkVerify(G115Request G115Request)
        {
            G115BulkVerifyRequest inValue = new G115BulkVerifyRequest();
            inValue.G115Request = G115Request;
            G115BulkVerifyResponse retVal = ((IBulkServices)(this)).G115BulkVerify(inValue);
            return retVal.G115Response;
        }

        G125BulkDispenseResponse IBulkServices.G125BulkDispense(G125BulkDispenseRequest request)
        {
            return base.Channel.G125BulkDispense(request);
        }

        public G125Response G125BulkDispense(G125Request G125Request)
        {
            G125BulkDispenseRequest inValue = new G125BulkDispenseRequest();
            inValue.G125Request = G125Request;
            G125BulkDispenseResponse retVal = ((IBulkServices)(this)).G125BulkDispense(inValue);
            return retVal.G125Response;
        }

        G127BulkUndoDispenseResponse IBulkServices.G127BulkUndoDispense(G127BulkUndoDispenseRequest request)
        {
            return base.Channel.G127BulkUndoDispense(request);
        }

        public G127Response G127BulkUndoDispense(G127Request G127Request)
        {
            G127BulkUndoDispenseRequest inValue = new G127BulkUndoDispenseRequest();
            inValue.G127Request = G127Request;
            G127BulkUndoDispenseResponse retVal = ((IBulkServices)(this)).G127BulkUndoDispense(inValue);
            return retVal.G127Response;
        }

        G135BulkDestroyResponse IBulkServices.G135BulkDestroy(G135BulkDestroyRequest request)
        {
            return base.Channel.G135BulkDestroy(request);
        }

        public G135Response G135BulkDestroy(G135Request G135Request)
        {
            G135BulkDestroyRequest inValue = new G135BulkDestroyRequest();
            inValue.G135Request = G135Request;
            G135BulkDestroyResponse retVal = ((IBulkServices)(this)).G135BulkDestroy(inValue);
            return retVal.G135Response;
        }

        G145BulkExportResponse IBulkServices.G145BulkExport(G145BulkExportRequest request)
        {
            return base.Channel.G145BulkExport(request);
        }

        public G145Response G145BulkExport(G145Request G145Request)
        {
            G145BulkExportRequest inValue = new G145BulkExportRequest();
            inValue.G145Request = G145Request;
            G145BulkExportResponse retVal = ((IBulkServices)(this)).G145BulkExport(inValue);
            return retVal.G145Response;
        }

        G147BulkUndoExportResponse IBulkServices.G147BulkUndoExport(G147BulkUndoExportRequest request)
        {
            return base.Channel.G147BulkUndoExport(request);
        }

        public G147Response G147BulkUndoExport(G147Request G147Request)
        {
            G147BulkUndoExportRequest inValue = new G147BulkUndoExportRequest();
            inValue.G147Request = G147Request;
            G147BulkUndoExportResponse retVal = ((IBulkServices)(this)).G147BulkUndoExport(inValue);
            return retVal.G147Response;
        }

        G155BulkSampleResponse IBulkServices.G155BulkSample(G155BulkSampleRequest request)
        {
            return base.Channel.G155BulkSample(request);
        }

        public G155Response G155BulkSample(G155Request G155Request)
        {
            G155BulkSampleRequest inValue = new G155BulkSampleRequest();
            inValue.G155Request = G155Request;
            G155BulkSampleResponse retVal = ((IBulkServices)(this)).G155BulkSample(inValue);
            return retVal.G155Response;
        }

        G157BulkUndoSampleResponse IBulkServices.G157BulkUndoSample(G157BulkUndoSampleRequest request)
        {
            return base.Channel.G157BulkUndoSample(request);
        }

        public G157Response G157BulkUndoSample(G157Request G157Request)
        {
            G157BulkUndoSampleRequest inValue = new G157BulkUndoSampleRequest();
            inValue.G157Request = G157Request;
            G157BulkUndoSampleResponse retVal = ((IBulkServices)(this)).G157BulkUndoSample(inValue);
            return retVal.G157Response;
        }

        G165BulkFreeSampleResponse IBulkServices.G165BulkFreeSample(G165BulkFreeSampleRequest request)
        {
            return base.Channel.G165BulkFreeSample(request);
        }

        public G165Response G165BulkFreeSample(G165Request G165Request)
        {
            G165BulkFreeSampleRequest inValue = new G165BulkFreeSampleRequest();
            inValue.G165Request = G165Request;
            G165BulkFreeSampleResponse retVal = ((IBulkServices)(this)).G165BulkFreeSample(inValue);
            return retVal.G165Response;
        }

        G167BulkUndoFreeSampleResponse IBulkServices.G167BulkUndoFreeSample(G167BulkUndoFreeSampleRequest request)
        {
            return base.Channel.G167BulkUndoFreeSample(request);
        }

        public G167Response G167BulkUndoFreeSample(G167Request G167Request)
        {
            G167BulkUndoFreeSampleRequest inValue = new G167BulkUndoFreeSampleRequest();
            inValue.G167Request = G167Request;
            G167BulkUndoFreeSampleResponse retVal = ((IBulkServices)(this)).G167BulkUndoFreeSample(inValue);
            return retVal.G167Response;
        }

        G175BulkLocksResponse IBulkServices.G175BulkLocks(G175BulkLocksRequest request)
        {
            return base.Channel.G175BulkLocks(request);
        }

        public G175Response G175BulkLocks(G175Request G175Request)
        {
            G175BulkLocksRequest inValue = new G175BulkLocksRequest();
            inValue.G175Request = G175Request;
            G175BulkLocksResponse retVal = ((IBulkServices)(this)).G175BulkLocks(inValue);
            return retVal.G175Response;
        }

        G177BulkUndoLockResponse IBulkServices.G177BulkUndoLock(G177BulkUndoLockRequest request)
        {
            return base.Channel.G177BulkUndoLock(request);
        }

        public G177Response G177BulkUndoLock(G177Request G177Request)
        {
            G177BulkUndoLockRequest inValue = new G177BulkUndoLockRequest();
            inValue.G177Request = G177Request;
            G177BulkUndoLockResponse retVal = ((IBulkServices)(this)).G177BulkUndoLock(inValue);
            return retVal.G177Response;
        }

        G185BulkStolenResponse IBulkServices.G185BulkStolen(G185BulkStolenRequest request)
        {
            return base.Channel.G185BulkStolen(request);
        }

        public G185Response G185BulkStolen(G185Request G185Request)
        {
            G185BulkStolenRequest inValue = new G185BulkStolenRequest();
            inValue.G185Request = G185Request;
            G185BulkStolenResponse retVal = ((IBulkServices)(this)).G185BulkStolen(inValue);
            return retVal.G185Response;
        }

        G188RequestBulkPackResultResponse IBulkServices.G188RequestBulkPackResult(G188RequestBulkPackResultRequest request)
        {
            return base.Channel.G188RequestBulkPackResult(request);
        }

        public G188Response G188RequestBulkPackResult(G188Request G188Request)
        {
            G188RequestBulkPackResultRequest inValue = new G188RequestBulkPackResultRequest();
            inValue.G188Request = G188Request;
            G188RequestBulkPackResultResponse retVal = ((IBulkServices)(this)).G188RequestBulkPackResult(inValue);
            return retVal.G188Response;
        }

        G199RequestPickupIdsForBulkTransactionResultResponse IBulkServices.G199RequestPickupIdsForBulkTransactionResult(G199RequestPickupIdsForBulkTransactionResultRequest request)
        {
            return base.Channel.G199RequestPickupIdsForBulkTransactionResult(request);
        }

        public G199Response G199RequestPickupIdsForBulkTransactionResult(G199Request G199Request)
        {
            G199RequestPickupIdsForBulkTransactionResultRequest inValue = new G199RequestPickupIdsForBulkTransactionResultRequest();
            inValue.G199Request = G199Request;
            G199RequestPickupIdsForBulkTransactionResultResponse retVal = ((IBulkServices)(this)).G199RequestPickupIdsForBulkTransactionResult(inValue);
            return retVal.G199Response;
        }

        PingBulkResponse IBulkServices.PingBulk(PingBulkRequest request)
        {
            return base.Channel.PingBulk(request);
        }

        public BulkPingResponse PingBulk(BulkPingRequest BulkPingRequest)
        {
            PingBulkRequest inValue = new PingBulkRequest();
            inValue.BulkPingRequest = BulkPingRequest;
            PingBulkResponse retVal = ((IBulkServices)(this)).PingBulk(inValue);
            return retVal.BulkPingResponse;
        }
    }
}
