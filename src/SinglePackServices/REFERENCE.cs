// Service reference: NMVS single pack services.
// Written in the shape svcutil gives an XmlSerializer service with message contracts, holding
// only the members this program uses; wire names as in the NMVS v4.0 interface.
namespace NMVS_Sample.SinglePackServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestHeaderData_Type
    {
        /// <summary>
        /// Auth, UserSoftware and Transaction are written in this Order. Because one member sets
        /// Order, each element member of the class must set it, or the XmlSerializer for the
        /// message fails to build.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestAuthHeaderData_Type Auth { get; set; }

        /// <summary>
        /// This type has the same shape as the PKI header type but is a separate type. The samples
        /// get it from NMVS_Sample.Header.SetHeaderRequest with this namespace's name and cast the
        /// result to this type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserSoftware_Type UserSoftware { get; set; }

        /// <summary>
        /// Transaction carries ClientTrxId and Language. In the G123 sample, a ClientTrxId sent
        /// here is the value a later undo request quotes in RefClientTrxId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RequestTransactionHeaderData_Type Transaction { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestAuthHeaderData_Type
    {
        /// <summary>
        /// Order 0 to 3 fixes the sequence ClientLoginId, UserId, Password, SubUserId. Swapping
        /// Order values changes the XML sequence the service receives.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ClientLoginId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UserId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Password { get; set; }

        /// <summary>
        /// Null members are omitted from the XML rather than written empty, so leaving SubUserId
        /// unset sends no SubUserId element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SubUserId { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class UserSoftware_Type
    {
        /// <summary>
        /// Qualified form writes these three as namespace-prefixed attributes on the UserSoftware
        /// element. The lowercase property names are the attribute names as sent.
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
        /// ClientTrxId is a free string. Nothing in this type checks its format or uniqueness.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ClientTrxId { get; set; }

        /// <summary>
        /// Language is sent as given. A null value leaves the element out of the header.
        /// </summary>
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
        /// code and desc come back as qualified attributes of ReturnCode and stay strings, so
        /// callers compare the code text themselves.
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
        /// Unattributed, so it maps to an element named ReturnCode. Body elements without a member
        /// here are skipped when the reply is read, and a reply with no ReturnCode element leaves
        /// this null.
        /// </summary>
        public ReturnCode_Type ReturnCode { get; set; }
    }

    /// <summary>
    /// XmlSerializer writes the member name as the attribute text, so GTIN and PPN go on the wire
    /// exactly as spelled. Renaming a member changes the wire value, and an incoming value that
    /// matches no member makes deserialization throw.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public enum CatalogProductSchema_Type
    {
        /// <summary>
        /// GTIN is value 0, so a ProductIdentifier_Type whose scheme is never assigned holds GTIN.
        /// Moving PPN first would change that default.
        /// </summary>
        GTIN,

        PPN,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class ProductIdentifier_Type
    {
        /// <summary>
        /// scheme is a value type and cannot be null, so an unassigned scheme is sent as GTIN
        /// rather than left out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public CatalogProductSchema_Type scheme { get; set; }

        /// <summary>
        /// XmlText makes Value the element's text. The samples' ProductCode is therefore written as
        /// a ProductCode element with a scheme attribute of GTIN and the text 1234567891234.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class BaseBatch_Type
    {
        /// <summary>
        /// Id comes first, then ExpDate. ExpDate is a string, so its format is whatever the caller
        /// supplies and is not checked here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }

        /// <summary>
        /// With a null Id only ExpDate is written, because null members are dropped rather than
        /// emitted empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ExpDate { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestProduct_Type
    {
        /// <summary>
        /// ProductCode comes before Batch. A null Batch is left out, which gives a product with its
        /// code alone.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProductIdentifier_Type ProductCode { get; set; }

        /// <summary>
        /// Batch is a nested element holding Id and ExpDate. The manual product type has no member
        /// matching it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BaseBatch_Type Batch { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestPack_Type
    {
        /// <summary>
        /// sn is the pack serial, sent as a qualified attribute, so the Pack element has no child
        /// content. The samples set it to ABCDEFG.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string sn { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestData_Type
    {
        /// <summary>
        /// Product is written before Pack even though the samples fill Pack first, because the
        /// Order values decide the XML sequence, not the order of assignment. G110, G120, G130,
        /// G140, G150, G160, G170 and G180 use this body.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestProduct_Type Product { get; set; }

        /// <summary>
        /// Pack comes second and carries only the sn attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestPack_Type Pack { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestUndoSingleData_Type
    {
        /// <summary>
        /// Has the same Product and Pack as RequestData_Type plus RefClientTrxId. The undo requests
        /// G121, G141, G151, G161 and G171 use it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestProduct_Type Product { get; set; }

        /// <summary>
        /// Pack follows Product as in the forward body, so an undo body differs from it only by the
        /// trailing RefClientTrxId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestPack_Type Pack { get; set; }

        /// <summary>
        /// RefClientTrxId points back to the ClientTrxId of an earlier request. It is a plain
        /// string and is not checked here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string RefClientTrxId { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class ManualRequestData_TypeProduct
    {
        /// <summary>
        /// Holds ProductCode with no Batch member, so bodies built on it send a product code but no
        /// batch element. Compare RequestProduct_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProductIdentifier_Type ProductCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class ManualRequestData_Type
    {
        /// <summary>
        /// Product uses the batch-less product type. G112, G122 and G182 use this body.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManualRequestData_TypeProduct Product { get; set; }

        /// <summary>
        /// Pack carries the same qualified sn attribute as in the full body.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestPack_Type Pack { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class ManualUndoRequestData_Type
    {
        /// <summary>
        /// Manual counterpart of RequestUndoSingleData_Type, and among the requests shown only G123
        /// uses it. RefClientTrxId follows Product and Pack at Order 2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManualRequestData_TypeProduct Product { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestPack_Type Pack { get; set; }

        /// <summary>
        /// The G123 sample fills this with a ClientTrxId taken from an earlier G122 dispense
        /// request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string RefClientTrxId { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G110Request
    {
        /// <summary>
        /// Each GnnnRequest pairs the header at Order 0 with an operation-specific body at Order 1.
        /// Across the requests in this file, only the body type differs.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        /// <summary>
        /// The body type decides the product shape that is sent. RequestData_Type here allows a
        /// Batch element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G110Response
    {
        /// <summary>
        /// Response Header and Body have no attributes, so they map to elements named Header and
        /// Body. The header type has no members, so any content in the reply header is discarded.
        /// </summary>
        public ResponseHeaderData_Type Header { get; set; }

        /// <summary>
        /// Body exposes only ReturnCode, so a result is read through Body.ReturnCode.code and desc.
        /// </summary>
        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G110VerifyRequest
    {
        /// <summary>
        /// IsWrapped=false makes this field the direct child of the SOAP Body, with no operation
        /// wrapper around it. The element is named G110Request and sits in the wsdltypes namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G110Request G110Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G110VerifyResponse
    {
        /// <summary>
        /// The reply is read the same way: its body element is matched by the name G110Response in
        /// the wsdltypes namespace to fill this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G110Response G110Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G112Request
    {
        /// <summary>
        /// G112 uses the manual body, so the request has no batch element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        /// <summary>
        /// Typed as ManualRequestData_Type, so assigning a RequestData_Type built for G110 does not
        /// compile.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManualRequestData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G112Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        /// <summary>
        /// The G112 sample prints Header and Body directly with Console.WriteLine, which outputs
        /// what their ToString calls return.
        /// </summary>
        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G112ManualVerifyRequest
    {
        /// <summary>
        /// Follows the same unwrapped pattern as G110VerifyRequest. The field name G112Request
        /// becomes the body element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G112Request G112Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G112ManualVerifyResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G112Response G112Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G120Request
    {
        /// <summary>
        /// Dispense takes the full body with product, batch and pack, like G110.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G120Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G120DispenseRequest
    {
        /// <summary>
        /// The field name sets the element name on the wire, so renaming G120Request would change
        /// the XML the service receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G120Request G120Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G120DispenseResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G120Response G120Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G121Request
    {
        /// <summary>
        /// Undo dispense: the body adds RefClientTrxId, which points back to an earlier request's
        /// ClientTrxId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        /// <summary>
        /// Typed as the undo body, so a dispense body cannot be assigned here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestUndoSingleData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G121Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G121UndoDispenseRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G121Request G121Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G121UndoDispenseResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G121Response G121Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G122Request
    {
        /// <summary>
        /// Manual dispense with the batch-less body. The ClientTrxId sent in its header is the
        /// value the G123 sample quotes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        /// <summary>
        /// Uses the same body type as G112 and G182, so a ManualRequestData_Type built for one of
        /// them also fits the other two.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManualRequestData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G122Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G122DispenseManualEntryRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G122Request G122Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G122DispenseManualEntryResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G122Response G122Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G123Request
    {
        /// <summary>
        /// Manual undo dispense. Its body is ManualUndoRequestData_Type, which combines the
        /// batch-less product with RefClientTrxId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManualUndoRequestData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G123Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        /// <summary>
        /// As in every response type here, Header is the empty header type, so the reply's header
        /// fields are not available to callers.
        /// </summary>
        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G123UndoDispenseManualEntryRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G123Request G123Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G123UndoDispenseManualEntryResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G123Response G123Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G130Request
    {
        /// <summary>
        /// Destroy uses the full body. Like the other non-undo operations, it has no
        /// RefClientTrxId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G130Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G130DestroyRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G130Request G130Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G130DestroyResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G130Response G130Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G140Request
    {
        /// <summary>
        /// Export uses the full body, and G141 is its undo counterpart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G140Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G140ExportRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G140Request G140Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G140ExportResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G140Response G140Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G141Request
    {
        /// <summary>
        /// G141, G151, G161 and G171 share RequestUndoSingleData_Type, so a body built for one of
        /// them has the right type for the others.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestUndoSingleData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G141Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G141UndoExportRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G141Request G141Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G141UndoExportResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G141Response G141Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G150Request
    {
        /// <summary>
        /// Sample uses the full body, and G151 is its undo counterpart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G150Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G150SampleRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G150Request G150Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G150SampleResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G150Response G150Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G151Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestUndoSingleData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G151Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G151UndoSampleRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G151Request G151Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G151UndoSampleResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G151Response G151Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G160Request
    {
        /// <summary>
        /// Free sample uses the full body, and G161 is its undo counterpart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G160Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G160FreeSampleRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G160Request G160Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G160FreeSampleResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G160Response G160Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G161Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestUndoSingleData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G161Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G161UndoFreeSampleRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G161Request G161Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G161UndoFreeSampleResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G161Response G161Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G170Request
    {
        /// <summary>
        /// Lock uses the full body, and G171 is its undo counterpart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G170Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G170LockRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G170Request G170Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G170LockResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G170Response G170Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G171Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestUndoSingleData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G171Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G171UndoLockRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G171Request G171Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G171UndoLockResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G171Response G171Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G180Request
    {
        /// <summary>
        /// Stolen takes the full body. Unlike the pairs above, it has no undo operation in this
        /// contract, and G182 is its manual-entry form.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G180Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G180StolenRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G180Request G180Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G180StolenResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G180Response G180Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G182Request
    {
        /// <summary>
        /// Manual stolen report with the batch-less body, like G112 and G122.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManualRequestData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G182Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G182StolenManualEntryRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G182Request G182Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G182StolenManualEntryResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G182Response G182Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class SinglePackPingRequest
    {
        /// <summary>
        /// The ping input is sent as a plain Input element, and the text passed in goes out
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Input { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class SinglePackPingResponse
    {
        /// <summary>
        /// Output has no attribute, so it maps to an element named Output. A reply without that
        /// element leaves Output null.
        /// </summary>
        public string Output { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PingSinglePackRequest
    {
        /// <summary>
        /// Ping messages follow the same unwrapped pattern as the operations, so the element on the
        /// wire is SinglePackPingRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public SinglePackPingRequest SinglePackPingRequest;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PingSinglePackResponse
    {
        /// <summary>
        /// The ping reply is matched by the element name SinglePackPingResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public SinglePackPingResponse SinglePackPingResponse;
    }

    /// <summary>
    /// ConfigurationName is the name a configuration endpoint's contract would use. Clients built
    /// with the binding-and-address constructor, as in the samples, do not rely on it.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", ConfigurationName="NMVS_Sample.SinglePackServices.ISinglePackServices")]
    public interface ISinglePackServices
    {
        /// <summary>
        /// Action is sent as the SOAP action of the call, so changing the string changes which
        /// operation the request names. ReplyAction="*" accepts a reply with any action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G110Verify", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G110VerifyResponse G110Verify(G110VerifyRequest request);

        /// <summary>
        /// XmlSerializerFormat makes requests and replies follow the XmlSerializer attributes above
        /// rather than data contract rules. SupportFaults extends this to SOAP fault details.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G112ManualVerify", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G112ManualVerifyResponse G112ManualVerify(G112ManualVerifyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G120Dispense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G120DispenseResponse G120Dispense(G120DispenseRequest request);

        /// <summary>
        /// Each operation here is synchronous: it returns the response contract directly and has no
        /// task-based or Begin/End form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G121UndoDispense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G121UndoDispenseResponse G121UndoDispense(G121UndoDispenseRequest request);

        /// <summary>
        /// Each operation takes one message contract and returns one, which is why the client wraps
        /// each plain request type before sending it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G122DispenseManualEntry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G122DispenseManualEntryResponse G122DispenseManualEntry(G122DispenseManualEntryRequest request);

        /// <summary>
        /// Like every action in this contract, this one is the wsdltypes namespace, a colon and the
        /// operation name, here urn:wsdltypes.nmvs.eu:v4.0:G123UndoDispenseManualEntry.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G123UndoDispenseManualEntry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G123UndoDispenseManualEntryResponse G123UndoDispenseManualEntry(G123UndoDispenseManualEntryRequest request);

        /// <summary>
        /// Destroy, export, sample, free sample, lock and stolen all share the G110 signature
        /// shape, each with its own contract types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G130Destroy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G130DestroyResponse G130Destroy(G130DestroyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G140Export", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G140ExportResponse G140Export(G140ExportRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G141UndoExport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G141UndoExportResponse G141UndoExport(G141UndoExportRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G150Sample", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G150SampleResponse G150Sample(G150SampleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G151UndoSample", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G151UndoSampleResponse G151UndoSample(G151UndoSampleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G160FreeSample", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G160FreeSampleResponse G160FreeSample(G160FreeSampleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G161UndoFreeSample", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G161UndoFreeSampleResponse G161UndoFreeSample(G161UndoFreeSampleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G170Lock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G170LockResponse G170Lock(G170LockRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G171UndoLock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G171UndoLockResponse G171UndoLock(G171UndoLockRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G180Stolen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G180StolenResponse G180Stolen(G180StolenRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G182StolenManualEntry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G182StolenManualEntryResponse G182StolenManualEntry(G182StolenManualEntryRequest request);

        /// <summary>
        /// Ping has the same shape as the operations but no header in its body, so it exercises the
        /// channel and the certificate without a transaction.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:PingSinglePack", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PingSinglePackResponse PingSinglePack(PingSinglePackRequest request);
    }

    public partial class SinglePackServicesClient : System.ServiceModel.ClientBase<ISinglePackServices>, ISinglePackServices
    {
        /// <summary>
        /// Binding and address go straight to ClientBase. The samples then set the client
        /// certificate and add the message inspector before the first call, since the channel
        /// factory opens at that call and later changes are not applied.
        /// </summary>
        public SinglePackServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Explicit implementations reach the channel, which sends the message contract and blocks
        /// until the reply arrives. Faults and transport errors are thrown as exceptions.
        /// </summary>
        G110VerifyResponse ISinglePackServices.G110Verify(G110VerifyRequest request)
        {
            // base.Channel creates the channel on first use, with the binding, address and
            // credentials set up to that point.
            return base.Channel.G110Verify(request);
        }

        /// <summary>
        /// Wrap, call, unwrap: the plain G110Request goes into a new G110VerifyRequest, the
        /// explicit member is called through an interface cast, and the inner G110Response is
        /// returned.
        /// </summary>
        public G110Response G110Verify(G110Request G110Request)
        {
            G110VerifyRequest inValue = new G110VerifyRequest();
            inValue.G110Request = G110Request;
            // The cast is needed because the explicit member is not visible on the class and no
            // public overload accepts the message contract.
            G110VerifyResponse retVal = ((ISinglePackServices)(this)).G110Verify(inValue);
            return retVal.G110Response;
        }

        /// <summary>
        /// The G112 sample reaches this member through the public overload below.
        /// </summary>
        G112ManualVerifyResponse ISinglePackServices.G112ManualVerify(G112ManualVerifyRequest request)
        {
            return base.Channel.G112ManualVerify(request);
        }

        /// <summary>
        /// Called by the G112 sample with a request whose header and manual body are already set. A
        /// new wrapper is made here on each call.
        /// </summary>
        public G112Response G112ManualVerify(G112Request G112Request)
        {
            G112ManualVerifyRequest inValue = new G112ManualVerifyRequest();
            inValue.G112Request = G112Request;
            G112ManualVerifyResponse retVal = ((ISinglePackServices)(this)).G112ManualVerify(inValue);
            return retVal.G112Response;
        }

        G120DispenseResponse ISinglePackServices.G120Dispense(G120DispenseRequest request)
        {
            return base.Channel.G120Dispense(request);
        }

        /// <summary>
        /// Each public overload builds a new wrapper per call and keeps no state of its own on the
        /// client.
        /// </summary>
        public G120Response G120Dispense(G120Request G120Request)
        {
            G120DispenseRequest inValue = new G120DispenseRequest();
            inValue.G120Request = G120Request;
            G120DispenseResponse retVal = ((ISinglePackServices)(this)).G120Dispense(inValue);
            return retVal.G120Response;
        }

        /// <summary>
        /// Undo dispense goes out under the G121UndoDispense action with the undo body inside.
        /// </summary>
        G121UndoDispenseResponse ISinglePackServices.G121UndoDispense(G121UndoDispenseRequest request)
        {
            return base.Channel.G121UndoDispense(request);
        }

        /// <summary>
        /// Undo calls follow the same wrapping, and the RefClientTrxId inside the body travels
        /// unchanged.
        /// </summary>
        public G121Response G121UndoDispense(G121Request G121Request)
        {
            G121UndoDispenseRequest inValue = new G121UndoDispenseRequest();
            inValue.G121Request = G121Request;
            G121UndoDispenseResponse retVal = ((ISinglePackServices)(this)).G121UndoDispense(inValue);
            return retVal.G121Response;
        }

        G122DispenseManualEntryResponse ISinglePackServices.G122DispenseManualEntry(G122DispenseManualEntryRequest request)
        {
            return base.Channel.G122DispenseManualEntry(request);
        }

        /// <summary>
        /// The ClientTrxId in the header of a request passed here is what a G123 body can later
        /// quote.
        /// </summary>
        public G122Response G122DispenseManualEntry(G122Request G122Request)
        {
            G122DispenseManualEntryRequest inValue = new G122DispenseManualEntryRequest();
            inValue.G122Request = G122Request;
            G122DispenseManualEntryResponse retVal = ((ISinglePackServices)(this)).G122DispenseManualEntry(inValue);
            return retVal.G122Response;
        }

        /// <summary>
        /// Forwards the G123 wrapper under the G123UndoDispenseManualEntry action.
        /// </summary>
        G123UndoDispenseManualEntryResponse ISinglePackServices.G123UndoDispenseManualEntry(G123UndoDispenseManualEntryRequest request)
        {
            return base.Channel.G123UndoDispenseManualEntry(request);
        }

        /// <summary>
        /// Called by the G123 sample with its header and manual undo body. The returned
        /// G123Response holds the header and body read from the reply.
        /// </summary>
        public G123Response G123UndoDispenseManualEntry(G123Request G123Request)
        {
            G123UndoDispenseManualEntryRequest inValue = new G123UndoDispenseManualEntryRequest();
            inValue.G123Request = G123Request;
            G123UndoDispenseManualEntryResponse retVal = ((ISinglePackServices)(this)).G123UndoDispenseManualEntry(inValue);
            // Returns the inner response without checking ReturnCode, so a rejection reported by
            // the service comes back as a normal result.
            return retVal.G123Response;
        }

        G130DestroyResponse ISinglePackServices.G130Destroy(G130DestroyRequest request)
        {
            return base.Channel.G130Destroy(request);
        }

        /// <summary>
        /// Destroy and the operations after it share the same wrap, call and unwrap steps. Only the
        /// contract types and field names change.
        /// </summary>
        public G130Response G130Destroy(G130Request G130Request)
        {
            G130DestroyRequest inValue = new G130DestroyRequest();
            inValue.G130Request = G130Request;
            G130DestroyResponse retVal = ((ISinglePackServices)(this)).G130Destroy(inValue);
            return retVal.G130Response;
        }

        G140ExportResponse ISinglePackServices.G140Export(G140ExportRequest request)
        {
            return base.Channel.G140Export(request);
        }

        public G140Response G140Export(G140Request G140Request)
        {
            G140ExportRequest inValue = new G140ExportRequest();
            inValue.G140Request = G140Request;
            G140ExportResponse retVal = ((ISinglePackServices)(this)).G140Export(inValue);
            return retVal.G140Response;
        }

        G141UndoExportResponse ISinglePackServices.G141UndoExport(G141UndoExportRequest request)
        {
            return base.Channel.G141UndoExport(request);
        }

        /// <summary>
        /// Undo export wraps a G141Request whose body is the undo type with RefClientTrxId.
        /// </summary>
        public G141Response G141UndoExport(G141Request G141Request)
        {
            G141UndoExportRequest inValue = new G141UndoExportRequest();
            inValue.G141Request = G141Request;
            G141UndoExportResponse retVal = ((ISinglePackServices)(this)).G141UndoExport(inValue);
            return retVal.G141Response;
        }

        G150SampleResponse ISinglePackServices.G150Sample(G150SampleRequest request)
        {
            return base.Channel.G150Sample(request);
        }

        public G150Response G150Sample(G150Request G150Request)
        {
            G150SampleRequest inValue = new G150SampleRequest();
            inValue.G150Request = G150Request;
            G150SampleResponse retVal = ((ISinglePackServices)(this)).G150Sample(inValue);
            return retVal.G150Response;
        }

        G151UndoSampleResponse ISinglePackServices.G151UndoSample(G151UndoSampleRequest request)
        {
            return base.Channel.G151UndoSample(request);
        }

        public G151Response G151UndoSample(G151Request G151Request)
        {
            G151UndoSampleRequest inValue = new G151UndoSampleRequest();
            inValue.G151Request = G151Request;
            G151UndoSampleResponse retVal = ((ISinglePackServices)(this)).G151UndoSample(inValue);
            return retVal.G151Response;
        }

        G160FreeSampleResponse ISinglePackServices.G160FreeSample(G160FreeSampleRequest request)
        {
            return base.Channel.G160FreeSample(request);
        }

        public G160Response G160FreeSample(G160Request G160Request)
        {
            G160FreeSampleRequest inValue = new G160FreeSampleRequest();
            inValue.G160Request = G160Request;
            G160FreeSampleResponse retVal = ((ISinglePackServices)(this)).G160FreeSample(inValue);
            return retVal.G160Response;
        }

        G161UndoFreeSampleResponse ISinglePackServices.G161UndoFreeSample(G161UndoFreeSampleRequest request)
        {
            return base.Channel.G161UndoFreeSample(request);
        }

        public G161Response G161UndoFreeSample(G161Request G161Request)
        {
            G161UndoFreeSampleRequest inValue = new G161UndoFreeSampleRequest();
            inValue.G161Request = G161Request;
            G161UndoFreeSampleResponse retVal = ((ISinglePackServices)(this)).G161UndoFreeSample(inValue);
            return retVal.G161Response;
        }

        G170LockResponse ISinglePackServices.G170Lock(G170LockRequest request)
        {
            return base.Channel.G170Lock(request);
        }

        /// <summary>
        /// Lock and its undo, G171, use the same wrapper pattern with their own message contract
        /// types.
        /// </summary>
        public G170Response G170Lock(G170Request G170Request)
        {
            G170LockRequest inValue = new G170LockRequest();
            inValue.G170Request = G170Request;
            G170LockResponse retVal = ((ISinglePackServices)(this)).G170Lock(inValue);
            return retVal.G170Response;
        }

        G171UndoLockResponse ISinglePackServices.G171UndoLock(G171UndoLockRequest request)
        {
            return base.Channel.G171UndoLock(request);
        }

        public G171Response G171UndoLock(G171Request G171Request)
        {
            G171UndoLockRequest inValue = new G171UndoLockRequest();
            inValue.G171Request = G171Request;
            G171UndoLockResponse retVal = ((ISinglePackServices)(this)).G171UndoLock(inValue);
            return retVal.G171Response;
        }

        /// <summary>
        /// Stolen has no undo member on this client.
        /// </summary>
        G180StolenResponse ISinglePackServices.G180Stolen(G180StolenRequest request)
        {
            return base.Channel.G180Stolen(request);
        }

        public G180Response G180Stolen(G180Request G180Request)
        {
            G180StolenRequest inValue = new G180StolenRequest();
            inValue.G180Request = G180Request;
            G180StolenResponse retVal = ((ISinglePackServices)(this)).G180Stolen(inValue);
            return retVal.G180Response;
        }

        G182StolenManualEntryResponse ISinglePackServices.G182StolenManualEntry(G182StolenManualEntryRequest request)
        {
            return base.Channel.G182StolenManualEntry(request);
        }

        /// <summary>
        /// Wraps a G182Request with the batch-less body for the manual stolen report, the same way
        /// as G112 and G122.
        /// </summary>
        public G182Response G182StolenManualEntry(G182Request G182Request)
        {
            G182StolenManualEntryRequest inValue = new G182StolenManualEntryRequest();
            inValue.G182Request = G182Request;
            G182StolenManualEntryResponse retVal = ((ISinglePackServices)(this)).G182StolenManualEntry(inValue);
            return retVal.G182Response;
        }

        /// <summary>
        /// Ping goes through the channel like any operation, so it exercises the binding, TLS and
        /// the client certificate together.
        /// </summary>
        PingSinglePackResponse ISinglePackServices.PingSinglePack(PingSinglePackRequest request)
        {
            return base.Channel.PingSinglePack(request);
        }

        /// <summary>
        /// Wraps SinglePackPingRequest in the same way as the operations. Its reply carries only
        /// Output.
        /// </summary>
        public SinglePackPingResponse PingSinglePack(SinglePackPingRequest SinglePackPingRequest)
        {
            PingSinglePackRequest inValue = new PingSinglePackRequest();
            inValue.SinglePackPingRequest = SinglePackPingRequest;
            PingSinglePackResponse retVal = ((ISinglePackServices)(this)).PingSinglePack(inValue);
            return retVal.SinglePackPingResponse;
        }
    }
}
