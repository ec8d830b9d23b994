// Written from the fields and values SESoapController uses (there is no WSDL), in the form svcutil
// gives the device_setting proxy: XmlSerializer bodies, unwrapped message contracts, strings
// for the device's enumerations.
namespace SELLELOR.Controller.AuthServiceController {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization")]
    public partial class USERTOKEN_ENTRY {
        
        /// <summary>
        /// Order is set on every member of this type, as on each type in the file. XmlSerializer
        /// throws when only some members of a type carry Order, so any property added here needs
        /// one too. The XML holds token first, then encode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string token { get; set; }
        
        /// <summary>
        /// This is kept as a string, so whatever text arrives is taken as is. The whole
        /// USERTOKEN_ENTRY is what login_systemResponse returns and what logout_systemRequest and
        /// get_user_informationRequest carry back, so its shape must stay the same in all three.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string encode { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization")]
    public partial class USER_INFORMATION_ENTRY {
        
        /// <summary>
        /// These three strings are read from the user_information element of a get_user_information
        /// reply. Each stays null when its element is absent, so a reader must check every one
        /// before use.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string access_level { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string user_name { get; set; }
        
        /// <summary>
        /// Element names come from the property names. Renaming user_name or email_address stops
        /// the element from matching, so the property stays null, and XmlSerializer skips the
        /// unmatched element without error.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string email_address { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization")]
    public partial class get_service_informationRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_service_informationRequest1 {
        
        /// <summary>
        /// With IsWrapped=false there is no wrapper element, so this field is the only child of the
        /// SOAP body. Its element name defaults to the field name in the namespace given here, so
        /// renaming the field changes the message the service receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization", Order=0)]
        public SELLELOR.Controller.AuthServiceController.get_service_informationRequest get_service_informationRequest;
        
        /// <summary>
        /// The public get_service_information uses this constructor and then assigns the field.
        /// </summary>
        public get_service_informationRequest1() {
        }
        
