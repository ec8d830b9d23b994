/*
 * Declares the SOAP contract that a WCF channel uses for panel settings. It has eighteen
 * operations: twelve cover the service and its workflow information, and six cover the panel home
 * menu. Each operation sends one request message object and gets back one response message object,
 * both serialized with XmlSerializer, so the XML attributes on those message types decide what
 * goes on the wire. Every Action is the contract namespace followed by the operation name, and
 * that string is what the endpoint dispatches on.
 */
namespace SELLELOR.Controller.PanelServiceController {
    /// <summary>
    /// ConfigurationName is the name that an endpoint's contract setting in configuration must
    /// match to bind to this interface. Each Action below spells out its namespace in full, so
    /// changing Namespace here does not change the actions, and the two must be kept in step by
    /// hand.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting", ConfigurationName="panel_setting")]
    public interface panel_setting {
        
        /// <summary>
        /// ReplyAction "*" demands no particular action on the reply. XmlSerializerFormat replaces
        /// the default DataContractSerializer with XmlSerializer, so the XmlElement names and Order
        /// values on the message types take effect. Every operation below repeats both settings,
        /// and one that lacked XmlSerializerFormat would be serialized under different rules.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/get_service_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_service_informationResponse1 get_service_information(get_service_informationRequest1 request);
        
        /// <summary>
        /// These three operations follow a create, get list, destroy shape by name. In the
        /// sending-workflow messages of this document, the create reply returns an enumeration
        /// string, and that same string is carried by both the list request and the destroy
        /// request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/create_workflow_information_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        create_workflow_information_enumerationResponse1 create_workflow_information_enumeration(create_workflow_information_enumerationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/get_workflow_information_list", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_workflow_information_listResponse1 get_workflow_information_list(get_workflow_information_listRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/destroy_workflow_information_enumeration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        destroy_workflow_information_enumerationResponse1 destroy_workflow_information_enumeration(destroy_workflow_information_enumerationRequest1 request);
        
        /// <summary>
        /// This request type has no 1 suffix, and neither do the update and delete requests below,
        /// while every other operation's request does. The sending-workflow counterparts in this
        /// document that are named this way are message contracts whose body is an array of entries
        /// rather than one wrapped object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/get_detail_workflow_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_detail_workflow_informationResponse1 get_detail_workflow_information(get_detail_workflow_informationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/add_workflow_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        add_workflow_informationResponse1 add_workflow_information(add_workflow_informationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/update_workflow_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        update_workflow_informationResponse1 update_workflow_information(update_workflow_informationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/delete_workflow_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        delete_workflow_informationResponse1 delete_workflow_information(delete_workflow_informationRequest request);
        
        /// <summary>
        /// Unlike delete_workflow_information above, this operation has its own request type. The
        /// matching sending-workflow request in this document is an empty element that names no
        /// workflow.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/delete_all_workflow_information", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        delete_all_workflow_informationResponse1 delete_all_workflow_information(delete_all_workflow_informationRequest1 request);
        
        /// <summary>
        /// In the sending-workflow counterpart, the count element is optional and paired with a
        /// Specified flag, so a zero read from it can mean that the element was absent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/get_workflow_information_count", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_workflow_information_countResponse1 get_workflow_information_count(get_workflow_information_countRequest1 request);
        
        /// <summary>
        /// Lookup by name and lookup by numeric id. In the sending-workflow counterparts, the
        /// by-name reply holds an array of entries and the by-id reply holds a single entry.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/search_workflow_information_by_name", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        search_workflow_information_by_nameResponse1 search_workflow_information_by_name(search_workflow_information_by_nameRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/search_workflow_information_by_id", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        search_workflow_information_by_idResponse1 search_workflow_information_by_id(search_workflow_information_by_idRequest1 request);
        
        /// <summary>
        /// The panel home menu operations form two groups of three. Each group is a capability
        /// query followed by a get and a set, first for menu items and then, from here on, for the
        /// menu setting.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/get_panel_home_menu_item_capability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_panel_home_menu_item_capabilityResponse1 get_panel_home_menu_item_capability(get_panel_home_menu_item_capabilityRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/get_panel_home_menu_item", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_panel_home_menu_itemResponse1 get_panel_home_menu_item(get_panel_home_menu_itemRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/set_panel_home_menu_item", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        set_panel_home_menu_itemResponse1 set_panel_home_menu_item(set_panel_home_menu_itemRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/get_panel_home_menu_setting_capability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_panel_home_menu_setting_capabilityResponse1 get_panel_home_menu_setting_capability(get_panel_home_menu_setting_capabilityRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/get_panel_home_menu_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        get_panel_home_menu_settingResponse1 get_panel_home_menu_setting(get_panel_home_menu_settingRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.kyoceramita.com/ws/bravalia/setting/panel_setting/set_panel_home_menu_setting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        set_panel_home_menu_settingResponse1 set_panel_home_menu_setting(set_panel_home_menu_settingRequest1 request);
    }
}
