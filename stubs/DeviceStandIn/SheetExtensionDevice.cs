// Stands in for a Sheet Extension device: an office multifunction device whose operation panel runs
// scan workflows, as SESoapController talks to it. It serves, on
// http://127.0.0.1:9090/ws/bravalia/security/authentication_authorization with the controller's
// binding (SOAP 1.2, WS-Addressing 1.0), the authentication, panel setting and device setting
// operations the controller calls there, told apart by their WS-Addressing Action.
// - Log in: the user and password it was started with, the password encrypted as the controller
//   encrypts it (SellelorPasswordEncrypt). An unknown user gets INVALID_USERID_ERROR, a wrong password
//   INVALID_PASSWORD_ERROR. LockOutAfter wrong passwords in a row lock the account: every later
//   log-in gets ACCOUNT_LOCKOUT_ERROR for as long as the device runs. The right password of a
//   user whose password has expired or is against the password policy (the state it was started
//   with) gets PASSWORD_EXPIRED_ERROR or PASSWORD_POLICY_ERROR.
// - Panel and device calls need a logged-in user (ACCESS_ERROR otherwise); a WS-Security header,
//   when sent, must hold a token this device gave out.
// - Panel messages as MessageInspector protects them: add, update and delete requests
//   come encrypted (refused with a fault otherwise), the replies of detail and search go
//   encrypted with the chain id the request carries. The requests are keyed with the chain id this
//   device hands out.
// - Keeps, in memory, up to Capacity workflows (MAXIMUM_INFORMATION_ERROR past it) and the
//   home-menu items it is sent; lists the workflows in pages of the size asked for, after one
//   PREPARING_NOW.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Auth = SELLELOR.Controller.AuthServiceController;
using Panel = SELLELOR.Controller.PanelServiceController;
using Dev = SELLELOR.Controller.DeviceServiceController;

namespace DeviceStandIn
{
    /// <summary>The two device_setting operations the controller calls.</summary>
    [ServiceContract(Namespace = SheetExtensionDevice.DeviceSettingNs)]
    interface DeviceSetting
    {
        [OperationContract(Action = SheetExtensionDevice.DeviceSettingNs + "/get_system_setting", ReplyAction = "*"), XmlSerializerFormat]
        Dev.get_system_settingResponse1 get_system_setting(Dev.get_system_settingRequest1 request);

        [OperationContract(Action = SheetExtensionDevice.DeviceSettingNs + "/get_job_setting", ReplyAction = "*"), XmlSerializerFormat]
        Dev.get_job_settingResponse1 get_job_setting(Dev.get_job_settingRequest1 request);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    sealed class SheetExtensionDevice : Auth.authentication_authorization, Panel.panel_setting, DeviceSetting
    {
        public const int Capacity = 10;
        public const string DeviceSettingNs = "http://www.kyoceramita.com/ws/bravalia/setting/device_setting";
        const string Address = "http://127.0.0.1:9090/ws/bravalia/security/authentication_authorization";
        const string Success = "SUCCESS";
        const int LockOutAfter = 3;
        /// <summary>The password states the device can be started with, and the log-in result of each.</summary>
        public static readonly Dictionary<string, string> PasswordStates = new Dictionary<string, string> { { "expired", "PASSWORD_EXPIRED_ERROR" }, { "policy", "PASSWORD_POLICY_ERROR" } };

        readonly string model, user, password, passwordState;
        int wrongPasswords;
        readonly int chainId = new Random().Next(1, int.MaxValue);
        readonly HashSet<string> tokens = new HashSet<string>();
        readonly SortedDictionary<int, Panel.WORKFLOW_INFORMATION_ENTRY> workflows = new SortedDictionary<int, Panel.WORKFLOW_INFORMATION_ENTRY>();
        readonly Dictionary<string, Listing> listings = new Dictionary<string, Listing>();
        Panel.HOME_MENU_ITEM_INFORMATION_ENTRY homeMenu = new Panel.HOME_MENU_ITEM_INFORMATION_ENTRY { main_functionality_area = new Panel.HOME_MENU_MAIN_FUNCTIONALITY_AREA_ITEM_ENTRY[0] };
        int lastId;
        // The device's own settings the controller reads before sending a workflow.
        string autoDetectOriginalSize = "OFF", originalSizeSelection = "A4";

        sealed class Listing
        {
            public int PageSize;
            public bool Prepared;
            public Queue<Panel.WORKFLOW_INFORMATION_ENTRY> Rest;
        }

        SheetExtensionDevice(string model, string user, string password, string passwordState)
        {
            this.model = model;
            this.user = user;
            this.password = password;
            this.passwordState = passwordState;
        }

        /// <param name="passwordState">null, or one of PasswordStates</param>
        public static ServiceHost Open(string model, string user, string password, string passwordState)
        {
            SheetExtensionDevice device = new SheetExtensionDevice(model, user, password, passwordState);
            TextMessageEncodingBindingElement encoding = new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressing10, Encoding.UTF8);
            encoding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            HttpTransportBindingElement transport = new HttpTransportBindingElement { MaxReceivedMessageSize = int.MaxValue };
            CustomBinding binding = new CustomBinding(encoding, transport);
            ServiceHost host = new ServiceHost(device);
            host.AddServiceEndpoint(typeof(Auth.authentication_authorization), binding, Address);
            host.AddServiceEndpoint(typeof(Panel.panel_setting), binding, Address).Behaviors.Add(new Inspector(device));
            host.AddServiceEndpoint(typeof(DeviceSetting), binding, Address);
            host.Open();
            return host;
        }

