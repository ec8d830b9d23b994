namespace SELLELOR.Controller.DeviceServiceController {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class CUSTOM_MEDIA_SIZE_ENTRY {
        
        private int widthField;
        
        private bool widthFieldSpecified;
        
        private int heightField;
        
        private bool heightFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class AUTO_MEDIA_TYPE_ENTRY {
        
        private string full_color_auto_media_typeField;
        
        private string monochrome_auto_media_typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string full_color_auto_media_type {
            get {
                return this.full_color_auto_media_typeField;
            }
            set {
                this.full_color_auto_media_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string monochrome_auto_media_type {
            get {
                return this.monochrome_auto_media_typeField;
            }
            set {
                this.monochrome_auto_media_typeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class PAPER_HANDLING_SETTING_ENTRY {
        
        private string paper_selectField;
        
        private string auto_paper_selectField;
        
        private string default_cassetteField;
        
        private string special_media_typeField;
        
        private AUTO_MEDIA_TYPE_ENTRY auto_media_typeField;
        
        private CASSETTE_MEDIA_INFORMATION_ENTRY[] all_cassette_media_informationField;
        
        private CUSTOM_MEDIA_SIZE_ENTRY[] all_custom_media_informationField;
        
        private MEDIA_TYPE_ATTRIBUTE_ENTRY[] all_media_type_attributeField;
        
        private COVER_PAGE_ENTRY cover_pageField;
        
        private string size_error_detectionField;
        
        private string[] cassette_group_settingField;
        
        private string[] all_custom_media_size_enableField;
        
        private string mp_tray_no_paper_error_detectionField;
        
        private CASSETTE_PAPER_SETTING_CONFIRMATION_ENTRY[] all_cassette_paper_setting_confirmationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string paper_select {
            get {
                return this.paper_selectField;
            }
            set {
                this.paper_selectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string auto_paper_select {
            get {
                return this.auto_paper_selectField;
            }
            set {
                this.auto_paper_selectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string default_cassette {
            get {
                return this.default_cassetteField;
            }
            set {
                this.default_cassetteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string special_media_type {
            get {
                return this.special_media_typeField;
            }
            set {
                this.special_media_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AUTO_MEDIA_TYPE_ENTRY auto_media_type {
            get {
                return this.auto_media_typeField;
            }
            set {
                this.auto_media_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("all_cassette_media_information", Order=5)]
        public CASSETTE_MEDIA_INFORMATION_ENTRY[] all_cassette_media_information {
            get {
                return this.all_cassette_media_informationField;
            }
            set {
                this.all_cassette_media_informationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("all_custom_media_information", Order=6)]
        public CUSTOM_MEDIA_SIZE_ENTRY[] all_custom_media_information {
            get {
                return this.all_custom_media_informationField;
            }
            set {
                this.all_custom_media_informationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("all_media_type_attribute", Order=7)]
        public MEDIA_TYPE_ATTRIBUTE_ENTRY[] all_media_type_attribute {
            get {
                return this.all_media_type_attributeField;
            }
            set {
                this.all_media_type_attributeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public COVER_PAGE_ENTRY cover_page {
            get {
                return this.cover_pageField;
            }
            set {
                this.cover_pageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string size_error_detection {
            get {
                return this.size_error_detectionField;
            }
            set {
                this.size_error_detectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("group_setting", typeof(string), IsNullable=false)]
        public string[] cassette_group_setting {
            get {
                return this.cassette_group_settingField;
            }
            set {
                this.cassette_group_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("all_custom_media_size_enable", Order=11)]
        public string[] all_custom_media_size_enable {
            get {
                return this.all_custom_media_size_enableField;
            }
            set {
                this.all_custom_media_size_enableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string mp_tray_no_paper_error_detection {
            get {
                return this.mp_tray_no_paper_error_detectionField;
            }
            set {
                this.mp_tray_no_paper_error_detectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("all_cassette_paper_setting_confirmation", Order=13)]
        public CASSETTE_PAPER_SETTING_CONFIRMATION_ENTRY[] all_cassette_paper_setting_confirmation {
            get {
                return this.all_cassette_paper_setting_confirmationField;
            }
            set {
                this.all_cassette_paper_setting_confirmationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class AUTO_SCALE_PRIORITY_SETTING_ENTRY {
        
        private string auto_scale_priorityField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string auto_scale_priority {
            get {
                return this.auto_scale_priorityField;
            }
            set {
                this.auto_scale_priorityField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class SCAN_ORIGINAL_UNDETECTED_ORIGINAL_SETTING_ENTRY {
        
        private string size_confirmationField;
        
        private string sizeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string size_confirmation {
            get {
                return this.size_confirmationField;
            }
            set {
                this.size_confirmationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class SCAN_ORIGINAL_AUTO_DETECT_SWITCH_ENTRY {
        
        private string _11_x_15Field;
        
        private string folioField;
        
        private string a6_hagakiField;
        
        private string legal_oficio2_216_x_340Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string _11_x_15 {
            get {
                return this._11_x_15Field;
            }
            set {
                this._11_x_15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string folio {
            get {
                return this.folioField;
            }
            set {
                this.folioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string a6_hagaki {
            get {
                return this.a6_hagakiField;
            }
            set {
                this.a6_hagakiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string legal_oficio2_216_x_340 {
            get {
                return this.legal_oficio2_216_x_340Field;
            }
            set {
                this.legal_oficio2_216_x_340Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class SCAN_ORIGINAL_SETTING_ENTRY {
        
        private CUSTOM_MEDIA_SIZE_ENTRY[] scan_original_custom_sizeField;
        
        private SCAN_ORIGINAL_AUTO_DETECT_SWITCH_ENTRY scan_original_size_auto_detect_switchField;
        
        private string[] scan_original_custom_size_enableField;
        
        private SCAN_ORIGINAL_UNDETECTED_ORIGINAL_SETTING_ENTRY scan_original_undetected_original_settingField;
        
        private string scan_original_dp_auto_detect_original_sizeField;
        
        private string scan_original_unknown_original_copy_actionField;
        
        private string scan_original_undetected_original_output_modeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("scan_original_custom_size", Order=0)]
        public CUSTOM_MEDIA_SIZE_ENTRY[] scan_original_custom_size {
            get {
                return this.scan_original_custom_sizeField;
            }
            set {
                this.scan_original_custom_sizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SCAN_ORIGINAL_AUTO_DETECT_SWITCH_ENTRY scan_original_size_auto_detect_switch {
            get {
                return this.scan_original_size_auto_detect_switchField;
            }
            set {
                this.scan_original_size_auto_detect_switchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("scan_original_custom_size_enable", Order=2)]
        public string[] scan_original_custom_size_enable {
            get {
                return this.scan_original_custom_size_enableField;
            }
            set {
                this.scan_original_custom_size_enableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SCAN_ORIGINAL_UNDETECTED_ORIGINAL_SETTING_ENTRY scan_original_undetected_original_setting {
            get {
                return this.scan_original_undetected_original_settingField;
            }
            set {
                this.scan_original_undetected_original_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string scan_original_dp_auto_detect_original_size {
            get {
                return this.scan_original_dp_auto_detect_original_sizeField;
            }
            set {
                this.scan_original_dp_auto_detect_original_sizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string scan_original_unknown_original_copy_action {
            get {
                return this.scan_original_unknown_original_copy_actionField;
            }
            set {
                this.scan_original_unknown_original_copy_actionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string scan_original_undetected_original_output_mode {
            get {
                return this.scan_original_undetected_original_output_modeField;
            }
            set {
                this.scan_original_undetected_original_output_modeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class SOUND_SETTING_ENTRY {
        
        private int volumeField;
        
        private bool volumeFieldSpecified;
        
        private string key_confirmationField;
        
        private string job_finishField;
        
        private string readyField;
        
        private string warningField;
        
        private string usb_key_board_key_confirmationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool volumeSpecified {
            get {
                return this.volumeFieldSpecified;
            }
            set {
                this.volumeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string key_confirmation {
            get {
                return this.key_confirmationField;
            }
            set {
                this.key_confirmationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string job_finish {
            get {
                return this.job_finishField;
            }
            set {
                this.job_finishField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ready {
            get {
                return this.readyField;
            }
            set {
                this.readyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string usb_key_board_key_confirmation {
            get {
                return this.usb_key_board_key_confirmationField;
            }
            set {
                this.usb_key_board_key_confirmationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class KEY_BOARD_SETTING_ENTRY {
        
        private string full_key_boardField;
        
        private string usb_key_boardField;
        
        private string key_board_input_typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string full_key_board {
            get {
                return this.full_key_boardField;
            }
            set {
                this.full_key_boardField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string usb_key_board {
            get {
                return this.usb_key_boardField;
            }
            set {
                this.usb_key_boardField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string key_board_input_type {
            get {
                return this.key_board_input_typeField;
            }
            set {
                this.key_board_input_typeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class CENTI_INCH_SWITCH_SETTING_ENTRY {
        
        private string input_inch_centimeter_switch_settingField;
        
        private string original_auto_detect_inch_centimeter_switch_settingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string input_inch_centimeter_switch_setting {
            get {
                return this.input_inch_centimeter_switch_settingField;
            }
            set {
                this.input_inch_centimeter_switch_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string original_auto_detect_inch_centimeter_switch_setting {
            get {
                return this.original_auto_detect_inch_centimeter_switch_settingField;
            }
            set {
                this.original_auto_detect_inch_centimeter_switch_settingField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class SECURITY_KIT_SETTING_ENTRY {
        
        private string security_setting_passwordField;
        
        private string data_for_generating_encryption_keyField;
        
        private string hdd_overwrite_frequencyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string security_setting_password {
            get {
                return this.security_setting_passwordField;
            }
            set {
                this.security_setting_passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string data_for_generating_encryption_key {
            get {
                return this.data_for_generating_encryption_keyField;
            }
            set {
                this.data_for_generating_encryption_keyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string hdd_overwrite_frequency {
            get {
                return this.hdd_overwrite_frequencyField;
            }
            set {
                this.hdd_overwrite_frequencyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class ENERGY_SAVING_TIMER_ENTRY {
        
        private System.DateTime sleep_in_timerField;
        
        private bool sleep_in_timerFieldSpecified;
        
        private string sleep_in_timer_enableField;
        
        private System.DateTime sleep_out_timerField;
        
        private bool sleep_out_timerFieldSpecified;
        
        private string sleep_out_timer_enableField;
        
        private string day_of_the_weekField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=0)]
        public System.DateTime sleep_in_timer {
            get {
                return this.sleep_in_timerField;
            }
            set {
                this.sleep_in_timerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sleep_in_timerSpecified {
            get {
                return this.sleep_in_timerFieldSpecified;
            }
            set {
                this.sleep_in_timerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string sleep_in_timer_enable {
            get {
                return this.sleep_in_timer_enableField;
            }
            set {
                this.sleep_in_timer_enableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=2)]
        public System.DateTime sleep_out_timer {
            get {
                return this.sleep_out_timerField;
            }
            set {
                this.sleep_out_timerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sleep_out_timerSpecified {
            get {
                return this.sleep_out_timerFieldSpecified;
            }
            set {
                this.sleep_out_timerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string sleep_out_timer_enable {
            get {
                return this.sleep_out_timer_enableField;
            }
            set {
                this.sleep_out_timer_enableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string day_of_the_week {
            get {
                return this.day_of_the_weekField;
            }
            set {
                this.day_of_the_weekField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class ENERGY_SAVING_ACTION_ENTRY {
        
        private string enableField;
        
        private int retry_intervalField;
        
        private bool retry_intervalFieldSpecified;
        
        private string retry_ruleField;
        
        private int retry_countField;
        
        private bool retry_countFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string enable {
            get {
                return this.enableField;
            }
            set {
                this.enableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int retry_interval {
            get {
                return this.retry_intervalField;
            }
            set {
                this.retry_intervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retry_intervalSpecified {
            get {
                return this.retry_intervalFieldSpecified;
            }
            set {
                this.retry_intervalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string retry_rule {
            get {
                return this.retry_ruleField;
            }
            set {
                this.retry_ruleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int retry_count {
            get {
                return this.retry_countField;
            }
            set {
                this.retry_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retry_countSpecified {
            get {
                return this.retry_countFieldSpecified;
            }
            set {
                this.retry_countFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class OFF_MODE_SETTING_ENTRY {
        
        private string networkField;
        
        private string usb_cableField;
        
        private string usb_hostField;
        
        private string ram_diskField;
        
        private string option_nicField;
        
        private string parallelField;
        
        private string faxField;
        
        private string urdsField;
        
        private string hypas_applicationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string usb_cable {
            get {
                return this.usb_cableField;
            }
            set {
                this.usb_cableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string usb_host {
            get {
                return this.usb_hostField;
            }
            set {
                this.usb_hostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ram_disk {
            get {
                return this.ram_diskField;
            }
            set {
                this.ram_diskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string option_nic {
            get {
                return this.option_nicField;
            }
            set {
                this.option_nicField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string parallel {
            get {
                return this.parallelField;
            }
            set {
                this.parallelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string urds {
            get {
                return this.urdsField;
            }
            set {
                this.urdsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string hypas_application {
            get {
                return this.hypas_applicationField;
            }
            set {
                this.hypas_applicationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/device_setting")]
    public partial class DEEP_SLEEP_SETTING_ENTRY {
        
        private string networkField;
        
        private string usb_cableField;
        
        private string ram_diskField;
        
        private string ic_card_readerField;
        
        private string option_nicField;
        
        private string faxField;
        
        private string parallelField;
        
        private string hypas_applicationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string usb_cable {
            get {
                return this.usb_cableField;
            }
            set {
                this.usb_cableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ram_disk {
            get {
                return this.ram_diskField;
            }
            set {
                this.ram_diskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ic_card_reader {
            get {
                return this.ic_card_readerField;
            }
            set {
                this.ic_card_readerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string option_nic {
            get {
                return this.option_nicField;
            }
            set {
                this.option_nicField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string parallel {
            get {
                return this.parallelField;
            }
            set {
                this.parallelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string hypas_application {
            get {
                return this.hypas_applicationField;
            }
            set {
                this.hypas_applicationField = value;
            }
        }
    }
}
