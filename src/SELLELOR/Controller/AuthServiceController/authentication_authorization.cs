/*
 * Declares the five operations that authentication_authorizationClient implements by forwarding
 * each request envelope to the WCF channel and returning the reply envelope. XmlSerializerFormat
 * on every operation makes WCF serialize the bodies with XmlSerializer, so the message types must
 * use System.Xml.Serialization attributes.
 */
namespace SELLELOR.Controller.AuthServiceController {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization", ConfigurationName="authentication_authorization")]
    public interface authentication_authorization {
        
        /// <summary>
        /// Action is sent as the SOAP action of each request. ReplyAction="*" accepts a reply
        /// whatever action it carries, so only the body element decides how the reply is read.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization/get_service_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_service_informationResponse1 get_service_information(get_service_informationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization/get_authentication_status", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_authentication_statusResponse1 get_authentication_status(get_authentication_statusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization/login_system", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        login_systemResponse1 login_system(login_systemRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization/logout_system", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        logout_systemResponse1 logout_system(logout_systemRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/security/authentication_authorization/get_user_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_user_informationResponse1 get_user_information(get_user_informationRequest1 request);
    }
}
