// Service reference: NMVS PKI services.
// Written in the shape svcutil gives an XmlSerializer service with message contracts, holding
// only the members this program uses; wire names as in the NMVS v4.0 interface.
namespace NMVS_Sample.PKIServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestHeaderData_Type
    {
        /// <summary>
        /// XmlSerializer writes Auth, UserSoftware and Transaction in these Order values. Once one
        /// element member of a class sets Order, every element member of that class must set it, or
        /// building the serializer throws.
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
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ClientLoginId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UserId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Password { get; set; }

        /// <summary>
        /// A null string member is left out of the XML rather than written as an empty element, so
        /// an unset SubUserId sends no SubUserId element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SubUserId { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class UserSoftware_Type
    {
        /// <summary>
        /// Qualified form writes supplier, name and version as namespace-prefixed attributes on the
        /// UserSoftware element, not as child elements. The lowercase property names are the
        /// attribute names as sent.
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
        /// code and desc arrive as qualified attributes of ReturnCode and are kept as strings, so
        /// the code is not parsed or range-checked here.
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
        /// With no attribute, ReturnCode maps to an element of that name. Response body elements
        /// that have no member here are skipped when the reply is read.
        /// </summary>
        public ReturnCode_Type ReturnCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class DownloadCertRequestData_Type
    {
        /// <summary>
        /// Tan is the only body element of the certificate download request. It is written after
        /// the header.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Tan { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G615Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DownloadCertRequestData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G615Response
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G615DownloadClientCertificateRequest
    {
        /// <summary>
        /// IsWrapped=false places G615Request directly under the SOAP Body, with no operation
        /// wrapper. The element is named after this field and sits in the wsdltypes namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G615Request G615Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G615DownloadClientCertificateResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G615Response G615Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class PkiPingRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Input { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class PkiPingResponse
    {
        public string Output { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PingPkiRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public PkiPingRequest PkiPingRequest;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PingPkiResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public PkiPingResponse PkiPingResponse;
    }

    /// <summary>
    /// ConfigurationName is the contract name a configuration endpoint would refer to. PkiPing
    /// instead passes the binding and address to the client in code.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", ConfigurationName="NMVS_Sample.PKIServices.IPkiServices")]
    public interface IPkiServices
    {
        /// <summary>
        /// Action is sent as the SOAP action of this call, and ReplyAction="*" accepts a reply with
        /// any action. SupportFaults makes SOAP faults use XmlSerializer as well.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G615DownloadClientCertificate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G615DownloadClientCertificateResponse G615DownloadClientCertificate(G615DownloadClientCertificateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:PingPki", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PingPkiResponse PingPki(PingPkiRequest request);
    }

    public partial class PkiServicesClient : System.ServiceModel.ClientBase<IPkiServices>, IPkiServices
    {
        /// <summary>
        /// Binding and address go straight to ClientBase. Credentials and endpoint behaviors still
        /// have to be set on the instance before its first call.
        /// </summary>
        public PkiServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// This explicit implementation hands the message contract to the channel, which sends it
        /// and blocks until the reply arrives. Faults and transport errors surface as exceptions.
        /// </summary>
        G615DownloadClientCertificateResponse IPkiServices.G615DownloadClientCertificate(G615DownloadClientCertificateRequest request)
        {
            return base.Channel.G615DownloadClientCertificate(request);
        }

        /// <summary>
        /// Wraps the plain request in the message contract, calls the explicit member through an
        /// interface cast and returns the inner G615Response. The cast is required because no
        /// public overload takes the message contract type.
        /// </summary>
        public G615Response G615DownloadClientCertificate(G615Request G615Request)
        {
            G615DownloadClientCertificateRequest inValue = new G615DownloadClientCertificateRequest();
            inValue.G615Request = G615Request;
            G615DownloadClientCertificateResponse retVal = ((IPkiServices)(this)).G615DownloadClientCertificate(inValue);
            return retVal.G615Response;
        }

        /// <summary>
        /// Forwards the ping wrapper to the channel under the PingPki action.
        /// </summary>
        PingPkiResponse IPkiServices.PingPki(PingPkiRequest request)
        {
            return base.Channel.PingPki(request);
        }

        /// <summary>
        /// Uses the same wrap, call and unwrap steps as G615DownloadClientCertificate. PkiPing
        /// calls this overload.
        /// </summary>
        public PkiPingResponse PingPki(PkiPingRequest PkiPingRequest)
        {
            PingPkiRequest inValue = new PingPkiRequest();
            inValue.PkiPingRequest = PkiPingRequest;
            PingPkiResponse retVal = ((IPkiServices)(this)).PingPki(inValue);
            return retVal.PkiPingResponse;
        }
    }
}
