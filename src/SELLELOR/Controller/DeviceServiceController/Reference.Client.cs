namespace SELLELOR.Controller.DeviceServiceController {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class set_job_settingRequest {
        
        private string typeField;
        
        private JOB_SETTING_ENTRY informationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JOB_SETTING_ENTRY information {
            get {
                return this.informationField;
            }
            set {
                this.informationField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class set_job_settingResponse {
        
        private string resultField;
        
        private JOB_SETTING_ENTRY informationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JOB_SETTING_ENTRY information {
            get {
                return this.informationField;
            }
            set {
                this.informationField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_job_setting_capabilityRequest {
        
        private string typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class get_job_setting_capabilityResponse {
        
        private string resultField;
        
        private JOB_SETTING_CAPABILITY_ENTRY informationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JOB_SETTING_CAPABILITY_ENTRY information {
            get {
                return this.informationField;
            }
            set {
                this.informationField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_job_settingRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_job_settingRequest get_job_settingRequest;
        
        public get_job_settingRequest1() {
        }
        
        public get_job_settingRequest1(SELLELOR.Controller.DeviceServiceController.get_job_settingRequest get_job_settingRequest) {
            this.get_job_settingRequest = get_job_settingRequest;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_job_settingResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_job_settingResponse get_job_settingResponse;
        
        public get_job_settingResponse1() {
        }
        
        public get_job_settingResponse1(SELLELOR.Controller.DeviceServiceController.get_job_settingResponse get_job_settingResponse) {
            this.get_job_settingResponse = get_job_settingResponse;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class set_job_settingRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.set_job_settingRequest set_job_settingRequest;
        
        public set_job_settingRequest1() {
        }
        
        public set_job_settingRequest1(SELLELOR.Controller.DeviceServiceController.set_job_settingRequest set_job_settingRequest) {
            this.set_job_settingRequest = set_job_settingRequest;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class set_job_settingResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.set_job_settingResponse set_job_settingResponse;
        
        public set_job_settingResponse1() {
        }
        
        public set_job_settingResponse1(SELLELOR.Controller.DeviceServiceController.set_job_settingResponse set_job_settingResponse) {
            this.set_job_settingResponse = set_job_settingResponse;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_job_setting_capabilityRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_job_setting_capabilityRequest get_job_setting_capabilityRequest;
        
        public get_job_setting_capabilityRequest1() {
        }
        
        public get_job_setting_capabilityRequest1(SELLELOR.Controller.DeviceServiceController.get_job_setting_capabilityRequest get_job_setting_capabilityRequest) {
            this.get_job_setting_capabilityRequest = get_job_setting_capabilityRequest;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_job_setting_capabilityResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting", Order=0)]
        public SELLELOR.Controller.DeviceServiceController.get_job_setting_capabilityResponse get_job_setting_capabilityResponse;
        
        public get_job_setting_capabilityResponse1() {
        }
        
        public get_job_setting_capabilityResponse1(SELLELOR.Controller.DeviceServiceController.get_job_setting_capabilityResponse get_job_setting_capabilityResponse) {
            this.get_job_setting_capabilityResponse = get_job_setting_capabilityResponse;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class device_settingClient : System.ServiceModel.ClientBase<SELLELOR.Controller.DeviceServiceController.device_setting>, SELLELOR.Controller.DeviceServiceController.device_setting {

        public device_settingClient() {
        }
        
        public device_settingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public device_settingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public device_settingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public device_settingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.DeviceServiceController.get_service_informationResponse1 SELLELOR.Controller.DeviceServiceController.device_setting.get_service_information(SELLELOR.Controller.DeviceServiceController.get_service_informationRequest1 request) {
            return base.Channel.get_service_information(request);
        }
        
        public SELLELOR.Controller.DeviceServiceController.get_service_informationResponse get_service_information(SELLELOR.Controller.DeviceServiceController.get_service_informationRequest get_service_informationRequest) {
            SELLELOR.Controller.DeviceServiceController.get_service_informationRequest1 inValue = new SELLELOR.Controller.DeviceServiceController.get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            SELLELOR.Controller.DeviceServiceController.get_service_informationResponse1 retVal = ((SELLELOR.Controller.DeviceServiceController.device_setting)(this)).get_service_information(inValue);
            return retVal.get_service_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.DeviceServiceController.get_network_settingResponse1 SELLELOR.Controller.DeviceServiceController.device_setting.get_network_setting(SELLELOR.Controller.DeviceServiceController.get_network_settingRequest1 request) {
            return base.Channel.get_network_setting(request);
        }
        
        public SELLELOR.Controller.DeviceServiceController.get_network_settingResponse get_network_setting(SELLELOR.Controller.DeviceServiceController.get_network_settingRequest get_network_settingRequest) {
            SELLELOR.Controller.DeviceServiceController.get_network_settingRequest1 inValue = new SELLELOR.Controller.DeviceServiceController.get_network_settingRequest1();
            inValue.get_network_settingRequest = get_network_settingRequest;
            SELLELOR.Controller.DeviceServiceController.get_network_settingResponse1 retVal = ((SELLELOR.Controller.DeviceServiceController.device_setting)(this)).get_network_setting(inValue);
            return retVal.get_network_settingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.DeviceServiceController.set_network_settingResponse1 SELLELOR.Controller.DeviceServiceController.device_setting.set_network_setting(SELLELOR.Controller.DeviceServiceController.set_network_settingRequest1 request) {
            return base.Channel.set_network_setting(request);
        }
        
        public SELLELOR.Controller.DeviceServiceController.set_network_settingResponse set_network_setting(SELLELOR.Controller.DeviceServiceController.set_network_settingRequest set_network_settingRequest) {
            SELLELOR.Controller.DeviceServiceController.set_network_settingRequest1 inValue = new SELLELOR.Controller.DeviceServiceController.set_network_settingRequest1();
            inValue.set_network_settingRequest = set_network_settingRequest;
            SELLELOR.Controller.DeviceServiceController.set_network_settingResponse1 retVal = ((SELLELOR.Controller.DeviceServiceController.device_setting)(this)).set_network_setting(inValue);
            return retVal.set_network_settingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.DeviceServiceController.get_network_setting_capabilityResponse1 SELLELOR.Controller.DeviceServiceController.device_setting.get_network_setting_capability(SELLELOR.Controller.DeviceServiceController.get_network_setting_capabilityRequest1 request) {
            return base.Channel.get_network_setting_capability(request);
        }
        
        public SELLELOR.Controller.DeviceServiceController.get_network_setting_capabilityResponse get_network_setting_capability(SELLELOR.Controller.DeviceServiceController.get_network_setting_capabilityRequest get_network_setting_capabilityRequest) {
            SELLELOR.Controller.DeviceServiceController.get_network_setting_capabilityRequest1 inValue = new SELLELOR.Controller.DeviceServiceController.get_network_setting_capabilityRequest1();
            inValue.get_network_setting_capabilityRequest = get_network_setting_capabilityRequest;
            SELLELOR.Controller.DeviceServiceController.get_network_setting_capabilityResponse1 retVal = ((SELLELOR.Controller.DeviceServiceController.device_setting)(this)).get_network_setting_capability(inValue);
            return retVal.get_network_setting_capabilityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.DeviceServiceController.get_print_settingResponse1 SELLELOR.Controller.DeviceServiceController.device_setting.get_print_setting(SELLELOR.Controller.DeviceServiceController.get_print_settingRequest1 request) {
            return base.Channel.get_print_setting(request);
        }
        
        public SELLELOR.Controller.DeviceServiceController.get_print_settingResponse get_print_setting(SELLELOR.Controller.DeviceServiceController.get_print_settingRequest get_print_settingRequest) {
            SELLELOR.Controller.DeviceServiceController.get_print_settingRequest1 inValue = new SELLELOR.Controller.DeviceServiceController.get_print_settingRequest1();
            inValue.get_print_settingRequest = get_print_settingRequest;
            SELLELOR.Controller.DeviceServiceController.get_print_settingResponse1 retVal = ((SELLELOR.Controller.DeviceServiceController.device_setting)(this)).get_print_setting(inValue);
            return retVal.get_print_settingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.DeviceServiceController.set_print_settingResponse1 SELLELOR.Controller.DeviceServiceController.device_setting.set_print_setting(SELLELOR.Controller.DeviceServiceController.set_print_settingRequest1 request) {
            return base.Channel.set_print_setting(request);
        }
        
        public SELLELOR.Controller.DeviceServiceController.set_print_settingResponse set_print_setting(SELLELOR.Controller.DeviceServiceController.set_print_settingRequest set_print_settingRequest) {
            SELLELOR.Controller.DeviceServiceController.set_print_settingRequest1 inValue = new SELLELOR.Controller.DeviceServiceController.set_print_settingRequest1();
            inValue.set_print_settingRequest = set_print_settingRequest;
            SELLELOR.Controller.DeviceServiceController.set_print_settingResponse1 retVal = ((SELLELOR.Controller.DeviceServiceController.device_setting)(this)).set_print_setting(inValue);
            return retVal.set_print_settingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.DeviceServiceController.get_print_setting_capabilityResponse1 SELLELOR.Controller.DeviceServiceController.device_setting.get_print_setting_capability(SELLELOR.Controller.DeviceServiceController.get_print_setting_capabilityRequest1 request) {
            return base.Channel.get_print_setting_capability(request);
        }
        
        public SELLELOR.Controller.DeviceServiceController.get_print_setting_capabilityResponse get_print_setting_capability(SELLELOR.Controller.DeviceServiceController.get_print_setting_capabilityRequest get_print_setting_capabilityRequest) {
            SELLELOR.Controller.DeviceServiceController.get_print_setting_capabilityRequest1 inValue = new SELLELOR.Controller.DeviceServiceController.get_print_setting_capabilityRequest1();
            inValue.get_print_setting_capabilityRequest = get_print_setting_capabilityRequest;
            SELLELOR.Controller.DeviceServiceController.get_print_setting_capabilityResponse1 retVal = ((SELLELOR.Controller.DeviceServiceController.device_setting)(this)).get_print_setting_capability(inValue);
            return retVal.get_print_setting_capabilityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.DeviceServiceController.get_system_settingResponse1 SELLELOR.Controller.DeviceServiceController.device_setting.get_system_setting(SELLELOR.Controller.DeviceServiceController.get_system_settingRequest1 request) {
            return base.Channel.get_system_setting(request);
        }
        
        public SELLELOR.Controller.DeviceServiceController.get_system_settingResponse get_system_setting(SELLELOR.Controller.DeviceServiceController.get_system_settingRequest get_system_settingRequest) {
            SELLELOR.Controller.DeviceServiceController.get_system_settingRequest1 inValue = new SELLELOR.Controller.DeviceServiceController.get_system_settingRequest1();
            inValue.get_system_settingRequest = get_system_settingRequest;
            SELLELOR.Controller.DeviceServiceController.get_system_settingResponse1 retVal = ((SELLELOR.Controller.DeviceServiceController.device_setting)(this)).get_system_setting(inValue);
            return retVal.get_system_settingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.DeviceServiceController.set_system_settingResponse1 SELLELOR.Controller.DeviceServiceController.device_setting.set_system_setting(SELLELOR.Controller.DeviceServiceController.set_system_settingRequest1 request) {
            return base.Channel.set_system_setting(request);
        }
        
        public SELLELOR.Controller.DeviceServiceController.set_system_settingResponse set_system_setting(SELLELOR.Controller.DeviceServiceController.set_system_settingRequest set_system_settingRequest) {
            SELLELOR.Controller.DeviceServiceController.set_system_settingRequest1 inValue = new SELLELOR.Controller.DeviceServiceController.set_system_settingRequest1();
            inValue.set_system_settingRequest = set_system_settingRequest;
            SELLELOR.Controller.DeviceServiceController.set_system_settingResponse1 retVal = ((SELLELOR.Controller.DeviceServiceController.device_setting)(this)).set_system_setting(inValue);
            return retVal.set_system_settingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.DeviceServiceController.get_system_setting_capabilityResponse1 SELLELOR.Controller.DeviceServiceController.device_setting.get_system_setting_capability(SELLELOR.Controller.DeviceServiceController.get_system_setting_capabilityRequest1 request) {
            return base.Channel.get_system_setting_capability(request);
        }
        
        public SELLELOR.Controller.DeviceServiceController.get_system_setting_capabilityResponse get_system_setting_capability(SELLELOR.Controller.DeviceServiceController.get_system_setting_capabilityRequest get_system_setting_capabilityRequest) {
            SELLELOR.Controller.DeviceServiceController.get_system_setting_capabilityRequest1 inValue = new SELLELOR.Controller.DeviceServiceController.get_system_setting_capabilityRequest1();
            inValue.get_system_setting_capabilityRequest = get_system_setting_capabilityRequest;
            SELLELOR.Controller.DeviceServiceController.get_system_setting_capabilityResponse1 retVal = ((SELLELOR.Controller.DeviceServiceController.device_setting)(this)).get_system_setting_capability(inValue);
            return retVal.get_system_setting_capabilityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.DeviceServiceController.get_job_settingResponse1 SELLELOR.Controller.DeviceServiceController.device_setting.get_job_setting(SELLELOR.Controller.DeviceServiceController.get_job_settingRequest1 request) {
            return base.Channel.get_job_setting(request);
        }
        
        public SELLELOR.Controller.DeviceServiceController.get_job_settingResponse get_job_setting(SELLELOR.Controller.DeviceServiceController.get_job_settingRequest get_job_settingRequest) {
            SELLELOR.Controller.DeviceServiceController.get_job_settingRequest1 inValue = new SELLELOR.Controller.DeviceServiceController.get_job_settingRequest1();
            inValue.get_job_settingRequest = get_job_settingRequest;
            SELLELOR.Controller.DeviceServiceController.get_job_settingResponse1 retVal = ((SELLELOR.Controller.DeviceServiceController.device_setting)(this)).get_job_setting(inValue);
            return retVal.get_job_settingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.DeviceServiceController.set_job_settingResponse1 SELLELOR.Controller.DeviceServiceController.device_setting.set_job_setting(SELLELOR.Controller.DeviceServiceController.set_job_settingRequest1 request) {
            return base.Channel.set_job_setting(request);
        }
        
        public SELLELOR.Controller.DeviceServiceController.set_job_settingResponse set_job_setting(SELLELOR.Controller.DeviceServiceController.set_job_settingRequest set_job_settingRequest) {
            SELLELOR.Controller.DeviceServiceController.set_job_settingRequest1 inValue = new SELLELOR.Controller.DeviceServiceController.set_job_settingRequest1();
            inValue.set_job_settingRequest = set_job_settingRequest;
            SELLELOR.Controller.DeviceServiceController.set_job_settingResponse1 retVal = ((SELLELOR.Controller.DeviceServiceController.device_setting)(this)).set_job_setting(inValue);
            return retVal.set_job_settingResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.DeviceServiceController.get_job_setting_capabilityResponse1 SELLELOR.Controller.DeviceServiceController.device_setting.get_job_setting_capability(SELLELOR.Controller.DeviceServiceController.get_job_setting_capabilityRequest1 request) {
            return base.Channel.get_job_setting_capability(request);
        }
        
        public SELLELOR.Controller.DeviceServiceController.get_job_setting_capabilityResponse get_job_setting_capability(SELLELOR.Controller.DeviceServiceController.get_job_setting_capabilityRequest get_job_setting_capabilityRequest) {
            SELLELOR.Controller.DeviceServiceController.get_job_setting_capabilityRequest1 inValue = new SELLELOR.Controller.DeviceServiceController.get_job_setting_capabilityRequest1();
            inValue.get_job_setting_capabilityRequest = get_job_setting_capabilityRequest;
            SELLELOR.Controller.DeviceServiceController.get_job_setting_capabilityResponse1 retVal = ((SELLELOR.Controller.DeviceServiceController.device_setting)(this)).get_job_setting_capability(inValue);
            return retVal.get_job_setting_capabilityResponse;
        }
    }
}
