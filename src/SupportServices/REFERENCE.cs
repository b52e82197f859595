// Service reference: NMVS support services.
// Written in the shape svcutil gives an XmlSerializer service with message contracts, holding
// only the members this program uses; wire names as in the NMVS v4.0 interface.
namespace NMVS_Sample.SupportServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class RequestHeaderData_Type
    {
        /// <summary>
        /// XmlSerializer needs Order on every element member of a type once any member has it. Here
        /// it writes Auth, UserSoftware and Transaction in that sequence. No member names a
        /// namespace of its own, so these child elements are written in the type's namespace,
        /// urn:types.nmvs.eu:v4.0.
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
        /// The four credentials go out in this order. A member left null, SubUserId for example, is
        /// omitted from the XML rather than written as an empty or nil element, because no member
        /// sets IsNullable.
        /// </summary>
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
        /// <summary>
        /// Qualified form puts these attributes in the type's namespace, so they are written with a
        /// namespace prefix rather than bare. The lower-case property names are the wire names as
        /// they stand. Attribute order on an element is not significant, so none of them takes an
        /// Order.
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

        /// <summary>
        /// Language follows ClientTrxId inside Transaction; either one is omitted when left null.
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
        /// The return code comes back only in these two qualified attributes, as plain strings.
        /// Nothing maps them to an enum, so a code this program does not expect still deserializes,
        /// as raw text.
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
        /// This is the only member, so it needs no Order and is matched by its property name. Any
        /// other element in a reply's Body has no property here and is skipped on read. As a
        /// result, ReturnCode is all that callers get back from the G445, G482, G483 and G487
        /// replies, and it is null when the reply has none.
        /// </summary>
        public ReturnCode_Type ReturnCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class ChangePwdRequestData_Type
    {
        /// <summary>
        /// The current password precedes the new one in the body, and both travel as plain element
        /// text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Password { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string NewPassword { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class ConfirmTermsAndConditionsRequestData_Type
    {
        /// <summary>
        /// Version is the only element of the G483 body: the terms and conditions version being
        /// confirmed.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Version { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G445Request
    {
        /// <summary>
        /// Header precedes Body. Every operation here except the ping uses the same
        /// RequestHeaderData_Type, so one header object can be reused across calls.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ChangePwdRequestData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class G445Response
    {
        /// <summary>
        /// ResponseHeaderData_Type has no members, so whatever the reply's Header holds is skipped
        /// on read. These response members carry no Order and are matched by name.
        /// </summary>
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G445ChangePasswordRequest
    {
        /// <summary>
        /// IsWrapped=false means there is no operation wrapper element. The SOAP body holds this
        /// field's element directly, named G445Request after the field and placed in
        /// urn:wsdltypes.nmvs.eu:v4.0, while its Header and Body children stay in
        /// urn:types.nmvs.eu:v4.0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G445Request G445Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G445ChangePasswordResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public G445Response G445Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class I7RequestType
    {
        /// <summary>
        /// This type has only a Header, so the G482 and G487 requests built from it send no Body
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class O11LoadTermsAndConditionsType
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G482LoadTermsAndConditionsRequest
    {
        /// <summary>
        /// Name makes the body element G482Request. The element name comes from this member, not
        /// from its type, which is how the same I7RequestType goes out as G487Request in the G487
        /// request contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="G482Request", Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public I7RequestType G482Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G482LoadTermsAndConditionsResponse
    {
        /// <summary>
        /// The reply element is named G482Response but read as O11LoadTermsAndConditionsType. Its
        /// Body yields only ReturnCode, so any terms text in the reply is skipped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="G482Response", Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public O11LoadTermsAndConditionsType G482Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class I12ConfirmTermsAndConditionsType
    {
        /// <summary>
        /// Header precedes the Body that carries the confirmed Version.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ConfirmTermsAndConditionsRequestData_Type Body { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class O2BulkType
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G483ConfirmTermsAndConditionsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="G483Request", Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public I12ConfirmTermsAndConditionsType G483Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G483ConfirmTermsAndConditionsResponse
    {
        /// <summary>
        /// The G483 reply reuses the shared Header-and-Body response shape, so its result is again
        /// only a ReturnCode.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="G483Response", Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public O2BulkType G483Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class O12LoadDataPrivacyPoliciesType
    {
        public ResponseHeaderData_Type Header { get; set; }

        public ResponseData_Type Body { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G487LoadDataPrivacyPoliciesRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="G487Request", Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public I7RequestType G487Request;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class G487LoadDataPrivacyPoliciesResponse
    {
        /// <summary>
        /// As with G482, any policy content in the reply is skipped, and only ReturnCode is kept.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="G487Response", Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public O12LoadDataPrivacyPoliciesType G487Response;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class SupportPingRequest
    {
        /// <summary>
        /// The ping's only element. Unlike every other request here, it carries no Header, so no
        /// credentials or transaction data go with it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Input { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public partial class SupportPingResponse
    {
        /// <summary>
        /// Output is the whole ping result. No ReturnCode is read for this operation.
        /// </summary>
        public string Output { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PingSupportRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public SupportPingRequest SupportPingRequest;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PingSupportResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", Order=0)]
        public SupportPingResponse SupportPingResponse;
    }

    /// <summary>
    /// ConfigurationName is the contract name an endpoint section in configuration would refer to.
    /// The only constructor below takes the binding and address directly, so no configuration is
    /// read for this client.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:wsdltypes.nmvs.eu:v4.0", ConfigurationName="NMVS_Sample.SupportServices.ISupportServices")]
    public interface ISupportServices
    {
        /// <summary>
        /// Action is sent as the SOAP action of the request, and ReplyAction="*" accepts a reply
        /// whatever its action. XmlSerializerFormat makes WCF use XmlSerializer, so the Xml*
        /// attributes on the types above apply. SupportFaults lets fault details be read with that
        /// serializer as well.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G445ChangePassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G445ChangePasswordResponse G445ChangePassword(G445ChangePasswordRequest request);

        /// <summary>
        /// Same attribute pattern as G445; the operations differ only in their action string and
        /// message contracts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G482LoadTermsAndConditions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G482LoadTermsAndConditionsResponse G482LoadTermsAndConditions(G482LoadTermsAndConditionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G483ConfirmTermsAndConditions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G483ConfirmTermsAndConditionsResponse G483ConfirmTermsAndConditions(G483ConfirmTermsAndConditionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:G487LoadDataPrivacyPolicies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G487LoadDataPrivacyPoliciesResponse G487LoadDataPrivacyPolicies(G487LoadDataPrivacyPoliciesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdltypes.nmvs.eu:v4.0:PingSupport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PingSupportResponse PingSupport(PingSupportRequest request);
    }

    public partial class SupportServicesClient : System.ServiceModel.ClientBase<ISupportServices>, ISupportServices
    {
        /// <summary>
        /// ClientBase uses the binding and address exactly as given. The binding alone decides the
        /// SOAP version, transport and credentials.
        /// </summary>
        public SupportServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Each explicit implementation hands its message contract to ClientBase's Channel proxy,
        /// which serializes it, sends it and deserializes the reply. A SOAP fault comes out as a
        /// FaultException, not as a return value.
        /// </summary>
        G445ChangePasswordResponse ISupportServices.G445ChangePassword(G445ChangePasswordRequest request)
        {
            return base.Channel.G445ChangePassword(request);
        }

        /// <summary>
        /// This public form wraps the request type in its message contract, calls through the
        /// interface cast and unwraps the reply. The cast is required because an explicit interface
        /// implementation cannot be called by name on the class itself.
        /// </summary>
        public G445Response G445ChangePassword(G445Request G445Request)
        {
            G445ChangePasswordRequest inValue = new G445ChangePasswordRequest();
            inValue.G445Request = G445Request;
            G445ChangePasswordResponse retVal = ((ISupportServices)(this)).G445ChangePassword(inValue);
            // Only the inner response element is returned; the message contract object is dropped.
            return retVal.G445Response;
        }

        G482LoadTermsAndConditionsResponse ISupportServices.G482LoadTermsAndConditions(G482LoadTermsAndConditionsRequest request)
        {
            return base.Channel.G482LoadTermsAndConditions(request);
        }

        /// <summary>
        /// Same wrap, call and unwrap pattern: the argument becomes the G482Request body element.
        /// </summary>
        public O11LoadTermsAndConditionsType G482LoadTermsAndConditions(I7RequestType G482Request)
        {
            G482LoadTermsAndConditionsRequest inValue = new G482LoadTermsAndConditionsRequest();
            inValue.G482Request = G482Request;
            G482LoadTermsAndConditionsResponse retVal = ((ISupportServices)(this)).G482LoadTermsAndConditions(inValue);
            return retVal.G482Response;
        }

        G483ConfirmTermsAndConditionsResponse ISupportServices.G483ConfirmTermsAndConditions(G483ConfirmTermsAndConditionsRequest request)
        {
            return base.Channel.G483ConfirmTermsAndConditions(request);
        }

        /// <summary>
        /// The confirmation's result is the ReturnCode inside the returned body.
        /// </summary>
        public O2BulkType G483ConfirmTermsAndConditions(I12ConfirmTermsAndConditionsType G483Request)
        {
            G483ConfirmTermsAndConditionsRequest inValue = new G483ConfirmTermsAndConditionsRequest();
            inValue.G483Request = G483Request;
            G483ConfirmTermsAndConditionsResponse retVal = ((ISupportServices)(this)).G483ConfirmTermsAndConditions(inValue);
            return retVal.G483Response;
        }

        G487LoadDataPrivacyPoliciesResponse ISupportServices.G487LoadDataPrivacyPolicies(G487LoadDataPrivacyPoliciesRequest request)
        {
            return base.Channel.G487LoadDataPrivacyPolicies(request);
        }

        /// <summary>
        /// The same I7RequestType as G482, sent under the G487Request element name.
        /// </summary>
        public O12LoadDataPrivacyPoliciesType G487LoadDataPrivacyPolicies(I7RequestType G487Request)
        {
            G487LoadDataPrivacyPoliciesRequest inValue = new G487LoadDataPrivacyPoliciesRequest();
            inValue.G487Request = G487Request;
            G487LoadDataPrivacyPoliciesResponse retVal = ((ISupportServices)(this)).G487LoadDataPrivacyPolicies(inValue);
            return retVal.G487Response;
        }

        PingSupportResponse ISupportServices.PingSupport(PingSupportRequest request)
        {
            return base.Channel.PingSupport(request);
        }

        /// <summary>
        /// For example, Input "hello" is sent as a SupportPingRequest element in the wsdltypes
        /// namespace, with an Input child in the types namespace. The result is the Output text
        /// read from the reply's SupportPingResponse element.
        /// </summary>
        public SupportPingResponse PingSupport(SupportPingRequest SupportPingRequest)
        {
            PingSupportRequest inValue = new PingSupportRequest();
            inValue.SupportPingRequest = SupportPingRequest;
            PingSupportResponse retVal = ((ISupportServices)(this)).PingSupport(inValue);
            return retVal.SupportPingResponse;
        }
    }
}
