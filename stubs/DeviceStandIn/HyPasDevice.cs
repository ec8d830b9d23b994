// The HyPAS side of the device stand-in (see Program.cs); not part of the product. It stands in
// for the sellelor_settings SOAP service an office device serves to HPSoapController at
// http://127.0.0.1:8080/ws/sellelor_settings, with the controller's binding (SOAP 1.2 with
// WS-Addressing 1.0, UTF-8 text) and the proxy contract and types of SellelorServiceController.
// - get_service_information gives a new challenge; login_system takes the device's user with the
//   password encrypted as HPSoapController does it (SellelorPasswordEncrypt, with that challenge) and gives a token.
// - The workflow calls need that token in the WS-Security header (WsseSecurity).
// - It keeps the workflows it is sent in memory, up to Capacity; workflow and SMB passwords come
//   encrypted (SellelorPasswordEncrypt, no user name) and are kept decrypted; detail, update and delete check the
//   workflow password. Lists go out in pages of the requested number through an enumeration that
//   is ready a moment after it is created.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using BRAVALIA.SellelorPasswordEncrypt;
using SELLELOR.Controller;
using SELLELOR.Controller.SoapController;

namespace DeviceStandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    class HyPasDevice : sellelor_settings
    {
        const int Capacity = 100;
        static readonly TimeSpan PreparingTime = TimeSpan.FromMilliseconds(200);

        readonly string model, user, password;
        string challenge;
        readonly List<string> tokens = new List<string>();
        readonly SortedDictionary<int, SENDING_WORKFLOW_INFORMATION_ENTRY> workflows = new SortedDictionary<int, SENDING_WORKFLOW_INFORMATION_ENTRY>();
        readonly Dictionary<string, Enumeration> enumerations = new Dictionary<string, Enumeration>();
        int nextId = 1;

        class Enumeration
        {
            public DateTime ready;
            public int pageSize;
            public Queue<SENDING_WORKFLOW_REFERENCE_ENTRY> rest;
        }

        HyPasDevice(string model, string user, string password)
        {
            this.model = model;
            this.user = user;
            this.password = password;
        }

        public static ServiceHost Open(string model, string user, string password)
        {
            ServiceHost host = new ServiceHost(new HyPasDevice(model, user, password));
            CustomBinding binding = new CustomBinding(
                new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressing10, Encoding.UTF8),
                new HttpTransportBindingElement());
            host.AddServiceEndpoint(typeof(sellelor_settings), binding, "http://127.0.0.1:8080/ws/sellelor_settings");
            host.Open();
            return host;
        }

        public get_service_informationResponse1 get_service_information(get_service_informationRequest1 request)
        {
            challenge = Guid.NewGuid().ToString("N");
            return new get_service_informationResponse1(new get_service_informationResponse
            {
                result = RESULT_CODE_TYPE.OK, information = challenge, model_name = model, release_date = "2026-01-01", version = "1.0"
            });
        }

        public get_authentication_statusResponse1 get_authentication_status(get_authentication_statusRequest1 request)
        {
            return new get_authentication_statusResponse1(new get_authentication_statusResponse
            {
                result = RESULT_CODE_TYPE.OK, authentication_method = AUTHENTICATION_STATUS_TYPE.LOCAL
            });
        }

        public login_systemResponse1 login_system(login_systemRequest1 request)
        {
            login_systemRequest req = request.login_systemRequest;
            login_systemResponse res = new login_systemResponse();
            if (req.userid != user)
                res.result = RESULT_CODE_TYPE.INVALID_USERID_ERROR;
            else if (req.password != new SellelorPasswordEncrypt().getPasswordString(user, password, challenge))
                res.result = RESULT_CODE_TYPE.INVALID_PASSWORD_ERROR;
            else
            {
                res.usertoken = new USERTOKEN_ENTRY { token = Guid.NewGuid().ToString("N"), encode = ENCODE_TYPE.HEX };
                tokens.Add(res.usertoken.token);
            }
            return new login_systemResponse1(res);
        }

        public logout_systemResponse1 logout_system(logout_systemRequest1 request)
        {
            bool known = tokens.Remove(request.logout_systemRequest.usertoken.token);
            return new logout_systemResponse1(new logout_systemResponse { result = known ? RESULT_CODE_TYPE.OK : RESULT_CODE_TYPE.INVALID_TOKEN_ERROR });
        }

        public get_user_informationResponse1 get_user_information(get_user_informationRequest1 request)
        {
            get_user_informationResponse res = new get_user_informationResponse { result = RESULT_CODE_TYPE.INVALID_TOKEN_ERROR };
            if (tokens.Contains(request.get_user_informationRequest.usertoken.token))
            {
                res.result = RESULT_CODE_TYPE.OK;
                res.user_information = new USER_INFORMATION_ENTRY { access_level = ACCESS_LEVEL_TYPE.ADMIN, user_name = user, email_address = "" };
            }
            return new get_user_informationResponse1(res);
        }

        public get_sending_workflow_information_countResponse1 get_sending_workflow_information_count(get_sending_workflow_information_countRequest1 request)
        {
            get_sending_workflow_information_countResponse res = new get_sending_workflow_information_countResponse { result = LoggedIn() };
            if (res.result == RESULT_CODE_TYPE.OK)
            {
                res.count = workflows.Count;
                res.countSpecified = true;
            }
            return new get_sending_workflow_information_countResponse1(res);
        }

        public create_sending_workflow_information_enumerationResponse1 create_sending_workflow_information_enumeration(create_sending_workflow_information_enumerationRequest1 request)
        {
            create_sending_workflow_information_enumerationResponse res = new create_sending_workflow_information_enumerationResponse { result = LoggedIn() };
            if (res.result == RESULT_CODE_TYPE.OK)
            {
                res.enumeration = Guid.NewGuid().ToString("N");
                enumerations[res.enumeration] = new Enumeration
                {
                    ready = DateTime.Now + PreparingTime,
                    pageSize = Math.Max(1, request.create_sending_workflow_information_enumerationRequest.number),
                    rest = new Queue<SENDING_WORKFLOW_REFERENCE_ENTRY>(workflows.Values.Select(w => new SENDING_WORKFLOW_REFERENCE_ENTRY
                    {
                        common = w.common,
                        access_permission = string.IsNullOrEmpty(w.password) ? ACCESS_PERMISSION_TYPE.FREE : ACCESS_PERMISSION_TYPE.PASSWORD
                    }))
                };
            }
            return new create_sending_workflow_information_enumerationResponse1(res);
        }

        public get_sending_workflow_information_listResponse1 get_sending_workflow_information_list(get_sending_workflow_information_listRequest1 request)
        {
            get_sending_workflow_information_listResponse res = new get_sending_workflow_information_listResponse();
            Enumeration e;
            if (!enumerations.TryGetValue(request.get_sending_workflow_information_listRequest.enumeration ?? "", out e))
                res.result = RESULT_CODE_TYPE.INVALID_VALUE_ERROR;
            else if (DateTime.Now < e.ready)
                res.result = RESULT_CODE_TYPE.WAIT;
            else
            {
                List<SENDING_WORKFLOW_REFERENCE_ENTRY> page = new List<SENDING_WORKFLOW_REFERENCE_ENTRY>();
                while (page.Count < e.pageSize && e.rest.Count > 0)
                    page.Add(e.rest.Dequeue());
                res.sending_workflow_information = page.ToArray();
                res.result = e.rest.Count > 0 ? RESULT_CODE_TYPE.OK : RESULT_CODE_TYPE.ALL_GET_COMPLETE;
            }
            return new get_sending_workflow_information_listResponse1(res);
        }

        public destroy_sending_workflow_information_enumerationResponse1 destroy_sending_workflow_information_enumeration(destroy_sending_workflow_information_enumerationRequest1 request)
        {
            bool known = enumerations.Remove(request.destroy_sending_workflow_information_enumerationRequest.enumeration ?? "");
            return new destroy_sending_workflow_information_enumerationResponse1(new destroy_sending_workflow_information_enumerationResponse
            {
                result = known ? RESULT_CODE_TYPE.OK : RESULT_CODE_TYPE.INVALID_VALUE_ERROR
            });
        }

        public get_detail_sending_worklow_informationResponse1 get_detail_sending_worklow_information(get_detail_sending_worklow_informationRequest request)
        {
            get_detail_sending_worklow_informationResponse res = new get_detail_sending_worklow_informationResponse { result = LoggedIn() };
            List<SENDING_WORKFLOW_INFORMATION_ENTRY> found = new List<SENDING_WORKFLOW_INFORMATION_ENTRY>();
            foreach (SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY identification in request.get_detail_sending_worklow_informationRequest1 ?? new SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[0])
            {
                if (res.result == RESULT_CODE_TYPE.OK)
                    res.result = Check(identification);
                if (res.result == RESULT_CODE_TYPE.OK)
                    found.Add(workflows[identification.id]);
            }
            if (res.result == RESULT_CODE_TYPE.OK)
                res.detail_information = found.ToArray();
            return new get_detail_sending_worklow_informationResponse1(res);
        }

        public add_sending_workflow_informationResponse1 add_sending_workflow_information(add_sending_workflow_informationRequest1 request)
        {
            add_sending_workflow_informationResponse res = new add_sending_workflow_informationResponse { result = LoggedIn() };
            if (res.result == RESULT_CODE_TYPE.OK && workflows.Count >= Capacity)
                res.result = RESULT_CODE_TYPE.MAXIMUM_INFORMATION_ERROR;
            if (res.result == RESULT_CODE_TYPE.OK)
            {
                SENDING_WORKFLOW_INFORMATION_ENTRY workflow = request.add_sending_workflow_informationRequest.sending_workflow_information;
                res.id = nextId++;
                res.idSpecified = true;
                Store(res.id, workflow, null);
            }
            return new add_sending_workflow_informationResponse1(res);
        }

        public update_sending_workflow_informationResponse1 update_sending_workflow_information(update_sending_workflow_informationRequest request)
        {
            update_sending_workflow_informationResponse res = new update_sending_workflow_informationResponse { result = LoggedIn() };
            foreach (SENDING_WORKFLOW_UPDATE_INFORMATION_ENTRY update in request.update_sending_workflow_informationRequest1 ?? new SENDING_WORKFLOW_UPDATE_INFORMATION_ENTRY[0])
            {
                if (res.result == RESULT_CODE_TYPE.OK)
                    res.result = Check(update.identification);
                if (res.result == RESULT_CODE_TYPE.OK)
                    Store(update.identification.id, update.information, workflows[update.identification.id]);
            }
            return new update_sending_workflow_informationResponse1(res);
        }

        public delete_sending_workflow_informationResponse1 delete_sending_workflow_information(delete_sending_workflow_informationRequest request)
        {
            delete_sending_workflow_informationResponse res = new delete_sending_workflow_informationResponse { result = LoggedIn() };
            foreach (SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY identification in request.delete_sending_workflow_informationRequest1 ?? new SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY[0])
            {
                if (res.result == RESULT_CODE_TYPE.OK)
                    res.result = Check(identification);
                if (res.result == RESULT_CODE_TYPE.OK)
                    workflows.Remove(identification.id);
            }
            return new delete_sending_workflow_informationResponse1(res);
        }

        public delete_all_sending_workflow_informationResponse1 delete_all_sending_workflow_information(delete_all_sending_workflow_informationRequest1 request)
        {
            delete_all_sending_workflow_informationResponse res = new delete_all_sending_workflow_informationResponse { result = LoggedIn() };
            if (res.result == RESULT_CODE_TYPE.OK)
                workflows.Clear();
            return new delete_all_sending_workflow_informationResponse1(res);
        }

        public search_sending_workflow_information_by_nameResponse1 search_sending_workflow_information_by_name(search_sending_workflow_information_by_nameRequest1 request)
        {
            string name = request.search_sending_workflow_information_by_nameRequest.workflow_name;
            return new search_sending_workflow_information_by_nameResponse1(new search_sending_workflow_information_by_nameResponse
            {
                result = RESULT_CODE_TYPE.OK,
                sending_workflow_information = workflows.Values.Where(w => w.common.workflow_name == name).Select(w => w.common).ToArray()
            });
        }

        public search_sending_workflow_information_by_idResponse1 search_sending_workflow_information_by_id(search_sending_workflow_information_by_idRequest1 request)
        {
            SENDING_WORKFLOW_INFORMATION_ENTRY workflow;
            bool found = workflows.TryGetValue(request.search_sending_workflow_information_by_idRequest.workflow_id, out workflow);
            return new search_sending_workflow_information_by_idResponse1(new search_sending_workflow_information_by_idResponse
            {
                result = found ? RESULT_CODE_TYPE.OK : RESULT_CODE_TYPE.INFORMATION_NOT_FOUND_ERROR,
                sending_workflow_information = found ? workflow.common : null
            });
        }

        public get_metadataResponse1 get_metadata(get_metadataRequest1 request)
        {
            // This stand-in keeps no scanned images, so it has no metadata to give.
            return new get_metadataResponse1(new get_metadataResponse { result = RESULT_CODE_TYPE.INFORMATION_NOT_FOUND_ERROR });
        }

        /// <summary>OK when the call carries, in its WS-Security header, a token given at login.</summary>
        RESULT_CODE_TYPE LoggedIn()
        {
            MessageHeaders headers = OperationContext.Current.IncomingMessageHeaders;
            int index = headers.FindHeader("Security", WsseSecurity.WsseNamespace);
            if (index < 0)
                return RESULT_CODE_TYPE.INVALID_TOKEN_ERROR;
            System.Xml.XmlDictionaryReader reader = headers.GetReaderAtHeader(index);
            bool known = reader.ReadToDescendant("BinarySecurityToken", WsseSecurity.WsseNamespace) && tokens.Contains(reader.ReadElementContentAsString());
            return known ? RESULT_CODE_TYPE.OK : RESULT_CODE_TYPE.INVALID_TOKEN_ERROR;
        }

        /// <summary>Whether the workflow exists and the password sent with its id is its own.</summary>
        RESULT_CODE_TYPE Check(SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY identification)
        {
            SENDING_WORKFLOW_INFORMATION_ENTRY workflow;
            if (!workflows.TryGetValue(identification.id, out workflow))
                return RESULT_CODE_TYPE.INFORMATION_NOT_FOUND_ERROR;
            if (Decrypt(identification.password) != (workflow.password ?? ""))
                return RESULT_CODE_TYPE.DIFFERENT_PASSWORD;
            return RESULT_CODE_TYPE.OK;
        }

        /// <summary>Keeps a workflow under its id with its passwords decrypted; a password left out
        /// of an update keeps its old value.</summary>
        void Store(int id, SENDING_WORKFLOW_INFORMATION_ENTRY workflow, SENDING_WORKFLOW_INFORMATION_ENTRY old)
        {
            workflow.common.id = id;
            workflow.common.idSpecified = true;
            workflow.password = workflow.password == null && old != null ? old.password : Decrypt(workflow.password);
            DESTINATION_ENTRY destination = workflow.destination_settings;
            if (destination != null)
                destination.login_password = destination.login_password == null && old != null ? old.destination_settings.login_password : Decrypt(destination.login_password);
            workflows[id] = workflow;
        }

        /// <summary>The reverse of SellelorPasswordEncrypt's getPasswordString(password): 3DES-ECB with the key of no user name.</summary>
        static string Decrypt(string encrypted)
        {
            if (string.IsNullOrEmpty(encrypted))
                return "";
            byte[] hash = new SHA1Managed().ComputeHash(Encoding.UTF8.GetBytes("Saturn_SELLELOR"));
            byte[] key = new byte[24];
            Array.Copy(hash, key, 20);
            Array.Copy(hash, 0, key, 20, 4);
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider { Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7, Key = key };
            byte[] data = Convert.FromBase64String(encrypted);
            return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
        }
    }
}
