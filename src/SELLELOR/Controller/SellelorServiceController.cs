using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ComponentModel;
using System.Diagnostics;

namespace SELLELOR.Controller {
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class search_sending_workflow_information_by_idRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public SELLELOR.Controller.search_sending_workflow_information_by_idRequest search_sending_workflow_information_by_idRequest;
        
        public search_sending_workflow_information_by_idRequest1() {
        }
        
        public search_sending_workflow_information_by_idRequest1(SELLELOR.Controller.search_sending_workflow_information_by_idRequest search_sending_workflow_information_by_idRequest) {
            this.search_sending_workflow_information_by_idRequest = search_sending_workflow_information_by_idRequest;
        }
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class search_sending_workflow_information_by_idResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public search_sending_workflow_information_by_idResponse search_sending_workflow_information_by_idResponse;
        
        public search_sending_workflow_information_by_idResponse1() {
        }
        
        public search_sending_workflow_information_by_idResponse1(SELLELOR.Controller.search_sending_workflow_information_by_idResponse search_sending_workflow_information_by_idResponse) {
            this.search_sending_workflow_information_by_idResponse = search_sending_workflow_information_by_idResponse;
        }
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class get_metadataRequest {
        
        private string image_file_nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string image_file_name {
            get {
                return this.image_file_nameField;
            }
            set {
                this.image_file_nameField = value;
            }
        }
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public class get_metadataResponse {
        
        private RESULT_CODE_TYPE resultField;
        
        private METADATA_INFORMATION_ENTRY metadata_informationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RESULT_CODE_TYPE result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SELLELOR.Controller.METADATA_INFORMATION_ENTRY metadata_information {
            get {
                return this.metadata_informationField;
            }
            set {
                this.metadata_informationField = value;
            }
        }
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_metadataRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public SELLELOR.Controller.get_metadataRequest get_metadataRequest;
        
        public get_metadataRequest1() {
        }
        
        public get_metadataRequest1(SELLELOR.Controller.get_metadataRequest get_metadataRequest) {
            this.get_metadataRequest = get_metadataRequest;
        }
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class get_metadataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings", Order=0)]
        public SELLELOR.Controller.get_metadataResponse get_metadataResponse;
        
        public get_metadataResponse1() {
        }
        
        public get_metadataResponse1(SELLELOR.Controller.get_metadataResponse get_metadataResponse) {
            this.get_metadataResponse = get_metadataResponse;
        }
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class sellelor_settingsClient : System.ServiceModel.ClientBase<SELLELOR.Controller.sellelor_settings>, SELLELOR.Controller.sellelor_settings {
        
        public sellelor_settingsClient() {
        }
        
        public sellelor_settingsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public sellelor_settingsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public sellelor_settingsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public sellelor_settingsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.get_service_informationResponse1 SELLELOR.Controller.sellelor_settings.get_service_information(SELLELOR.Controller.get_service_informationRequest1 request) {
            return base.Channel.get_service_information(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.get_service_informationResponse get_service_information(SELLELOR.Controller.get_service_informationRequest get_service_informationRequest) {
            SELLELOR.Controller.get_service_informationRequest1 inValue = new SELLELOR.Controller.get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            SELLELOR.Controller.get_service_informationResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).get_service_information(inValue);
            return retVal.get_service_informationResponse;
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.login_systemResponse1 SELLELOR.Controller.sellelor_settings.login_system(SELLELOR.Controller.login_systemRequest1 request) {
            return base.Channel.login_system(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.login_systemResponse login_system(SELLELOR.Controller.login_systemRequest login_systemRequest) {
            SELLELOR.Controller.login_systemRequest1 inValue = new SELLELOR.Controller.login_systemRequest1();
            inValue.login_systemRequest = login_systemRequest;
            SELLELOR.Controller.login_systemResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).login_system(inValue);
            return retVal.login_systemResponse;
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.logout_systemResponse1 SELLELOR.Controller.sellelor_settings.logout_system(SELLELOR.Controller.logout_systemRequest1 request) {
            return base.Channel.logout_system(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.logout_systemResponse logout_system(SELLELOR.Controller.logout_systemRequest logout_systemRequest) {
            SELLELOR.Controller.logout_systemRequest1 inValue = new SELLELOR.Controller.logout_systemRequest1();
            inValue.logout_systemRequest = logout_systemRequest;
            SELLELOR.Controller.logout_systemResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).logout_system(inValue);
            return retVal.logout_systemResponse;
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.get_authentication_statusResponse1 SELLELOR.Controller.sellelor_settings.get_authentication_status(SELLELOR.Controller.get_authentication_statusRequest1 request) {
            return base.Channel.get_authentication_status(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.get_authentication_statusResponse get_authentication_status(SELLELOR.Controller.get_authentication_statusRequest get_authentication_statusRequest) {
            SELLELOR.Controller.get_authentication_statusRequest1 inValue = new SELLELOR.Controller.get_authentication_statusRequest1();
            inValue.get_authentication_statusRequest = get_authentication_statusRequest;
            SELLELOR.Controller.get_authentication_statusResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).get_authentication_status(inValue);
            return retVal.get_authentication_statusResponse;
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.get_user_informationResponse1 SELLELOR.Controller.sellelor_settings.get_user_information(SELLELOR.Controller.get_user_informationRequest1 request) {
            return base.Channel.get_user_information(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.get_user_informationResponse get_user_information(SELLELOR.Controller.get_user_informationRequest get_user_informationRequest) {
            SELLELOR.Controller.get_user_informationRequest1 inValue = new SELLELOR.Controller.get_user_informationRequest1();
            inValue.get_user_informationRequest = get_user_informationRequest;
            SELLELOR.Controller.get_user_informationResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).get_user_information(inValue);
            return retVal.get_user_informationResponse;
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.get_sending_workflow_information_countResponse1 SELLELOR.Controller.sellelor_settings.get_sending_workflow_information_count(SELLELOR.Controller.get_sending_workflow_information_countRequest1 request) {
            return base.Channel.get_sending_workflow_information_count(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.get_sending_workflow_information_countResponse get_sending_workflow_information_count(SELLELOR.Controller.get_sending_workflow_information_countRequest get_sending_workflow_information_countRequest) {
            SELLELOR.Controller.get_sending_workflow_information_countRequest1 inValue = new SELLELOR.Controller.get_sending_workflow_information_countRequest1();
            inValue.get_sending_workflow_information_countRequest = get_sending_workflow_information_countRequest;
            SELLELOR.Controller.get_sending_workflow_information_countResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).get_sending_workflow_information_count(inValue);
            return retVal.get_sending_workflow_information_countResponse;
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.create_sending_workflow_information_enumerationResponse1 SELLELOR.Controller.sellelor_settings.create_sending_workflow_information_enumeration(SELLELOR.Controller.create_sending_workflow_information_enumerationRequest1 request) {
            return base.Channel.create_sending_workflow_information_enumeration(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.create_sending_workflow_information_enumerationResponse create_sending_workflow_information_enumeration(SELLELOR.Controller.create_sending_workflow_information_enumerationRequest create_sending_workflow_information_enumerationRequest) {
            SELLELOR.Controller.create_sending_workflow_information_enumerationRequest1 inValue = new SELLELOR.Controller.create_sending_workflow_information_enumerationRequest1();
            inValue.create_sending_workflow_information_enumerationRequest = create_sending_workflow_information_enumerationRequest;
            SELLELOR.Controller.create_sending_workflow_information_enumerationResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).create_sending_workflow_information_enumeration(inValue);
            return retVal.create_sending_workflow_information_enumerationResponse;
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.get_sending_workflow_information_listResponse1 SELLELOR.Controller.sellelor_settings.get_sending_workflow_information_list(SELLELOR.Controller.get_sending_workflow_information_listRequest1 request) {
            return base.Channel.get_sending_workflow_information_list(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.get_sending_workflow_information_listResponse get_sending_workflow_information_list(SELLELOR.Controller.get_sending_workflow_information_listRequest get_sending_workflow_information_listRequest) {
            SELLELOR.Controller.get_sending_workflow_information_listRequest1 inValue = new SELLELOR.Controller.get_sending_workflow_information_listRequest1();
            inValue.get_sending_workflow_information_listRequest = get_sending_workflow_information_listRequest;
            SELLELOR.Controller.get_sending_workflow_information_listResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).get_sending_workflow_information_list(inValue);
            return retVal.get_sending_workflow_information_listResponse;
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.destroy_sending_workflow_information_enumerationResponse1 SELLELOR.Controller.sellelor_settings.destroy_sending_workflow_information_enumeration(SELLELOR.Controller.destroy_sending_workflow_information_enumerationRequest1 request) {
            return base.Channel.destroy_sending_workflow_information_enumeration(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.destroy_sending_workflow_information_enumerationResponse destroy_sending_workflow_information_enumeration(SELLELOR.Controller.destroy_sending_workflow_information_enumerationRequest destroy_sending_workflow_information_enumerationRequest) {
            SELLELOR.Controller.destroy_sending_workflow_information_enumerationRequest1 inValue = new SELLELOR.Controller.destroy_sending_workflow_information_enumerationRequest1();
            inValue.destroy_sending_workflow_information_enumerationRequest = destroy_sending_workflow_information_enumerationRequest;
            SELLELOR.Controller.destroy_sending_workflow_information_enumerationResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).destroy_sending_workflow_information_enumeration(inValue);
            return retVal.destroy_sending_workflow_information_enumerationResponse;
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.get_detail_sending_worklow_informationResponse1 SELLELOR.Controller.sellelor_settings.get_detail_sending_worklow_information(SELLELOR.Controller.get_detail_sending_worklow_informationRequest request) {
            return base.Channel.get_detail_sending_worklow_information(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.get_detail_sending_worklow_informationResponse get_detail_sending_worklow_information(SELLELOR.Controller.SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[] get_detail_sending_worklow_informationRequest1) {
            SELLELOR.Controller.get_detail_sending_worklow_informationRequest inValue = new SELLELOR.Controller.get_detail_sending_worklow_informationRequest();
            inValue.get_detail_sending_worklow_informationRequest1 = get_detail_sending_worklow_informationRequest1;
            SELLELOR.Controller.get_detail_sending_worklow_informationResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).get_detail_sending_worklow_information(inValue);
            return retVal.get_detail_sending_worklow_informationResponse;
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.add_sending_workflow_informationResponse1 SELLELOR.Controller.sellelor_settings.add_sending_workflow_information(SELLELOR.Controller.add_sending_workflow_informationRequest1 request) {
            return base.Channel.add_sending_workflow_information(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.add_sending_workflow_informationResponse add_sending_workflow_information(SELLELOR.Controller.add_sending_workflow_informationRequest add_sending_workflow_informationRequest) {
            SELLELOR.Controller.add_sending_workflow_informationRequest1 inValue = new SELLELOR.Controller.add_sending_workflow_informationRequest1();
            inValue.add_sending_workflow_informationRequest = add_sending_workflow_informationRequest;
            SELLELOR.Controller.add_sending_workflow_informationResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).add_sending_workflow_information(inValue);
            return retVal.add_sending_workflow_informationResponse;
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.update_sending_workflow_informationResponse1 SELLELOR.Controller.sellelor_settings.update_sending_workflow_information(SELLELOR.Controller.update_sending_workflow_informationRequest request) {
            return base.Channel.update_sending_workflow_information(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.update_sending_workflow_informationResponse update_sending_workflow_information(SELLELOR.Controller.SENDING_WORKFLOW_UPDATE_INFORMATION_ENTRY[] update_sending_workflow_informationRequest1) {
            SELLELOR.Controller.update_sending_workflow_informationRequest inValue = new SELLELOR.Controller.update_sending_workflow_informationRequest();
            inValue.update_sending_workflow_informationRequest1 = update_sending_workflow_informationRequest1;
            SELLELOR.Controller.update_sending_workflow_informationResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).update_sending_workflow_information(inValue);
            return retVal.update_sending_workflow_informationResponse;
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.delete_sending_workflow_informationResponse1 SELLELOR.Controller.sellelor_settings.delete_sending_workflow_information(SELLELOR.Controller.delete_sending_workflow_informationRequest request) {
            return base.Channel.delete_sending_workflow_information(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.delete_sending_workflow_informationResponse delete_sending_workflow_information(SELLELOR.Controller.SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[] delete_sending_workflow_informationRequest1) {
            SELLELOR.Controller.delete_sending_workflow_informationRequest inValue = new SELLELOR.Controller.delete_sending_workflow_informationRequest();
            inValue.delete_sending_workflow_informationRequest1 = delete_sending_workflow_informationRequest1;
            SELLELOR.Controller.delete_sending_workflow_informationResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).delete_sending_workflow_information(inValue);
            return retVal.delete_sending_workflow_informationResponse;
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.delete_all_sending_workflow_informationResponse1 SELLELOR.Controller.sellelor_settings.delete_all_sending_workflow_information(SELLELOR.Controller.delete_all_sending_workflow_informationRequest1 request) {
            return base.Channel.delete_all_sending_workflow_information(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.delete_all_sending_workflow_informationResponse delete_all_sending_workflow_information(SELLELOR.Controller.delete_all_sending_workflow_informationRequest delete_all_sending_workflow_informationRequest) {
            SELLELOR.Controller.delete_all_sending_workflow_informationRequest1 inValue = new SELLELOR.Controller.delete_all_sending_workflow_informationRequest1();
            inValue.delete_all_sending_workflow_informationRequest = delete_all_sending_workflow_informationRequest;
            SELLELOR.Controller.delete_all_sending_workflow_informationResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).delete_all_sending_workflow_information(inValue);
            return retVal.delete_all_sending_workflow_informationResponse;
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.search_sending_workflow_information_by_nameResponse1 SELLELOR.Controller.sellelor_settings.search_sending_workflow_information_by_name(SELLELOR.Controller.search_sending_workflow_information_by_nameRequest1 request) {
            return base.Channel.search_sending_workflow_information_by_name(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.search_sending_workflow_information_by_nameResponse search_sending_workflow_information_by_name(SELLELOR.Controller.search_sending_workflow_information_by_nameRequest search_sending_workflow_information_by_nameRequest) {
            SELLELOR.Controller.search_sending_workflow_information_by_nameRequest1 inValue = new SELLELOR.Controller.search_sending_workflow_information_by_nameRequest1();
            inValue.search_sending_workflow_information_by_nameRequest = search_sending_workflow_information_by_nameRequest;
            SELLELOR.Controller.search_sending_workflow_information_by_nameResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).search_sending_workflow_information_by_name(inValue);
            return retVal.search_sending_workflow_information_by_nameResponse;
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.search_sending_workflow_information_by_idResponse1 SELLELOR.Controller.sellelor_settings.search_sending_workflow_information_by_id(SELLELOR.Controller.search_sending_workflow_information_by_idRequest1 request) {
            return base.Channel.search_sending_workflow_information_by_id(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.search_sending_workflow_information_by_idResponse search_sending_workflow_information_by_id(SELLELOR.Controller.search_sending_workflow_information_by_idRequest search_sending_workflow_information_by_idRequest) {
            SELLELOR.Controller.search_sending_workflow_information_by_idRequest1 inValue = new SELLELOR.Controller.search_sending_workflow_information_by_idRequest1();
            inValue.search_sending_workflow_information_by_idRequest = search_sending_workflow_information_by_idRequest;
            SELLELOR.Controller.search_sending_workflow_information_by_idResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).search_sending_workflow_information_by_id(inValue);
            return retVal.search_sending_workflow_information_by_idResponse;
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.get_metadataResponse1 SELLELOR.Controller.sellelor_settings.get_metadata(SELLELOR.Controller.get_metadataRequest1 request) {
            return base.Channel.get_metadata(request);
        }
        
        // CÓDIGO GERADO. NÃO APAGUE!
        public SELLELOR.Controller.get_metadataResponse get_metadata(SELLELOR.Controller.get_metadataRequest get_metadataRequest) {
            SELLELOR.Controller.get_metadataRequest1 inValue = new SELLELOR.Controller.get_metadataRequest1();
            inValue.get_metadataRequest = get_metadataRequest;
            SELLELOR.Controller.get_metadataResponse1 retVal = ((SELLELOR.Controller.sellelor_settings)(this)).get_metadata(inValue);
            return retVal.get_metadataResponse;
        }
    }
}

namespace SELLELOR.Controller.SellelorServiceController
{
    public class SellelorServiceController
    {
    }
}

namespace SELLELOR.Controller {
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum ACCESS_LEVEL_TYPE {
        
        [System.Xml.Serialization.XmlEnumAttribute("DEFAULT_ADMINISTRATOR")]
        DEFAULT_ADMIN,
        
        [System.Xml.Serialization.XmlEnumAttribute("ADMINISTRATOR")]
        ADMIN,
        
        USER,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum ACCESS_PERMISSION_TYPE {
        
        FREE,
        
        PASSWORD,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum AUTHENTICATION_STATUS_TYPE {
        
        [System.Xml.Serialization.XmlEnumAttribute("LOCAL_AUTHENTICATION")]
        LOCAL,
        
        [System.Xml.Serialization.XmlEnumAttribute("NETWORK_AUTHENTICATION")]
        NETWORK,
        
        OFF,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum AUTHENTICATION_TYPE {
        
        [System.Xml.Serialization.XmlEnumAttribute("LOCAL_AUTHENTICATION")]
        LOCAL,
        
        [System.Xml.Serialization.XmlEnumAttribute("NETWORK_AUTHENTICATION")]
        NETWORK,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum DUPLEX_MODE_TYPE {
        
        SIMPLEX,
        
        DUPLEX,
        
        BOOK,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum ENCODE_TYPE {
        
        HEX,
        
        BASE64,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum EXPOSURE_LEVEL_TYPE {
        
        [System.Xml.Serialization.XmlEnumAttribute("AUTO")]
        Auto,
        
        [System.Xml.Serialization.XmlEnumAttribute("NEGATIVE_7")]
        Negative70,
        
        [System.Xml.Serialization.XmlEnumAttribute("NEGATIVE_6_5")]
        Negative65,
        
        [System.Xml.Serialization.XmlEnumAttribute("NEGATIVE_6")]
        Negative60,
        
        [System.Xml.Serialization.XmlEnumAttribute("NEGATIVE_5_5")]
        Negative55,
        
        [System.Xml.Serialization.XmlEnumAttribute("NEGATIVE_5")]
        Negative50,
        
        [System.Xml.Serialization.XmlEnumAttribute("NEGATIVE_4_5")]
        Negative45,
        
        [System.Xml.Serialization.XmlEnumAttribute("NEGATIVE_4")]
        Negative40,
        
        [System.Xml.Serialization.XmlEnumAttribute("NEGATIVE_3_5")]
        Negative35,
        
        [System.Xml.Serialization.XmlEnumAttribute("NEGATIVE_3")]
        Negative30,
        
        [System.Xml.Serialization.XmlEnumAttribute("NEGATIVE_2_5")]
        Negative25,
        
        [System.Xml.Serialization.XmlEnumAttribute("NEGATIVE_2")]
        Negative20,
        
        [System.Xml.Serialization.XmlEnumAttribute("NEGATIVE_1_5")]
        Negative15,
        
        [System.Xml.Serialization.XmlEnumAttribute("NEGATIVE_1")]
        Negative10,
        
        [System.Xml.Serialization.XmlEnumAttribute("NEGATIVE_0_5")]
        Negative05,
        
        [System.Xml.Serialization.XmlEnumAttribute("NEUTRAL_0")]
        Neutral00,
        
        [System.Xml.Serialization.XmlEnumAttribute("POSITIVE_0_5")]
        Positive05,
        
        [System.Xml.Serialization.XmlEnumAttribute("POSITIVE_1")]
        Positive10,
        
        [System.Xml.Serialization.XmlEnumAttribute("POSITIVE_1_5")]
        Positive15,
        
        [System.Xml.Serialization.XmlEnumAttribute("POSITIVE_2")]
        Positive20,
        
        [System.Xml.Serialization.XmlEnumAttribute("POSITIVE_2_5")]
        Positive25,
        
        [System.Xml.Serialization.XmlEnumAttribute("POSITIVE_3")]
        Positive30,
        
        [System.Xml.Serialization.XmlEnumAttribute("POSITIVE_3_5")]
        Positive35,
        
        [System.Xml.Serialization.XmlEnumAttribute("POSITIVE_4")]
        Positive40,
        
        [System.Xml.Serialization.XmlEnumAttribute("POSITIVE_4_5")]
        Positive45,
        
        [System.Xml.Serialization.XmlEnumAttribute("POSITIVE_5")]
        Positive50,
        
        [System.Xml.Serialization.XmlEnumAttribute("POSITIVE_5_5")]
        Positive55,
        
        [System.Xml.Serialization.XmlEnumAttribute("POSITIVE_6")]
        Positive60,
        
        [System.Xml.Serialization.XmlEnumAttribute("POSITIVE_6_5")]
        Positive65,
        
        [System.Xml.Serialization.XmlEnumAttribute("POSITIVE_7")]
        Positive70,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum FILE_TYPE {
        
        TIFF,
        
        PDF,
        
        JPEG,
        
        [System.Xml.Serialization.XmlEnumAttribute("HIGH_COMPRESSION_PDF")]
        HIGHCOMPRESSEDPDF,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum IMAGE_MODE_TYPE {
        
        [System.Xml.Serialization.XmlEnumAttribute("FULL_COLOR")]
        COLOR,
        
        GRAYSCALE,
        
        [System.Xml.Serialization.XmlEnumAttribute("BLACK_AND_WHITE")]
        BINARY,
        
        AUTO,
        
        [System.Xml.Serialization.XmlEnumAttribute("AUTO_BLACK_AND_WHITE")]
        AUTO_BINARY,
        
        AUTO_GRAYSCALE,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum INDEX_ITEM_TYPE {
        
        SELECT_ITEM,
        
        [System.Xml.Serialization.XmlEnumAttribute("INPUT_COMMENT")]
        ENTER_COMMENT,
        
        [System.Xml.Serialization.XmlEnumAttribute("INPUT_NUMERICAL_VALUE")]
        ENTER_NUMBER,
        
        [System.Xml.Serialization.XmlEnumAttribute("SET_DATE")]
        SET_DATE_TIME,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum JPEG_IMAGE_TYPE {
        
        POSITIVE_1,
        
        POSITIVE_2,
        
        POSITIVE_3,
        
        POSITIVE_4,
        
        POSITIVE_5,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum ON_OFF_TYPE {
        
        OFF,
        
        ON,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum ORIGINAL_IMAGE_TYPE {
        
        TEXT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TEXT_AND_PHOTO")]
        TEXTANDPHOTO,
        
        PHOTO,
        
        FOR_OCR,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum ORIGINAL_ORIENTATION_TYPE {
        
        TOP_EDGE_TOP,
        
        TOP_EDGE_LEFT,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum ORIGINAL_SIZE_TYPE {
        
        AUTO,
        
        A3,
        
        A4,
        
        A4_R,
        
        A5,
        
        A5_R,
        
        A6,
        
        B4,
        
        B5,
        
        B5_R,
        
        B6,
        
        B6_R,
        
        LEDGER,
        
        LETTER,
        
        LETTER_R,
        
        LEGAL,
        
        STATEMENT,
        
        STATEMENT_R,
        
        [System.Xml.Serialization.XmlEnumAttribute("_11_X_15")]
        _11x15_in,
        
        [System.Xml.Serialization.XmlEnumAttribute("_8_5_X_13_5")]
        _8_5x13_5_in,
        
        OFICIO_II,
        
        FOLIO,
        
        [System.Xml.Serialization.XmlEnumAttribute("_8K")]
        _8k,
        
        [System.Xml.Serialization.XmlEnumAttribute("_16K")]
        _16k,
        
        [System.Xml.Serialization.XmlEnumAttribute("_16K_R")]
        _16k_R,
        
        HAGAKI,
        
        OUFUKU_HAGAKI,
        
        CUSTOM,
        
        ENVELOPE_MONARCH,
        
        ENVELOPE_10,
        
        ENVELOPE_9,
        
        ENVELOPE_6,
        
        ENVELOPE_DL,
        
        ENVELOPE_C5,
        
        EXECUTIVE,
        
        B5_ISO,
        
        YOUKEI_2,
        
        YOUKEI_4,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum OWNER_TYPE {
        
        [System.Xml.Serialization.XmlEnumAttribute("LOCAL_USER")]
        LOCAL,
        
        NETWORK_USER,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum PERMIT_PROHIBIT_TYPE {
        
        PERMIT,
        
        PROHIBIT,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum PUBLICITY_TYPE {
        
        PUBLISH,
        
        NOT_PUBLISH,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum RESULT_CODE_TYPE {
        
        [System.Xml.Serialization.XmlEnumAttribute("SUCCESS")]
        OK,
        
        INTERNAL_ERROR,
        
        INVALID_PASSWORD_OR_USERID_ERROR,
        
        INVALID_USERID_ERROR,
        
        INVALID_PASSWORD_ERROR,
        
        INVALID_AUTHENTICATION_TYPE_ERROR,
        
        INVALID_TOKEN_ERROR,
        
        OUT_OF_LOGIN_SESSION_ERROR,
        
        DOMAIN_NAME_ERROR,
        
        KERBEROS_SKEW_ERROR,
        
        INVALID_VALUE_ERROR,
        
        [System.Xml.Serialization.XmlEnumAttribute("INDIVIDUAL_ERROR")]
        DIFFERENT_PASSWORD,
        
        [System.Xml.Serialization.XmlEnumAttribute("PREPARING_NOW")]
        WAIT,
        
        OVERLAPED_ID_ERROR,
        
        ALL_GET_COMPLETE,
        
        MAXIMUM_INFORMATION_ERROR,
        
        INFORMATION_NOT_FOUND_ERROR,
        
        ACCESS_ERROR,
        
        SYSTEM_BUSY_ERROR,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum SCAN_RESOLUTION_TYPE {
        
        [System.Xml.Serialization.XmlEnumAttribute("RESOLUTION_200X100")]
        Res200x100,
        
        [System.Xml.Serialization.XmlEnumAttribute("RESOLUTION_200X200")]
        Res200x200,
        
        [System.Xml.Serialization.XmlEnumAttribute("RESOLUTION_200X400")]
        Res200x400,
        
        [System.Xml.Serialization.XmlEnumAttribute("RESOLUTION_300X300")]
        Res300x300,
        
        [System.Xml.Serialization.XmlEnumAttribute("RESOLUTION_400X400")]
        Res400x400,
        
        [System.Xml.Serialization.XmlEnumAttribute("RESOLUTION_600X600")]
        Res600x600,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum SENDING_SIZE_TYPE {
        
        SAME_AS_ORIGINAL,
        
        A3,
        
        A4,
        
        A5,
        
        A6,
        
        B4,
        
        B5,
        
        B6,
        
        LEDGER,
        
        LETTER,
        
        LEGAL,
        
        STATEMENT,
        
        [System.Xml.Serialization.XmlEnumAttribute("_11_X_15")]
        _11x15_in,
        
        [System.Xml.Serialization.XmlEnumAttribute("_8_5_X_13_5")]
        _8_5x13_5_in,
        
        OFICIO_II,
        
        FOLIO,
        
        [System.Xml.Serialization.XmlEnumAttribute("_8K")]
        _8k,
        
        [System.Xml.Serialization.XmlEnumAttribute("_16K")]
        _16k,
        
        HAGAKI,
        
        OUFUKU_HAGAKI,
        
        ENVELOPE_MONARCH,
        
        ENVELOPE_10,
        
        ENVELOPE_9,
        
        ENVELOPE_6,
        
        ENVELOPE_DL,
        
        ENVELOPE_C5,
        
        EXECUTIVE,
        
        B5_ISO,
        
        YOUKEI_2,
        
        YOUKEI_4,
    }
    
    // CÓDIGO GERADO. NÃO MODIFICAR
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.648")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/sellelor_settings")]
    public enum TIME_DISPLAY_TYPE {
        
        MONTH_DAY_YEAR,
        
        DAY_MONTH_YEAR,
        
        YEAR_MONTH_DAY,
    }
}
