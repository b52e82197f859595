// Service reference: NMVS master data services.
// Written in the shape svcutil gives an XmlSerializer service with message contracts, holding
// only the members this program uses; wire names as in the NMVS v4.0 interface.
namespace NMVS_Sample.MasterDataServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestHeaderData_Type
    {
        /// <summary>
        /// Order fixes the element sequence that XmlSerializer writes: Auth, then UserSoftware,
        /// then Transaction. Once one element member of a class carries Order, XmlSerializer
        /// requires it on every element member, so a member added here needs one too.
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
        /// Written in the listed order; Header.SetHeaderRequest fills all four from the settings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ClientLoginId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UserId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Password { get; set; }

        /// <summary>
        /// Left null when Header is called with withSubUserId false, and XmlSerializer then omits
        /// the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SubUserId { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class UserSoftware_Type
    {
        /// <summary>
        /// Qualified form puts these attributes in the urn:types.nmvs.eu:v4.0 namespace, so they
        /// are written with a prefix rather than bare. The lowercase property names are the wire
        /// names.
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
        /// Filled only from replies; code and desc arrive as qualified attributes of the ReturnCode
        /// element.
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
        /// With no attribute, the element takes the property name, ReturnCode, in the class's
        /// namespace.
        /// </summary>
        public ReturnCode_Type ReturnCode { get; set; }
    }

    /// <summary>
    /// XmlSerializer writes an enum by member name, so GTIN and PPN are the wire text, and renaming
    /// a member changes what is sent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public enum CatalogProductSchema_Type
    {
        /// <summary>
        /// As the zero value, GTIN is what a scheme left unset carries.
        /// </summary>
        GTIN,

        PPN,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class ProductIdentifier_Type
    {
        /// <summary>
        /// A value type, so scheme is always written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public CatalogProductSchema_Type scheme { get; set; }

        /// <summary>
        /// XmlText makes the code the element's content, beside the scheme attribute; G101 sends
        /// 1234567891234 with scheme GTIN as one ProductCode element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestMasterData_Type
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProductIdentifier_Type ProductCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G101Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestMasterData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G101Response
    {
        /// <summary>
        /// The empty ResponseHeaderData_Type keeps nothing of the reply header, because
        /// XmlSerializer skips child elements it has no member for.
        /// </summary>
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G101DownloadProductMasterDataRequest
    {
        /// <summary>
        /// IsWrapped=false puts this member straight into the SOAP body with no wrapper for the
        /// operation. Its element name is the field name, G101Request, in the wsdltypes namespace,
        /// so renaming the field changes the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G101Request G101Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G101DownloadProductMasterDataResponse
    {
        /// <summary>
        /// The reply body element is read into this field by the same name rule.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G101Response G101Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class MasterDataPingRequest
    {
        /// <summary>
        /// Carries the ping text; MasterDataPing sends a fixed greeting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Input { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class MasterDataPingResponse
    {
        /// <summary>
        /// The text that MasterDataPing prints.
        /// </summary>
        public string Output { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PingMasterDataRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public MasterDataPingRequest MasterDataPingRequest;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PingMasterDataResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public MasterDataPingResponse MasterDataPingResponse;
    }

    /// <summary>
    /// ConfigurationName is the contract name a configuration file would refer to. The clients here
    /// are handed their binding and address in code instead.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", ConfigurationName="NMVS_Sample.MasterDataServices.IMasterDataServices")]
    public interface IMasterDataServices
    {
        /// <summary>
        /// Action is the SOAP action sent with the request, and ReplyAction="*" accepts a reply
        /// with any action. SupportFaults=true makes XmlSerializer read fault details as well.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G101DownloadProductMasterData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G101DownloadProductMasterDataResponse G101DownloadProductMasterData(G101DownloadProductMasterDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:PingMasterData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PingMasterDataResponse PingMasterData(PingMasterDataRequest request);
    }

    public partial class MasterDataServicesClient : System.ServiceModel.ClientBase<IMasterDataServices>, IMasterDataServices
    {
        /// <summary>
        /// The only constructor here. Each caller passes its HTTPS binding and endpoint address,
        /// which ClientBase uses to build the Channel.
        /// </summary>
        public MasterDataServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// The explicit implementation is the only place that touches the channel; it sends the
        /// message contract as is.
        /// </summary>
        G101DownloadProductMasterDataResponse IMasterDataServices.G101DownloadProductMasterData(G101DownloadProductMasterDataRequest request)
        {
            return base.Channel.G101DownloadProductMasterData(request);
        }

        /// <summary>
        /// Wraps the body object in the message contract, calls the explicit member and unwraps the
        /// reply, so callers deal only with G101Request and G101Response.
        /// </summary>
        public G101Response G101DownloadProductMasterData(G101Request G101Request)
        {
            G101DownloadProductMasterDataRequest inValue = new G101DownloadProductMasterDataRequest();
            inValue.G101Request = G101Request;
            // The cast is what reaches the explicit implementation. On the class itself, this name
            // resolves to the public overload, which takes a different type.
            G101DownloadProductMasterDataResponse retVal = ((IMasterDataServices)(this)).G101DownloadProductMasterData(inValue);
            return retVal.G101Response;
        }

        PingMasterDataResponse IMasterDataServices.PingMasterData(PingMasterDataRequest request)
        {
            return base.Channel.PingMasterData(request);
        }

        /// <summary>
        /// The same wrap, send and unwrap path as the G101 overload, for the ping.
        /// </summary>
        public MasterDataPingResponse PingMasterData(MasterDataPingRequest MasterDataPingRequest)
        {
            PingMasterDataRequest inValue = new PingMasterDataRequest();
            inValue.MasterDataPingRequest = MasterDataPingRequest;
            PingMasterDataResponse retVal = ((IMasterDataServices)(this)).PingMasterData(inValue);
            return retVal.MasterDataPingResponse;
        }
    }
}
