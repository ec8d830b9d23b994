// Written from the fields and values SESoapController uses (there is no WSDL), in the form svcutil
// gives the device_setting proxy: XmlSerializer bodies, unwrapped message contracts, strings
// for the device's enumerations.
namespace SELLELOR.Controller.PanelServiceController {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY {
        
        /// <summary>
        /// First child element of an identification entry. Because there is no idSpecified
        /// companion, the XmlSerializer writes this int whenever the entry is serialized, so an
        /// entry whose id was never assigned goes out as 0 instead of leaving the element out.
        /// WORKFLOW_COMMON_ENTRY.id behaves differently and is written only when its flag is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id { get; set; }
        
        /// <summary>
        /// A null password writes no element at all, while an empty string writes an empty password
        /// element, so the two differ on the wire. This entry type is the array item for the detail
        /// and delete requests and the identification half of each update item, so a change here
        /// reaches all three operations.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string password { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class WORKFLOW_UPDATE_INFORMATION_ENTRY {
        
        /// <summary>
        /// The Order values fix the element sequence, not the order of properties in the class, so
        /// identification is written before information. Once one member of a type uses Order, the
        /// XmlSerializer requires it on every serialized member of that type. A property added here
        /// therefore needs an Order of its own, such as 2 for a third element, or serialization
        /// throws.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY identification { get; set; }
        
        /// <summary>
        /// This is the same WORKFLOW_INFORMATION_ENTRY type that add_workflow_information sends and
        /// that get_detail_workflow_information returns in detail_information. An object read from
        /// a detail response already has the type this field needs. A null value leaves the
        /// information element out of this update item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public WORKFLOW_INFORMATION_ENTRY information { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class WORKFLOW_COMMON_ENTRY {
        
        /// <summary>
        /// Serialized only when idSpecified is true, because the XmlSerializer links a member X to
        /// a bool named XSpecified by name alone. When a response is read, the flag becomes true
        /// only if an id element arrived. That is the one way to tell a missing id from a real id
        /// of 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id { get; set; }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. On an outgoing entry, set it to true
        /// together with id, or the id element is dropped without any error. If id is renamed and
        /// this property is not renamed to match, the pairing breaks and the id is then written
        /// every time.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified { get; set; }
        
        /// <summary>
        /// These strings are matched to XML elements in the service namespace set on the type. An
        /// element arriving in another namespace or under another name is skipped when a response
        /// is read, and the property stays null. Nothing in this type checks the text. A null
        /// string leaves its element out, and code comparing values has to match the exact text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string workflow_name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string owner_name { get; set; }
        
        /// <summary>
        /// owner_type, published_setting and job_type are typed as string. An unexpected value in a
        /// response therefore deserializes instead of throwing. A misspelled value assigned by a
        /// caller is sent without any complaint from the serializer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string owner_type { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string published_setting { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string job_type { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class WORKFLOW_REFERENCE_ENTRY {
        
        /// <summary>
        /// Items of this lighter shape come back from get_workflow_information_list: the common
        /// fields plus access_permission, with no password or job settings. The detail request
        /// instead takes WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY items, whose int id has the same
        /// type as common.id here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WORKFLOW_COMMON_ENTRY common { get; set; }
        
        /// <summary>
        /// Free text, like the fields in common. If a response omits the element, the property
        /// stays null, so read it with a null check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string access_permission { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class WORKFLOW_INFORMATION_ENTRY {
        
        /// <summary>
        /// The full form of a workflow: the common fields, a password and the nested job settings.
        /// Add sends one of these, each update item carries one, and the detail response returns an
        /// array of them. Its common.id reaches the XML only when common.idSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WORKFLOW_COMMON_ENTRY common { get; set; }
        
        /// <summary>
        /// Separate from the password in WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY. Both are plain
        /// strings placed in the message body, and a null value omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string password { get; set; }
        
        /// <summary>
        /// Root of the job settings tree; common_workflow_settings and ext_send_workflow_settings
        /// both hang from it. A nested property left null writes no element, so the serializer
        /// accepts a partial tree without an exception. The serializer does not check which parts
        /// are present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public JOB_WORKFLOW_INFORMATION_ENTRY job_workflow_settings { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class JOB_WORKFLOW_INFORMATION_ENTRY {
        
        /// <summary>
        /// Holds the display items and the metadata destination. The destination shares
        /// DESTINATION_ENTRY with the ext-send branch, so changing that type changes both
        /// destinations at once.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public COMMON_WORKFLOW_INFORMATION_ENTRY common_workflow_settings { get; set; }
        
        /// <summary>
        /// The external send branch: a repeatable list of per-field settings, a destination, and
        /// the job settings that group job name, file format and scanning options. It is written
        /// after common_workflow_settings because of Order 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EXT_SEND_WORKFLOW_INFORMATION_ENTRY ext_send_workflow_settings { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class COMMON_WORKFLOW_INFORMATION_ENTRY {
        
        /// <summary>
        /// XmlElementAttribute on an array flattens it. Each string becomes its own display_item
        /// element directly inside common_workflow_settings, with no wrapper element, and a null or
        /// empty array writes nothing. The name argument pins the element name, so renaming the C#
        /// property does not change the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("display_item", Order=0)]
        public string[] display_item { get; set; }
        
        /// <summary>
        /// Same DESTINATION_ENTRY type as destination_settings under ext_send_workflow_settings,
        /// and it holds only smb_settings. The two destinations are independent objects, so either
        /// can be null while the other is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DESTINATION_ENTRY metadata_destination_settings { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class EXT_SEND_WORKFLOW_INFORMATION_ENTRY {
        
        /// <summary>
        /// Flattened like display_item: one workflow_settings element per array entry, written in
        /// array order, each holding title, message, template_type and property. The order of this
        /// array is the order in which the entries appear in the request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("workflow_settings", Order=0)]
        public WORKFLOW_SETTINGS_ENTRY[] workflow_settings { get; set; }
        
        /// <summary>
        /// Second DESTINATION_ENTRY in the tree, separate from metadata_destination_settings. The
        /// two can name different SMB targets, or one can be left null so its element is not
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DESTINATION_ENTRY destination_settings { get; set; }
        
        /// <summary>
        /// Written last inside ext_send_workflow_settings because of Order 2. It groups three
        /// further entries: job name, file setting and scan setting, each omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PANEL_PROGRAM_JOB_SETTING_ENTRY job_settings { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class WORKFLOW_SETTINGS_ENTRY {
        
        /// <summary>
        /// title, message and template_type are free strings. Nothing in this type ties
        /// template_type to which branch of property is filled, so keeping them consistent is up to
        /// the caller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string title { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string message { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string template_type { get; set; }
        
        /// <summary>
        /// property carries both possible branches, text settings and list settings. Either, both
        /// or neither may be set, and a null branch writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PROPERTY_ENTRY property { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class PROPERTY_ENTRY {
        