        /// <summary>
        /// Wraps an existing body object in one step. The reference is stored, not copied, so later
        /// changes to that object still show in the envelope.
        /// </summary>
        public get_service_informationRequest1(SELLELOR.Controller.AuthServiceController.get_service_informationRequest get_service_informationRequest) {
            this.get_service_informationRequest = get_service_informationRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization")]
    public partial class get_service_informationResponse {
        
        /// <summary>
        /// A get_service_information reply is read into five strings in Order 0 to 4: result,
        /// information, model_name, release_date and version. None is parsed, so text in any form
        /// deserializes, and an element missing from the reply leaves its property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
        
        /// <summary>
        /// This is a plain string here, while the information members of the device_setting replies
        /// are structured entry types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string information { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string model_name { get; set; }
        
        /// <summary>
        /// Dates and versions stay as text. Converting them is up to the code that reads this
        /// reply, which must handle whatever form the service sends.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string release_date { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string version { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_service_informationResponse1 {
        
        /// <summary>
        /// The reply's single body child, named get_service_informationResponse in this namespace,
        /// is bound to this field. The element name again comes from the field name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization", Order=0)]
        public SELLELOR.Controller.AuthServiceController.get_service_informationResponse get_service_informationResponse;
        
        public get_service_informationResponse1() {
        }
        
        /// <summary>
        /// Mirrors the request envelope's one-argument constructor, storing the given body object
        /// by reference.
        /// </summary>
        public get_service_informationResponse1(SELLELOR.Controller.AuthServiceController.get_service_informationResponse get_service_informationResponse) {
            this.get_service_informationResponse = get_service_informationResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization")]
    public partial class get_authentication_statusRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_authentication_statusRequest1 {
        
        /// <summary>
        /// Same layout as get_service_informationRequest1: an empty body object, whose element name
        /// is this field's name, is the whole request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization", Order=0)]
        public SELLELOR.Controller.AuthServiceController.get_authentication_statusRequest get_authentication_statusRequest;
        
        public get_authentication_statusRequest1() {
        }
        
        public get_authentication_statusRequest1(SELLELOR.Controller.AuthServiceController.get_authentication_statusRequest get_authentication_statusRequest) {
            this.get_authentication_statusRequest = get_authentication_statusRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization")]
    public partial class get_authentication_statusResponse {
        
        /// <summary>
        /// result comes first, then authentication_method, which is the same element name
        /// login_systemRequest sends first. Both are kept as strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string authentication_method { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_authentication_statusResponse1 {
        
        /// <summary>
        /// Bound from the reply body child named get_authentication_statusResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization", Order=0)]
        public SELLELOR.Controller.AuthServiceController.get_authentication_statusResponse get_authentication_statusResponse;
        
        public get_authentication_statusResponse1() {
        }
        
        public get_authentication_statusResponse1(SELLELOR.Controller.AuthServiceController.get_authentication_statusResponse get_authentication_statusResponse) {
            this.get_authentication_statusResponse = get_authentication_statusResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization")]
    public partial class login_systemRequest {
        
        /// <summary>
        /// Written in this order: authentication_method, userid, password. A null member is left
        /// out of the XML rather than sent empty, since XmlSerializer omits a null string element
        /// unless IsNullable is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string authentication_method { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string userid { get; set; }
        
        /// <summary>
        /// The password is sent as an ordinary body element. How it is protected on the wire
        /// depends on the binding passed to authentication_authorizationClient.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string password { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class login_systemRequest1 {
        
        /// <summary>
        /// The body element is login_systemRequest, named after this field, and the three
        /// credential elements sit inside it in the same namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization", Order=0)]
        public SELLELOR.Controller.AuthServiceController.login_systemRequest login_systemRequest;
        
        public login_systemRequest1() {
        }
        
        public login_systemRequest1(SELLELOR.Controller.AuthServiceController.login_systemRequest login_systemRequest) {
            this.login_systemRequest = login_systemRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization")]
    public partial class login_systemResponse {
        
        /// <summary>
        /// result is read first. The token, if the service sends one, follows in usertoken.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
        
        /// <summary>
        /// This is null when the reply has no usertoken element, so check it before passing it on
        /// to logout_system or get_user_information. Its token and encode strings are carried back
        /// unchanged in those requests.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public USERTOKEN_ENTRY usertoken { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class login_systemResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization", Order=0)]
        public SELLELOR.Controller.AuthServiceController.login_systemResponse login_systemResponse;
        
        public login_systemResponse1() {
        }
        
        public login_systemResponse1(SELLELOR.Controller.AuthServiceController.login_systemResponse login_systemResponse) {
            this.login_systemResponse = login_systemResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization")]
    public partial class logout_systemRequest {
        
        /// <summary>
        /// Carries back the USERTOKEN_ENTRY from login_systemResponse. token and encode are written
        /// in that order, and a null member is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public USERTOKEN_ENTRY usertoken { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class logout_systemRequest1 {
        
        /// <summary>
        /// The logout body element is named logout_systemRequest after this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization", Order=0)]
        public SELLELOR.Controller.AuthServiceController.logout_systemRequest logout_systemRequest;
        
        public logout_systemRequest1() {
        }
        
        public logout_systemRequest1(SELLELOR.Controller.AuthServiceController.logout_systemRequest logout_systemRequest) {
            this.logout_systemRequest = logout_systemRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization")]
    public partial class logout_systemResponse {
        
        /// <summary>
        /// Only a result string comes back from logout.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class logout_systemResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization", Order=0)]
        public SELLELOR.Controller.AuthServiceController.logout_systemResponse logout_systemResponse;
        
        public logout_systemResponse1() {
        }
        
        public logout_systemResponse1(SELLELOR.Controller.AuthServiceController.logout_systemResponse logout_systemResponse) {
            this.logout_systemResponse = logout_systemResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization")]
    public partial class get_user_informationRequest {
        
        /// <summary>
        /// This takes the same token shape as logout_systemRequest, so the entry returned by
        /// login_system can be passed to both without conversion.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public USERTOKEN_ENTRY usertoken { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_user_informationRequest1 {
        
        /// <summary>
        /// Unwrapped like the others, so this field is the body's only child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization", Order=0)]
        public SELLELOR.Controller.AuthServiceController.get_user_informationRequest get_user_informationRequest;
        
        public get_user_informationRequest1() {
        }
        
        public get_user_informationRequest1(SELLELOR.Controller.AuthServiceController.get_user_informationRequest get_user_informationRequest) {
            this.get_user_informationRequest = get_user_informationRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization")]
    public partial class get_user_informationResponse {
        
        /// <summary>
        /// result comes first, then the user_information entry. With no user_information element in
        /// the reply, the property is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
        
        /// <summary>
        /// Typed as USER_INFORMATION_ENTRY, so access_level, user_name and email_address are parsed
        /// into its properties rather than left as one string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public USER_INFORMATION_ENTRY user_information { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_user_informationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization", Order=0)]
        public SELLELOR.Controller.AuthServiceController.get_user_informationResponse get_user_informationResponse;
        
        public get_user_informationResponse1() {
        }
        
        public get_user_informationResponse1(SELLELOR.Controller.AuthServiceController.get_user_informationResponse get_user_informationResponse) {
            this.get_user_informationResponse = get_user_informationResponse;
        }
    }
    
    public partial class authentication_authorizationClient : System.ServiceModel.ClientBase<SELLELOR.Controller.AuthServiceController.authentication_authorization>, SELLELOR.Controller.AuthServiceController.authentication_authorization {
        
        /// <summary>
        /// Takes the binding and address directly, so no endpoint configuration is read and the
        /// contract's ConfigurationName plays no part for this client. ClientBase opens the channel
        /// on the first call if it has not been opened.
        /// </summary>
        public authentication_authorizationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// EditorBrowsable Advanced keeps this envelope-level method out of editor code completion
        /// in the usual settings. It is the explicit contract implementation that the public
        /// overload below calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.AuthServiceController.get_service_informationResponse1 SELLELOR.Controller.AuthServiceController.authentication_authorization.get_service_information(SELLELOR.Controller.AuthServiceController.get_service_informationRequest1 request) {
            // base.Channel is the proxy ClientBase builds for the contract. Service faults and
            // communication errors are thrown here and pass through the public overload unchanged.
            return base.Channel.get_service_information(request);
        }
        
        /// <summary>
        /// This public overload hides the envelopes. For example, a caller passes new
        /// get_service_informationRequest(); it is set into a new get_service_informationRequest1
        /// and sent through the channel, and the get_service_informationResponse inside the
        /// returned envelope is handed back.
        /// </summary>
        public SELLELOR.Controller.AuthServiceController.get_service_informationResponse get_service_information(SELLELOR.Controller.AuthServiceController.get_service_informationRequest get_service_informationRequest) {
            SELLELOR.Controller.AuthServiceController.get_service_informationRequest1 inValue = new SELLELOR.Controller.AuthServiceController.get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            // The cast is needed because the envelope-taking method is an explicit interface
            // implementation, reachable only through the interface type. Called by name on this
            // class, the call would resolve to this overload, whose parameter type does not match,
            // and would not compile.
            SELLELOR.Controller.AuthServiceController.get_service_informationResponse1 retVal = ((SELLELOR.Controller.AuthServiceController.authentication_authorization)(this)).get_service_information(inValue);
            // Only the inner body is returned; the envelope is dropped.
            return retVal.get_service_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.AuthServiceController.get_authentication_statusResponse1 SELLELOR.Controller.AuthServiceController.authentication_authorization.get_authentication_status(SELLELOR.Controller.AuthServiceController.get_authentication_statusRequest1 request) {
            // Forwards the envelope to the channel, as the other explicit implementations do.
            return base.Channel.get_authentication_status(request);
        }
        
        /// <summary>
        /// Uses the same wrap, call and unwrap steps as get_service_information, for the
        /// authentication status query. The reply gives result and authentication_method.
        /// </summary>
        public SELLELOR.Controller.AuthServiceController.get_authentication_statusResponse get_authentication_status(SELLELOR.Controller.AuthServiceController.get_authentication_statusRequest get_authentication_statusRequest) {
            SELLELOR.Controller.AuthServiceController.get_authentication_statusRequest1 inValue = new SELLELOR.Controller.AuthServiceController.get_authentication_statusRequest1();
            inValue.get_authentication_statusRequest = get_authentication_statusRequest;
            SELLELOR.Controller.AuthServiceController.get_authentication_statusResponse1 retVal = ((SELLELOR.Controller.AuthServiceController.authentication_authorization)(this)).get_authentication_status(inValue);
            return retVal.get_authentication_statusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.AuthServiceController.login_systemResponse1 SELLELOR.Controller.AuthServiceController.authentication_authorization.login_system(SELLELOR.Controller.AuthServiceController.login_systemRequest1 request) {
            return base.Channel.login_system(request);
        }
        
        /// <summary>
        /// Sends the three credential strings. The returned login_systemResponse holds the
        /// usertoken that logout_system and get_user_information expect.
        /// </summary>
        public SELLELOR.Controller.AuthServiceController.login_systemResponse login_system(SELLELOR.Controller.AuthServiceController.login_systemRequest login_systemRequest) {
            SELLELOR.Controller.AuthServiceController.login_systemRequest1 inValue = new SELLELOR.Controller.AuthServiceController.login_systemRequest1();
            inValue.login_systemRequest = login_systemRequest;
            // Goes through the explicit implementation by the same interface cast as the other
            // wrappers.
            SELLELOR.Controller.AuthServiceController.login_systemResponse1 retVal = ((SELLELOR.Controller.AuthServiceController.authentication_authorization)(this)).login_system(inValue);
            return retVal.login_systemResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.AuthServiceController.logout_systemResponse1 SELLELOR.Controller.AuthServiceController.authentication_authorization.logout_system(SELLELOR.Controller.AuthServiceController.logout_systemRequest1 request) {
            return base.Channel.logout_system(request);
        }
        
        /// <summary>
        /// Expects the usertoken from an earlier login_system call. Nothing in this method stores a
        /// token, so the caller keeps it between calls.
        /// </summary>
        public SELLELOR.Controller.AuthServiceController.logout_systemResponse logout_system(SELLELOR.Controller.AuthServiceController.logout_systemRequest logout_systemRequest) {
            SELLELOR.Controller.AuthServiceController.logout_systemRequest1 inValue = new SELLELOR.Controller.AuthServiceController.logout_systemRequest1();
            inValue.logout_systemRequest = logout_systemRequest;
            SELLELOR.Controller.AuthServiceController.logout_systemResponse1 retVal = ((SELLELOR.Controller.AuthServiceController.authentication_authorization)(this)).logout_system(inValue);
            // Returns logout_systemResponse, whose only member is result.
            return retVal.logout_systemResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.AuthServiceController.get_user_informationResponse1 SELLELOR.Controller.AuthServiceController.authentication_authorization.get_user_information(SELLELOR.Controller.AuthServiceController.get_user_informationRequest1 request) {
            return base.Channel.get_user_information(request);
        }
        
        /// <summary>
        /// Passes the token inside get_user_informationRequest. The access level, name and email
        /// address come back in the returned object's user_information entry.
        /// </summary>
        public SELLELOR.Controller.AuthServiceController.get_user_informationResponse get_user_information(SELLELOR.Controller.AuthServiceController.get_user_informationRequest get_user_informationRequest) {
            SELLELOR.Controller.AuthServiceController.get_user_informationRequest1 inValue = new SELLELOR.Controller.AuthServiceController.get_user_informationRequest1();
            inValue.get_user_informationRequest = get_user_informationRequest;
            SELLELOR.Controller.AuthServiceController.get_user_informationResponse1 retVal = ((SELLELOR.Controller.AuthServiceController.authentication_authorization)(this)).get_user_information(inValue);
            return retVal.get_user_informationResponse;
        }
    }
}
