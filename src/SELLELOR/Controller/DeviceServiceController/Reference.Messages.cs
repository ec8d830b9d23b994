// The device_setting types the svcutil pieces beside this file name but do not hold, written from
// what SESoapController reads (get_system_setting, get_job_setting); the other operations carry only
// their type and result.
namespace SELLELOR.Controller.DeviceServiceController {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class SYSTEM_SETTING_ENTRY {
        
        /// <summary>
        /// get_system_settingResponse.information is this entry, and the scan_original_setting
        /// element inside it holds the scan original settings. When the reply lacks that element
        /// the property stays null, so code walking information.scan_original_setting must check
        /// both steps for null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SCAN_ORIGINAL_SETTING_ENTRY scan_original_setting { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class JOB_SETTING_ENTRY {
        
        /// <summary>
        /// The element name is scan_setting_entry, taken from the property rather than from the
        /// type name SCAN_SETTING_ENTRY. In a get_job_setting reply the path is therefore
        /// information, then scan_setting_entry, then original_size_selection.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SCAN_SETTING_ENTRY scan_setting_entry { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class SCAN_SETTING_ENTRY {
        
        /// <summary>
        /// This is a string, so any size value in the reply deserializes without a mapping. Turning
        /// it into a paper size is up to the reader, and an absent element leaves it null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string original_size_selection { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class JOB_SETTING_CAPABILITY_ENTRY {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class CASSETTE_MEDIA_INFORMATION_ENTRY {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class MEDIA_TYPE_ATTRIBUTE_ENTRY {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class COVER_PAGE_ENTRY {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class CASSETTE_PAPER_SETTING_CONFIRMATION_ENTRY {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_service_informationRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_service_informationRequest1 {
        
        /// <summary>
        /// The class names in this namespace match those of the authentication service but are
        /// separate types. The namespace on this member and on the body type decides which
        /// service's XML they match, so the two sets cannot be swapped for each other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_service_informationRequest get_service_informationRequest;
        
        /// <summary>
        /// Leaves the body field null until it is assigned.
        /// </summary>
        public get_service_informationRequest1() {
        }
        