        /// <summary>
        /// The text branch options prohibit_input and multi_line are strings, not bools. They are
        /// sent exactly as assigned rather than as the XmlSerializer's true or false, and read back
        /// as whatever text arrives.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WORKFLOW_TEXT_SETTINGS_ENTRY workflow_text_settings { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public WORKFLOW_LIST_SETTINGS_ENTRY workflow_list_settings { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class WORKFLOW_TEXT_SETTINGS_ENTRY {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string prohibit_input { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string multi_line { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class WORKFLOW_LIST_SETTINGS_ENTRY {
        
        /// <summary>
        /// upper_limit is written only when upper_limitSpecified is true. When a response has no
        /// upper_limit element, the flag stays false and upper_limit stays 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int upper_limit { get; set; }
        
        /// <summary>
        /// Set this to true along with upper_limit on outgoing list settings. For example,
        /// upper_limit = 5 with the flag left false sends no upper_limit element, and the 5 never
        /// leaves the process.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool upper_limitSpecified { get; set; }
        
        /// <summary>
        /// at_least_one_item is a string flag, written after the limit and before the items because
        /// of Order 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string at_least_one_item { get; set; }
        
        /// <summary>
        /// Flattened list: each string becomes an item_list element of its own, in array order,
        /// directly inside the list settings element. item_list therefore names each item, not a
        /// container around them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("item_list", Order=2)]
        public string[] item_list { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class DESTINATION_ENTRY {
        
        /// <summary>
        /// SMB is the only destination kind this type models. If a DESTINATION_ENTRY is present but
        /// smb_settings is null, the destination element is written with no children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JOB_CHILD_ELEMENT_SMB_ENTRY smb_settings { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class JOB_CHILD_ELEMENT_SMB_ENTRY {
        
        /// <summary>
        /// server_name and file_path are separate strings. This type neither joins nor checks them,
        /// so their format is decided entirely by what the caller assigns.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string server_name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string file_path { get; set; }
        
        /// <summary>
        /// login_name and login_password follow the path as plain strings in the message body. A
        /// null value omits the element, as for the other strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string login_name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string login_password { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class PANEL_PROGRAM_JOB_SETTING_ENTRY {
        
        /// <summary>
        /// Three optional groups, each omitted when null: job_name first, file_setting second and
        /// scan_setting third.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JOB_NAME_ENTRY job_name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FILE_SETTING_ENTRY file_setting { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SCAN_SETTING_ENTRY scan_setting { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class JOB_NAME_ENTRY {
        
        /// <summary>
        /// The property inside JOB_NAME_ENTRY has the same name as the element that holds the
        /// entry. The XML therefore nests a job_name element inside a job_name element, followed by
        /// additional_information.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string job_name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string additional_information { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class FILE_SETTING_ENTRY {
        
        /// <summary>
        /// The file format and the two quality settings are strings. Nothing here links a quality
        /// value to file_format, so either quality can be sent alongside any format string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string file_format { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string jpeg_image_compression_quality { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string high_compression_pdf_quality { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class SCAN_SETTING_ENTRY {
        
        /// <summary>
        /// Scan options in wire order: continuous_scan, color_setting, image_setting,
        /// file_separation, original_size. file_separation is a bare string, while the others are
        /// wrapper entries holding one or two strings each.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CONTINUOUS_SCAN_ENTRY continuous_scan { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SCAN_COLOR_SETTING_ENTRY color_setting { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IMAGE_SETTING_ENTRY image_setting { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string file_separation { get; set; }
        
        /// <summary>
        /// As with job_name, the property and the first child of ORIGINAL_SIZE_SETTING_ENTRY share
        /// a name. The XML nests an original_size element inside an original_size element, followed
        /// by original_size_mode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ORIGINAL_SIZE_SETTING_ENTRY original_size { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class CONTINUOUS_SCAN_ENTRY {
        
        /// <summary>
        /// A one-field wrapper. A null CONTINUOUS_SCAN_ENTRY omits continuous_scan entirely, while
        /// a non-null one whose mode is null writes an empty continuous_scan element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string mode { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class SCAN_COLOR_SETTING_ENTRY {
        
        /// <summary>
        /// color_mode is the only field of the color wrapper, with the same null rules as
        /// continuous_scan.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string color_mode { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class IMAGE_SETTING_ENTRY {
        
        /// <summary>
        /// scan_resolution and then original_image, both strings, written in that order inside
        /// image_setting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string scan_resolution { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string original_image { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class ORIGINAL_SIZE_SETTING_ENTRY {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string original_size { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string original_size_mode { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class HOME_MENU_ITEM_INFORMATION_ENTRY {
        
        /// <summary>
        /// The home menu shape used by both the home menu item operations and the home menu setting
        /// operations. It holds two strings and then a flattened list of main area items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string background_image { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string utility_area { get; set; }
        
        /// <summary>
        /// Flattened: one main_functionality_area element per array entry, in array order. The
        /// order of this array is the order in which the items are sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("main_functionality_area", Order=2)]
        public HOME_MENU_MAIN_FUNCTIONALITY_AREA_ITEM_ENTRY[] main_functionality_area { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class HOME_MENU_MAIN_FUNCTIONALITY_AREA_ITEM_ENTRY {
        
        /// <summary>
        /// program_id is written only when program_idSpecified is true. An item can carry no
        /// program_id at all by leaving the flag false. On responses, the flag shows whether a
        /// program_id element arrived.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int program_id { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool program_idSpecified { get; set; }
        
        /// <summary>
        /// item_type, application_id and option are strings that follow program_id, each omitted
        /// when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string item_type { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string application_id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string option { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class get_service_informationRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_service_informationRequest1 {
        
        /// <summary>
        /// Unwrapped message contract: with IsWrapped=false the SOAP body holds this member's
        /// element directly, named after the field, in the service namespace. The field name is
        /// therefore the wire name, and renaming it changes the request the device receives. The
        /// same pattern repeats in every Request1 and Response1 class below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.get_service_informationRequest get_service_informationRequest;
        
        /// <summary>
        /// The public get_service_information on the client uses this constructor and then assigns
        /// the field.
        /// </summary>
        public get_service_informationRequest1() {
        }
        
        /// <summary>
        /// Convenience constructor that sets the single body member. It is equivalent to the
        /// parameterless one followed by the assignment.
        /// </summary>
        public get_service_informationRequest1(SELLELOR.Controller.PanelServiceController.get_service_informationRequest get_service_informationRequest) {
            this.get_service_informationRequest = get_service_informationRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class get_service_informationResponse {
        
        /// <summary>
        /// result is the Order 0 element in each response type in this file. Here chain_id follows
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
        
        /// <summary>
        /// chain_id has no chain_idSpecified flag. A response without a chain_id element therefore
        /// yields 0, which cannot be told apart from a real 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int chain_id { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_service_informationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.get_service_informationResponse get_service_informationResponse;
        
        public get_service_informationResponse1() {
        }
        
        public get_service_informationResponse1(SELLELOR.Controller.PanelServiceController.get_service_informationResponse get_service_informationResponse) {
            this.get_service_informationResponse = get_service_informationResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class create_workflow_information_enumerationRequest {
        
        /// <summary>
        /// number is written on every call, including 0, because it has no Specified flag. It is
        /// the only content of the create request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int number { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class create_workflow_information_enumerationRequest1 {
        
        /// <summary>
        /// The body element is named create_workflow_information_enumerationRequest after this
        /// field, following the same unwrapped pattern.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.create_workflow_information_enumerationRequest create_workflow_information_enumerationRequest;
        
        public create_workflow_information_enumerationRequest1() {
        }
        
        public create_workflow_information_enumerationRequest1(SELLELOR.Controller.PanelServiceController.create_workflow_information_enumerationRequest create_workflow_information_enumerationRequest) {
            this.create_workflow_information_enumerationRequest = create_workflow_information_enumerationRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class create_workflow_information_enumerationResponse {
        
        /// <summary>
        /// The enumeration string returned here has the same type as the enumeration field in the
        /// list and destroy requests. The caller must copy it into those requests, because this
        /// file neither stores nor checks it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string enumeration { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class create_workflow_information_enumerationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.create_workflow_information_enumerationResponse create_workflow_information_enumerationResponse;
        
        public create_workflow_information_enumerationResponse1() {
        }
        
        public create_workflow_information_enumerationResponse1(SELLELOR.Controller.PanelServiceController.create_workflow_information_enumerationResponse create_workflow_information_enumerationResponse) {
            this.create_workflow_information_enumerationResponse = create_workflow_information_enumerationResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class get_workflow_information_listRequest {
        
        /// <summary>
        /// Takes an enumeration string such as the one a create response returns. The client holds
        /// no fields of its own between calls, so the caller must keep the string until its list
        /// and destroy calls are done.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string enumeration { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_workflow_information_listRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.get_workflow_information_listRequest get_workflow_information_listRequest;
        
        public get_workflow_information_listRequest1() {
        }
        
        public get_workflow_information_listRequest1(SELLELOR.Controller.PanelServiceController.get_workflow_information_listRequest get_workflow_information_listRequest) {
            this.get_workflow_information_listRequest = get_workflow_information_listRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class get_workflow_information_listResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
        
        /// <summary>
        /// Flattened array of WORKFLOW_REFERENCE_ENTRY: one workflow_information element per entry,
        /// read in the order the elements appear in the response.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("workflow_information", Order=1)]
        public WORKFLOW_REFERENCE_ENTRY[] workflow_information { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_workflow_information_listResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.get_workflow_information_listResponse get_workflow_information_listResponse;
        
        public get_workflow_information_listResponse1() {
        }
        
        public get_workflow_information_listResponse1(SELLELOR.Controller.PanelServiceController.get_workflow_information_listResponse get_workflow_information_listResponse) {
            this.get_workflow_information_listResponse = get_workflow_information_listResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class destroy_workflow_information_enumerationRequest {
        
        /// <summary>
        /// destroy takes the same enumeration string as the list request and returns only a result.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string enumeration { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class destroy_workflow_information_enumerationRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.destroy_workflow_information_enumerationRequest destroy_workflow_information_enumerationRequest;
        
        public destroy_workflow_information_enumerationRequest1() {
        }
        
        public destroy_workflow_information_enumerationRequest1(SELLELOR.Controller.PanelServiceController.destroy_workflow_information_enumerationRequest destroy_workflow_information_enumerationRequest) {
            this.destroy_workflow_information_enumerationRequest = destroy_workflow_information_enumerationRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class destroy_workflow_information_enumerationResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class destroy_workflow_information_enumerationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.destroy_workflow_information_enumerationResponse destroy_workflow_information_enumerationResponse;
        
        public destroy_workflow_information_enumerationResponse1() {
        }
        
        public destroy_workflow_information_enumerationResponse1(SELLELOR.Controller.PanelServiceController.destroy_workflow_information_enumerationResponse destroy_workflow_information_enumerationResponse) {
            this.destroy_workflow_information_enumerationResponse = destroy_workflow_information_enumerationResponse;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_detail_workflow_informationRequest {
        
        /// <summary>
        /// This contract differs from the Request1 pattern because its body member is the array
        /// itself. Name sets the body element, and XmlArrayItemAttribute makes each entry an
        /// identification_information child inside it. The array therefore gets a wrapper element
        /// here, unlike the flattened arrays in the entry types. The trailing 1 is needed because
        /// C# forbids a member named like its enclosing type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="get_detail_workflow_informationRequest", Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("identification_information", IsNullable=false)]
        public SELLELOR.Controller.PanelServiceController.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[] get_detail_workflow_informationRequest1;
        
        public get_detail_workflow_informationRequest() {
        }
        
        /// <summary>
        /// The client's public get_detail_workflow_information takes this array directly and builds
        /// the contract itself, so callers need not construct this class.
        /// </summary>
        public get_detail_workflow_informationRequest(SELLELOR.Controller.PanelServiceController.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[] get_detail_workflow_informationRequest1) {
            this.get_detail_workflow_informationRequest1 = get_detail_workflow_informationRequest1;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class get_detail_workflow_informationResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
        
        /// <summary>
        /// detail_information is flattened, with one element per WORKFLOW_INFORMATION_ENTRY. Each
        /// carries the full settings tree, unlike the list's WORKFLOW_REFERENCE_ENTRY.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("detail_information", Order=1)]
        public WORKFLOW_INFORMATION_ENTRY[] detail_information { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_detail_workflow_informationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.get_detail_workflow_informationResponse get_detail_workflow_informationResponse;
        
        public get_detail_workflow_informationResponse1() {
        }
        
        public get_detail_workflow_informationResponse1(SELLELOR.Controller.PanelServiceController.get_detail_workflow_informationResponse get_detail_workflow_informationResponse) {
            this.get_detail_workflow_informationResponse = get_detail_workflow_informationResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class add_workflow_informationRequest {
        
        /// <summary>
        /// Add sends a single WORKFLOW_INFORMATION_ENTRY, while update takes an array of update
        /// items. The common.id inside it is written only if common.idSpecified is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WORKFLOW_INFORMATION_ENTRY workflow_information { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class add_workflow_informationRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.add_workflow_informationRequest add_workflow_informationRequest;
        
        public add_workflow_informationRequest1() {
        }
        
        public add_workflow_informationRequest1(SELLELOR.Controller.PanelServiceController.add_workflow_informationRequest add_workflow_informationRequest) {
            this.add_workflow_informationRequest = add_workflow_informationRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class add_workflow_informationResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
        
        /// <summary>
        /// Use id only when idSpecified is true. A response without an id element leaves id at 0
        /// and the flag false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class add_workflow_informationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.add_workflow_informationResponse add_workflow_informationResponse;
        
        public add_workflow_informationResponse1() {
        }
        
        public add_workflow_informationResponse1(SELLELOR.Controller.PanelServiceController.add_workflow_informationResponse add_workflow_informationResponse) {
            this.add_workflow_informationResponse = add_workflow_informationResponse;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class update_workflow_informationRequest {
        
        /// <summary>
        /// Same shape as the detail request. Name gives the body element, each
        /// WORKFLOW_UPDATE_INFORMATION_ENTRY becomes an update_information child inside it, and the
        /// 1 suffix avoids a member named like its type. An empty array writes the wrapper with no
        /// children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="update_workflow_informationRequest", Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("update_information", IsNullable=false)]
        public SELLELOR.Controller.PanelServiceController.WORKFLOW_UPDATE_INFORMATION_ENTRY[] update_workflow_informationRequest1;
        
        public update_workflow_informationRequest() {
        }
        
        public update_workflow_informationRequest(SELLELOR.Controller.PanelServiceController.WORKFLOW_UPDATE_INFORMATION_ENTRY[] update_workflow_informationRequest1) {
            this.update_workflow_informationRequest1 = update_workflow_informationRequest1;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class update_workflow_informationResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class update_workflow_informationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.update_workflow_informationResponse update_workflow_informationResponse;
        
        public update_workflow_informationResponse1() {
        }
        
        public update_workflow_informationResponse1(SELLELOR.Controller.PanelServiceController.update_workflow_informationResponse update_workflow_informationResponse) {
            this.update_workflow_informationResponse = update_workflow_informationResponse;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class delete_workflow_informationRequest {
        
        /// <summary>
        /// Same shape and item name, identification_information, as the detail request. Only the
        /// Name given to the body element and the operation differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="delete_workflow_informationRequest", Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("identification_information", IsNullable=false)]
        public SELLELOR.Controller.PanelServiceController.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[] delete_workflow_informationRequest1;
        
        public delete_workflow_informationRequest() {
        }
        
        public delete_workflow_informationRequest(SELLELOR.Controller.PanelServiceController.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[] delete_workflow_informationRequest1) {
            this.delete_workflow_informationRequest1 = delete_workflow_informationRequest1;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class delete_workflow_informationResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class delete_workflow_informationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.delete_workflow_informationResponse delete_workflow_informationResponse;
        
        public delete_workflow_informationResponse1() {
        }
        
        public delete_workflow_informationResponse1(SELLELOR.Controller.PanelServiceController.delete_workflow_informationResponse delete_workflow_informationResponse) {
            this.delete_workflow_informationResponse = delete_workflow_informationResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class delete_all_workflow_informationRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class delete_all_workflow_informationRequest1 {
        
        /// <summary>
        /// The inner request type has no members. Passing a new instance produces an empty
        /// delete_all_workflow_informationRequest element as the whole body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.delete_all_workflow_informationRequest delete_all_workflow_informationRequest;
        
        public delete_all_workflow_informationRequest1() {
        }
        
        public delete_all_workflow_informationRequest1(SELLELOR.Controller.PanelServiceController.delete_all_workflow_informationRequest delete_all_workflow_informationRequest) {
            this.delete_all_workflow_informationRequest = delete_all_workflow_informationRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class delete_all_workflow_informationResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class delete_all_workflow_informationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.delete_all_workflow_informationResponse delete_all_workflow_informationResponse;
        
        public delete_all_workflow_informationResponse1() {
        }
        
        public delete_all_workflow_informationResponse1(SELLELOR.Controller.PanelServiceController.delete_all_workflow_informationResponse delete_all_workflow_informationResponse) {
            this.delete_all_workflow_informationResponse = delete_all_workflow_informationResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class get_workflow_information_countRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_workflow_information_countRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.get_workflow_information_countRequest get_workflow_information_countRequest;
        
        public get_workflow_information_countRequest1() {
        }
        
        public get_workflow_information_countRequest1(SELLELOR.Controller.PanelServiceController.get_workflow_information_countRequest get_workflow_information_countRequest) {
            this.get_workflow_information_countRequest = get_workflow_information_countRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class get_workflow_information_countResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
        
        /// <summary>
        /// count is read together with countSpecified. A response lacking the count element leaves
        /// count at 0 with the flag false, which distinguishes a missing count from a count of
        /// zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int count { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool countSpecified { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_workflow_information_countResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.get_workflow_information_countResponse get_workflow_information_countResponse;
        
        public get_workflow_information_countResponse1() {
        }
        
        public get_workflow_information_countResponse1(SELLELOR.Controller.PanelServiceController.get_workflow_information_countResponse get_workflow_information_countResponse) {
            this.get_workflow_information_countResponse = get_workflow_information_countResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class search_workflow_information_by_nameRequest {
        
        /// <summary>
        /// Sends one workflow_name string. A null name omits the element, leaving an empty request
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string workflow_name { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class search_workflow_information_by_nameRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.search_workflow_information_by_nameRequest search_workflow_information_by_nameRequest;
        
        public search_workflow_information_by_nameRequest1() {
        }
        
        public search_workflow_information_by_nameRequest1(SELLELOR.Controller.PanelServiceController.search_workflow_information_by_nameRequest search_workflow_information_by_nameRequest) {
            this.search_workflow_information_by_nameRequest = search_workflow_information_by_nameRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class search_workflow_information_by_nameResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
        
        /// <summary>
        /// Flattened array of WORKFLOW_COMMON_ENTRY. Search by id returns a single entry of the
        /// same type instead of an array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("workflow_information", Order=1)]
        public WORKFLOW_COMMON_ENTRY[] workflow_information { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class search_workflow_information_by_nameResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.search_workflow_information_by_nameResponse search_workflow_information_by_nameResponse;
        
        public search_workflow_information_by_nameResponse1() {
        }
        
        public search_workflow_information_by_nameResponse1(SELLELOR.Controller.PanelServiceController.search_workflow_information_by_nameResponse search_workflow_information_by_nameResponse) {
            this.search_workflow_information_by_nameResponse = search_workflow_information_by_nameResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class search_workflow_information_by_idRequest {
        
        /// <summary>
        /// workflow_id is an int without a Specified flag, so it is written even when 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int workflow_id { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class search_workflow_information_by_idRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.search_workflow_information_by_idRequest search_workflow_information_by_idRequest;
        
        public search_workflow_information_by_idRequest1() {
        }
        
        public search_workflow_information_by_idRequest1(SELLELOR.Controller.PanelServiceController.search_workflow_information_by_idRequest search_workflow_information_by_idRequest) {
            this.search_workflow_information_by_idRequest = search_workflow_information_by_idRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class search_workflow_information_by_idResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
        
        /// <summary>
        /// A single entry. If the response has no workflow_information element, this property stays
        /// null, so check it before use.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public WORKFLOW_COMMON_ENTRY workflow_information { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class search_workflow_information_by_idResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.search_workflow_information_by_idResponse search_workflow_information_by_idResponse;
        
        public search_workflow_information_by_idResponse1() {
        }
        
        public search_workflow_information_by_idResponse1(SELLELOR.Controller.PanelServiceController.search_workflow_information_by_idResponse search_workflow_information_by_idResponse) {
            this.search_workflow_information_by_idResponse = search_workflow_information_by_idResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class get_panel_home_menu_item_capabilityRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_panel_home_menu_item_capabilityRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.get_panel_home_menu_item_capabilityRequest get_panel_home_menu_item_capabilityRequest;
        
        public get_panel_home_menu_item_capabilityRequest1() {
        }
        
        public get_panel_home_menu_item_capabilityRequest1(SELLELOR.Controller.PanelServiceController.get_panel_home_menu_item_capabilityRequest get_panel_home_menu_item_capabilityRequest) {
            this.get_panel_home_menu_item_capabilityRequest = get_panel_home_menu_item_capabilityRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class get_panel_home_menu_item_capabilityResponse {
        
        /// <summary>
        /// The capability operations return only this result string. No further data member is
        /// declared for them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_panel_home_menu_item_capabilityResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.get_panel_home_menu_item_capabilityResponse get_panel_home_menu_item_capabilityResponse;
        
        public get_panel_home_menu_item_capabilityResponse1() {
        }
        
        public get_panel_home_menu_item_capabilityResponse1(SELLELOR.Controller.PanelServiceController.get_panel_home_menu_item_capabilityResponse get_panel_home_menu_item_capabilityResponse) {
            this.get_panel_home_menu_item_capabilityResponse = get_panel_home_menu_item_capabilityResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class get_panel_home_menu_itemRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_panel_home_menu_itemRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.get_panel_home_menu_itemRequest get_panel_home_menu_itemRequest;
        
        public get_panel_home_menu_itemRequest1() {
        }
        
        public get_panel_home_menu_itemRequest1(SELLELOR.Controller.PanelServiceController.get_panel_home_menu_itemRequest get_panel_home_menu_itemRequest) {
            this.get_panel_home_menu_itemRequest = get_panel_home_menu_itemRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class get_panel_home_menu_itemResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
        
        /// <summary>
        /// This has the same HOME_MENU_ITEM_INFORMATION_ENTRY type that set_panel_home_menu_item
        /// sends. A value read here can be modified and passed to the set call without conversion.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HOME_MENU_ITEM_INFORMATION_ENTRY information { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_panel_home_menu_itemResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.get_panel_home_menu_itemResponse get_panel_home_menu_itemResponse;
        
        public get_panel_home_menu_itemResponse1() {
        }
        
        public get_panel_home_menu_itemResponse1(SELLELOR.Controller.PanelServiceController.get_panel_home_menu_itemResponse get_panel_home_menu_itemResponse) {
            this.get_panel_home_menu_itemResponse = get_panel_home_menu_itemResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class set_panel_home_menu_itemRequest {
        
        /// <summary>
        /// The set request carries one HOME_MENU_ITEM_INFORMATION_ENTRY. A null information omits
        /// the element, leaving an empty request element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HOME_MENU_ITEM_INFORMATION_ENTRY information { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class set_panel_home_menu_itemRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.set_panel_home_menu_itemRequest set_panel_home_menu_itemRequest;
        
        public set_panel_home_menu_itemRequest1() {
        }
        
        public set_panel_home_menu_itemRequest1(SELLELOR.Controller.PanelServiceController.set_panel_home_menu_itemRequest set_panel_home_menu_itemRequest) {
            this.set_panel_home_menu_itemRequest = set_panel_home_menu_itemRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class set_panel_home_menu_itemResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class set_panel_home_menu_itemResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.set_panel_home_menu_itemResponse set_panel_home_menu_itemResponse;
        
        public set_panel_home_menu_itemResponse1() {
        }
        
        public set_panel_home_menu_itemResponse1(SELLELOR.Controller.PanelServiceController.set_panel_home_menu_itemResponse set_panel_home_menu_itemResponse) {
            this.set_panel_home_menu_itemResponse = set_panel_home_menu_itemResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class get_panel_home_menu_setting_capabilityRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_panel_home_menu_setting_capabilityRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.get_panel_home_menu_setting_capabilityRequest get_panel_home_menu_setting_capabilityRequest;
        
        public get_panel_home_menu_setting_capabilityRequest1() {
        }
        
        public get_panel_home_menu_setting_capabilityRequest1(SELLELOR.Controller.PanelServiceController.get_panel_home_menu_setting_capabilityRequest get_panel_home_menu_setting_capabilityRequest) {
            this.get_panel_home_menu_setting_capabilityRequest = get_panel_home_menu_setting_capabilityRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class get_panel_home_menu_setting_capabilityResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_panel_home_menu_setting_capabilityResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.get_panel_home_menu_setting_capabilityResponse get_panel_home_menu_setting_capabilityResponse;
        
        public get_panel_home_menu_setting_capabilityResponse1() {
        }
        
        public get_panel_home_menu_setting_capabilityResponse1(SELLELOR.Controller.PanelServiceController.get_panel_home_menu_setting_capabilityResponse get_panel_home_menu_setting_capabilityResponse) {
            this.get_panel_home_menu_setting_capabilityResponse = get_panel_home_menu_setting_capabilityResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class get_panel_home_menu_settingRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_panel_home_menu_settingRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.get_panel_home_menu_settingRequest get_panel_home_menu_settingRequest;
        
        public get_panel_home_menu_settingRequest1() {
        }
        
        public get_panel_home_menu_settingRequest1(SELLELOR.Controller.PanelServiceController.get_panel_home_menu_settingRequest get_panel_home_menu_settingRequest) {
            this.get_panel_home_menu_settingRequest = get_panel_home_menu_settingRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class get_panel_home_menu_settingResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
        
        /// <summary>
        /// The home menu setting operations reuse the item operations' entry type. Only the
        /// operation and the body element names differ.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HOME_MENU_ITEM_INFORMATION_ENTRY information { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get_panel_home_menu_settingResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.get_panel_home_menu_settingResponse get_panel_home_menu_settingResponse;
        
        public get_panel_home_menu_settingResponse1() {
        }
        
        public get_panel_home_menu_settingResponse1(SELLELOR.Controller.PanelServiceController.get_panel_home_menu_settingResponse get_panel_home_menu_settingResponse) {
            this.get_panel_home_menu_settingResponse = get_panel_home_menu_settingResponse;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class set_panel_home_menu_settingRequest {
        
        /// <summary>
        /// Same entry type as set_panel_home_menu_itemRequest.information, so one
        /// HOME_MENU_ITEM_INFORMATION_ENTRY object can be sent through either call.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HOME_MENU_ITEM_INFORMATION_ENTRY information { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class set_panel_home_menu_settingRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.set_panel_home_menu_settingRequest set_panel_home_menu_settingRequest;
        
        public set_panel_home_menu_settingRequest1() {
        }
        
        public set_panel_home_menu_settingRequest1(SELLELOR.Controller.PanelServiceController.set_panel_home_menu_settingRequest set_panel_home_menu_settingRequest) {
            this.set_panel_home_menu_settingRequest = set_panel_home_menu_settingRequest;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting")]
    public partial class set_panel_home_menu_settingResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class set_panel_home_menu_settingResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", Order=0)]
        public SELLELOR.Controller.PanelServiceController.set_panel_home_menu_settingResponse set_panel_home_menu_settingResponse;
        
        public set_panel_home_menu_settingResponse1() {
        }
        
        public set_panel_home_menu_settingResponse1(SELLELOR.Controller.PanelServiceController.set_panel_home_menu_settingResponse set_panel_home_menu_settingResponse) {
            this.set_panel_home_menu_settingResponse = set_panel_home_menu_settingResponse;
        }
    }
    
    public partial class panel_settingClient : System.ServiceModel.ClientBase<SELLELOR.Controller.PanelServiceController.panel_setting>, SELLELOR.Controller.PanelServiceController.panel_setting {
        
        /// <summary>
        /// This is the only declared constructor, so the caller supplies the binding and endpoint
        /// address, and this class reads no endpoint from configuration. ClientBase opens the
        /// channel on first call. After use, the client should be closed, or aborted if faulted.
        /// Once a transport failure faults it, later calls on the same instance throw, and a new
        /// client is needed.
        /// </summary>
        public panel_settingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this message-contract form from IntelliSense by default,
        /// so callers see the simpler public overload. As an explicit interface implementation, it
        /// is reachable only through a panel_setting reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.get_service_informationResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.get_service_information(SELLELOR.Controller.PanelServiceController.get_service_informationRequest1 request) {
            // base.Channel is the typed channel that ClientBase creates. The call blocks until a
            // response or fault arrives, and any exception propagates to the caller uncaught.
            return base.Channel.get_service_information(request);
        }
        
        /// <summary>
        /// Caller-facing form: it takes the inner request and returns the inner response, hiding
        /// the message contract classes. Each public method below follows this wrap, call, unwrap
        /// sequence.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.get_service_informationResponse get_service_information(SELLELOR.Controller.PanelServiceController.get_service_informationRequest get_service_informationRequest) {
            // Wrapping the request in the contract makes the body carry the
            // get_service_informationRequest element named by the contract's field.
            SELLELOR.Controller.PanelServiceController.get_service_informationRequest1 inValue = new SELLELOR.Controller.PanelServiceController.get_service_informationRequest1();
            inValue.get_service_informationRequest = get_service_informationRequest;
            // The cast to panel_setting is needed to reach the explicit implementation above.
            // Without it, the argument type would not match this public overload and the call
            // would not compile.
            SELLELOR.Controller.PanelServiceController.get_service_informationResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).get_service_information(inValue);
            // Returns the unwrapped response member. A fault or transport error raises an
            // exception before this line is reached.
            return retVal.get_service_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.create_workflow_information_enumerationResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.create_workflow_information_enumeration(SELLELOR.Controller.PanelServiceController.create_workflow_information_enumerationRequest1 request) {
            // Forwards the contract unchanged to the channel, like every explicit implementation
            // in this client.
            return base.Channel.create_workflow_information_enumeration(request);
        }
        
        /// <summary>
        /// The returned response holds the enumeration string for the list and destroy calls. This
        /// client does not keep it, so the caller must.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.create_workflow_information_enumerationResponse create_workflow_information_enumeration(SELLELOR.Controller.PanelServiceController.create_workflow_information_enumerationRequest create_workflow_information_enumerationRequest) {
            SELLELOR.Controller.PanelServiceController.create_workflow_information_enumerationRequest1 inValue = new SELLELOR.Controller.PanelServiceController.create_workflow_information_enumerationRequest1();
            inValue.create_workflow_information_enumerationRequest = create_workflow_information_enumerationRequest;
            SELLELOR.Controller.PanelServiceController.create_workflow_information_enumerationResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).create_workflow_information_enumeration(inValue);
            return retVal.create_workflow_information_enumerationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.get_workflow_information_listResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.get_workflow_information_list(SELLELOR.Controller.PanelServiceController.get_workflow_information_listRequest1 request) {
            return base.Channel.get_workflow_information_list(request);
        }
        
        /// <summary>
        /// Pass the enumeration from a create response. The reference entries returned carry only
        /// common fields and access_permission.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.get_workflow_information_listResponse get_workflow_information_list(SELLELOR.Controller.PanelServiceController.get_workflow_information_listRequest get_workflow_information_listRequest) {
            SELLELOR.Controller.PanelServiceController.get_workflow_information_listRequest1 inValue = new SELLELOR.Controller.PanelServiceController.get_workflow_information_listRequest1();
            inValue.get_workflow_information_listRequest = get_workflow_information_listRequest;
            SELLELOR.Controller.PanelServiceController.get_workflow_information_listResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).get_workflow_information_list(inValue);
            return retVal.get_workflow_information_listResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.destroy_workflow_information_enumerationResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.destroy_workflow_information_enumeration(SELLELOR.Controller.PanelServiceController.destroy_workflow_information_enumerationRequest1 request) {
            return base.Channel.destroy_workflow_information_enumeration(request);
        }
        
        /// <summary>
        /// Use this with the same enumeration string once the caller no longer needs the list
        /// calls. Its response carries only result.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.destroy_workflow_information_enumerationResponse destroy_workflow_information_enumeration(SELLELOR.Controller.PanelServiceController.destroy_workflow_information_enumerationRequest destroy_workflow_information_enumerationRequest) {
            SELLELOR.Controller.PanelServiceController.destroy_workflow_information_enumerationRequest1 inValue = new SELLELOR.Controller.PanelServiceController.destroy_workflow_information_enumerationRequest1();
            inValue.destroy_workflow_information_enumerationRequest = destroy_workflow_information_enumerationRequest;
            SELLELOR.Controller.PanelServiceController.destroy_workflow_information_enumerationResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).destroy_workflow_information_enumeration(inValue);
            return retVal.destroy_workflow_information_enumerationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.get_detail_workflow_informationResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.get_detail_workflow_information(SELLELOR.Controller.PanelServiceController.get_detail_workflow_informationRequest request) {
            return base.Channel.get_detail_workflow_information(request);
        }
        
        /// <summary>
        /// Unlike most public methods here, this takes the array directly, because the contract's
        /// body member is the array itself. Each WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY writes
        /// its id even when 0, plus its password when non-null.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.get_detail_workflow_informationResponse get_detail_workflow_information(SELLELOR.Controller.PanelServiceController.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[] get_detail_workflow_informationRequest1) {
            SELLELOR.Controller.PanelServiceController.get_detail_workflow_informationRequest inValue = new SELLELOR.Controller.PanelServiceController.get_detail_workflow_informationRequest();
            // The array is placed into the contract, which wraps it in the
            // get_detail_workflow_informationRequest element with identification_information
            // children.
            inValue.get_detail_workflow_informationRequest1 = get_detail_workflow_informationRequest1;
            SELLELOR.Controller.PanelServiceController.get_detail_workflow_informationResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).get_detail_workflow_information(inValue);
            return retVal.get_detail_workflow_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.add_workflow_informationResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.add_workflow_information(SELLELOR.Controller.PanelServiceController.add_workflow_informationRequest1 request) {
            return base.Channel.add_workflow_information(request);
        }
        
        /// <summary>
        /// Sends one workflow. The response's id is meaningful only when idSpecified is true, and
        /// result is the only other field.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.add_workflow_informationResponse add_workflow_information(SELLELOR.Controller.PanelServiceController.add_workflow_informationRequest add_workflow_informationRequest) {
            SELLELOR.Controller.PanelServiceController.add_workflow_informationRequest1 inValue = new SELLELOR.Controller.PanelServiceController.add_workflow_informationRequest1();
            inValue.add_workflow_informationRequest = add_workflow_informationRequest;
            SELLELOR.Controller.PanelServiceController.add_workflow_informationResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).add_workflow_information(inValue);
            return retVal.add_workflow_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.update_workflow_informationResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.update_workflow_information(SELLELOR.Controller.PanelServiceController.update_workflow_informationRequest request) {
            return base.Channel.update_workflow_information(request);
        }
        
        /// <summary>
        /// Takes an array of update items, each pairing an identification with the information to
        /// store. The items are written as update_information children in array order.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.update_workflow_informationResponse update_workflow_information(SELLELOR.Controller.PanelServiceController.WORKFLOW_UPDATE_INFORMATION_ENTRY[] update_workflow_informationRequest1) {
            SELLELOR.Controller.PanelServiceController.update_workflow_informationRequest inValue = new SELLELOR.Controller.PanelServiceController.update_workflow_informationRequest();
            inValue.update_workflow_informationRequest1 = update_workflow_informationRequest1;
            SELLELOR.Controller.PanelServiceController.update_workflow_informationResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).update_workflow_information(inValue);
            return retVal.update_workflow_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.delete_workflow_informationResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.delete_workflow_information(SELLELOR.Controller.PanelServiceController.delete_workflow_informationRequest request) {
            return base.Channel.delete_workflow_information(request);
        }
        
        /// <summary>
        /// Takes identification entries like the detail call. The response holds only result, so
        /// the caller cannot see per-entry outcomes beyond that string.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.delete_workflow_informationResponse delete_workflow_information(SELLELOR.Controller.PanelServiceController.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[] delete_workflow_informationRequest1) {
            SELLELOR.Controller.PanelServiceController.delete_workflow_informationRequest inValue = new SELLELOR.Controller.PanelServiceController.delete_workflow_informationRequest();
            inValue.delete_workflow_informationRequest1 = delete_workflow_informationRequest1;
            SELLELOR.Controller.PanelServiceController.delete_workflow_informationResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).delete_workflow_information(inValue);
            return retVal.delete_workflow_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.delete_all_workflow_informationResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.delete_all_workflow_information(SELLELOR.Controller.PanelServiceController.delete_all_workflow_informationRequest1 request) {
            return base.Channel.delete_all_workflow_information(request);
        }
        
        /// <summary>
        /// Sends an empty body element and returns only a result string.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.delete_all_workflow_informationResponse delete_all_workflow_information(SELLELOR.Controller.PanelServiceController.delete_all_workflow_informationRequest delete_all_workflow_informationRequest) {
            SELLELOR.Controller.PanelServiceController.delete_all_workflow_informationRequest1 inValue = new SELLELOR.Controller.PanelServiceController.delete_all_workflow_informationRequest1();
            inValue.delete_all_workflow_informationRequest = delete_all_workflow_informationRequest;
            SELLELOR.Controller.PanelServiceController.delete_all_workflow_informationResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).delete_all_workflow_information(inValue);
            return retVal.delete_all_workflow_informationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.get_workflow_information_countResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.get_workflow_information_count(SELLELOR.Controller.PanelServiceController.get_workflow_information_countRequest1 request) {
            return base.Channel.get_workflow_information_count(request);
        }
        
        /// <summary>
        /// Read countSpecified on the returned response before trusting count.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.get_workflow_information_countResponse get_workflow_information_count(SELLELOR.Controller.PanelServiceController.get_workflow_information_countRequest get_workflow_information_countRequest) {
            SELLELOR.Controller.PanelServiceController.get_workflow_information_countRequest1 inValue = new SELLELOR.Controller.PanelServiceController.get_workflow_information_countRequest1();
            inValue.get_workflow_information_countRequest = get_workflow_information_countRequest;
            SELLELOR.Controller.PanelServiceController.get_workflow_information_countResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).get_workflow_information_count(inValue);
            return retVal.get_workflow_information_countResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.search_workflow_information_by_nameResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.search_workflow_information_by_name(SELLELOR.Controller.PanelServiceController.search_workflow_information_by_nameRequest1 request) {
            return base.Channel.search_workflow_information_by_name(request);
        }
        
        /// <summary>
        /// The returned array holds WORKFLOW_COMMON_ENTRY items, whose id values need idSpecified
        /// checks like any common entry.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.search_workflow_information_by_nameResponse search_workflow_information_by_name(SELLELOR.Controller.PanelServiceController.search_workflow_information_by_nameRequest search_workflow_information_by_nameRequest) {
            SELLELOR.Controller.PanelServiceController.search_workflow_information_by_nameRequest1 inValue = new SELLELOR.Controller.PanelServiceController.search_workflow_information_by_nameRequest1();
            inValue.search_workflow_information_by_nameRequest = search_workflow_information_by_nameRequest;
            SELLELOR.Controller.PanelServiceController.search_workflow_information_by_nameResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).search_workflow_information_by_name(inValue);
            return retVal.search_workflow_information_by_nameResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.search_workflow_information_by_idResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.search_workflow_information_by_id(SELLELOR.Controller.PanelServiceController.search_workflow_information_by_idRequest1 request) {
            return base.Channel.search_workflow_information_by_id(request);
        }
        
        /// <summary>
        /// Sends workflow_id as an int and returns at most one WORKFLOW_COMMON_ENTRY, which is null
        /// when the response carries none.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.search_workflow_information_by_idResponse search_workflow_information_by_id(SELLELOR.Controller.PanelServiceController.search_workflow_information_by_idRequest search_workflow_information_by_idRequest) {
            SELLELOR.Controller.PanelServiceController.search_workflow_information_by_idRequest1 inValue = new SELLELOR.Controller.PanelServiceController.search_workflow_information_by_idRequest1();
            inValue.search_workflow_information_by_idRequest = search_workflow_information_by_idRequest;
            SELLELOR.Controller.PanelServiceController.search_workflow_information_by_idResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).search_workflow_information_by_id(inValue);
            return retVal.search_workflow_information_by_idResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.get_panel_home_menu_item_capabilityResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.get_panel_home_menu_item_capability(SELLELOR.Controller.PanelServiceController.get_panel_home_menu_item_capabilityRequest1 request) {
            return base.Channel.get_panel_home_menu_item_capability(request);
        }
        
        /// <summary>
        /// The capability call sends an empty request and returns a response with only result.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.get_panel_home_menu_item_capabilityResponse get_panel_home_menu_item_capability(SELLELOR.Controller.PanelServiceController.get_panel_home_menu_item_capabilityRequest get_panel_home_menu_item_capabilityRequest) {
            SELLELOR.Controller.PanelServiceController.get_panel_home_menu_item_capabilityRequest1 inValue = new SELLELOR.Controller.PanelServiceController.get_panel_home_menu_item_capabilityRequest1();
            inValue.get_panel_home_menu_item_capabilityRequest = get_panel_home_menu_item_capabilityRequest;
            SELLELOR.Controller.PanelServiceController.get_panel_home_menu_item_capabilityResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).get_panel_home_menu_item_capability(inValue);
            return retVal.get_panel_home_menu_item_capabilityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.get_panel_home_menu_itemResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.get_panel_home_menu_item(SELLELOR.Controller.PanelServiceController.get_panel_home_menu_itemRequest1 request) {
            return base.Channel.get_panel_home_menu_item(request);
        }
        
        /// <summary>
        /// Returns HOME_MENU_ITEM_INFORMATION_ENTRY data in information, alongside result.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.get_panel_home_menu_itemResponse get_panel_home_menu_item(SELLELOR.Controller.PanelServiceController.get_panel_home_menu_itemRequest get_panel_home_menu_itemRequest) {
            SELLELOR.Controller.PanelServiceController.get_panel_home_menu_itemRequest1 inValue = new SELLELOR.Controller.PanelServiceController.get_panel_home_menu_itemRequest1();
            inValue.get_panel_home_menu_itemRequest = get_panel_home_menu_itemRequest;
            SELLELOR.Controller.PanelServiceController.get_panel_home_menu_itemResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).get_panel_home_menu_item(inValue);
            return retVal.get_panel_home_menu_itemResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.set_panel_home_menu_itemResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.set_panel_home_menu_item(SELLELOR.Controller.PanelServiceController.set_panel_home_menu_itemRequest1 request) {
            return base.Channel.set_panel_home_menu_item(request);
        }
        
        /// <summary>
        /// Sends the supplied home menu entry. Its main_functionality_area items are written in
        /// array order, and program_id only where program_idSpecified is true.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.set_panel_home_menu_itemResponse set_panel_home_menu_item(SELLELOR.Controller.PanelServiceController.set_panel_home_menu_itemRequest set_panel_home_menu_itemRequest) {
            SELLELOR.Controller.PanelServiceController.set_panel_home_menu_itemRequest1 inValue = new SELLELOR.Controller.PanelServiceController.set_panel_home_menu_itemRequest1();
            inValue.set_panel_home_menu_itemRequest = set_panel_home_menu_itemRequest;
            SELLELOR.Controller.PanelServiceController.set_panel_home_menu_itemResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).set_panel_home_menu_item(inValue);
            return retVal.set_panel_home_menu_itemResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.get_panel_home_menu_setting_capabilityResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.get_panel_home_menu_setting_capability(SELLELOR.Controller.PanelServiceController.get_panel_home_menu_setting_capabilityRequest1 request) {
            return base.Channel.get_panel_home_menu_setting_capability(request);
        }
        
        /// <summary>
        /// The setting capability call sends an empty request and returns only result, like the
        /// item capability call.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.get_panel_home_menu_setting_capabilityResponse get_panel_home_menu_setting_capability(SELLELOR.Controller.PanelServiceController.get_panel_home_menu_setting_capabilityRequest get_panel_home_menu_setting_capabilityRequest) {
            SELLELOR.Controller.PanelServiceController.get_panel_home_menu_setting_capabilityRequest1 inValue = new SELLELOR.Controller.PanelServiceController.get_panel_home_menu_setting_capabilityRequest1();
            inValue.get_panel_home_menu_setting_capabilityRequest = get_panel_home_menu_setting_capabilityRequest;
            SELLELOR.Controller.PanelServiceController.get_panel_home_menu_setting_capabilityResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).get_panel_home_menu_setting_capability(inValue);
            return retVal.get_panel_home_menu_setting_capabilityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.get_panel_home_menu_settingResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.get_panel_home_menu_setting(SELLELOR.Controller.PanelServiceController.get_panel_home_menu_settingRequest1 request) {
            return base.Channel.get_panel_home_menu_setting(request);
        }
        
        /// <summary>
        /// Returns the setting form of the home menu in the same entry type as the item call.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.get_panel_home_menu_settingResponse get_panel_home_menu_setting(SELLELOR.Controller.PanelServiceController.get_panel_home_menu_settingRequest get_panel_home_menu_settingRequest) {
            SELLELOR.Controller.PanelServiceController.get_panel_home_menu_settingRequest1 inValue = new SELLELOR.Controller.PanelServiceController.get_panel_home_menu_settingRequest1();
            inValue.get_panel_home_menu_settingRequest = get_panel_home_menu_settingRequest;
            SELLELOR.Controller.PanelServiceController.get_panel_home_menu_settingResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).get_panel_home_menu_setting(inValue);
            return retVal.get_panel_home_menu_settingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SELLELOR.Controller.PanelServiceController.set_panel_home_menu_settingResponse1 SELLELOR.Controller.PanelServiceController.panel_setting.set_panel_home_menu_setting(SELLELOR.Controller.PanelServiceController.set_panel_home_menu_settingRequest1 request) {
            return base.Channel.set_panel_home_menu_setting(request);
        }
        
        /// <summary>
        /// Sends the setting form through its own operation. The explicit implementation above
        /// forwards it unchanged to the channel.
        /// </summary>
        public SELLELOR.Controller.PanelServiceController.set_panel_home_menu_settingResponse set_panel_home_menu_setting(SELLELOR.Controller.PanelServiceController.set_panel_home_menu_settingRequest set_panel_home_menu_settingRequest) {
            SELLELOR.Controller.PanelServiceController.set_panel_home_menu_settingRequest1 inValue = new SELLELOR.Controller.PanelServiceController.set_panel_home_menu_settingRequest1();
            inValue.set_panel_home_menu_settingRequest = set_panel_home_menu_settingRequest;
            SELLELOR.Controller.PanelServiceController.set_panel_home_menu_settingResponse1 retVal = ((SELLELOR.Controller.PanelServiceController.panel_setting)(this)).set_panel_home_menu_setting(inValue);
            return retVal.set_panel_home_menu_settingResponse;
        }
    }
}
