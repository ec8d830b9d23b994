/*
 * Declares the XML shapes of the settings service's requests and replies. Most operations have a
 * body class serialized by XmlSerializer and a message-contract wrapper that places that body
 * directly in the SOAP body; the file also holds the entry types the bodies share. Login returns a
 * USERTOKEN_ENTRY, which logout and the user information request send back. Creating a
 * sending-workflow enumeration returns a string that the list and destroy requests carry. A
 * value-type member paired with an XmlIgnore bool ending in Specified is written only when that
 * bool is true, and the bool is set true when the element is read back.
 */
using System.Xml.Serialization;

namespace SELLELOR.Controller {
    // The message bodies, their wrappers and the entries of the operations HPSoapController calls,
    // in the form svcutil gives them in SellelorServiceController.cs (written from their uses: no WSDL).

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class get_service_informationRequest {
    }

    /// <summary>
    /// Wrapper for the empty get_service_information body. With IsWrapped false, no operation
    /// element is added around the body, so the single member below becomes the only child of the
    /// SOAP body: an empty get_service_informationRequest element. Without this empty body class,
    /// the request would carry nothing in its body at all.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_service_informationRequest1 {
        /// <summary>
        /// The body element takes its local name from this field and its namespace from this
        /// attribute. That namespace matches the one the body class declares through XmlType, which
        /// keeps the element and its children in one namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public get_service_informationRequest get_service_informationRequest;
        /// <summary>
        /// Message contract types need a parameterless constructor so the formatter can build an
        /// instance from an incoming message. The body field stays null until the formatter or a
        /// caller sets it.
        /// </summary>
        public get_service_informationRequest1() {
        }
        /// <summary>
        /// Callers build a request through this constructor. The same pair of constructors repeats
        /// on every wrapper in this file.
        /// </summary>
        public get_service_informationRequest1(get_service_informationRequest get_service_informationRequest) {
            this.get_service_informationRequest = get_service_informationRequest;
        }
    }

    /// <summary>
    /// Reply body of get_service_information. result is a value type with no Specified partner, so
    /// it is always written. Each string is written only when it is not null, and it reads back as
    /// null when its element was absent.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class get_service_informationResponse {
        /// <summary>
        /// Once any member of a type carries an Order, XmlSerializer requires every serialized
        /// member of that type to carry one, and it throws when building the serializer otherwise.
        /// XmlIgnore members are exempt, so a new member added to any of these types needs its own
        /// Order.
        /// </summary>
        [XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result { get; set; }
        [XmlElementAttribute(Order=1)]
        public string information { get; set; }
        [XmlElementAttribute(Order=2)]
        public string model_name { get; set; }
        [XmlElementAttribute(Order=3)]
        public string release_date { get; set; }
        [XmlElementAttribute(Order=4)]
        public string version { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_service_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public get_service_informationResponse get_service_informationResponse;
        public get_service_informationResponse1() {
        }
        public get_service_informationResponse1(get_service_informationResponse get_service_informationResponse) {
            this.get_service_informationResponse = get_service_informationResponse;
        }
    }

    /// <summary>
    /// authentication_method is a value type, so XmlSerializer writes it only when
    /// authentication_methodSpecified is true. A caller that sets the method but leaves the flag
    /// false sends a login without any method element. userid and password are strings and are
    /// omitted when null.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class login_systemRequest {
        [XmlElementAttribute(Order=0)]
        public AUTHENTICATION_TYPE authentication_method { get; set; }
        [XmlIgnoreAttribute()]
        public bool authentication_methodSpecified { get; set; }
        [XmlElementAttribute(Order=1)]
        public string userid { get; set; }
        [XmlElementAttribute(Order=2)]
        public string password { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class login_systemRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public login_systemRequest login_systemRequest;
        public login_systemRequest1() {
        }
        public login_systemRequest1(login_systemRequest login_systemRequest) {
            this.login_systemRequest = login_systemRequest;
        }
    }

    /// <summary>
    /// The usertoken returned here is the same entry type that logout_systemRequest and
    /// get_user_informationRequest take, which ties those calls to a prior login.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class login_systemResponse {
        [XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result { get; set; }
        [XmlElementAttribute(Order=1)]
        public USERTOKEN_ENTRY usertoken { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class login_systemResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public login_systemResponse login_systemResponse;
        public login_systemResponse1() {
        }
        public login_systemResponse1(login_systemResponse login_systemResponse) {
            this.login_systemResponse = login_systemResponse;
        }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class logout_systemRequest {
        /// <summary>
        /// Carries the token from login_systemResponse. A null token leaves the usertoken element
        /// out, so the request body is an empty element.
        /// </summary>
        [XmlElementAttribute(Order=0)]
        public USERTOKEN_ENTRY usertoken { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class logout_systemRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public logout_systemRequest logout_systemRequest;
        public logout_systemRequest1() {
        }
        public logout_systemRequest1(logout_systemRequest logout_systemRequest) {
            this.logout_systemRequest = logout_systemRequest;
        }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class logout_systemResponse {
        [XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class logout_systemResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public logout_systemResponse logout_systemResponse;
        public logout_systemResponse1() {
        }
        public logout_systemResponse1(logout_systemResponse logout_systemResponse) {
            this.logout_systemResponse = logout_systemResponse;
        }
    }

    /// <summary>
    /// Another empty body. The request is told apart only by its element name, which comes from the
    /// wrapper's field.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class get_authentication_statusRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_authentication_statusRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public get_authentication_statusRequest get_authentication_statusRequest;
        public get_authentication_statusRequest1() {
        }
        public get_authentication_statusRequest1(get_authentication_statusRequest get_authentication_statusRequest) {
            this.get_authentication_statusRequest = get_authentication_statusRequest;
        }
    }

    /// <summary>
    /// This authentication_method has a different type from the login request's member of the same
    /// name, and it has no Specified flag. It is therefore always written, and when it is absent on
    /// read it keeps its type's default value.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class get_authentication_statusResponse {
        [XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result { get; set; }
        [XmlElementAttribute(Order=1)]
        public AUTHENTICATION_STATUS_TYPE authentication_method { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_authentication_statusResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public get_authentication_statusResponse get_authentication_statusResponse;
        public get_authentication_statusResponse1() {
        }
        public get_authentication_statusResponse1(get_authentication_statusResponse get_authentication_statusResponse) {
            this.get_authentication_statusResponse = get_authentication_statusResponse;
        }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class get_user_informationRequest {
        [XmlElementAttribute(Order=0)]
        public USERTOKEN_ENTRY usertoken { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_user_informationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public get_user_informationRequest get_user_informationRequest;
        public get_user_informationRequest1() {
        }
        public get_user_informationRequest1(get_user_informationRequest get_user_informationRequest) {
            this.get_user_informationRequest = get_user_informationRequest;
        }
    }

    /// <summary>
    /// user_information is a reference, so a reply without that element reads back with the
    /// property null rather than with an empty entry.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class get_user_informationResponse {
        [XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result { get; set; }
        [XmlElementAttribute(Order=1)]
        public USER_INFORMATION_ENTRY user_information { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_user_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public get_user_informationResponse get_user_informationResponse;
        public get_user_informationResponse1() {
        }
        public get_user_informationResponse1(get_user_informationResponse get_user_informationResponse) {
            this.get_user_informationResponse = get_user_informationResponse;
        }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class get_sending_workflow_information_countRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_sending_workflow_information_countRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public get_sending_workflow_information_countRequest get_sending_workflow_information_countRequest;
        public get_sending_workflow_information_countRequest1() {
        }
        public get_sending_workflow_information_countRequest1(get_sending_workflow_information_countRequest get_sending_workflow_information_countRequest) {
            this.get_sending_workflow_information_countRequest = get_sending_workflow_information_countRequest;
        }
    }

    /// <summary>
    /// Example: if the reply leaves out the count element, count reads as 0 and countSpecified as
    /// false. That is the same number as a real zero, which reads with countSpecified true, so only
    /// the flag tells the two apart. When writing, count is dropped unless countSpecified is set.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class get_sending_workflow_information_countResponse {
        [XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result { get; set; }
        [XmlElementAttribute(Order=1)]
        public int count { get; set; }
        [XmlIgnoreAttribute()]
        public bool countSpecified { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_sending_workflow_information_countResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public get_sending_workflow_information_countResponse get_sending_workflow_information_countResponse;
        public get_sending_workflow_information_countResponse1() {
        }
        public get_sending_workflow_information_countResponse1(get_sending_workflow_information_countResponse get_sending_workflow_information_countResponse) {
            this.get_sending_workflow_information_countResponse = get_sending_workflow_information_countResponse;
        }
    }

    /// <summary>
    /// number has no Specified flag, so it is written even when it is 0.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class create_sending_workflow_information_enumerationRequest {
        [XmlElementAttribute(Order=0)]
        public int number { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class create_sending_workflow_information_enumerationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public create_sending_workflow_information_enumerationRequest create_sending_workflow_information_enumerationRequest;
        public create_sending_workflow_information_enumerationRequest1() {
        }
        public create_sending_workflow_information_enumerationRequest1(create_sending_workflow_information_enumerationRequest create_sending_workflow_information_enumerationRequest) {
            this.create_sending_workflow_information_enumerationRequest = create_sending_workflow_information_enumerationRequest;
        }
    }

    /// <summary>
    /// enumeration is the string that get_sending_workflow_information_listRequest and
    /// destroy_sending_workflow_information_enumerationRequest carry back, so it has to be kept
    /// from the create reply until the destroy request is sent.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class create_sending_workflow_information_enumerationResponse {
        [XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result { get; set; }
        [XmlElementAttribute(Order=1)]
        public string enumeration { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class create_sending_workflow_information_enumerationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public create_sending_workflow_information_enumerationResponse create_sending_workflow_information_enumerationResponse;
        public create_sending_workflow_information_enumerationResponse1() {
        }
        public create_sending_workflow_information_enumerationResponse1(create_sending_workflow_information_enumerationResponse create_sending_workflow_information_enumerationResponse) {
            this.create_sending_workflow_information_enumerationResponse = create_sending_workflow_information_enumerationResponse;
        }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class get_sending_workflow_information_listRequest {
        /// <summary>
        /// Takes the string from the create reply. A null value is omitted, which sends an empty
        /// request element.
        /// </summary>
        [XmlElementAttribute(Order=0)]
        public string enumeration { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_sending_workflow_information_listRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public get_sending_workflow_information_listRequest get_sending_workflow_information_listRequest;
        public get_sending_workflow_information_listRequest1() {
        }
        public get_sending_workflow_information_listRequest1(get_sending_workflow_information_listRequest get_sending_workflow_information_listRequest) {
            this.get_sending_workflow_information_listRequest = get_sending_workflow_information_listRequest;
        }
    }

    /// <summary>
    /// An array with a named XmlElement is written as repeated sibling sending_workflow_information
    /// elements, with no surrounding list element. A reply with none of them can leave the array
    /// null rather than empty, so readers should allow for null.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class get_sending_workflow_information_listResponse {
        [XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result { get; set; }
        [XmlElementAttribute("sending_workflow_information", Order=1)]
        public SENDING_WORKFLOW_REFERENCE_ENTRY[] sending_workflow_information { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_sending_workflow_information_listResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public get_sending_workflow_information_listResponse get_sending_workflow_information_listResponse;
        public get_sending_workflow_information_listResponse1() {
        }
        public get_sending_workflow_information_listResponse1(get_sending_workflow_information_listResponse get_sending_workflow_information_listResponse) {
            this.get_sending_workflow_information_listResponse = get_sending_workflow_information_listResponse;
        }
    }

    /// <summary>
    /// Carries the same enumeration string that the create reply returned. The reply to it holds
    /// only a result code.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class destroy_sending_workflow_information_enumerationRequest {
        [XmlElementAttribute(Order=0)]
        public string enumeration { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class destroy_sending_workflow_information_enumerationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public destroy_sending_workflow_information_enumerationRequest destroy_sending_workflow_information_enumerationRequest;
        public destroy_sending_workflow_information_enumerationRequest1() {
        }
        public destroy_sending_workflow_information_enumerationRequest1(destroy_sending_workflow_information_enumerationRequest destroy_sending_workflow_information_enumerationRequest) {
            this.destroy_sending_workflow_information_enumerationRequest = destroy_sending_workflow_information_enumerationRequest;
        }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class destroy_sending_workflow_information_enumerationResponse {
        [XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class destroy_sending_workflow_information_enumerationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public destroy_sending_workflow_information_enumerationResponse destroy_sending_workflow_information_enumerationResponse;
        public destroy_sending_workflow_information_enumerationResponse1() {
        }
        public destroy_sending_workflow_information_enumerationResponse1(destroy_sending_workflow_information_enumerationResponse destroy_sending_workflow_information_enumerationResponse) {
            this.destroy_sending_workflow_information_enumerationResponse = destroy_sending_workflow_information_enumerationResponse;
        }
    }

    /// <summary>
    /// This message contract has no separate body class: its one body member is the array itself.
    /// With IsWrapped false and the Name below, two entries are sent as one
    /// get_detail_sending_worklow_informationRequest element holding two identification_information
    /// children.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_detail_sending_worklow_informationRequest {
        /// <summary>
        /// The field carries a 1 suffix because C# forbids a member named like its enclosing type;
        /// the wire name comes from Name, not from the field. IsNullable false on the item means
        /// null entries in the array are skipped rather than written as nil elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="get_detail_sending_worklow_informationRequest", Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        [XmlArrayItemAttribute("identification_information", IsNullable=false)]
        public SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[] get_detail_sending_worklow_informationRequest1;
        public get_detail_sending_worklow_informationRequest() {
        }
        public get_detail_sending_worklow_informationRequest(SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[] get_detail_sending_worklow_informationRequest1) {
            this.get_detail_sending_worklow_informationRequest1 = get_detail_sending_worklow_informationRequest1;
        }
    }

    /// <summary>
    /// Each detail_information element is a full SENDING_WORKFLOW_INFORMATION_ENTRY, including its
    /// password, destination and job settings. The elements repeat directly under the body, without
    /// a list element.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class get_detail_sending_worklow_informationResponse {
        [XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result { get; set; }
        [XmlElementAttribute("detail_information", Order=1)]
        public SENDING_WORKFLOW_INFORMATION_ENTRY[] detail_information { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_detail_sending_worklow_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public get_detail_sending_worklow_informationResponse get_detail_sending_worklow_informationResponse;
        public get_detail_sending_worklow_informationResponse1() {
        }
        public get_detail_sending_worklow_informationResponse1(get_detail_sending_worklow_informationResponse get_detail_sending_worklow_informationResponse) {
            this.get_detail_sending_worklow_informationResponse = get_detail_sending_worklow_informationResponse;
        }
    }

    /// <summary>
    /// Sends one full information entry. The reply returns an id alongside the result code.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class add_sending_workflow_informationRequest {
        [XmlElementAttribute(Order=0)]
        public SENDING_WORKFLOW_INFORMATION_ENTRY sending_workflow_information { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class add_sending_workflow_informationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public add_sending_workflow_informationRequest add_sending_workflow_informationRequest;
        public add_sending_workflow_informationRequest1() {
        }
        public add_sending_workflow_informationRequest1(add_sending_workflow_informationRequest add_sending_workflow_informationRequest) {
            this.add_sending_workflow_informationRequest = add_sending_workflow_informationRequest;
        }
    }

    /// <summary>
    /// The id is meaningful only when idSpecified is true. Otherwise it is 0 from construction and
    /// does not come from the reply.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class add_sending_workflow_informationResponse {
        [XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result { get; set; }
        [XmlElementAttribute(Order=1)]
        public int id { get; set; }
        [XmlIgnoreAttribute()]
        public bool idSpecified { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class add_sending_workflow_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public add_sending_workflow_informationResponse add_sending_workflow_informationResponse;
        public add_sending_workflow_informationResponse1() {
        }
        public add_sending_workflow_informationResponse1(add_sending_workflow_informationResponse add_sending_workflow_informationResponse) {
            this.add_sending_workflow_informationResponse = add_sending_workflow_informationResponse;
        }
    }

    /// <summary>
    /// Same array-as-body shape as the detail request. Each update_information element pairs the
    /// identification of an existing workflow with the replacement information, so one request can
    /// carry several updates, and null entries are skipped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class update_sending_workflow_informationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="update_sending_workflow_informationRequest", Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        [XmlArrayItemAttribute("update_information", IsNullable=false)]
        public SENDING_WORKFLOW_UPDATE_INFORMATION_ENTRY[] update_sending_workflow_informationRequest1;
        public update_sending_workflow_informationRequest() {
        }
        public update_sending_workflow_informationRequest(SENDING_WORKFLOW_UPDATE_INFORMATION_ENTRY[] update_sending_workflow_informationRequest1) {
            this.update_sending_workflow_informationRequest1 = update_sending_workflow_informationRequest1;
        }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class update_sending_workflow_informationResponse {
        [XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class update_sending_workflow_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public update_sending_workflow_informationResponse update_sending_workflow_informationResponse;
        public update_sending_workflow_informationResponse1() {
        }
        public update_sending_workflow_informationResponse1(update_sending_workflow_informationResponse update_sending_workflow_informationResponse) {
            this.update_sending_workflow_informationResponse = update_sending_workflow_informationResponse;
        }
    }

    /// <summary>
    /// Same array-as-body shape and the same identification_information items as the detail
    /// request. Each item names a workflow by id and password.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class delete_sending_workflow_informationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="delete_sending_workflow_informationRequest", Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        [XmlArrayItemAttribute("identification_information", IsNullable=false)]
        public SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[] delete_sending_workflow_informationRequest1;
        public delete_sending_workflow_informationRequest() {
        }
        public delete_sending_workflow_informationRequest(SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[] delete_sending_workflow_informationRequest1) {
            this.delete_sending_workflow_informationRequest1 = delete_sending_workflow_informationRequest1;
        }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class delete_sending_workflow_informationResponse {
        [XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class delete_sending_workflow_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public delete_sending_workflow_informationResponse delete_sending_workflow_informationResponse;
        public delete_sending_workflow_informationResponse1() {
        }
        public delete_sending_workflow_informationResponse1(delete_sending_workflow_informationResponse delete_sending_workflow_informationResponse) {
            this.delete_sending_workflow_informationResponse = delete_sending_workflow_informationResponse;
        }
    }

    /// <summary>
    /// Empty body: unlike delete_sending_workflow_informationRequest, it names no workflow.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class delete_all_sending_workflow_informationRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class delete_all_sending_workflow_informationRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public delete_all_sending_workflow_informationRequest delete_all_sending_workflow_informationRequest;
        public delete_all_sending_workflow_informationRequest1() {
        }
        public delete_all_sending_workflow_informationRequest1(delete_all_sending_workflow_informationRequest delete_all_sending_workflow_informationRequest) {
            this.delete_all_sending_workflow_informationRequest = delete_all_sending_workflow_informationRequest;
        }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class delete_all_sending_workflow_informationResponse {
        [XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class delete_all_sending_workflow_informationResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public delete_all_sending_workflow_informationResponse delete_all_sending_workflow_informationResponse;
        public delete_all_sending_workflow_informationResponse1() {
        }
        public delete_all_sending_workflow_informationResponse1(delete_all_sending_workflow_informationResponse delete_all_sending_workflow_informationResponse) {
            this.delete_all_sending_workflow_informationResponse = delete_all_sending_workflow_informationResponse;
        }
    }

    /// <summary>
    /// workflow_name is a string and is omitted when null, which sends an empty request element.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class search_sending_workflow_information_by_nameRequest {
        [XmlElementAttribute(Order=0)]
        public string workflow_name { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class search_sending_workflow_information_by_nameRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public search_sending_workflow_information_by_nameRequest search_sending_workflow_information_by_nameRequest;
        public search_sending_workflow_information_by_nameRequest1() {
        }
        public search_sending_workflow_information_by_nameRequest1(search_sending_workflow_information_by_nameRequest search_sending_workflow_information_by_nameRequest) {
            this.search_sending_workflow_information_by_nameRequest = search_sending_workflow_information_by_nameRequest;
        }
    }

    /// <summary>
    /// The by-name reply repeats SENDING_WORKFLOW_COMMON_ENTRY elements. Unlike the list reply,
    /// these elements carry no access permission, because they are common entries rather than
    /// reference entries.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class search_sending_workflow_information_by_nameResponse {
        [XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result { get; set; }
        [XmlElementAttribute("sending_workflow_information", Order=1)]
        public SENDING_WORKFLOW_COMMON_ENTRY[] sending_workflow_information { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class search_sending_workflow_information_by_nameResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public search_sending_workflow_information_by_nameResponse search_sending_workflow_information_by_nameResponse;
        public search_sending_workflow_information_by_nameResponse1() {
        }
        public search_sending_workflow_information_by_nameResponse1(search_sending_workflow_information_by_nameResponse search_sending_workflow_information_by_nameResponse) {
            this.search_sending_workflow_information_by_nameResponse = search_sending_workflow_information_by_nameResponse;
        }
    }

    /// <summary>
    /// workflow_id has no Specified flag, so it is always written, including 0.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class search_sending_workflow_information_by_idRequest {
        [XmlElementAttribute(Order=0)]
        public int workflow_id { get; set; }
    }

    /// <summary>
    /// Unlike the by-name reply, this reply holds a single common entry. That entry is null when
    /// its element is absent.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class search_sending_workflow_information_by_idResponse {
        [XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result { get; set; }
        [XmlElementAttribute(Order=1)]
        public SENDING_WORKFLOW_COMMON_ENTRY sending_workflow_information { get; set; }
    }

    /// <summary>
    /// Has no AnonymousType, so it is a named schema type shared by the login reply, the logout
    /// request and the user information request. encode is always written; token is omitted when
    /// null.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class USERTOKEN_ENTRY {
        [XmlElementAttribute(Order=0)]
        public string token { get; set; }
        [XmlElementAttribute(Order=1)]
        public ENCODE_TYPE encode { get; set; }
    }

    /// <summary>
    /// access_level has no Specified flag and is always written. The two strings are omitted when
    /// null.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class USER_INFORMATION_ENTRY {
        [XmlElementAttribute(Order=0)]
        public ACCESS_LEVEL_TYPE access_level { get; set; }
        [XmlElementAttribute(Order=1)]
        public string user_name { get; set; }
        [XmlElementAttribute(Order=2)]
        public string email_address { get; set; }
    }

    /// <summary>
    /// id, owner_type and published_setting are each written only when their Specified flag is
    /// true. Example: an entry built with id 7 and idSpecified left false goes out with no id
    /// element at all. The two names are strings, omitted when null.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class SENDING_WORKFLOW_COMMON_ENTRY {
        [XmlElementAttribute(Order=0)]
        public int id { get; set; }
        [XmlIgnoreAttribute()]
        public bool idSpecified { get; set; }
        [XmlElementAttribute(Order=1)]
        public string workflow_name { get; set; }
        [XmlElementAttribute(Order=2)]
        public string owner_name { get; set; }
        [XmlElementAttribute(Order=3)]
        public OWNER_TYPE owner_type { get; set; }
        [XmlIgnoreAttribute()]
        public bool owner_typeSpecified { get; set; }
        [XmlElementAttribute(Order=4)]
        public PUBLICITY_TYPE published_setting { get; set; }
        [XmlIgnoreAttribute()]
        public bool published_settingSpecified { get; set; }
    }

    /// <summary>
    /// Pairs a common entry with an access_permission, which has no Specified flag and is therefore
    /// always written. This is the entry type of the list reply.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class SENDING_WORKFLOW_REFERENCE_ENTRY {
        [XmlElementAttribute(Order=0)]
        public SENDING_WORKFLOW_COMMON_ENTRY common { get; set; }
        [XmlElementAttribute(Order=1)]
        public ACCESS_PERMISSION_TYPE access_permission { get; set; }
    }

    /// <summary>
    /// The full workflow record. It is used by the add request, the detail reply and the
    /// information half of an update entry. workflow_settings repeats as sibling elements, and each
    /// reference member is dropped when null.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class SENDING_WORKFLOW_INFORMATION_ENTRY {
        [XmlElementAttribute(Order=0)]
        public SENDING_WORKFLOW_COMMON_ENTRY common { get; set; }
        [XmlElementAttribute(Order=1)]
        public string password { get; set; }
        [XmlElementAttribute("workflow_settings", Order=2)]
        public WORKFLOW_SETTINGS_ENTRY[] workflow_settings { get; set; }
        [XmlElementAttribute(Order=3)]
        public DESTINATION_ENTRY destination_settings { get; set; }
        [XmlElementAttribute(Order=4)]
        public SENDING_JOB_SETTINGS_ENTRY sending_job_settings { get; set; }
    }

    /// <summary>
    /// Names one workflow by id and password. id is always written, even when 0, and password is
    /// omitted when null. This type is used by the detail and delete requests and by the update
    /// entry.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY {
        [XmlElementAttribute(Order=0)]
        public int id { get; set; }
        [XmlElementAttribute(Order=1)]
        public string password { get; set; }
    }

    /// <summary>
    /// Holds the target's identification first and the replacement record second, as the Order
    /// values fix.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class SENDING_WORKFLOW_UPDATE_INFORMATION_ENTRY {
        [XmlElementAttribute(Order=0)]
        public SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY identification { get; set; }
        [XmlElementAttribute(Order=1)]
        public SENDING_WORKFLOW_INFORMATION_ENTRY information { get; set; }
    }

    /// <summary>
    /// index_item_type is written only when index_item_typeSpecified is true. property is omitted
    /// when null.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class WORKFLOW_SETTINGS_ENTRY {
        [XmlElementAttribute(Order=0)]
        public string index_item_name { get; set; }
        [XmlElementAttribute(Order=1)]
        public string message { get; set; }
        [XmlElementAttribute(Order=2)]
        public INDEX_ITEM_TYPE index_item_type { get; set; }
        [XmlIgnoreAttribute()]
        public bool index_item_typeSpecified { get; set; }
        [XmlElementAttribute(Order=3)]
        public PROPERTY_ENTRY property { get; set; }
    }

    /// <summary>
    /// Holds only a select item property, so a null select_item_property gives an empty property
    /// element.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class PROPERTY_ENTRY {
        [XmlElementAttribute(Order=0)]
        public SELECT_ITEM_PROPERTY_ENTRY select_item_property { get; set; }
    }

    /// <summary>
    /// Each of the three switches has its own Specified flag, so any of them can be left out
    /// independently. Setting a value without setting its flag sends nothing for that switch.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class SELECT_ITEM_PROPERTY_ENTRY {
        [XmlElementAttribute(Order=0)]
        public ON_OFF_TYPE multiple_item_selected { get; set; }
        [XmlIgnoreAttribute()]
        public bool multiple_item_selectedSpecified { get; set; }
        [XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE at_least_one_item { get; set; }
        [XmlIgnoreAttribute()]
        public bool at_least_one_itemSpecified { get; set; }
        [XmlElementAttribute(Order=2)]
        public ON_OFF_TYPE allow_new_item { get; set; }
        [XmlIgnoreAttribute()]
        public bool allow_new_itemSpecified { get; set; }
        /// <summary>
        /// Repeats as sibling item_list elements, one per string, with no wrapper element.
        /// </summary>
        [XmlElementAttribute("item_list", Order=3)]
        public string[] item_list { get; set; }
    }

    /// <summary>
    /// All four members are strings, each omitted when null, including login_password.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class DESTINATION_ENTRY {
        [XmlElementAttribute(Order=0)]
        public string server_name { get; set; }
        [XmlElementAttribute(Order=1)]
        public string file_path { get; set; }
        [XmlElementAttribute(Order=2)]
        public string login_name { get; set; }
        [XmlElementAttribute(Order=3)]
        public string login_password { get; set; }
    }

    /// <summary>
    /// image_mode is written only when image_modeSpecified is true. The common, black-and-white and
    /// color-grayscale sub-entries are each dropped when null, so any combination can be sent.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class SENDING_JOB_SETTINGS_ENTRY {
        [XmlElementAttribute(Order=0)]
        public IMAGE_MODE_TYPE image_mode { get; set; }
        [XmlIgnoreAttribute()]
        public bool image_modeSpecified { get; set; }
        [XmlElementAttribute(Order=1)]
        public COMMON_SETTINGS_ENTRY common_settings { get; set; }
        [XmlElementAttribute(Order=2)]
        public BLACK_AND_WHITE_MODE_ENTRY black_and_white { get; set; }
        [XmlElementAttribute(Order=3)]
        public COLOR_GRAYSCALE_MODE_ENTRY color_grayscale_mode { get; set; }
    }

    /// <summary>
    /// Every value-type member here has a Specified flag except exposure_level, which is therefore
    /// always written. file_name is a string and is omitted when null.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class COMMON_SETTINGS_ENTRY {
        [XmlElementAttribute(Order=0)]
        public SCAN_RESOLUTION_TYPE resolution { get; set; }
        [XmlIgnoreAttribute()]
        public bool resolutionSpecified { get; set; }
        [XmlElementAttribute(Order=1)]
        public ON_OFF_TYPE output_per_page { get; set; }
        [XmlIgnoreAttribute()]
        public bool output_per_pageSpecified { get; set; }
        [XmlElementAttribute(Order=2)]
        public string file_name { get; set; }
        [XmlElementAttribute(Order=3)]
        public ON_OFF_TYPE continuous_scan_mode { get; set; }
        [XmlIgnoreAttribute()]
        public bool continuous_scan_modeSpecified { get; set; }
        [XmlElementAttribute(Order=4)]
        public ORIGINAL_SIZE_TYPE original_size { get; set; }
        [XmlIgnoreAttribute()]
        public bool original_sizeSpecified { get; set; }
        [XmlElementAttribute(Order=5)]
        public ORIGINAL_ORIENTATION_TYPE original_orientation { get; set; }
        [XmlIgnoreAttribute()]
        public bool original_orientationSpecified { get; set; }
        [XmlElementAttribute(Order=6)]
        public DUPLEX_MODE_TYPE duplex_mode { get; set; }
        [XmlIgnoreAttribute()]
        public bool duplex_modeSpecified { get; set; }
        [XmlElementAttribute(Order=7)]
        public EXPOSURE_LEVEL_TYPE exposure_level { get; set; }
        [XmlElementAttribute(Order=8)]
        public SENDING_SIZE_TYPE sending_size { get; set; }
        [XmlIgnoreAttribute()]
        public bool sending_sizeSpecified { get; set; }
    }

    /// <summary>
    /// Both members are optional through their Specified flags, so an entry with neither flag set
    /// serializes as an empty element.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class BLACK_AND_WHITE_MODE_ENTRY {
        [XmlElementAttribute(Order=0)]
        public FILE_TYPE file_type { get; set; }
        [XmlIgnoreAttribute()]
        public bool file_typeSpecified { get; set; }
        [XmlElementAttribute(Order=1)]
        public ORIGINAL_IMAGE_TYPE original_image { get; set; }
        [XmlIgnoreAttribute()]
        public bool original_imageSpecified { get; set; }
    }

    /// <summary>
    /// Like the black-and-white entry but with jpeg_image placed between file_type and
    /// original_image; the Order values fix that element order on write.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class COLOR_GRAYSCALE_MODE_ENTRY {
        [XmlElementAttribute(Order=0)]
        public FILE_TYPE file_type { get; set; }
        [XmlIgnoreAttribute()]
        public bool file_typeSpecified { get; set; }
        [XmlElementAttribute(Order=1)]
        public JPEG_IMAGE_TYPE jpeg_image { get; set; }
        [XmlIgnoreAttribute()]
        public bool jpeg_imageSpecified { get; set; }
        [XmlElementAttribute(Order=2)]
        public ORIGINAL_IMAGE_TYPE original_image { get; set; }
        [XmlIgnoreAttribute()]
        public bool original_imageSpecified { get; set; }
    }

    /// <summary>
    /// Has no members, so it serializes as an empty element.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class METADATA_INFORMATION_ENTRY {
    }
}