        // ---- authentication_authorization ----

        Auth.get_service_informationResponse1 Auth.authentication_authorization.get_service_information(Auth.get_service_informationRequest1 request)
        {
            return new Auth.get_service_informationResponse1(new Auth.get_service_informationResponse
            {
                result = Success, information = Guid.NewGuid().ToString("N"), model_name = model, release_date = "2024-04-01", version = "1.00"
            });
        }

        public Auth.get_authentication_statusResponse1 get_authentication_status(Auth.get_authentication_statusRequest1 request)
        {
            return new Auth.get_authentication_statusResponse1(new Auth.get_authentication_statusResponse { result = Success, authentication_method = "LOCAL_AUTHENTICATION" });
        }

        public Auth.login_systemResponse1 login_system(Auth.login_systemRequest1 request)
        {
            Auth.login_systemRequest login = request.login_systemRequest;
            Auth.login_systemResponse response = new Auth.login_systemResponse();
            if (login.userid != user)
                response.result = "INVALID_USERID_ERROR";
            else if (wrongPasswords >= LockOutAfter)
                response.result = "ACCOUNT_LOCKOUT_ERROR";
            else if (DecryptPassword(login.userid, login.password) != password)
            {
                wrongPasswords++;
                response.result = "INVALID_PASSWORD_ERROR";
            }
            else if (passwordState != null)
            {
                wrongPasswords = 0;
                response.result = PasswordStates[passwordState];
            }
            else
            {
                wrongPasswords = 0;
                response.result = Success;
                response.usertoken = new Auth.USERTOKEN_ENTRY { token = Guid.NewGuid().ToString("N"), encode = "NONE" };
                tokens.Add(response.usertoken.token);
            }
            return new Auth.login_systemResponse1(response);
        }

        public Auth.logout_systemResponse1 logout_system(Auth.logout_systemRequest1 request)
        {
            Auth.USERTOKEN_ENTRY token = request.logout_systemRequest.usertoken;
            bool known = token != null && tokens.Remove(token.token);
            return new Auth.logout_systemResponse1(new Auth.logout_systemResponse { result = known ? Success : "ACCESS_ERROR" });
        }

        public Auth.get_user_informationResponse1 get_user_information(Auth.get_user_informationRequest1 request)
        {
            Auth.USERTOKEN_ENTRY token = request.get_user_informationRequest.usertoken;
            Auth.get_user_informationResponse response = new Auth.get_user_informationResponse { result = "ACCESS_ERROR" };
            if (token != null && tokens.Contains(token.token))
            {
                response.result = Success;
                response.user_information = new Auth.USER_INFORMATION_ENTRY { access_level = "ADMINISTRATOR", user_name = user };
            }
            return new Auth.get_user_informationResponse1(response);
        }

