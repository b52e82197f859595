// Service reference: NMVS mixed bulk services.
// Written in the shape svcutil gives an XmlSerializer service with message contracts, holding
// only the members this program uses; wire names as in the NMVS v4.0 interface.
namespace NMVS_Sample.MixedBulkServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestHeaderData_Type
    {
        /// <summary>
        /// Same shape and wire names as the master-data header type, but a separate class in this
        /// namespace. Header.SetHeaderRequest must be given NMVS_Sample.MixedBulkServices for its
        /// result to cast to this type.
        /// </summary>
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
        /// <summary>
        /// Elements are written by their Order values, 0 to 3. An added element member needs its
        /// own Order, or XmlSerializer refuses the class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ClientLoginId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UserId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Password { get; set; }

        /// <summary>
        /// Null unless the header was built with withSubUserId true; a null string is left out of
        /// the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SubUserId { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class UserSoftware_Type
    {
        /// <summary>
        /// Three qualified attributes on the UserSoftware element, filled from the software
        /// settings.
        /// </summary>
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
        /// <summary>
        /// Used more than once per mixed bulk submission: in the request header and, as a separate
        /// instance, inside each item.
        /// </summary>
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
        /// <summary>
        /// Filled only from replies; both values arrive as namespace-qualified attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string code { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string desc { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class ResponseData_Type
    {
        /// <summary>
        /// G195 and G196 replies both land here; an element the class has no member for is skipped
        /// when reading.
        /// </summary>
        public ReturnCode_Type ReturnCode { get; set; }
    }

    /// <summary>
    /// Serialized by member name; a scheme never set is GTIN, the zero value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public enum CatalogProductSchema_Type
    {
        GTIN,

        PPN,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class ProductIdentifier_Type
    {
        /// <summary>
        /// A value type, so the attribute is always present even when unset.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public CatalogProductSchema_Type scheme { get; set; }

        /// <summary>
        /// The product code is the element text: scheme GTIN with 1234567891234 gives one
        /// ProductCode element whose content is those digits.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class BaseBatch_Type
    {
        /// <summary>
        /// Batch id and expiry are both plain strings, and no format is checked before sending, so
        /// G195's 1 and 170721 go out as written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ExpDate { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestProduct_Type
    {
        /// <summary>
        /// Product code first, then batch, as the Order values require.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProductIdentifier_Type ProductCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BaseBatch_Type Batch { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestPack_Type
    {
        /// <summary>
        /// The pack's serial number, written as a qualified attribute of the Pack element rather
        /// than as its text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string sn { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestMixedBulkItem_Type
    {
        /// <summary>
        /// The item's request type is an attribute, so it takes no part in element Order; G195 sets
        /// G110 or G120 per item.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string reqType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestProduct_Type Product { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestPack_Type Pack { get; set; }

        /// <summary>
        /// Each item carries its own transaction data after Product and Pack, and SetMixedBulkItem
        /// gives every item a fresh ClientTrxId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RequestTransactionHeaderData_Type Transaction { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class TrxList_Type
    {
        /// <summary>
        /// XmlArray with XmlArrayItem makes a TrxItem element that holds one Item element per array
        /// entry; with two entries, G195 sends two Item elements in array order. IsNullable=false
        /// leaves null entries out instead of writing them as nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public RequestMixedBulkItem_Type[] TrxItem { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestMixedBulkData_Type
    {
        /// <summary>
        /// Wraps the list, so the body nests TrxList, then TrxItem, then Item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrxList_Type TrxList { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class I6_ResultTransactionData_Type
    {
        /// <summary>
        /// The only body field of a result request: the reference to the earlier transaction that
        /// G196 asks about.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RefNMVSTrxId { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G195Request
    {
        /// <summary>
        /// Header, then Body, under G195Request; Body holds the bulk list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestMixedBulkData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G195Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        /// <summary>
        /// Only ReturnCode is kept from the reply body; any other content is skipped on reading.
        /// </summary>
        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G195SubmitBulkTransactionRequest
    {
        /// <summary>
        /// An unwrapped message part: G195Request becomes a direct child of the SOAP body, named
        /// after this field in the wsdltypes namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G195Request G195Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G195SubmitBulkTransactionResponse
    {
        /// <summary>
        /// Filled from the reply body element of the same name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G195Response G195Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G196Request
    {
        /// <summary>
        /// The same header as every other request here; only the body type differs from
        /// G195Request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public I6_ResultTransactionData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G196Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G196RequestBulkTransactionResultRequest
    {
        /// <summary>
        /// Message contract for the result request, unwrapped like the submit one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G196Request G196Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G196RequestBulkTransactionResultResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G196Response G196Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class MixedBulkPingRequest
    {
        /// <summary>
        /// The ping carries no header, only this text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Input { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class MixedBulkPingResponse
    {
        /// <summary>
        /// The returned text that MixedBulkPing prints.
        /// </summary>
        public string Output { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PingMixedBulkRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public MixedBulkPingRequest MixedBulkPingRequest;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PingMixedBulkResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public MixedBulkPingResponse MixedBulkPingResponse;
    }

    /// <summary>
    /// One contract for the three mixed bulk operations, each using XmlSerializer and its own SOAP
    /// action.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", ConfigurationName="NMVS_Sample.MixedBulkServices.IMixedBulkServices")]
    public interface IMixedBulkServices
    {
        /// <summary>
        /// The Action string is sent as the request's SOAP action, and ReplyAction * accepts any
        /// reply action. SupportFaults makes XmlSerializer handle fault details as well.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G195SubmitBulkTransaction", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G195SubmitBulkTransactionResponse G195SubmitBulkTransaction(G195SubmitBulkTransactionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G196RequestBulkTransactionResult", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G196RequestBulkTransactionResultResponse G196RequestBulkTransactionResult(G196RequestBulkTransactionResultRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:PingMixedBulk", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PingMixedBulkResponse PingMixedBulk(PingMixedBulkRequest request);
    }

    public partial class MixedBulkServicesClient : System.ServiceModel.ClientBase<IMixedBulkServices>, IMixedBulkServices
    {
        /// <summary>
        /// Binding and address come from the caller, and each caller here passes
        /// certificate-authenticated HTTPS with the endpoint from the settings.
        /// </summary>
        public MixedBulkServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// The explicit members are the ones that send: each passes its message contract to
        /// ClientBase's Channel.
        /// </summary>
        G195SubmitBulkTransactionResponse IMixedBulkServices.G195SubmitBulkTransaction(G195SubmitBulkTransactionRequest request)
        {
            return base.Channel.G195SubmitBulkTransaction(request);
        }

        /// <summary>
        /// Public overload: callers pass the inner G195Request and get back the inner G195Response,
        /// with the wrapping done here.
        /// </summary>
        public G195Response G195SubmitBulkTransaction(G195Request G195Request)
        {
            G195SubmitBulkTransactionRequest inValue = new G195SubmitBulkTransactionRequest();
            inValue.G195Request = G195Request;
            // The cast to the interface is needed to call the explicit member; on the class, this
            // name resolves to this overload.
            G195SubmitBulkTransactionResponse retVal = ((IMixedBulkServices)(this)).G195SubmitBulkTransaction(inValue);
            return retVal.G195Response;
        }

        G196RequestBulkTransactionResultResponse IMixedBulkServices.G196RequestBulkTransactionResult(G196RequestBulkTransactionResultRequest request)
        {
            return base.Channel.G196RequestBulkTransactionResult(request);
        }

        /// <summary>
        /// The same wrap and unwrap for the result request.
        /// </summary>
        public G196Response G196RequestBulkTransactionResult(G196Request G196Request)
        {
            G196RequestBulkTransactionResultRequest inValue = new G196RequestBulkTransactionResultRequest();
            inValue.G196Request = G196Request;
            G196RequestBulkTransactionResultResponse retVal = ((IMixedBulkServices)(this)).G196RequestBulkTransactionResult(inValue);
            return retVal.G196Response;
        }

        PingMixedBulkResponse IMixedBulkServices.PingMixedBulk(PingMixedBulkRequest request)
        {
            return base.Channel.PingMixedBulk(request);
        }

        /// <summary>
        /// The same wrap and unwrap for the ping.
        /// </summary>
        public MixedBulkPingResponse PingMixedBulk(MixedBulkPingRequest MixedBulkPingRequest)
        {
            PingMixedBulkRequest inValue = new PingMixedBulkRequest();
            inValue.MixedBulkPingRequest = MixedBulkPingRequest;
            PingMixedBulkResponse retVal = ((IMixedBulkServices)(this)).PingMixedBulk(inValue);
            return retVal.MixedBulkPingResponse;
        }
    }
}