        /// <summary>
        /// Stores the given body object by reference in one step.
        /// </summary>
        public get_service_informationRequest1(SELLELOR.Controller.DeviceServiceController.get_service_informationRequest get_service_informationRequest) {
            this.get_service_informationRequest = get_service_informationRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_service_informationResponse {
        
        /// <summary>
        /// result is the one member read from this reply, unlike the authentication service's reply
        /// of the same name, which also returns model, date and version strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_service_informationResponse1 {
        
        /// <summary>
        /// IsWrapped=false, so the reply body's only child, get_service_informationResponse in the
        /// namespace given here, binds to this field by its name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_service_informationResponse get_service_informationResponse;
        
        public get_service_informationResponse1() {
        }
        
        public get_service_informationResponse1(SELLELOR.Controller.DeviceServiceController.get_service_informationResponse get_service_informationResponse) {
            this.get_service_informationResponse = get_service_informationResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_network_settingRequest {
        
        /// <summary>
        /// type selects which network settings are asked for. It is the only element of the request
        /// and is left out entirely when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_network_settingRequest1 {
        
        /// <summary>
        /// The body element name is get_network_settingRequest, taken from this field name, so
        /// renaming the field changes the element the service sees.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_network_settingRequest get_network_settingRequest;
        
        /// <summary>
        /// As with the other envelopes, the body type is marked AnonymousType, so its XML shape is
        /// defined inline under this element rather than as a named schema type.
        /// </summary>
        public get_network_settingRequest1() {
        }
        
        /// <summary>
        /// Like every one-argument envelope constructor here, this only stores the body object; no
        /// element is checked or filled in.
        /// </summary>
        public get_network_settingRequest1(SELLELOR.Controller.DeviceServiceController.get_network_settingRequest get_network_settingRequest) {
            this.get_network_settingRequest = get_network_settingRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_network_settingResponse {
        
        /// <summary>
        /// Only result is bound. Any further elements the service sends in this reply have no
        /// property to land in, and XmlSerializer skips them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_network_settingResponse1 {
        
        /// <summary>
        /// The reply body child get_network_settingResponse binds here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_network_settingResponse get_network_settingResponse;
        
        public get_network_settingResponse1() {
        }
        
        public get_network_settingResponse1(SELLELOR.Controller.DeviceServiceController.get_network_settingResponse get_network_settingResponse) {
            this.get_network_settingResponse = get_network_settingResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class set_network_settingRequest {
        
        /// <summary>
        /// The set request carries the same single type element as the get request. It is a
        /// separate class, so it serializes under its own body element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class set_network_settingRequest1 {
        
        /// <summary>
        /// The field name set_network_settingRequest is the body element name sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.set_network_settingRequest set_network_settingRequest;
        
        public set_network_settingRequest1() {
        }
        
        public set_network_settingRequest1(SELLELOR.Controller.DeviceServiceController.set_network_settingRequest set_network_settingRequest) {
            this.set_network_settingRequest = set_network_settingRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class set_network_settingResponse {
        
        /// <summary>
        /// Whether a set succeeded is reported only through this result string, which is passed on
        /// as the service sends it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class set_network_settingResponse1 {
        
        /// <summary>
        /// Bound from the body child set_network_settingResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.set_network_settingResponse set_network_settingResponse;
        
        public set_network_settingResponse1() {
        }
        
        public set_network_settingResponse1(SELLELOR.Controller.DeviceServiceController.set_network_settingResponse set_network_settingResponse) {
            this.set_network_settingResponse = set_network_settingResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_network_setting_capabilityRequest {
        
        /// <summary>
        /// Capability queries take the same type selector as the get and set requests for the same
        /// settings area.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_network_setting_capabilityRequest1 {
        
        /// <summary>
        /// Same unwrapped envelope: one body child named after the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_network_setting_capabilityRequest get_network_setting_capabilityRequest;
        
        public get_network_setting_capabilityRequest1() {
        }
        
        /// <summary>
        /// Takes the body object, which may be built with only type set; a null type is simply left
        /// out when sent.
        /// </summary>
        public get_network_setting_capabilityRequest1(SELLELOR.Controller.DeviceServiceController.get_network_setting_capabilityRequest get_network_setting_capabilityRequest) {
            this.get_network_setting_capabilityRequest = get_network_setting_capabilityRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_network_setting_capabilityResponse {
        
        /// <summary>
        /// result is the only member a capability reply fills.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_network_setting_capabilityResponse1 {
        
        /// <summary>
        /// Unwrapped reply: get_network_setting_capabilityResponse is the body child bound here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_network_setting_capabilityResponse get_network_setting_capabilityResponse;
        
        public get_network_setting_capabilityResponse1() {
        }
        
        public get_network_setting_capabilityResponse1(SELLELOR.Controller.DeviceServiceController.get_network_setting_capabilityResponse get_network_setting_capabilityResponse) {
            this.get_network_setting_capabilityResponse = get_network_setting_capabilityResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_print_settingRequest {
        
        /// <summary>
        /// Print settings follow the network pattern: a type selector goes out and a result string
        /// comes back.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_print_settingRequest1 {
        
        /// <summary>
        /// The field name, get_print_settingRequest, is the body element. The type element sits
        /// inside it, qualified with the same namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_print_settingRequest get_print_settingRequest;
        
        public get_print_settingRequest1() {
        }
        
        public get_print_settingRequest1(SELLELOR.Controller.DeviceServiceController.get_print_settingRequest get_print_settingRequest) {
            this.get_print_settingRequest = get_print_settingRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_print_settingResponse {
        
        /// <summary>
        /// Returned as text with no parsing, so an unfamiliar result value does not cause a
        /// deserialization error.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_print_settingResponse1 {
        
        /// <summary>
        /// The body child get_print_settingResponse, in the namespace given here, binds to this
        /// field. An element with any other name does not match this member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_print_settingResponse get_print_settingResponse;
        
        public get_print_settingResponse1() {
        }
        
        public get_print_settingResponse1(SELLELOR.Controller.DeviceServiceController.get_print_settingResponse get_print_settingResponse) {
            this.get_print_settingResponse = get_print_settingResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class set_print_settingRequest {
        
        /// <summary>
        /// set_print_setting sends only the type element, in Order 0, like the matching get
        /// request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class set_print_settingRequest1 {
        
        /// <summary>
        /// The body element set_print_settingRequest comes from this field's name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.set_print_settingRequest set_print_settingRequest;
        
        public set_print_settingRequest1() {
        }
        
        public set_print_settingRequest1(SELLELOR.Controller.DeviceServiceController.set_print_settingRequest set_print_settingRequest) {
            this.set_print_settingRequest = set_print_settingRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class set_print_settingResponse {
        
        /// <summary>
        /// The outcome of the print set request comes back as this string alone.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class set_print_settingResponse1 {
        
        /// <summary>
        /// The reply body child set_print_settingResponse binds to this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.set_print_settingResponse set_print_settingResponse;
        
        public set_print_settingResponse1() {
        }
        
        public set_print_settingResponse1(SELLELOR.Controller.DeviceServiceController.set_print_settingResponse set_print_settingResponse) {
            this.set_print_settingResponse = set_print_settingResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_print_setting_capabilityRequest {
        
        /// <summary>
        /// The print capability request has the same single type member as the other print
        /// requests.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_print_setting_capabilityRequest1 {
        
        /// <summary>
        /// get_print_setting_capabilityRequest is both the field name and the body element name
        /// sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_print_setting_capabilityRequest get_print_setting_capabilityRequest;
        
        public get_print_setting_capabilityRequest1() {
        }
        
        public get_print_setting_capabilityRequest1(SELLELOR.Controller.DeviceServiceController.get_print_setting_capabilityRequest get_print_setting_capabilityRequest) {
            this.get_print_setting_capabilityRequest = get_print_setting_capabilityRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_print_setting_capabilityResponse {
        
        /// <summary>
        /// Only result is read from a print capability reply.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_print_setting_capabilityResponse1 {
        
        /// <summary>
        /// Binds the body child get_print_setting_capabilityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_print_setting_capabilityResponse get_print_setting_capabilityResponse;
        
        public get_print_setting_capabilityResponse1() {
        }
        
        public get_print_setting_capabilityResponse1(SELLELOR.Controller.DeviceServiceController.get_print_setting_capabilityResponse get_print_setting_capabilityResponse) {
            this.get_print_setting_capabilityResponse = get_print_setting_capabilityResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class set_system_settingRequest {
        
        /// <summary>
        /// set_system_setting takes the same type element as get_system_setting, but its reply
        /// below carries only result, with no structured entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class set_system_settingRequest1 {
        
        /// <summary>
        /// set_system_settingRequest, the field name, is the body element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.set_system_settingRequest set_system_settingRequest;
        
        public set_system_settingRequest1() {
        }
        
        public set_system_settingRequest1(SELLELOR.Controller.DeviceServiceController.set_system_settingRequest set_system_settingRequest) {
            this.set_system_settingRequest = set_system_settingRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class set_system_settingResponse {
        
        /// <summary>
        /// A string result is all that comes back for a system set request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class set_system_settingResponse1 {
        
        /// <summary>
        /// The reply body child set_system_settingResponse binds here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.set_system_settingResponse set_system_settingResponse;
        
        public set_system_settingResponse1() {
        }
        
        public set_system_settingResponse1(SELLELOR.Controller.DeviceServiceController.set_system_settingResponse set_system_settingResponse) {
            this.set_system_settingResponse = set_system_settingResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_system_setting_capabilityRequest {
        
        /// <summary>
        /// Capability query for system settings; type is sent as the sole element and left out when
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_system_setting_capabilityRequest1 {
        
        /// <summary>
        /// Envelope for the system capability request; its field name is the body element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_system_setting_capabilityRequest get_system_setting_capabilityRequest;
        
        public get_system_setting_capabilityRequest1() {
        }
        
        public get_system_setting_capabilityRequest1(SELLELOR.Controller.DeviceServiceController.get_system_setting_capabilityRequest get_system_setting_capabilityRequest) {
            this.get_system_setting_capabilityRequest = get_system_setting_capabilityRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_system_setting_capabilityResponse {
        
        /// <summary>
        /// Unlike get_system_settingResponse, the capability reply has no information entry, so
        /// result is all it binds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_system_setting_capabilityResponse1 {
        
        /// <summary>
        /// Binds the reply body child named get_system_setting_capabilityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_system_setting_capabilityResponse get_system_setting_capabilityResponse;
        
        public get_system_setting_capabilityResponse1() {
        }
        
        public get_system_setting_capabilityResponse1(SELLELOR.Controller.DeviceServiceController.get_system_setting_capabilityResponse get_system_setting_capabilityResponse) {
            this.get_system_setting_capabilityResponse = get_system_setting_capabilityResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_system_settingRequest {
        
        /// <summary>
        /// type picks what get_system_setting returns, and the reply's information entry then holds
        /// the structured data.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_system_settingRequest1 {
        
        /// <summary>
        /// The body element get_system_settingRequest takes its name from this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_system_settingRequest get_system_settingRequest;
        
        /// <summary>
        /// Parameterless form, for setting the body field afterwards.
        /// </summary>
        public get_system_settingRequest1() {
        }
        
        public get_system_settingRequest1(SELLELOR.Controller.DeviceServiceController.get_system_settingRequest get_system_settingRequest) {
            this.get_system_settingRequest = get_system_settingRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_system_settingResponse {
        
        /// <summary>
        /// Order 0 and 1 put result before information. For example, a reply holding result
        /// followed by information fills both, and information.scan_original_setting is reachable;
        /// a reply holding only result leaves information null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
        
        /// <summary>
        /// Typed as SYSTEM_SETTING_ENTRY rather than a string, so the nested elements are parsed
        /// into objects while the element name stays information.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SYSTEM_SETTING_ENTRY information { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_system_settingResponse1 {
        
        /// <summary>
        /// The reply body child must be named get_system_settingResponse in the namespace given
        /// here to bind to this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_system_settingResponse get_system_settingResponse;
        
        public get_system_settingResponse1() {
        }
        
        public get_system_settingResponse1(SELLELOR.Controller.DeviceServiceController.get_system_settingResponse get_system_settingResponse) {
            // Stores the reply object by reference; nothing inside it is read or checked.
            this.get_system_settingResponse = get_system_settingResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_job_settingRequest {
        
        /// <summary>
        /// type selects the job settings asked for and, like every request's type, is omitted from
        /// the XML when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_job_settingResponse {
        
        /// <summary>
        /// result comes first, then information, in the same order as the system setting reply.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
        
        /// <summary>
        /// Typed as JOB_SETTING_ENTRY, so the path information, scan_setting_entry,
        /// original_size_selection leads to the size string. Any step can be null when its element
        /// is absent from the reply.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JOB_SETTING_ENTRY information { get; set; }
    }
}