        /// <summary>The controller's login password: SellelorPasswordEncrypt's 3DES (ECB) under a key made from the user name.</summary>
        static string DecryptPassword(string userid, string sent)
        {
            if (string.IsNullOrEmpty(sent))
                return string.Empty;
            byte[] hash = SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes("Saturn_SELLELOR" + userid));
            byte[] key = new byte[24];
            Array.Copy(hash, key, 20);
            Array.Copy(hash, 0, key, 20, 4);
            using (TripleDES des = TripleDES.Create())
            {
                des.Mode = CipherMode.ECB;
                des.Key = key;
                try
                {
                    byte[] data = Convert.FromBase64String(sent);
                    return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>ACCESS_ERROR unless a user is logged in and any WS-Security header holds a token given out here.</summary>
        string Refusal()
        {
            MessageHeaders headers = OperationContext.Current.IncomingMessageHeaders;
            for (int i = 0; i < headers.Count; i++)
                if (headers[i].Name == "Security")
                {
                    string security = headers.GetReaderAtHeader(i).ReadOuterXml();
                    return tokens.Any(security.Contains) ? null : "ACCESS_ERROR";
                }
            return tokens.Count > 0 ? null : "ACCESS_ERROR";
        }

        // ---- device_setting ----

        public Dev.get_system_settingResponse1 get_system_setting(Dev.get_system_settingRequest1 request)
        {
            Dev.get_system_settingResponse response = new Dev.get_system_settingResponse { result = Refusal() ?? Success };
            if (response.result == Success && request.get_system_settingRequest.type != "SCAN_ORIGINAL")
                response.result = "INTERNAL_ERROR";
            if (response.result == Success)
                response.information = new Dev.SYSTEM_SETTING_ENTRY { scan_original_setting = new Dev.SCAN_ORIGINAL_SETTING_ENTRY { scan_original_dp_auto_detect_original_size = autoDetectOriginalSize } };
            return new Dev.get_system_settingResponse1(response);
        }

        public Dev.get_job_settingResponse1 get_job_setting(Dev.get_job_settingRequest1 request)
        {
            Dev.get_job_settingResponse response = new Dev.get_job_settingResponse { result = Refusal() ?? Success };
            if (response.result == Success && request.get_job_settingRequest.type != "SCAN")
                response.result = "INTERNAL_ERROR";
            if (response.result == Success)
                response.information = new Dev.JOB_SETTING_ENTRY { scan_setting_entry = new Dev.SCAN_SETTING_ENTRY { original_size_selection = originalSizeSelection } };
            return new Dev.get_job_settingResponse1(response);
        }

        // ---- panel_setting ----

        Panel.get_service_informationResponse1 Panel.panel_setting.get_service_information(Panel.get_service_informationRequest1 request)
        {
            return new Panel.get_service_informationResponse1(new Panel.get_service_informationResponse { result = Success, chain_id = chainId });
        }

        public Panel.create_workflow_information_enumerationResponse1 create_workflow_information_enumeration(Panel.create_workflow_information_enumerationRequest1 request)
        {
            Panel.create_workflow_information_enumerationResponse response = new Panel.create_workflow_information_enumerationResponse { result = Refusal() ?? Success };
            if (response.result == Success)
            {
                response.enumeration = Guid.NewGuid().ToString("N");
                listings.Add(response.enumeration, new Listing { PageSize = Math.Max(1, request.create_workflow_information_enumerationRequest.number), Rest = new Queue<Panel.WORKFLOW_INFORMATION_ENTRY>(workflows.Values) });
            }
            return new Panel.create_workflow_information_enumerationResponse1(response);
        }

        public Panel.get_workflow_information_listResponse1 get_workflow_information_list(Panel.get_workflow_information_listRequest1 request)
        {
            Panel.get_workflow_information_listResponse response = new Panel.get_workflow_information_listResponse { result = Refusal() ?? Success };
            Listing listing;
            if (response.result != Success)
            {
            }
            else if (!listings.TryGetValue(request.get_workflow_information_listRequest.enumeration ?? "", out listing))
                response.result = "INTERNAL_ERROR";
            else if (!listing.Prepared)
            {
                listing.Prepared = true;
                response.result = "PREPARING_NOW";
            }
            else
            {
                List<Panel.WORKFLOW_REFERENCE_ENTRY> page = new List<Panel.WORKFLOW_REFERENCE_ENTRY>();
                while (page.Count < listing.PageSize && listing.Rest.Count > 0)
                {
                    Panel.WORKFLOW_INFORMATION_ENTRY entry = listing.Rest.Dequeue();
                    page.Add(new Panel.WORKFLOW_REFERENCE_ENTRY { common = entry.common, access_permission = string.IsNullOrEmpty(entry.password) ? "FREE" : "PASSWORD" });
                }
                response.workflow_information = page.ToArray();
                if (listing.Rest.Count == 0)
                    response.result = "ALL_GET_COMPLETE";
            }
            return new Panel.get_workflow_information_listResponse1(response);
        }

        public Panel.destroy_workflow_information_enumerationResponse1 destroy_workflow_information_enumeration(Panel.destroy_workflow_information_enumerationRequest1 request)
        {
            string result = Refusal() ?? (listings.Remove(request.destroy_workflow_information_enumerationRequest.enumeration ?? "") ? Success : "INTERNAL_ERROR");
            return new Panel.destroy_workflow_information_enumerationResponse1(new Panel.destroy_workflow_information_enumerationResponse { result = result });
        }

        public Panel.get_detail_workflow_informationResponse1 get_detail_workflow_information(Panel.get_detail_workflow_informationRequest request)
        {
            Panel.get_detail_workflow_informationResponse response = new Panel.get_detail_workflow_informationResponse { result = Refusal() ?? Success };
            List<Panel.WORKFLOW_INFORMATION_ENTRY> found = new List<Panel.WORKFLOW_INFORMATION_ENTRY>();
            if (response.result == Success)
                foreach (Panel.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY identification in request.get_detail_workflow_informationRequest1 ?? new Panel.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[0])
                {
                    Panel.WORKFLOW_INFORMATION_ENTRY entry = Find(identification);
                    if (entry == null)
                        response.result = "INDIVIDUAL_ERROR";
                    else
                        found.Add(entry);
                }
            response.detail_information = found.ToArray();
            return new Panel.get_detail_workflow_informationResponse1(response);
        }

        public Panel.add_workflow_informationResponse1 add_workflow_information(Panel.add_workflow_informationRequest1 request)
        {
            Panel.add_workflow_informationResponse response = new Panel.add_workflow_informationResponse { result = Refusal() ?? Success };
            Panel.WORKFLOW_INFORMATION_ENTRY entry = request.add_workflow_informationRequest.workflow_information;
            if (response.result == Success && workflows.Count >= Capacity)
                response.result = "MAXIMUM_INFORMATION_ERROR";
            else if (response.result == Success)
            {
                entry.common.id = response.id = ++lastId;
                entry.common.idSpecified = response.idSpecified = true;
                workflows.Add(entry.common.id, entry);
            }
            return new Panel.add_workflow_informationResponse1(response);
        }

        public Panel.update_workflow_informationResponse1 update_workflow_information(Panel.update_workflow_informationRequest request)
        {
            string result = Refusal() ?? Success;
            if (result == Success)
                foreach (Panel.WORKFLOW_UPDATE_INFORMATION_ENTRY update in request.update_workflow_informationRequest1 ?? new Panel.WORKFLOW_UPDATE_INFORMATION_ENTRY[0])
                {
                    Panel.WORKFLOW_INFORMATION_ENTRY old = Find(update.identification), entry = update.information;
                    if (old == null)
                    {
                        result = "INDIVIDUAL_ERROR";
                        continue;
                    }
                    // A password left out is a password kept.
                    entry.common.id = old.common.id;
                    entry.common.idSpecified = true;
                    entry.password = entry.password ?? old.password;
                    Panel.JOB_CHILD_ELEMENT_SMB_ENTRY smb = entry.job_workflow_settings.ext_send_workflow_settings.destination_settings.smb_settings;
                    smb.login_password = smb.login_password ?? old.job_workflow_settings.ext_send_workflow_settings.destination_settings.smb_settings.login_password;
                    workflows[old.common.id] = entry;
                }
            return new Panel.update_workflow_informationResponse1(new Panel.update_workflow_informationResponse { result = result });
        }

        public Panel.delete_workflow_informationResponse1 delete_workflow_information(Panel.delete_workflow_informationRequest request)
        {
            string result = Refusal() ?? Success;
            if (result == Success)
                foreach (Panel.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY identification in request.delete_workflow_informationRequest1 ?? new Panel.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[0])
                    if (Find(identification) == null)
                        result = "INDIVIDUAL_ERROR";
                    else
                        workflows.Remove(identification.id);
            DropTiles();
            return new Panel.delete_workflow_informationResponse1(new Panel.delete_workflow_informationResponse { result = result });
        }

        public Panel.delete_all_workflow_informationResponse1 delete_all_workflow_information(Panel.delete_all_workflow_informationRequest1 request)
        {
            string result = Refusal() ?? Success;
            if (result == Success)
                workflows.Clear();
            DropTiles();
            return new Panel.delete_all_workflow_informationResponse1(new Panel.delete_all_workflow_informationResponse { result = result });
        }

        public Panel.get_workflow_information_countResponse1 get_workflow_information_count(Panel.get_workflow_information_countRequest1 request)
        {
            Panel.get_workflow_information_countResponse response = new Panel.get_workflow_information_countResponse { result = Refusal() ?? Success };
            response.count = workflows.Count;
            response.countSpecified = response.result == Success;
            return new Panel.get_workflow_information_countResponse1(response);
        }

        public Panel.search_workflow_information_by_nameResponse1 search_workflow_information_by_name(Panel.search_workflow_information_by_nameRequest1 request)
        {
            Panel.search_workflow_information_by_nameResponse response = new Panel.search_workflow_information_by_nameResponse { result = Refusal() ?? Success };
            if (response.result == Success)
                response.workflow_information = workflows.Values.Where(w => w.common.workflow_name == request.search_workflow_information_by_nameRequest.workflow_name).Select(w => w.common).ToArray();
            return new Panel.search_workflow_information_by_nameResponse1(response);
        }

        public Panel.search_workflow_information_by_idResponse1 search_workflow_information_by_id(Panel.search_workflow_information_by_idRequest1 request)
        {
            Panel.search_workflow_information_by_idResponse response = new Panel.search_workflow_information_by_idResponse { result = Refusal() ?? Success };
            Panel.WORKFLOW_INFORMATION_ENTRY entry;
            if (response.result == Success && workflows.TryGetValue(request.search_workflow_information_by_idRequest.workflow_id, out entry))
                response.workflow_information = entry.common;
            else if (response.result == Success)
                response.result = "INDIVIDUAL_ERROR";
            return new Panel.search_workflow_information_by_idResponse1(response);
        }

        // The home menu: the item and the setting calls read and write the same one.

        public Panel.get_panel_home_menu_item_capabilityResponse1 get_panel_home_menu_item_capability(Panel.get_panel_home_menu_item_capabilityRequest1 request)
        {
            return new Panel.get_panel_home_menu_item_capabilityResponse1(new Panel.get_panel_home_menu_item_capabilityResponse { result = Refusal() ?? Success });
        }

        public Panel.get_panel_home_menu_itemResponse1 get_panel_home_menu_item(Panel.get_panel_home_menu_itemRequest1 request)
        {
            string result = Refusal() ?? Success;
            return new Panel.get_panel_home_menu_itemResponse1(new Panel.get_panel_home_menu_itemResponse { result = result, information = result == Success ? homeMenu : null });
        }

        public Panel.set_panel_home_menu_itemResponse1 set_panel_home_menu_item(Panel.set_panel_home_menu_itemRequest1 request)
        {
            return new Panel.set_panel_home_menu_itemResponse1(new Panel.set_panel_home_menu_itemResponse { result = SetHomeMenu(request.set_panel_home_menu_itemRequest.information) });
        }

        public Panel.get_panel_home_menu_setting_capabilityResponse1 get_panel_home_menu_setting_capability(Panel.get_panel_home_menu_setting_capabilityRequest1 request)
        {
            return new Panel.get_panel_home_menu_setting_capabilityResponse1(new Panel.get_panel_home_menu_setting_capabilityResponse { result = Refusal() ?? Success });
        }

        public Panel.get_panel_home_menu_settingResponse1 get_panel_home_menu_setting(Panel.get_panel_home_menu_settingRequest1 request)
        {
            string result = Refusal() ?? Success;
            return new Panel.get_panel_home_menu_settingResponse1(new Panel.get_panel_home_menu_settingResponse { result = result, information = result == Success ? homeMenu : null });
        }

        public Panel.set_panel_home_menu_settingResponse1 set_panel_home_menu_setting(Panel.set_panel_home_menu_settingRequest1 request)
        {
            return new Panel.set_panel_home_menu_settingResponse1(new Panel.set_panel_home_menu_settingResponse { result = SetHomeMenu(request.set_panel_home_menu_settingRequest.information) });
        }

        /// <summary>A wizard tile must name a stored workflow.</summary>
        string SetHomeMenu(Panel.HOME_MENU_ITEM_INFORMATION_ENTRY information)
        {
            string result = Refusal() ?? Success;
            if (result == Success && information.main_functionality_area.Any(t => t.item_type == "WIZARD" && !workflows.ContainsKey(t.program_id)))
                result = "INDIVIDUAL_ERROR";
            if (result == Success)
                homeMenu = information;
            return result;
        }

        /// <summary>Takes the tiles of deleted workflows off the home menu.</summary>
        void DropTiles()
        {
            homeMenu.main_functionality_area = homeMenu.main_functionality_area.Where(t => t.item_type != "WIZARD" || workflows.ContainsKey(t.program_id)).ToArray();
        }

        /// <summary>The stored workflow an identification names, when its password is right.</summary>
        Panel.WORKFLOW_INFORMATION_ENTRY Find(Panel.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY identification)
        {
            Panel.WORKFLOW_INFORMATION_ENTRY entry;
            if (!workflows.TryGetValue(identification.id, out entry) || (!string.IsNullOrEmpty(entry.password) && entry.password != identification.password))
                return null;
            return entry;
        }

        /// <summary>On the panel endpoint, undoes and does what MessageInspector does on the controller's side.</summary>
        sealed class Inspector : IDispatchMessageInspector, IEndpointBehavior
        {
            static readonly string[] EncryptedRequests = { "add_workflow_information", "update_workflow_information", "delete_workflow_information" };
            static readonly string[] EncryptedReplies = { "get_detail_workflow_information", "search_workflow_information_by_name", "search_workflow_information_by_id" };
            readonly SheetExtensionDevice device;

            public Inspector(SheetExtensionDevice device)
            {
                this.device = device;
            }

            public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
            {
                string action = request.Headers.Action, ns = action.Substring(0, action.LastIndexOf('/')), command = action.Substring(ns.Length + 1);
                MessageBuffer buffer = request.CreateBufferedCopy(int.MaxValue);
                request = buffer.CreateMessage();
                using (XmlDictionaryReader reader = buffer.CreateMessage().GetReaderAtBodyContents())
                    if (reader.MoveToContent() == XmlNodeType.Element && reader.LocalName == "EncryptedData")
                        request = Replace(request, Crypt(reader.ReadElementContentAsString(), "coelacanthiformes" + device.chainId, false));
                    else if (EncryptedRequests.Contains(command))
                        throw new FaultException(new FaultReason(command + " must come encrypted"), new FaultCode("Sender", new FaultCode("ACCESS_ERROR")));
                int header = request.Headers.FindHeader("chain_id", ns);
                if (!EncryptedReplies.Contains(command))
                    return null;
                return Tuple.Create(ns, header < 0 ? 0 : request.Headers.GetHeader<int>(header));
            }

            public void BeforeSendReply(ref Message reply, object correlationState)
            {
                Tuple<string, int> state = correlationState as Tuple<string, int>;
                if (state == null || reply.IsFault)
                    return;
                string body;
                using (XmlDictionaryReader reader = reply.GetReaderAtBodyContents())
                {
                    reader.MoveToContent();
                    body = reader.ReadOuterXml();
                }
                reply = Replace(reply, new XElement(XName.Get("EncryptedData", state.Item1), Crypt(body, "frilledshark" + state.Item2, true)).ToString());
            }

            static Message Replace(Message original, string body)
            {
                Message message = Message.CreateMessage(original.Version, null, XmlReader.Create(new StringReader(body)));
                message.Headers.CopyHeadersFrom(original);
                message.Properties.CopyProperties(original.Properties);
                return message;
            }

            /// <summary>AES-CBC under the SHA-256 of the key text; Base64 of the IV and the cipher text.</summary>
            static string Crypt(string text, string key, bool encrypt)
            {
                using (Aes aes = Aes.Create())
                {
                    aes.Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
                    if (encrypt)
                    {
                        byte[] plain = Encoding.UTF8.GetBytes(text);
                        return Convert.ToBase64String(aes.IV.Concat(aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length)).ToArray());
                    }
                    byte[] data = Convert.FromBase64String(text);
                    aes.IV = data.Take(16).ToArray();
                    return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16));
                }
            }

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
                endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
            }

            public void Validate(ServiceEndpoint endpoint)
            {
            }
        }
    }
}
