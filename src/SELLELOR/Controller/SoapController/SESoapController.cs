/*
 * Drives a device's SOAP services through WCF clients for authentication, panel and device
 * settings. It logs in, lists, reads, adds, updates, deletes and searches stored send workflows,
 * and adds new ones to the home menu. The constructor builds an HTTP or HTTPS binding from the
 * communication method and probes the services. InitProc then chooses an authentication mode and
 * logs in, storing the token that later calls attach as a security header when it is non-empty.
 * Private mappers convert between WorkflowSettingsValue and the SOAP entry types, service failures
 * surface as SoapControllerException, and the chain id is static and shared.
 */
using SELLELOR.Controller.SoapController.ValueObject;
using SELLELOR.Controller.SoapController.Exceptions;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using log4net;

namespace SELLELOR.Controller.SoapController{
    /// <summary>
    /// Each instance is bound to one device's settings when it is constructed. The clients it opens
    /// are reused by every later call, and the token obtained by Login stays in the instance until
    /// a later Login or the UserToken setter replaces it.
    /// </summary>
    public class SESoapController : ISoapContoller {
        
        /// <summary>
        /// Device settings given to the constructor: IP address, communication method, saved
        /// credentials and authentication type, and the support type that turns on name trimming.
        /// SetDeviceInfoData and the DeviceValue setter can replace it later, but the clients keep
        /// the endpoint that was built from the first value.
        /// </summary>
        private SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue deviceValue = null;
        /// <summary>
        /// Feature flags for the device's base model. SetWorkflowData reads Home_Menu from it to
        /// decide whether a newly added workflow is also placed on the home menu.
        /// </summary>
        SELLELOR.Data.SupportModels.SupportModels models = null;
        /// <summary>
        /// Token returned by login_system. The constructor sets it to an empty string, and the
        /// workflow, home menu and device calls check its length before attaching it, so an empty
        /// token means those calls go out without a security header.
        /// </summary>
        private string m_strUserToken;
        /// <summary>
        /// Client for the authentication service. Service information, authentication status,
        /// login, logout and user information all go through it.
        /// </summary>
        AuthServiceController.authentication_authorizationClient m_AuthClient;
        /// <summary>
        /// Client for the panel settings service, which carries the workflow, enumeration and home
        /// menu operations and supplies the chain id. It is the only client that gets the
        /// SimpleEndpointBehavior added in the constructor.
        /// </summary>
        PanelServiceController.panel_settingClient m_PanelClient;
        /// <summary>
        /// Client for the device settings service. It is used only by
        /// ProcessOriginalSizeByAutoDetection, to read scan settings while a workflow request is
        /// being built.
        /// </summary>
        DeviceServiceController.device_settingClient m_DeviceClient;
        private static readonly object lockObject = new object();
        /// <summary>
        /// Internal and static, so other classes in the assembly can write to the same logger as
        /// this controller.
        /// </summary>
        internal static ILog logger = LogManager.GetLogger("SELLELOR.log");

        /// <summary>
        /// Pause in milliseconds between get_workflow_information_list polls while the device
        /// answers PREPARING_NOW. The polling loop has no retry cap, so each PREPARING_NOW answer
        /// costs one more second of waiting.
        /// </summary>
        protected const int nWaitingTime = 1000;
        private const int nSheetExtHeaderLen = 5;
        /// <summary>
        /// Written by every successful GetServiceInformation call from the panel service's
        /// chain_id. Because it is static, the most recent probe of any device sets it for every
        /// instance.
        /// </summary>
        public static int ChainId { get; set; }

        /// <summary>
        /// Validates the IP address, sets the process-wide certificate and protocol settings,
        /// builds a binding for the configured communication method, creates the three clients and
        /// then probes the device. nPortNumber is used only on the plain HTTP path. Probe failures
        /// never escape: the constructor returns normally once the device answers, on any error
        /// other than deep sleep, or when the deep-sleep retries run out.
        /// </summary>
        public SESoapController(SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue deviceData, int nPortNumber) {

            logger.Debug("SESoapController Call SESoapController constructor");

            CustomBinding binding = null;
            string strEndPointAddress = string.Empty;

            // Null and empty addresses are rejected before anything global is changed, so a failed
            // construction leaves ServicePointManager as it was.
            if (deviceData.IPAddress == null || deviceData.IPAddress.Length == 0)
            {
                logger.Error("SESoapController SESoapController(): failed IPAddress is not set");
                    throw new SoapControllerException("Invalid argument");
            }


            // ServicePointManager settings are static, so these two assignments apply to every
            // HTTPS connection in the process, not only to this device, and each new instance
            // assigns them again.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(validationCallBack);
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;

            deviceValue = deviceData;
            models = new SELLELOR.Data.SupportModels.SupportModels(deviceData.BaseModelName);

            // NUMERALS_IP and MFP_NAME_IP share the plain HTTP path on the caller's port, and
            // NUMERALS_SSL takes the HTTPS path. Any other method leaves binding null and the
            // address string empty.
            if (deviceValue.CommunicationMethod == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.COMMUNICATION_METHOD.NUMERALS_IP || deviceValue.CommunicationMethod == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.COMMUNICATION_METHOD.MFP_NAME_IP)
            {
                strEndPointAddress = "http://" + deviceValue.IPAddress + ":" + nPortNumber + "/ws/bravalia/security/authentication_authorization";
                HttpTransportBindingElement httpTransport = new HttpTransportBindingElement();
                // 2147483647 is Int32.MaxValue, so the size check never limits a response below
                // what a buffered transfer can hold. Buffered mode reads the whole message into
                // memory before it is processed.
                httpTransport.MaxReceivedMessageSize = 2147483647;
                httpTransport.TransferMode = TransferMode.Buffered;

                TextMessageEncodingBindingElement textMessageEncoding = new TextMessageEncodingBindingElement();
                // SOAP 1.2 with WS-Addressing 1.0 and UTF-8 output. The reader quota raises the
                // limit on a single string element to 1,000,000 characters.
                textMessageEncoding.MessageVersion = MessageVersion.Soap12WSAddressing10;
                textMessageEncoding.WriteEncoding = System.Text.Encoding.UTF8;
                textMessageEncoding.MaxReadPoolSize = 1000000;
                textMessageEncoding.ReaderQuotas.MaxStringContentLength = 1000000;

                binding = new CustomBinding(textMessageEncoding, httpTransport);
                // Each operation waits at most 30 seconds for a reply before WCF gives up with a
                // timeout.
                binding.SendTimeout=new TimeSpan(0, 0, 30);
            }
            else if (deviceValue.CommunicationMethod == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.COMMUNICATION_METHOD.NUMERALS_SSL)
            {
                // The HTTPS endpoint ignores nPortNumber and always targets port 9091. Otherwise
                // it builds the same binding as the HTTP branch with an HTTPS transport.
                strEndPointAddress = "https://" + deviceValue.IPAddress + ":9091/ws/bravalia/security/authentication_authorization";
                HttpsTransportBindingElement httpsTransport = new HttpsTransportBindingElement();
                httpsTransport.TransferMode = TransferMode.Buffered;
                httpsTransport.MaxReceivedMessageSize = 2147483647;

                TextMessageEncodingBindingElement textMessageEncoding = new TextMessageEncodingBindingElement();
                textMessageEncoding.MessageVersion = MessageVersion.Soap12WSAddressing10;
                textMessageEncoding.WriteEncoding = System.Text.Encoding.UTF8;
                textMessageEncoding.MaxReadPoolSize = 1000000;
                textMessageEncoding.ReaderQuotas.MaxStringContentLength = 1000000;

                binding = new CustomBinding(textMessageEncoding, httpsTransport);
                binding.SendTimeout = new TimeSpan(0, 0, 30);
            }


            // All three clients share the single binding built above, and each endpoint address is
            // the same string passed through parseURI to collapse doubled brackets.
            m_AuthClient = new AuthServiceController.authentication_authorizationClient(binding, new EndpointAddress(parseURI(strEndPointAddress)));
            
            m_PanelClient = new PanelServiceController.panel_settingClient(binding, new EndpointAddress(parseURI(strEndPointAddress)));

            // The behavior is attached only to the panel client, so whatever it does affects
            // workflow, enumeration and home menu calls but not authentication or device calls.
            var endpointBehavior = new SimpleEndpointBehavior();

            m_PanelClient.Endpoint.Behaviors.Add(endpointBehavior);

            m_DeviceClient = new DeviceServiceController.device_settingClient(binding, new EndpointAddress(parseURI(strEndPointAddress)));

            // Starting with an empty string instead of null keeps the UserToken.Length checks in
            // later methods from throwing before any login.
            m_strUserToken = "";

            // Counts deep-sleep answers. The loop returns on the first successful probe, on any
            // other SoapControllerException, or once the counter passes 120. That allows 121
            // probes with 120 sleeps of 500 ms, about a minute of waiting plus the time the probes
            // take.
            int ct_ACTIVE = 0;

            for (;;)
            {
                try
                {
                    // The returned information is discarded. The call is made for its side
                    // effects: it confirms that both services answer and it sets the static
                    // ChainId.
                    ServiceInformation serviceInfo = GetServiceInformation();
                    return;
                }
                catch (SoapControllerException ex)
                {
                    // DEEP_SLEEP_NOW_ERROR arrives as ResultCode when either service returns that
                    // result instead of SUCCESS. Faults and transport errors don't set ResultCode
                    // here, so they end the loop at once.
                    if (ex.ResultCode == "DEEP_SLEEP_NOW_ERROR")
                    {

                        ++ct_ACTIVE;
                        if (ct_ACTIVE > 120)
                        {
                            return;
                        }
                        System.Threading.Thread.Sleep(500);
                        continue;
                    }

                    // Other errors are swallowed, so an unreachable device still yields a
                    // constructed controller. The failure shows up only on the next service call,
                    // such as the one in InitProc.
                    return;
                }
            }
                      
        }
        
        public static bool validationCallBack(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            switch (sslPolicyErrors)
            {
                case SslPolicyErrors.None:
                    return true;
                case SslPolicyErrors.RemoteCertificateNameMismatch:
                    return true;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Confirms the services answer, decides which authentication mode to use, and logs in when
        /// needed. It returns false when no device settings are set, when service information lacks
        /// a version or information string, or when Login rejects its input. Service failures come
        /// out of the called methods as SoapControllerException rather than as false.
        /// </summary>
        public bool InitProc() 
        {
            if (deviceValue == null)
            {
                logger.Error("SESoapController initProc(): failed deviceValue is null");
                return false;
            }

            
            // Fetched again instead of reused from the constructor's probe, whose result was
            // thrown away. Its sInformation is passed to Login below, and any exception from this
            // call propagates unhandled out of InitProc.
            ServiceInformation serviceInfo = GetServiceInformation();
            if (serviceInfo.sVersion == null || serviceInfo.sInformation == null)
            {
                return false;
            }
            
                // Both values start at OFF. A saved NETWORK authtype fixes both to NETWORK without
                // asking the device. Otherwise the device's current mode is read into
                // serverAuthStatus, and localAuthStatus becomes LOCAL only for a saved LOCAL
                // authtype.
                AuthenticationStatus serverAuthStatus = AuthenticationStatus.OFF;
                AuthenticationStatus localAuthStatus = AuthenticationStatus.OFF;
                
                //この条件がtrueの場合は、保存ファイルのAUTHTYPEが1の場合
                if(deviceValue.CommunicationData.authtype == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.AUTHENTICATION_TYPE.NETWORK){
                    
                    serverAuthStatus = AuthenticationStatus.NETWORK;
                    localAuthStatus = AuthenticationStatus.NETWORK;
                
                }else{
                //この条件がtrueの場合は、保存ファイルのAUTHTYPEが0の場合
                if(deviceValue.CommunicationData.authtype == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.AUTHENTICATION_TYPE.LOCAL){
                    localAuthStatus = AuthenticationStatus.LOCAL;
                }

                // Overwrites serverAuthStatus with the device's reported mode: LOCAL, NETWORK, or
                // OFF for anything else.
                GetAuthStatus(ref serverAuthStatus);
                }

                // ログイン
                if (serverAuthStatus == AuthenticationStatus.NETWORK ||
                    serverAuthStatus == AuthenticationStatus.LOCAL ||
                    (serverAuthStatus == AuthenticationStatus.OFF &&
             localAuthStatus == AuthenticationStatus.LOCAL &&
             (deviceValue.CommunicationData.strUserName != "" || deviceValue.CommunicationData.strPassword != "")))
                {
                    // Login runs when the device reports NETWORK or LOCAL, or when it reports OFF
                    // but the saved settings ask for local login and hold a user name or password.
                    // With the device OFF and a saved authtype that is neither NETWORK nor LOCAL,
                    // no login happens and InitProc returns true with an empty token.
                    UserInfo userData = new UserInfo();
                    userData.loginUserName = deviceValue.CommunicationData.strUserName;

                    // A null saved password leaves userData.password at its initial value. Login
                    // returns false if that value is null.
                    if (deviceValue.CommunicationData.strPassword != null)
                        userData.password = deviceValue.CommunicationData.strPassword;

                    bool result;
                    // When the device is in NETWORK mode but the saved settings say LOCAL, the
                    // saved choice wins and LOCAL_AUTHENTICATION is sent. In every other case the
                    // device's reported mode is passed. Example: device OFF and saved LOCAL pass
                    // OFF, which Login still sends as LOCAL_AUTHENTICATION.
                    if (serverAuthStatus == AuthenticationStatus.NETWORK &&
                        localAuthStatus == AuthenticationStatus.LOCAL)
                        result = Login(userData, localAuthStatus, serviceInfo.sInformation);
                    else
                        result = Login(userData, serverAuthStatus, serviceInfo.sInformation);
                    // Login throws on service errors, so false here can only come from its input
                    // checks.
                    if (!result) return false;
                }
                return true;
            

            
        }
        
        /// <summary>
        /// Calls get_service_information on both the authentication and panel clients and merges
        /// the answers. Model, release date, version and information come from the authentication
        /// response, and the chain id comes from the panel response. Both requests are sent before
        /// either result is checked, and the authentication result is checked first, so when both
        /// fail the exception carries the authentication result code.
        /// </summary>
        public ServiceInformation GetServiceInformation() {
            AuthServiceController.get_service_informationRequest authReq = new AuthServiceController.get_service_informationRequest();
            AuthServiceController.get_service_informationResponse authRes = new AuthServiceController.get_service_informationResponse();
            PanelServiceController.get_service_informationRequest panelReq = new PanelServiceController.get_service_informationRequest();
            PanelServiceController.get_service_informationResponse panelRes = new PanelServiceController.get_service_informationResponse();
            try
            {
                // The fields start null and zero, and the object is returned only after both
                // results are SUCCESS, so a caller never receives a partly filled value.
                ServiceInformation info = new ServiceInformation();
                info.sModelName = null;
                info.sReleaseData = null;
                info.sVersion = null;
                info.sInformation = null;
                info.sChainID = 0;
                authRes = m_AuthClient.get_service_information(authReq);
                panelRes = m_PanelClient.get_service_information(panelReq);
                
                // A non-SUCCESS result becomes a SoapControllerException whose ResultCode is the
                // device's result string. The constructor's retry loop reads DEEP_SLEEP_NOW_ERROR
                // from that property.
                if (authRes.result != "SUCCESS")
                {
                    logger.Error("SESoapController getServiceInformation(): failed: get_service_information() result = " + authRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = authRes.result;
                    throw ex;
                }
                if (panelRes.result != "SUCCESS")
                {
                    logger.Error("SESoapController getServiceInformation(): failed: get_service_information() result = " + panelRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = panelRes.result;
                    throw ex;
                }

                logger.Debug("SESoapController getServiceInformation(): challenge code: " + authRes.information);

                info.sModelName = authRes.model_name;
                info.sReleaseData = authRes.release_date;
                info.sVersion = authRes.version;
                info.sInformation = authRes.information;
                int chainId = panelRes.chain_id;
                // Sets the static ChainId as well as the returned value, so every instance sees
                // the chain id of the most recently probed device.
                ChainId = chainId;
                info.sChainID = chainId;
             
                return info;
            }
            catch (FaultException ex)
            {
                // FaultException derives from CommunicationException, so it has to be caught
                // first. Its message becomes the new exception's message, and the fault subcode
                // and reason are copied across. SubCode may be null, hence the null-conditional
                // call; ResultCode is not set for faults.
                logger.Error("SESoapController getServiceInformation(): FaultException occurred: " + ex.Message);
                logger.Error("SESoapController getServiceInformation(): Subcode:  " + ex.Code.SubCode);
                logger.Error("SESoapController getServiceInformation(): Reason:  " + ex.Reason);
                SELLELOR.Controller.SoapController.Exceptions.SoapControllerException e = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
                e.SubCode = ex.Code.SubCode?.ToString();
                e.Reason = ex.Reason.ToString();
                throw e;
            }
            catch (CommunicationException ex)
            {
                // Transport failures such as an unreachable endpoint keep only their message. No
                // ResultCode, SubCode or Reason is set.
                logger.Error("SESoapController getServiceInformation(): CommunicationException occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            catch (SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex)
            {
                // The controller's own exceptions, thrown above for non-SUCCESS results, need this
                // catch. Without it the general Exception catch below would wrap them again and
                // lose ResultCode.
                logger.Error("SESoapController getServiceInformation(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // A thread abort is logged as a cancelled progress bar and passed on without being
                // wrapped.
                logger.Debug("SESoapController getServiceInformation(): Progress bar canceled.");
                throw ex;
            }
            catch (Exception ex)
            {
                // Anything else, such as a WCF timeout or a null field in a response, is wrapped
                // with only its message. Callers therefore see SoapControllerException for every
                // failure except a thread abort.
                logger.Error("SESoapController GetServiceInformation():Exception occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
        }

        /// <summary>
        /// Reads the device's current authentication method into o_Auth. Every failure throws
        /// before the assignment, so o_Auth keeps its value when the call fails.
        /// </summary>
        public void GetAuthStatus(ref AuthenticationStatus o_Auth) {
            AuthServiceController.get_authentication_statusRequest rqst = new AuthServiceController.get_authentication_statusRequest();
            AuthServiceController.get_authentication_statusResponse rsps = new AuthServiceController.get_authentication_statusResponse();
            
            try
            {
                // The request has no fields to fill; the authentication method is returned for the
                // device as a whole.
                rsps = m_AuthClient.get_authentication_status(rqst);
                if (rsps.result != "SUCCESS")
                {
                    logger.Error("SESoapController getAuthStatus(): failed: get_authentication_status(). result = " + rsps.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = rsps.result;
                    throw ex;
                }

                // This resolves to the string-to-enum MapAuthStatus overload because the target is
                // an AuthenticationStatus. Any method other than LOCAL_AUTHENTICATION or
                // NETWORK_AUTHENTICATION, null included, becomes OFF.
                o_Auth = MapAuthStatus(rsps.authentication_method);
                logger.Debug("SESoapController getAuthStatus(): challenge code: " + rsps.authentication_method);
            }
            catch (FaultException ex)
            {
                logger.Error("SESoapController getAuthStatus(): FaultException occurred: " + ex.Message);
                logger.Error("SESoapController getAuthStatus(): Subcode:  " + ex.Code.SubCode);
                logger.Error("SESoapController getAuthStatus(): Reason:  " + ex.Reason);
                SELLELOR.Controller.SoapController.Exceptions.SoapControllerException e = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
                e.SubCode = ex.Code.SubCode?.ToString();
                e.Reason = ex.Reason.ToString();
                throw e;
            }
            catch (CommunicationException ex)
            {
                logger.Error("SESoapController getAuthStatus(): CommunicationException occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            catch (SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex)
            {
                logger.Error("SESoapController getAuthStatus(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                logger.Debug("SESoapController getAuthStatus(): Progress bar canceled.");
                throw ex;
            }
            catch (Exception ex)
            {
                logger.Error("SESoapController getAuthStatus():Exception occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            
        }
        
        /// <summary>
        /// Sends login_system with the chosen method, the user id and an encoded password, and
        /// stores the returned token in UserToken. It returns false without a network call when the
        /// name or password is null, or when the name is empty and the mode is OFF. A refusal or
        /// failure from the device throws SoapControllerException instead of returning false.
        /// </summary>
        public bool Login(UserInfo userInfo, AuthenticationStatus authStatus, string information)
        {
            AuthServiceController.login_systemRequest readReq = new AuthServiceController.login_systemRequest();
            AuthServiceController.login_systemResponse readRes = new AuthServiceController.login_systemResponse();

            try
            {
                if (userInfo.loginUserName == null || userInfo.password == null)
                {
                    logger.Error("SESoapController login(): failed: necessary informatin is null");
                    return false;
                }
               
                // An empty name is accepted in LOCAL and NETWORK modes but not with OFF. Example:
                // device OFF, saved LOCAL, empty name, password set. InitProc passes its login
                // gate, but Login returns false here, so InitProc returns false.
                if (userInfo.loginUserName.Length == 0 && authStatus == AuthenticationStatus.OFF)
                {
                    logger.Error("SESoapController login(): failed: necessary string is empty");
                    return false;
                }
                
                // Only NETWORK selects network authentication. LOCAL, OFF and any other value all
                // send LOCAL_AUTHENTICATION.
                switch (authStatus)
                {
                    case AuthenticationStatus.NETWORK:
                        readReq.authentication_method = "NETWORK_AUTHENTICATION";
                        break;
                    default:
                        readReq.authentication_method = "LOCAL_AUTHENTICATION";
                        break;
                }
                readReq.userid = userInfo.loginUserName;
                
                // An empty password leaves readReq.password unset instead of sending an encoded
                // empty string. A non-empty password is encoded together with the user name by the
                // PasswordEncrypt helper before it is sent.
                if (userInfo.password.Length > 0)
                {
                    string encodedPassword = new BRAVALIA.PasswordEncrypt.PasswordEncrypt().getPasswordString(userInfo.loginUserName, userInfo.password);
                   readReq.password = encodedPassword;
                }
               
                // A fault or transport error from this call goes to the catch blocks below, so the
                // caller receives SubCode and Reason rather than a ResultCode.
                readRes = m_AuthClient.login_system(readReq);

                if (readRes.result != "SUCCESS")
                {
                    logger.Error("SESoapController login(): failed: login_system() result = " + readRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = readRes.result;
                    throw ex;
                }

                // The new token replaces any earlier one. Only the token string is kept; its
                // encode field is only logged.
                UserToken = readRes.usertoken.token;
                logger.Debug("SESoapController login(): Token received");
                logger.Debug("SESoapController login(): Encoding: " + readRes.usertoken.encode);
            }
            catch (FaultException ex)
            {
                logger.Error("SESoapController login(): FaultException occurred: " + ex.Message);
                logger.Error("SESoapController login(): Subcode:  " + ex.Code.SubCode);
                logger.Error("SESoapController login(): Reason:  " + ex.Reason);
                SELLELOR.Controller.SoapController.Exceptions.SoapControllerException e = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
                e.SubCode = ex.Code.SubCode?.ToString();
                e.Reason = ex.Reason.ToString();
                throw e;
            }
            catch (CommunicationException ex)
            {
                logger.Error("SESoapController login(): CommunicationException occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            catch (SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex)
            {
                logger.Error("SESoapController login(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                logger.Debug("SESoapController login(): Progress bar canceled.");
                throw ex;
            }
            catch (Exception ex)
            {
                logger.Error("SESoapController login():Exception occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            // Reached only when login_system returned SUCCESS, since every other path above either
            // returns false or throws.
            return true;
        }
        
        /// <summary>
        /// Ends the session held by UserToken. With an empty token it returns true without
        /// contacting the device. Otherwise it sends the token to logout_system and returns true on
        /// SUCCESS, or throws SoapControllerException.
        /// </summary>
        public bool Logout()
        {
            AuthServiceController.logout_systemRequest loReq = new AuthServiceController.logout_systemRequest();
            AuthServiceController.logout_systemResponse loRes = new AuthServiceController.logout_systemResponse();
            try
            {
                // A null token would throw here and come out through the general catch as
                // SoapControllerException. The constructor's empty string prevents that unless the
                // UserToken setter is given null.
                if (UserToken.Length == 0)
                {
                    logger.Debug("SESoapController logout(): UserToken.Length = 0 ");
                    return true;
                }
                // Here the token travels in the request body as a USERTOKEN_ENTRY, not as the
                // security header that panel and device calls attach to the channel.
                AuthServiceController.USERTOKEN_ENTRY token = new AuthServiceController.USERTOKEN_ENTRY();
                token.token = UserToken;
                loReq.usertoken = token;
                loRes = m_AuthClient.logout_system(loReq);

                if (loRes.result != "SUCCESS")
                {
                    logger.Error("SESoapController logout(): failed: logout_system() result = " + loRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = loRes.result;
                    throw ex;
                }

            }
            catch (FaultException ex)
            {
                logger.Error("SESoapController logout(): FaultException occurred: " + ex.Message);
                logger.Error("SESoapController logout(): Subcode:  " + ex.Code.SubCode);
                logger.Error("SESoapController logout(): Reason:  " + ex.Reason);
                SELLELOR.Controller.SoapController.Exceptions.SoapControllerException e = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
                e.SubCode = ex.Code.SubCode?.ToString();
                e.Reason = ex.Reason.ToString();
                throw e;
            }
            catch (CommunicationException ex)
            {
                logger.Error("SESoapController logout(): CommunicationException occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            catch (SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex)
            {
                logger.Error("SESoapController logout(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                logger.Debug("SESoapController logout(): Progress bar canceled.");
                throw ex;
            }
            catch (Exception ex)
            {
                logger.Error("SESoapController logout():Exception occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }

            return true;
        }
        
        /// <summary>
        /// Fills o_UserInfo with the logged-in user's access level, name and e-mail address from
        /// get_user_information. With an empty token it logs an error and returns with o_UserInfo
        /// untouched. A non-SUCCESS result throws with the result as ResultCode.
        /// </summary>
        public void GetUserInfomation(ref UserInformation o_UserInfo)
        {
            try
            {
                // As in Logout, a null token throws here and is wrapped by the general catch.
                if (UserToken.Length == 0)
                {
                    logger.Error("SESoapController GetUserInfomation(): failed: user token is empty ");
                    return;
                }

                AuthServiceController.get_user_informationRequest guiReq = new AuthServiceController.get_user_informationRequest();
                AuthServiceController.get_user_informationResponse guiRes = new AuthServiceController.get_user_informationResponse();
                AuthServiceController.USERTOKEN_ENTRY token = new AuthServiceController.USERTOKEN_ENTRY();
                token.token = UserToken;
                guiReq.usertoken = token;

                guiRes = m_AuthClient.get_user_information(guiReq);
                if (guiRes.result == "SUCCESS")
                {
                    // The comparisons are exact and case-sensitive: ADMINISTRATOR,
                    // DEFAULT_ADMINISTRATOR and USER each match one level, and anything else,
                    // including "user" or null, gives NotSet.
                    if (guiRes.user_information.access_level == "ADMINISTRATOR")
                        o_UserInfo.accessLevel = AccessLevel.Admin;
                    else if (guiRes.user_information.access_level == "DEFAULT_ADMINISTRATOR")
                        o_UserInfo.accessLevel = AccessLevel.DefaultAdmin;
                    else if (guiRes.user_information.access_level == "USER")
                        o_UserInfo.accessLevel = AccessLevel.User;
                    else
                        o_UserInfo.accessLevel = AccessLevel.NotSet;

                    o_UserInfo.sUserName = guiRes.user_information.user_name;
                    o_UserInfo.sEmailAddress = guiRes.user_information.email_address;
                }
                else
                {
                    logger.Error("SESoapController GetUserInfomation(): failed get_user_information() result = " + guiRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = guiRes.result;
                    throw ex;
                }

                return;
            }
            catch (FaultException ex)
            {
                logger.Error("SESoapController GetUserInfomation(): FaultException occurred: " + ex.Message);
                logger.Error("SESoapController GetUserInfomation(): Subcode:  " + ex.Code.SubCode);
                logger.Error("SESoapController GetUserInfomation(): Reason:  " + ex.Reason);
                SELLELOR.Controller.SoapController.Exceptions.SoapControllerException e = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
                e.SubCode = ex.Code.SubCode?.ToString();
                e.Reason = ex.Reason.ToString();
                throw e;
            }
            catch (CommunicationException ex)
            {
                logger.Error("SESoapController GetUserInfomation(): CommunicationException occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            catch (SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex)
            {
                logger.Error("SESoapController GetUserInfomation(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                logger.Debug("SESoapController GetUserInfomation(): Progress bar canceled.");
                throw ex;
            }
            catch (Exception ex)
            {
                logger.Error("SESoapController GetUserInfomation():Exception occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }

        }
        
        /// <summary>
        /// Reads every workflow through the panel service's enumeration protocol: create an
        /// enumeration, poll it page by page until the device answers ALL_GET_COMPLETE, then
        /// destroy it. Each page goes through GetWorkflowReferenceDataListfromSoapData, which keeps
        /// only EXT_SEND workflows, so the list can be shorter than the device's own count. A
        /// device with no workflows yields an empty list.
        /// </summary>
        public List<WorkflowSettingsValue> GetWorkflowList() 
        {
            logger.Debug("SESoapController GetWorkflowList(): starting GetWorkflowList");
            List<WorkflowSettingsValue> workflowList = new List<WorkflowSettingsValue>();
            // Set when ALL_GET_COMPLETE arrives together with entries, so that last page is
            // converted before the loop ends.
            bool bLastCallTime = false;
            
            try
            {
                PanelServiceController.create_workflow_information_enumerationRequest creWorkflowEnumReq = new PanelServiceController.create_workflow_information_enumerationRequest();
                PanelServiceController.create_workflow_information_enumerationResponse creWorkflowEnumRes = new PanelServiceController.create_workflow_information_enumerationResponse();
                
                // The security header is attached here, before the create call. The polls and the
                // destroy call below use the same panel client without attaching it again.
                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_PanelClient.InnerChannel);
                
                creWorkflowEnumReq.number = 1;
                creWorkflowEnumRes = m_PanelClient.create_workflow_information_enumeration(creWorkflowEnumReq);
                
                if (creWorkflowEnumRes.result != "SUCCESS")
                {
                    logger.Error("SESoapController GetWorkflowList(): failed create_workflow_information_enumeration() result = " + creWorkflowEnumRes);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = creWorkflowEnumRes.result;
                    throw ex;
                }

                PanelServiceController.get_workflow_information_listRequest getInformationReq = new PanelServiceController.get_workflow_information_listRequest();
                PanelServiceController.get_workflow_information_listResponse getInformationRes = new PanelServiceController.get_workflow_information_listResponse();
                
                while (true)
                {
                    // Every poll sends the handle returned by the create call; nothing in the
                    // request changes from one poll to the next.
                    getInformationReq.enumeration = creWorkflowEnumRes.enumeration;
                
                    getInformationRes = m_PanelClient.get_workflow_information_list(getInformationReq);
                
                    // On PREPARING_NOW nothing is converted. The thread sleeps nWaitingTime (1
                    // second) and polls again, with no limit on how many times.
                    if (getInformationRes.result == "PREPARING_NOW")
                    {
                        logger.Debug("SESoapController GetWorkflowList(): Go to sleep for a while");
                        System.Threading.Thread.Sleep(nWaitingTime);
                    }
                    else
                    {
                        // SUCCESS converts the page and polls again. ALL_GET_COMPLETE with no
                        // entries ends at once, and ALL_GET_COMPLETE with entries converts them
                        // and then ends. Any other result throws. Example: SUCCESS with 10,
                        // SUCCESS with 10, then ALL_GET_COMPLETE with 3 takes three polls and
                        // yields up to 23 entries, fewer if some are not EXT_SEND.
                        if (getInformationRes.result == "ALL_GET_COMPLETE")
                        {
                            if (getInformationRes.workflow_information == null || getInformationRes.workflow_information.Length == 0)
                            {
                                logger.Debug("SESoapController GetWorkflowList(): \"ALL_GET_COMPLETE\" is returned from MFP");
                                break;
                            }
                            else
                            {
                                bLastCallTime = true;
                            }
                        }

                        // Placed after the ALL_GET_COMPLETE branch, and excluding that result, so
                        // a final page is not treated as an error.
                        if (getInformationRes.result != "SUCCESS" && getInformationRes.result != "ALL_GET_COMPLETE")
                        {
                            logger.Error("SESoapController GetWorkflowList(): failed get_workflow_information_list() result = " + getInformationRes.result);
                            SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                            ex.ResultCode = getInformationRes.result;
                            throw ex;
                        }

                        // Appends to workflowList in place. A null page is logged and skipped by
                        // the converter.
                        GetWorkflowReferenceDataListfromSoapData(getInformationRes.workflow_information, ref workflowList);

                        if (bLastCallTime == true)
                        {
                            logger.Debug("SESoapController GetWorkflowList(): \"ALL_GET_COMPLETE\" is returned from MFP");
                            break;
                        }
                    }
                }

                // Runs only after the loop ends normally. An exception thrown inside the loop goes
                // straight to the catch blocks below.
                PanelServiceController.destroy_workflow_information_enumerationRequest destroyWorkflowEnumReq = new PanelServiceController.destroy_workflow_information_enumerationRequest();
                PanelServiceController.destroy_workflow_information_enumerationResponse destroyWorkflowEnumRes = new PanelServiceController.destroy_workflow_information_enumerationResponse();
                
                destroyWorkflowEnumReq.enumeration = creWorkflowEnumRes.enumeration;
                destroyWorkflowEnumRes = m_PanelClient.destroy_workflow_information_enumeration(destroyWorkflowEnumReq);
                
                // A failed destroy throws even though every page has been read, so in that case
                // the caller receives no entries.
                if (destroyWorkflowEnumRes.result != "SUCCESS")
                {
                    logger.Error("SESoapController GetWorkflowList(): failed destroy_workflow_information_enumeration() result = " + destroyWorkflowEnumRes);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = destroyWorkflowEnumRes.result;
                    throw ex;
                }
            }
             catch (FaultException ex)
            {
                logger.Error("SESoapController GetWorkflowList(): FaultException occurred: " + ex.Message);
                logger.Error("SESoapController GetWorkflowList(): Subcode:  " + ex.Code.SubCode);
                logger.Error("SESoapController GetWorkflowList(): Reason:  " + ex.Reason);
                SELLELOR.Controller.SoapController.Exceptions.SoapControllerException e = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
                e.SubCode = ex.Code.SubCode?.ToString();
                e.Reason = ex.Reason.ToString();
                throw e;
            }
            catch (CommunicationException ex)
            {
                logger.Error("SESoapController GetWorkflowList(): CommunicationException occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            catch (SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex)
            {
                logger.Error("SESoapController GetWorkflowList(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                logger.Debug("SESoapController GetWorkflowList(): Progress bar canceled.");
                throw ex;
            }
            catch (Exception ex)
            {
                logger.Error("SESoapController GetWorkflowList():Exception occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            
            // Reached only when create, every poll and destroy succeeded.
            return workflowList;
        }

        /// <summary>
        /// Fetches the full settings of one workflow by id and access password. It returns them as
        /// a WorkflowSettingsValue, or null when the response held no detail entries.
        /// </summary>
        public WorkflowSettingsValue GetWorkflowDetailData(int id, string password)
        {
            logger.Debug("SESoapController GetWorkflowDetailData(): starting GetWorkflowDetailData");
            List<SoapController.ValueObject.WorkflowSettingsValue> workflowList = new System.Collections.Generic.List<SoapController.ValueObject.WorkflowSettingsValue>();
            
            try
            {
                PanelServiceController.get_detail_workflow_informationRequest getDetailWorkflowInformationReq = new PanelServiceController.get_detail_workflow_informationRequest();
                PanelServiceController.get_detail_workflow_informationResponse getDetailWorkflowInformationRes = new PanelServiceController.get_detail_workflow_informationResponse();
                PanelServiceController.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY workflowIdentificationInformationEntry = new PanelServiceController.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY();
                List<PanelServiceController.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY> workflowIdentificationInformationEntryList = new List<PanelServiceController.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY>();

                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_PanelClient.InnerChannel);
                
                workflowIdentificationInformationEntry.id = id;
                workflowIdentificationInformationEntry.password = password;
                workflowIdentificationInformationEntryList.Add(workflowIdentificationInformationEntry);
                // The service takes an array of identification entries; a one-element array is
                // sent.
                getDetailWorkflowInformationRes = m_PanelClient.get_detail_workflow_information(workflowIdentificationInformationEntryList.ToArray());
                // Conversion runs before the result is checked. On a failed result the converted
                // data is dropped because the method throws, and a null detail_information is
                // logged and skipped by the converter.
                GetWorkflowDetailDataListfromSoapData(getDetailWorkflowInformationRes.detail_information, ref workflowList);

                // INDIVIDUAL_ERROR and every other non-SUCCESS result lead to the same exception,
                // with the device's result as ResultCode.
                if (getDetailWorkflowInformationRes.result == "INDIVIDUAL_ERROR")
                {
                    logger.Error("SESoapController GetWorkflowDetailData(): failed get_detail_worklow_information() result = " + getDetailWorkflowInformationRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = getDetailWorkflowInformationRes.result;
                    throw ex;
                }

                if (getDetailWorkflowInformationRes.result != "SUCCESS")
                {
                    logger.Error("SESoapController GetWorkflowDetailData(): failed get_detail_worklow_information() result = " + getDetailWorkflowInformationRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = getDetailWorkflowInformationRes.result;
                    throw ex;
                }
            }
            catch (FaultException ex)
            {
                logger.Error("SESoapController GetWorkflowDetailData(): FaultException occurred: " + ex.Message);
                logger.Error("SESoapController GetWorkflowDetailData(): Subcode:  " + ex.Code.SubCode);
                logger.Error("SESoapController GetWorkflowDetailData(): Reason:  " + ex.Reason);
                SELLELOR.Controller.SoapController.Exceptions.SoapControllerException e = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
                e.SubCode = ex.Code.SubCode?.ToString();
                e.Reason = ex.Reason.ToString();
                throw e;
            }
            catch (CommunicationException ex)
            {
                logger.Error("SESoapController GetWorkflowDetailData(): CommunicationException occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            catch (SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex)
            {
                logger.Error("SESoapController GetWorkflowDetailData(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                logger.Debug("SESoapController GetWorkflowDetailData(): Progress bar canceled.");
                throw ex;
            }
            catch (Exception ex)
            {
                logger.Error("SESoapController GetWorkflowDetailData():Exception occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            // Only the first converted entry is returned; for a one-id request that is the
            // requested workflow.
            if(workflowList.Count != 0)
                return workflowList[0];
            else
                return null;
        }

        /// <summary>
        /// Adds a new workflow built from data and returns the id the device assigns, or 0 when the
        /// response carries no id. On models with the Home_Menu flag the workflow is also added to
        /// the home menu. If that step returns -1, the workflow is deleted again and
        /// SoapControllerException is thrown.
        /// </summary>
        public int SetWorkflowData(WorkflowSettingsValue data) 
        {    
            logger.Debug("SESoapController SetWorkflowData(): starting SetWorkflowData");
            
            try
            {
                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_PanelClient.InnerChannel);

                PanelServiceController.add_workflow_informationRequest addWorkflowInformationReq = new PanelServiceController.add_workflow_informationRequest();
                PanelServiceController.add_workflow_informationResponse addWorkflowInformationRes = new PanelServiceController.add_workflow_informationResponse();
                PanelServiceController.WORKFLOW_INFORMATION_ENTRY workflowInformationEntry = new PanelServiceController.WORKFLOW_INFORMATION_ENTRY();

                // Building the request also queries the device service for scan size settings, so
                // a device-service failure stops the add before anything is sent.
                GetSoapDatafromWorkflowData(data, ref workflowInformationEntry);

                // The id is never sent on add, even when data.WorkflowNumber is positive, so the
                // device chooses the id.
                workflowInformationEntry.common.idSpecified = false;

                //Filter code - Removes the trailing space while adding the workflow for FM 11T and later.
                if (deviceValue.SupportType == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.SUPPORT_TYPE.FM11T_OR_LATER)
                {
                    // For FM11T_OR_LATER devices Trim removes leading and trailing whitespace from
                    // the name. A null name passes the != "" test and throws on Trim, which the
                    // general catch wraps.
                    if (workflowInformationEntry.common.workflow_name != "")
                    {
                        workflowInformationEntry.common.workflow_name = workflowInformationEntry.common.workflow_name.Trim();
                    }

                }
                //End filter code - FM 11T and later.

                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_PanelClient.InnerChannel);

                addWorkflowInformationReq.workflow_information = workflowInformationEntry;
                addWorkflowInformationRes = m_PanelClient.add_workflow_information(addWorkflowInformationReq);
                
                if (addWorkflowInformationRes.result != "SUCCESS")
                {
                    logger.Error("SESoapController SetWorkflowData(): failed add_workflow_information() result = " + addWorkflowInformationRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = addWorkflowInformationRes.result;
                    throw ex;
                }

                // When idSpecified is false the device accepted the add without returning an id.
                // The method then skips the home menu step and returns 0.
                if (addWorkflowInformationRes.idSpecified)
                {
                    if (models!= null && (models.Home_Menu == true))
                    {
                        // SetWorkflowDataInHomeMenu returns -1 only when its final write fails.
                        // Missing capabilities or failed reads return 0, which counts as success
                        // here.
                        int result = SetWorkflowDataInHomeMenu(addWorkflowInformationRes.id);
                        if (result == -1)
                        {
                            // Rollback: the just-added workflow is deleted using the share
                            // password sent in the add request, an empty string when none was
                            // given, so a failed home menu write does not leave the workflow on
                            // the device.
                            DeleteWorkflowData(addWorkflowInformationRes.id, workflowInformationEntry.password);
                            SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                            ex.ResultCode = addWorkflowInformationRes.result;
                            throw ex;
                        }
                    }
                    // The id is returned whether or not the home menu step ran.
                    return addWorkflowInformationRes.id;
                }
                return 0;
            }
            catch (FaultException ex)
            {
                logger.Error("SESoapController SetWorkflowData(): FaultException occurred: " + ex.Message);
                logger.Error("SESoapController SetWorkflowData(): Subcode:  " + ex.Code.SubCode);
                logger.Error("SESoapController SetWorkflowData(): Reason:  " + ex.Reason);
                SELLELOR.Controller.SoapController.Exceptions.SoapControllerException e = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
                e.SubCode = ex.Code.SubCode?.ToString();
                e.Reason = ex.Reason.ToString();
                throw e;
            }
            catch (CommunicationException ex)
            {
                logger.Error("SESoapController SetWorkflowData(): CommunicationException occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            catch (SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex)
            {
                logger.Error("SESoapController SetWorkflowData(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                logger.Debug("SESoapController SetWorkflowData(): Progress bar canceled.");
                throw ex;
            }
            catch (Exception ex)
            {
                logger.Error("SESoapController SetWorkflowData():Exception occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            
        }

        /// <summary>
        /// Adds the workflow to the home menu's main area by reading the current layout, copying
        /// every existing item, appending one WIZARD item for the workflow, and writing the whole
        /// layout back. It tries the home menu item API first and falls back to the home menu
        /// setting API when the item capability call fails. Returns -1 when the final write fails,
        /// otherwise 0, including when a capability check or read fails.
        /// </summary>
        public int SetWorkflowDataInHomeMenu(int workflowId)
        {
            logger.Debug("SESoapController SetWorkflowDataInHomeMenu(): starting SetWorkflowDataInHomeMenu...");
            try
            {
                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_PanelClient.InnerChannel);
                PanelServiceController.get_panel_home_menu_item_capabilityRequest capabilityReq = new PanelServiceController.get_panel_home_menu_item_capabilityRequest();
                PanelServiceController.get_panel_home_menu_item_capabilityResponse capabilityRes = new PanelServiceController.get_panel_home_menu_item_capabilityResponse();

                // Whether the item API is available decides which of the two read-modify-write
                // paths below runs.
                capabilityRes = m_PanelClient.get_panel_home_menu_item_capability(capabilityReq);
                logger.Debug("SESoapController SetWorkflowDataInHomeMenu(): SetWorkflowDataInHomeMenu : capabilityRes: " + capabilityRes);
                if (capabilityRes.result == "SUCCESS")
                {
                    logger.Debug("SESoapController SetWorkflowDataInHomeMenu(): SetWorkflowDataInHomeMenu : get_panel_home_menu_item_capability success. ");

                    PanelServiceController.get_panel_home_menu_itemRequest getHomeReq = new PanelServiceController.get_panel_home_menu_itemRequest();
                    PanelServiceController.get_panel_home_menu_itemResponse getHomeRes = new PanelServiceController.get_panel_home_menu_itemResponse();

                    getHomeRes = m_PanelClient.get_panel_home_menu_item(getHomeReq);
                    logger.Debug("SESoapController SetWorkflowDataInHomeMenu(): SetWorkflowDataInHomeMenu : getHomeRes: " + getHomeRes);
                    if (getHomeRes.result == "SUCCESS")
                    {
                        logger.Debug("SESoapController SetWorkflowDataInHomeMenu(): SetWorkflowDataInHomeMenu : get_panel_home_menu_item success. ");
                    if (getHomeRes.result == "SUCCESS")
                    {
                        PanelServiceController.set_panel_home_menu_itemRequest setHomeReq = new PanelServiceController.set_panel_home_menu_itemRequest();
                        PanelServiceController.set_panel_home_menu_itemResponse setHomeRes = new PanelServiceController.set_panel_home_menu_itemResponse();


                        PanelServiceController.HOME_MENU_ITEM_INFORMATION_ENTRY homeMenuEntry = new PanelServiceController.HOME_MENU_ITEM_INFORMATION_ENTRY();
                        // The background image and utility area are written back exactly as read,
                        // so only the main area changes.
                        homeMenuEntry.background_image = getHomeRes.information.background_image;
                        homeMenuEntry.utility_area = getHomeRes.information.utility_area;
                        // The new array holds every existing item plus one. Example: three
                        // existing items give length 4, with indexes 0 to 2 copied and index 3 the
                        // new workflow. A null area gives length 1, holding only the new item.
                        int length = 1;
                        if (getHomeRes.information.main_functionality_area != null)
                            length = getHomeRes.information.main_functionality_area.Length + 1;
                        homeMenuEntry.main_functionality_area = new PanelServiceController.HOME_MENU_MAIN_FUNCTIONALITY_AREA_ITEM_ENTRY[length];
                        for (int i = 0; i < length - 1; i++)
                        {
                            homeMenuEntry.main_functionality_area[i] = new PanelServiceController.HOME_MENU_MAIN_FUNCTIONALITY_AREA_ITEM_ENTRY();
                            homeMenuEntry.main_functionality_area[i].program_id = getHomeRes.information.main_functionality_area[i].program_id;
                            homeMenuEntry.main_functionality_area[i].program_idSpecified = getHomeRes.information.main_functionality_area[i].program_idSpecified;
                            // Items that have a program id and type SCENARIO are written back as
                            // WIZARD. Every other item keeps its type, application id and option
                            // as read.
                            if (homeMenuEntry.main_functionality_area[i].program_idSpecified && getHomeRes.information.main_functionality_area[i].item_type == "SCENARIO")
                                homeMenuEntry.main_functionality_area[i].item_type = "WIZARD";
                            else
                                homeMenuEntry.main_functionality_area[i].item_type = getHomeRes.information.main_functionality_area[i].item_type;
                            homeMenuEntry.main_functionality_area[i].application_id = getHomeRes.information.main_functionality_area[i].application_id;
                            homeMenuEntry.main_functionality_area[i].option = getHomeRes.information.main_functionality_area[i].option;
                        }
                        // The appended item is a WIZARD for workflowId with option OFF. There is
                        // no check for an item that already refers to the same id, so calling
                        // twice for one workflow adds it twice.
                        homeMenuEntry.main_functionality_area[length - 1] = new PanelServiceController.HOME_MENU_MAIN_FUNCTIONALITY_AREA_ITEM_ENTRY();
                        homeMenuEntry.main_functionality_area[length - 1].item_type = "WIZARD";
                        homeMenuEntry.main_functionality_area[length - 1].program_idSpecified = true;
                        homeMenuEntry.main_functionality_area[length - 1].program_id = workflowId;
                        homeMenuEntry.main_functionality_area[length - 1].option = "OFF";

                        if (UserToken.Length > 0)
                            WsseSecurity.AttachSecurityHeader(UserToken, m_PanelClient.InnerChannel);
                        setHomeReq.information = homeMenuEntry;
                        setHomeRes = m_PanelClient.set_panel_home_menu_item(setHomeReq);
                        // A failed write is the only outcome on this path that returns -1.
                        if (setHomeRes.result != "SUCCESS")
                        {
                            logger.Error("SESoapController SetWorkflowDataInHomeMenu(): SetWorkflowDataInHomeMenu end: set_panel_home_menu_item result = " + setHomeRes.result);
                            return -1;
                        }
                    }
                    }
                    else
                    {
                        logger.Debug("SESoapController SetWorkflowDataInHomeMenu(): SetWorkflowDataInHomeMenu end: get_panel_home_menu_item result = " + getHomeRes.result);
                    }
                }
                else
                {
                    logger.Debug("SESoapController SetWorkflowDataInHomeMenu(): SetWorkflowDataInHomeMenu end: get_panel_home_menu_item_capability result = " + capabilityRes.result);
                    // Fallback path, reached when the item capability call does not return
                    // SUCCESS. Here the setting capability and setting calls are tried instead,
                    // and a failure at either only logs.
                    PanelServiceController.get_panel_home_menu_setting_capabilityRequest homeMenuSettingCapabiltyReq = new PanelServiceController.get_panel_home_menu_setting_capabilityRequest();
                    PanelServiceController.get_panel_home_menu_setting_capabilityResponse homeMenuSettingCapabilityRes = new PanelServiceController.get_panel_home_menu_setting_capabilityResponse();
                    homeMenuSettingCapabilityRes = m_PanelClient.get_panel_home_menu_setting_capability(homeMenuSettingCapabiltyReq);
                    logger.Debug("SESoapController SetWorkflowDataInHomeMenu(): SetWorkflowDataInHomeMenu : homeMenuSettingCapabilityRes: " + homeMenuSettingCapabilityRes);
                    if (homeMenuSettingCapabilityRes.result.ToString() == "SUCCESS")
                    {
                        PanelServiceController.get_panel_home_menu_settingRequest getHomeMenuSettingReq = new PanelServiceController.get_panel_home_menu_settingRequest();
                        PanelServiceController.get_panel_home_menu_settingResponse getHomeMenuSettingRes = new PanelServiceController.get_panel_home_menu_settingResponse();
                        getHomeMenuSettingRes = m_PanelClient.get_panel_home_menu_setting(getHomeMenuSettingReq);
                        logger.Debug("SESoapController SetWorkflowDataInHomeMenu(): SetWorkflowDataInHomeMenu : getHomeMenuSettingRes: " + getHomeMenuSettingRes);
                        if (getHomeMenuSettingRes.result.ToString() == "SUCCESS")
                        {
                            PanelServiceController.set_panel_home_menu_settingRequest setHomeMenuSettingReq = new PanelServiceController.set_panel_home_menu_settingRequest();
                            PanelServiceController.set_panel_home_menu_settingResponse setHomeMenuSettingRes = new PanelServiceController.set_panel_home_menu_settingResponse();
                            PanelServiceController.HOME_MENU_ITEM_INFORMATION_ENTRY homeMenuEntry = new PanelServiceController.HOME_MENU_ITEM_INFORMATION_ENTRY();
                            homeMenuEntry.background_image = getHomeMenuSettingRes.information.background_image;
                            homeMenuEntry.utility_area = getHomeMenuSettingRes.information.utility_area;
                            // Builds the layout the same way as the item path: existing items are
                            // copied, SCENARIO items with a program id become WIZARD, and the new
                            // workflow is appended last.
                            int length = 1;
                            if (getHomeMenuSettingRes.information.main_functionality_area != null)
                                length = getHomeMenuSettingRes.information.main_functionality_area.Length + 1;
                            homeMenuEntry.main_functionality_area = new PanelServiceController.HOME_MENU_MAIN_FUNCTIONALITY_AREA_ITEM_ENTRY[length];
                            for (int i = 0; i < length - 1; i++)
                            {
                                homeMenuEntry.main_functionality_area[i] = new PanelServiceController.HOME_MENU_MAIN_FUNCTIONALITY_AREA_ITEM_ENTRY();
                                homeMenuEntry.main_functionality_area[i].program_id = getHomeMenuSettingRes.information.main_functionality_area[i].program_id;
                                homeMenuEntry.main_functionality_area[i].program_idSpecified = getHomeMenuSettingRes.information.main_functionality_area[i].program_idSpecified;
                                if (homeMenuEntry.main_functionality_area[i].program_idSpecified && getHomeMenuSettingRes.information.main_functionality_area[i].item_type == "SCENARIO")
                                    homeMenuEntry.main_functionality_area[i].item_type = "WIZARD";
                                else
                                    homeMenuEntry.main_functionality_area[i].item_type = getHomeMenuSettingRes.information.main_functionality_area[i].item_type;
                                homeMenuEntry.main_functionality_area[i].application_id = getHomeMenuSettingRes.information.main_functionality_area[i].application_id;
                                homeMenuEntry.main_functionality_area[i].option = getHomeMenuSettingRes.information.main_functionality_area[i].option;
                            }
                            homeMenuEntry.main_functionality_area[length - 1] = new PanelServiceController.HOME_MENU_MAIN_FUNCTIONALITY_AREA_ITEM_ENTRY();
                            homeMenuEntry.main_functionality_area[length - 1].item_type = "WIZARD";
                            homeMenuEntry.main_functionality_area[length - 1].program_idSpecified = true;
                            homeMenuEntry.main_functionality_area[length - 1].program_id = workflowId;
                            homeMenuEntry.main_functionality_area[length - 1].option = "OFF";

                            if (UserToken.Length > 0)
                                WsseSecurity.AttachSecurityHeader(UserToken, m_PanelClient.InnerChannel);
                            setHomeMenuSettingReq.information = homeMenuEntry;
                            setHomeMenuSettingRes = m_PanelClient.set_panel_home_menu_setting(setHomeMenuSettingReq);
                            // As on the item path, only a failed final write returns -1.
                            if (setHomeMenuSettingRes.result.ToString() != "SUCCESS")
                            {
                                logger.Error("SESoapController SetWorkflowDataInHomeMenu(): SetWorkflowDataInHomeMenu end: set_panel_home_menu_item result = " + setHomeMenuSettingRes.result.ToString());
                                return -1;
                            }
                        }
                        else
                        {
                            logger.Debug("SESoapController SetWorkflowDataInHomeMenu(): SetWorkflowDataInHomeMenu : getHomeMenuSettingRes: " + getHomeMenuSettingRes);
                        }
                    }
                    else
                    {
                        logger.Debug("SESoapController SetWorkflowDataInHomeMenu(): SetWorkflowDataInHomeMenu : getHomeMenuSettingRes: " + homeMenuSettingCapabilityRes);
                    }
                }
                // Reached when a write succeeded, or when a capability or read step did not
                // succeed; both return 0.
                return 0;
            }
            catch (FaultException ex)
            {
                // An exception from here propagates through SetWorkflowData's catch blocks without
                // the rollback delete, because the rollback runs only on a -1 return.
                logger.Error("SESoapController SetWorkflowDataInHomeMenu(): FaultException occurred: " + ex.Message);
                logger.Error("SESoapController SetWorkflowDataInHomeMenu(): Subcode:  " + ex.Code.SubCode);
                logger.Error("SESoapController SetWorkflowDataInHomeMenu(): Reason:  " + ex.Reason);
                SELLELOR.Controller.SoapController.Exceptions.SoapControllerException e = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
                e.SubCode = ex.Code.SubCode?.ToString();
                e.Reason = ex.Reason.ToString();
                throw e;
            }
            catch (CommunicationException ex)
            {
                logger.Error("SESoapController SetWorkflowDataInHomeMenu(): CommunicationException occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            catch (SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex)
            {
                logger.Error("SESoapController SetWorkflowDataInHomeMenu(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                logger.Debug("SESoapController SetWorkflowDataInHomeMenu(): Progress bar canceled.");
                throw ex;
            }
            catch (Exception ex)
            {
                logger.Error("SESoapController SetWorkflowDataInHomeMenu():Exception occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }

        }

        /// <summary>
        /// Replaces an existing workflow's settings. The request identifies the workflow by
        /// data.WorkflowNumber and sOriginalPassword and carries new settings from the same mapper
        /// used for adding, so it also queries the device's scan size setting. Any non-SUCCESS
        /// result throws with the result as ResultCode.
        /// </summary>
        public void UpdateWorkflowData(WorkflowSettingsValue data, string sOriginalPassword)
        {            
            logger.Debug("SESoapController UpdateWorkflowData(): starting UpdateWorkflowData");
            try
            {
                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_PanelClient.InnerChannel);

                List<PanelServiceController.WORKFLOW_UPDATE_INFORMATION_ENTRY> workflowInformationEntryList = new List<PanelServiceController.WORKFLOW_UPDATE_INFORMATION_ENTRY>();
                PanelServiceController.WORKFLOW_UPDATE_INFORMATION_ENTRY workflowInformationEntry = new PanelServiceController.WORKFLOW_UPDATE_INFORMATION_ENTRY();
                PanelServiceController.update_workflow_informationResponse updateWorkflowInformationRes = new PanelServiceController.update_workflow_informationResponse();

                // Identification uses sOriginalPassword, or an empty string, while the settings
                // carry data.SharePassword. The two can differ when the access password is being
                // changed.
                GetSoapDatafromWorkflowDataForUpdate(data, sOriginalPassword, ref workflowInformationEntry);


                // The mapper set this password to SharePassword or an empty string; when the flag
                // is false it is replaced with null before sending.
                if (!data.WorkflowPasswordSpecified)
                    workflowInformationEntry.information.password = null;   // パスワード未指定（パスワード変更なし）

                // The mapper always creates the destination and SMB settings chain, so this path
                // can be dereferenced without null checks.
                if (!data.LoginUserPasswordSpecified)
                    workflowInformationEntry.information.job_workflow_settings.ext_send_workflow_settings.destination_settings.smb_settings.login_password = null;   // パスワード未指定（パスワード変更なし）

                //Filter code - Removes the trailing space while updating the workflow
                if (deviceValue.SupportType == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.SUPPORT_TYPE.FM11T_OR_LATER)
                {
                    // Same trimming as in SetWorkflowData. Unlike the add path, the id stays
                    // marked as specified here whenever data.WorkflowNumber is positive.
                    if (workflowInformationEntry.information.common.workflow_name != "")
                    {
                        workflowInformationEntry.information.common.workflow_name = workflowInformationEntry.information.common.workflow_name.Trim();
                    }
                }

               
                //End filter code - FM 11T and later.

                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_PanelClient.InnerChannel);

                // Sent as a one-element array. INDIVIDUAL_ERROR and any other non-SUCCESS result
                // are handled alike below.
                workflowInformationEntryList.Add(workflowInformationEntry);
                updateWorkflowInformationRes = m_PanelClient.update_workflow_information(workflowInformationEntryList.ToArray());

                if (updateWorkflowInformationRes.result == "INDIVIDUAL_ERROR")
                {
                    logger.Error("SESoapController UpdateWorkflowData(): failed update_workflow_information() result = " + 
                        updateWorkflowInformationRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = updateWorkflowInformationRes.result;
                    throw ex;
                }

                if (updateWorkflowInformationRes.result != "SUCCESS")
                {
                    logger.Error("SESoapController UpdateWorkflowData(): failed update_workflow_information() result = " +
                        updateWorkflowInformationRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = updateWorkflowInformationRes.result;
                    throw ex;
                }
            }
            catch (FaultException ex)
            {
                logger.Error("SESoapController UpdateWorkflowData(): FaultException occurred: " + ex.Message);
                logger.Error("SESoapController UpdateWorkflowData(): Subcode:  " + ex.Code.SubCode);
                logger.Error("SESoapController UpdateWorkflowData(): Reason:  " + ex.Reason);
                SELLELOR.Controller.SoapController.Exceptions.SoapControllerException e = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
                e.SubCode = ex.Code.SubCode?.ToString();
                e.Reason = ex.Reason.ToString();
                throw e;
            }
            catch (CommunicationException ex)
            {
                logger.Error("SESoapController UpdateWorkflowData(): CommunicationException occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            catch (SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex)
            {
                logger.Error("SESoapController UpdateWorkflowData(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                logger.Debug("SESoapController UpdateWorkflowData(): Progress bar canceled.");
                throw ex;
            }
            catch (Exception ex)
            {
                logger.Error("SESoapController UpdateWorkflowData():Exception occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes one workflow identified by id and access password. INDIVIDUAL_ERROR and any
        /// other non-SUCCESS result throw with the result as ResultCode. SetWorkflowData also calls
        /// this to undo an add whose home menu step failed.
        /// </summary>
        public void DeleteWorkflowData(int id, string password)
        {
            logger.Debug("SESoapController DeleteWorkflowData(): starting DeleteWorkflowData");

            try
            {
                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_PanelClient.InnerChannel);

                PanelServiceController.delete_workflow_informationResponse delWorkflowInformationRes = new PanelServiceController.delete_workflow_informationResponse();
                List<PanelServiceController.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY> workflowEntryList = new List<PanelServiceController.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY>();
                PanelServiceController.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY workflowEntry = new PanelServiceController.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY();

                // The password must match the workflow's share password as stored on the device;
                // an empty string is sent when the workflow was added without one.
                workflowEntry.id = id;
                workflowEntry.password = password;
                workflowEntryList.Add(workflowEntry);

                delWorkflowInformationRes = m_PanelClient.delete_workflow_information(workflowEntryList.ToArray());

                if (delWorkflowInformationRes.result == "INDIVIDUAL_ERROR") 
                {
                    logger.Error("SESoapController DeleteWorkflowData(): failed delete_workflow_information() result = " +
                        delWorkflowInformationRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = delWorkflowInformationRes.result;
                    throw ex;
                }

                if (delWorkflowInformationRes.result != "SUCCESS")
                {
                    logger.Error("SESoapController DeleteWorkflowData(): failed delete_workflow_information() result = " +
                        delWorkflowInformationRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = delWorkflowInformationRes.result;
                    throw ex;
                }
            }
            catch (FaultException ex)
            {
                logger.Error("SESoapController DeleteWorkflowData(): FaultException occurred: " + ex.Message);
                logger.Error("SESoapController DeleteWorkflowData(): Subcode:  " + ex.Code.SubCode);
                logger.Error("SESoapController DeleteWorkflowData(): Reason:  " + ex.Reason);
                SELLELOR.Controller.SoapController.Exceptions.SoapControllerException e = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
                e.SubCode = ex.Code.SubCode?.ToString();
                e.Reason = ex.Reason.ToString();
                throw e;
            }
            catch (CommunicationException ex)
            {
                logger.Error("SESoapController DeleteWorkflowData(): CommunicationException occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            catch (SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex)
            {
                logger.Error("SESoapController DeleteWorkflowData(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                logger.Debug("SESoapController DeleteWorkflowData(): Progress bar canceled.");
                throw ex;
            }
            catch (Exception ex)
            {
                logger.Error("SESoapController DeleteWorkflowData():Exception occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
        }

        /// <summary>
        /// Asks the panel service to delete every workflow in a single call, with no enumeration
        /// and no per-workflow password. A non-SUCCESS result throws.
        /// </summary>
        public void DeleteAllWorkflowData() 
        {
            logger.Debug("SESoapController DeleteAllWorkflowData(): starting DeleteAllWorkflowData");

            try
            {
                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_PanelClient.InnerChannel);

                PanelServiceController.delete_all_workflow_informationRequest delAllWorkflowInformationReq = new PanelServiceController.delete_all_workflow_informationRequest();
                PanelServiceController.delete_all_workflow_informationResponse delAllWorkflowInformationRes = new PanelServiceController.delete_all_workflow_informationResponse();
                
                delAllWorkflowInformationRes = m_PanelClient.delete_all_workflow_information(delAllWorkflowInformationReq);

                if (delAllWorkflowInformationRes.result != "SUCCESS")
                {
                    logger.Error("SESoapController GetWorkflowList(): failed delete_all_workflow_information() result = " + delAllWorkflowInformationRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = delAllWorkflowInformationRes.result;
                    throw ex;
                }
            }
            catch (FaultException ex)
            {
                logger.Error("SESoapController DeleteAllWorkflowData(): FaultException occurred: " + ex.Message);
                logger.Error("SESoapController DeleteAllWorkflowData(): Subcode:  " + ex.Code.SubCode);
                logger.Error("SESoapController DeleteAllWorkflowData(): Reason:  " + ex.Reason);
                SELLELOR.Controller.SoapController.Exceptions.SoapControllerException e = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
                e.SubCode = ex.Code.SubCode?.ToString();
                e.Reason = ex.Reason.ToString();
                throw e;
            }
            catch (CommunicationException ex)
            {
                logger.Error("SESoapController DeleteAllWorkflowData(): CommunicationException occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            catch (SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex)
            {
                logger.Error("SESoapController DeleteAllWorkflowData(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                logger.Debug("SESoapController DeleteAllWorkflowData(): Progress bar canceled.");
                throw ex;
            }
            catch (Exception ex)
            {
                logger.Error("SESoapController DeleteAllWorkflowData():Exception occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the stored device settings. Null is refused with false and keeps the old value.
        /// The clients and endpoint built in the constructor are not rebuilt, so a new IP address
        /// or communication method does not change where requests go.
        /// </summary>
        public bool SetDeviceInfoData(SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue deviceSettingsValue)
        {
            if (deviceSettingsValue == null)
                return false;
            deviceValue = deviceSettingsValue;
            return true;
        }

        /// <summary>
        /// Returns the workflow count from the device, or -1 when the response leaves the count
        /// out. A non-SUCCESS result throws. GetWorkflowList keeps only EXT_SEND workflows, so its
        /// length need not match this number.
        /// </summary>
        public int GetWorkflowCount() 
        {
            logger.Debug("SESoapController GetWorkflowCount(): starting GetWorkflowCount");
            PanelServiceController.get_workflow_information_countResponse getCountRes = new PanelServiceController.get_workflow_information_countResponse();
                        
            try
            {
                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_PanelClient.InnerChannel);

                PanelServiceController.get_workflow_information_countRequest getWorkflowInfoCountReq = new PanelServiceController.get_workflow_information_countRequest();
               
                getCountRes = m_PanelClient.get_workflow_information_count(getWorkflowInfoCountReq);
                
                if (getCountRes.result != "SUCCESS")
                {
                    logger.Error("SESoapController GetWorkflowCount(): failed get_workflow_information_count() result = " + getCountRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = getCountRes.result;
                    throw ex;
                }
            }
            catch (FaultException ex)
            {
                logger.Error("SESoapController GetWorkflowCount(): FaultException occurred: " + ex.Message);
                logger.Error("SESoapController GetWorkflowCount(): Subcode:  " + ex.Code.SubCode);
                logger.Error("SESoapController GetWorkflowCount(): Reason:  " + ex.Reason);
                SELLELOR.Controller.SoapController.Exceptions.SoapControllerException e = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
                e.SubCode = ex.Code.SubCode?.ToString();
                e.Reason = ex.Reason.ToString();
                throw e;
            }
            catch (CommunicationException ex)
            {
                logger.Error("SESoapController GetWorkflowCount(): CommunicationException occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            catch (SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex)
            {
                logger.Error("SESoapController GetWorkflowCount(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                logger.Debug("SESoapController GetWorkflowCount(): Progress bar canceled.");
                throw ex;
            }
            catch (Exception ex)
            {
                logger.Error("SESoapController GetWorkflowCount():Exception occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            
            // countSpecified is the generated flag for an optional element. When it is false,
            // count holds no value from the device, so -1 is returned instead.
            if (getCountRes.countSpecified)
                return getCountRes.count;
            else 
                return -1;
        }

        /// <summary>
        /// Searches workflows by name and returns only their common fields: id, name, owner and
        /// publicity. A null result array gives an empty list. A non-SUCCESS result throws, so the
        /// method never returns null on normal exit.
        /// </summary>
        public List<WorkflowSettingsValue> SearchWorkflowByName(string sName) 
        {
            logger.Debug("SESoapController SearchWorkflowByName(): starting SearchWorkflowByName");
            List<WorkflowSettingsValue> workflowList = null;
            
            try
            {
                PanelServiceController.search_workflow_information_by_nameRequest searWorkflowInformationByNameReq = new PanelServiceController.search_workflow_information_by_nameRequest();
                PanelServiceController.search_workflow_information_by_nameResponse searWorkflowInformationByNameRes = new PanelServiceController.search_workflow_information_by_nameResponse();
                
                // The name is passed exactly as given, without the trimming that add and update
                // apply on FM11T_OR_LATER devices.
                searWorkflowInformationByNameReq.workflow_name = sName;

                searWorkflowInformationByNameRes = m_PanelClient.search_workflow_information_by_name(searWorkflowInformationByNameReq);

                if (searWorkflowInformationByNameRes.result != "SUCCESS")
                {
                    logger.Error("SESoapController SearchWorkflowByName(): failed search_workflow_information_by_name() result = " + searWorkflowInformationByNameRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = searWorkflowInformationByNameRes.result;
                    throw ex;
                }
                // Created only after the result check, so a failed search leaves workflowList null
                // but throws before it could be returned.
                workflowList = new List<WorkflowSettingsValue>();
                
                GetWorkflowCommonDataListfromSoapData(searWorkflowInformationByNameRes.workflow_information, ref workflowList);
            }
            catch (FaultException ex)
            {
                logger.Error("SESoapController SearchWorkflowByName(): FaultException occurred: " + ex.Message);
                logger.Error("SESoapController SearchWorkflowByName(): Subcode:  " + ex.Code.SubCode);
                logger.Error("SESoapController SearchWorkflowByName(): Reason:  " + ex.Reason);
                SELLELOR.Controller.SoapController.Exceptions.SoapControllerException e = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
                e.SubCode = ex.Code.SubCode?.ToString();
                e.Reason = ex.Reason.ToString();
                throw e;
            }
            catch (CommunicationException ex)
            {
                logger.Error("SESoapController SearchWorkflowByName(): CommunicationException occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            catch (SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex)
            {
                logger.Error("SESoapController SearchWorkflowByName(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                logger.Debug("SESoapController SearchWorkflowByName(): Progress bar canceled.");
                throw ex;
            }
            catch (Exception ex)
            {
                logger.Error("SESoapController SearchWorkflowByName():Exception occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }

            return workflowList;
        }

        /// <summary>
        /// Looks up one workflow by id and returns its common fields, or null if conversion
        /// produced nothing. A non-SUCCESS result throws with the result as ResultCode.
        /// </summary>
        public WorkflowSettingsValue SearchWorkflowById(int nID) 
        {
            logger.Debug("SESoapController SearchWorkflowById(): starting SearchWorkflowById");
            List<WorkflowSettingsValue> workflowList = null;
                        
            try
            {
                PanelServiceController.search_workflow_information_by_idRequest searWorkflowInformationByIdReq = new PanelServiceController.search_workflow_information_by_idRequest();
                PanelServiceController.search_workflow_information_by_idResponse searWorkflowInformationByIdRes = new PanelServiceController.search_workflow_information_by_idResponse();
                
                searWorkflowInformationByIdReq.workflow_id = nID;
                searWorkflowInformationByIdRes = m_PanelClient.search_workflow_information_by_id(searWorkflowInformationByIdReq);

                if (searWorkflowInformationByIdRes.result != "SUCCESS")
                {
                    logger.Error("SESoapController SearchWorkflowById(): failed search_sending_workflow_information_by_name() result = " + searWorkflowInformationByIdRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = searWorkflowInformationByIdRes.result;
                    throw ex;
                }

                // The response holds a single WORKFLOW_COMMON_ENTRY. It is wrapped in a
                // one-element array so the list converter used by the name search can be reused.
                List<PanelServiceController.WORKFLOW_COMMON_ENTRY> WORKFLOW_COMMON_ENTRYList = new List<PanelServiceController.WORKFLOW_COMMON_ENTRY>();
                WORKFLOW_COMMON_ENTRYList.Add(searWorkflowInformationByIdRes.workflow_information);

                workflowList = new List<WorkflowSettingsValue>();
                GetWorkflowCommonDataListfromSoapData(WORKFLOW_COMMON_ENTRYList.ToArray(), ref workflowList);
            }
            catch (FaultException ex)
            {
                logger.Error("SESoapController SearchWorkflowById(): FaultException occurred: " + ex.Message);
                logger.Error("SESoapController SearchWorkflowById(): Subcode:  " + ex.Code.SubCode);
                logger.Error("SESoapController SearchWorkflowById(): Reason:  " + ex.Reason);
                SELLELOR.Controller.SoapController.Exceptions.SoapControllerException e = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
                e.SubCode = ex.Code.SubCode?.ToString();
                e.Reason = ex.Reason.ToString();
                throw e;
            }
            catch (CommunicationException ex)
            {
                logger.Error("SESoapController SearchWorkflowById(): CommunicationException occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }
            catch (SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex)
            {
                logger.Error("SESoapController SearchWorkflowById(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                logger.Debug("SESoapController SearchWorkflowById(): Progress bar canceled.");
                throw ex;
            }
            catch (Exception ex)
            {
                logger.Error("SESoapController SearchWorkflowById():Exception occurred: " + ex.Message);
                throw new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException(ex.Message);
            }

            // workflowList is non-null here because every failure above throws.
            if(workflowList.Count != 0)
                return workflowList[0]; 
            else
                return null;
        }

        /// <summary>
        /// Plain accessor over m_strUserToken. Login writes it, and the workflow, home menu and
        /// device calls read its length to decide whether to attach the security header. Setting it
        /// to null makes those length checks throw.
        /// </summary>
        public string UserToken 
        {
            get
            {
                return m_strUserToken;
            }
            set
            {
                m_strUserToken = value;
            }
        }

        /// <summary>
        /// Reads and writes the same field as SetDeviceInfoData, but the setter accepts null.
        /// </summary>
        public SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue DeviceValue
        {
            get
            {
                return deviceValue;
            }
            set
            {
                deviceValue = value;
            }
        }
        #region private method

        /// <summary>
        /// Enum-to-string form of an authentication mode, using the same strings Login sends. OFF
        /// and any other value give "OFF".
        /// </summary>
        private string MapAuthStatus(AuthenticationStatus authStatus)
        {
            string retStatus = "OFF";
            switch (authStatus)
            {
                case AuthenticationStatus.LOCAL:
                    retStatus = "LOCAL_AUTHENTICATION";
                    break;
                case AuthenticationStatus.NETWORK:
                    retStatus = "NETWORK_AUTHENTICATION";
                    break;
                default:
                    break;
            }

            return retStatus;
        }
        /// <summary>
        /// String-to-enum form used by GetAuthStatus. Unknown strings and null give OFF, so a
        /// device in an unrecognised mode is treated as having authentication off.
        /// </summary>
        private AuthenticationStatus MapAuthStatus(string authStatus)
        {
            AuthenticationStatus retStatus = AuthenticationStatus.OFF;
            switch (authStatus)
            {
                case "LOCAL_AUTHENTICATION":
                    retStatus = AuthenticationStatus.LOCAL;
                    break;
                case "NETWORK_AUTHENTICATION":
                    retStatus = AuthenticationStatus.NETWORK;
                    break;
                default:
                    break;
            }

            return retStatus;
        }

        /// <summary>
        /// Converts search results into WorkflowSettingsValue objects carrying id, name, owner and
        /// publicity only; all other settings keep their defaults. Entries are appended to
        /// workflowList. A null list or array is logged and nothing is added.
        /// </summary>
        private void GetWorkflowCommonDataListfromSoapData(PanelServiceController.WORKFLOW_COMMON_ENTRY[] workflow_common, ref List<WorkflowSettingsValue> workflowList)
        {
            if (workflowList == null || workflow_common == null)
            {
                logger.Error("SESoapController GetWorkflowCommonDataListfromSoapData(): one of arguments is null");
                return;
            }

            foreach (var workflowData in workflow_common)
            {
                WorkflowSettingsValue data = new WorkflowSettingsValue();
                // WorkflowNumber is set only when the device marked the id as present; otherwise
                // it keeps the default of a new WorkflowSettingsValue.
                if (workflowData.idSpecified == true)
                    data.WorkflowNumber = workflowData.id;
                data.WorkflowName = workflowData.workflow_name;
                data.OwnerName = workflowData.owner_name;
                // LOCAL_USER and NETWORK_USER map to Local and Network. Null, empty or unknown
                // owner types become NotSet.
                if (workflowData.owner_type != null && workflowData.owner_type.Length != 0)
                {
                    if (workflowData.owner_type == "LOCAL_USER")
                    {
                        data.OwnerTypeData = WorkflowSettingsValue.OwnerType.Local;
                    }
                    else if (workflowData.owner_type == "NETWORK_USER")
                        data.OwnerTypeData = WorkflowSettingsValue.OwnerType.Network;
                    else
                        data.OwnerTypeData = WorkflowSettingsValue.OwnerType.NotSet;
                }
                else
                {
                    data.OwnerTypeData = WorkflowSettingsValue.OwnerType.NotSet;
                }
                // SHARED becomes Published, any other non-empty value None, and null or empty
                // NotSet. The writer maps None back to PRIVATE, so any value other than SHARED or
                // PRIVATE goes back to the device as PRIVATE.
                if (workflowData.published_setting != null && workflowData.published_setting.Length != 0)
                {
                    if (workflowData.published_setting == "SHARED")
                        data.PublicityData = WorkflowSettingsValue.Publicity.Published;
                    else
                        data.PublicityData = WorkflowSettingsValue.Publicity.None;
                }
                else
                {
                    data.PublicityData = WorkflowSettingsValue.Publicity.NotSet;
                }

                workflowList.Add(data);
            }
        }


        /// <summary>
        /// Converts one enumeration page, keeping only EXT_SEND workflows and adding the access
        /// permission. The id is copied without checking idSpecified, unlike the search converter.
        /// </summary>
        private void GetWorkflowReferenceDataListfromSoapData(PanelServiceController.WORKFLOW_REFERENCE_ENTRY[] workflow_reference, ref List<WorkflowSettingsValue> workflowList)
        {
            if (workflowList == null || workflow_reference == null)
            {
                logger.Error("SESoapController GetWorkflowReferenceDataListfromSoapData(): one of arguments is null");
                return;
            }

            foreach (PanelServiceController.WORKFLOW_REFERENCE_ENTRY workflowItem in workflow_reference)
            {
                WorkflowSettingsValue data = new WorkflowSettingsValue();
                // Entries of any other job type are skipped, so they never appear in
                // GetWorkflowList's result.
                if (workflowItem.common.job_type != "EXT_SEND")
                {
                    continue;
                }
                data.WorkflowNumber = workflowItem.common.id;
                data.WorkflowName = workflowItem.common.workflow_name;
                data.OwnerName = workflowItem.common.owner_name;
                if (workflowItem.common.owner_type != null && workflowItem.common.owner_type.Length != 0)
                {
                    if (workflowItem.common.owner_type == "LOCAL_USER")
                        data.OwnerTypeData = WorkflowSettingsValue.OwnerType.Local;
                    else if (workflowItem.common.owner_type == "NETWORK_USER")
                        data.OwnerTypeData = WorkflowSettingsValue.OwnerType.Network;
                    else
                        data.OwnerTypeData = WorkflowSettingsValue.OwnerType.NotSet;
                }
                else
                    data.OwnerTypeData = WorkflowSettingsValue.OwnerType.NotSet;
                if (workflowItem.common.published_setting != null && workflowItem.common.published_setting.Length != 0)
                {
                    if (workflowItem.common.published_setting == "SHARED")
                        data.PublicityData = WorkflowSettingsValue.Publicity.Published;
                    else
                        data.PublicityData = WorkflowSettingsValue.Publicity.None;
                }
                else
                    data.PublicityData = WorkflowSettingsValue.Publicity.NotSet;


                // FREE and PASSWORD map to Free and Password. Anything else, including null, is
                // NotSet.
                if (workflowItem.access_permission == "FREE")
                    data.AccessPermissionData = WorkflowSettingsValue.AccessPermission.Free;
                else if (workflowItem.access_permission == "PASSWORD")
                    data.AccessPermissionData = WorkflowSettingsValue.AccessPermission.Password;
                else
                    data.AccessPermissionData = WorkflowSettingsValue.AccessPermission.NotSet;

                workflowList.Add(data);
            }

        }
        
        /// <summary>
        /// Converts full workflow entries: common fields, index items, SMB destination, colour
        /// mode, scan settings, file format options, display items and share password. Several
        /// device values fold into one client value, so reading a workflow and saving it again can
        /// change it; the cases are noted at each mapping.
        /// </summary>
        private void GetWorkflowDetailDataListfromSoapData(PanelServiceController.WORKFLOW_INFORMATION_ENTRY[] workflow_information, ref List<WorkflowSettingsValue> workflowList)
        {
            // workFlowList is created once, before the loop over entries, and assigned to each
            // entry's WorkFlowList. With the one-entry response from GetWorkflowDetailData it
            // holds exactly that workflow's index items.
            List<WorkflowSettingsValue.WorkflowData> workFlowList = new List<SoapController.ValueObject.WorkflowSettingsValue.WorkflowData>();
            List<string> itemData = new List<string>();

            if (workflowList == null || workflow_information == null)
            {
                logger.Error("SESoapController GetWorkflowCommonDataListfromSoapData(): one of arguments is null");
                return;
            }

            foreach (var workflowInformationItem in workflow_information)
            {
                WorkflowSettingsValue data = new WorkflowSettingsValue();
                data.WorkflowNumber = workflowInformationItem.common.id;
                data.WorkflowName = workflowInformationItem.common.workflow_name;
                data.OwnerName = workflowInformationItem.common.owner_name;
                if (workflowInformationItem.common.owner_type != null && workflowInformationItem.common.owner_type.Length != 0)
                {
                    if (workflowInformationItem.common.owner_type == "LOCAL_USER")
                        data.OwnerTypeData = WorkflowSettingsValue.OwnerType.Local;
                    else if (workflowInformationItem.common.owner_type == "NETWORK_USER")
                        data.OwnerTypeData = WorkflowSettingsValue.OwnerType.Network;
                    else
                        data.OwnerTypeData = WorkflowSettingsValue.OwnerType.NotSet;
                }
                else
                    data.OwnerTypeData = WorkflowSettingsValue.OwnerType.NotSet;
                if (workflowInformationItem.common.published_setting != null && workflowInformationItem.common.published_setting.Length != 0)
                {
                    if (workflowInformationItem.common.published_setting == "SHARED")
                        data.PublicityData = WorkflowSettingsValue.Publicity.Published;
                    else
                        data.PublicityData = WorkflowSettingsValue.Publicity.None;
                }
                else
                    data.PublicityData = WorkflowSettingsValue.Publicity.NotSet;

                // Index items are read only when workflow_settings is present; otherwise
                // WorkFlowList stays empty.
                if (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.workflow_settings != null)
                {
                    foreach (var item in workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.workflow_settings)
                    {
                        WorkflowSettingsValue.WorkflowData workflowData = new WorkflowSettingsValue.WorkflowData();
                        workflowData.sItemName = item.title;
                        workflowData.sInstructionMessage = item.message;

                        if (item.template_type != null && item.template_type.Length != 0)
                        {


                            // template_type decides how an index item is read: TEXT through
                            // prohibit_input, LIST through its list settings, DATETIME directly.
                            // Unknown types become NotSet.
                            switch (item.template_type)
                            {

                                case "TEXT":
                                    // prohibit_input TEXT maps to EnterComment and NUMERICAL to
                                    // EnterNumber. Null, empty or other values leave the category
                                    // NotSet.
                                    if (item.property.workflow_text_settings.prohibit_input != null)
                                    {
                                        if (item.property.workflow_text_settings.prohibit_input.Length != 0)
                                        {
                                            if (item.property.workflow_text_settings.prohibit_input == "TEXT")
                                                workflowData.indexCategory = WorkflowSettingsValue.IndexCategory.EnterComment;
                                            else if (item.property.workflow_text_settings.prohibit_input == "NUMERICAL")
                                                workflowData.indexCategory = WorkflowSettingsValue.IndexCategory.EnterNumber;
                                            else
                                                workflowData.indexCategory = WorkflowSettingsValue.IndexCategory.NotSet;
                                        }
                                        else
                                            workflowData.indexCategory = WorkflowSettingsValue.IndexCategory.NotSet;
                                    }
                                    else
                                        workflowData.indexCategory = WorkflowSettingsValue.IndexCategory.NotSet;
                                    break;
                                case "LIST":
                                    // upper_limit 1 reads as single selection (Off) and anything
                                    // above 1 as multiple (On). Zero or negative also give Off,
                                    // and a missing limit gives NotSet. The writer sends the item
                                    // count as the limit for On, so a list of 4 items allowing 2
                                    // selections reads as On and is saved back with limit 4.
                                    if (item.property.workflow_list_settings.upper_limitSpecified)
                                    {
                                        if (item.property.workflow_list_settings.upper_limit == 1)
                                            workflowData.bMultipleSelected = WorkflowSettingsValue.OnOff.Off;
                                        else if (item.property.workflow_list_settings.upper_limit > 1)
                                            workflowData.bMultipleSelected = WorkflowSettingsValue.OnOff.On;
                                        else
                                            workflowData.bMultipleSelected = WorkflowSettingsValue.OnOff.Off;
                                    }
                                    else
                                        workflowData.bMultipleSelected = WorkflowSettingsValue.OnOff.NotSet;

                                    // at_least_one_item ON gives On, any other non-empty string
                                    // Off, and null or empty NotSet.
                                    if (item.property.workflow_list_settings.at_least_one_item != null && item.property.workflow_list_settings.at_least_one_item.Length != 0)
                                    {
                                        if (item.property.workflow_list_settings.at_least_one_item == "ON")
                                            workflowData.bMustSelect = WorkflowSettingsValue.OnOff.On;
                                        else
                                            workflowData.bMustSelect = WorkflowSettingsValue.OnOff.Off;
                                    }
                                    else
                                        workflowData.bMustSelect = WorkflowSettingsValue.OnOff.NotSet;

                                    // Each LIST item gets its own list of choices. A null
                                    // item_list throws here, and the calling method's general
                                    // catch wraps the exception.
                                    itemData = new List<string>();
                                    foreach (var itemDataItem in item.property.workflow_list_settings.item_list)
                                    {
                                        itemData.Add(itemDataItem);
                                    }
                                    workflowData.itemDataList = itemData;
                                    workflowData.indexCategory = WorkflowSettingsValue.IndexCategory.ItemSelection;
                                    break;
                                case "DATETIME":

                                    workflowData.indexCategory = WorkflowSettingsValue.IndexCategory.SettingDataAndTime;
                                    break;
                                default:
                                    workflowData.indexCategory = WorkflowSettingsValue.IndexCategory.NotSet;
                                    break;
                            }

                        }
                        else
                        {
                            workflowData.indexCategory = WorkflowSettingsValue.IndexCategory.NotSet;
                        }
                        workFlowList.Add(workflowData);
                    }
                }
                data.WorkFlowList = workFlowList;
                
                // The ext_send_workflow_settings chain is read from here on without null checks,
                // so a response missing destination or job settings throws and is wrapped by the
                // calling method. server_name is stored in the IPAddress property.
                data.IPAddress = workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.destination_settings.smb_settings.server_name;
                data.ShareFolder = workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.destination_settings.smb_settings.file_path;
                data.LoginUserName = workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.destination_settings.smb_settings.login_name;
                data.LoginPassword = workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.destination_settings.smb_settings.login_password;

                // Six colour modes map one to one. MIXED, ONE_WAY_COLOR and TWO_WAY_COLOR all read
                // as BlackAndWhite, so a TWO_WAY_COLOR workflow that is read and saved again goes
                // back as BLACK_AND_WHITE.
                if (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.color_setting.color_mode != null && workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.color_setting.color_mode.Length != 0)
                {
                    switch (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.color_setting.color_mode)
                    {

                        case "FULL_COLOR":
                            data.ImageModeData = WorkflowSettingsValue.ImageMode.FullColor;
                            break;
                        case "GRAYSCALE":
                            data.ImageModeData = WorkflowSettingsValue.ImageMode.GrayScale;
                            break;
                        case "BLACK_AND_WHITE":
                            data.ImageModeData = WorkflowSettingsValue.ImageMode.BlackAndWhite;
                            break;
                        case "AUTO_COLOR":
                            data.ImageModeData = WorkflowSettingsValue.ImageMode.Auto;
                            break;
                        case "AUTO_COLOR_BLACK_AND_WHITE":
                            data.ImageModeData = WorkflowSettingsValue.ImageMode.AutoBlackAndWhite;
                            break;
                        case "AUTO_COLOR_GRAYSCALE":
                            data.ImageModeData = WorkflowSettingsValue.ImageMode.AutoGrayScale;
                            break;
                        case "MIXED":
                            data.ImageModeData = WorkflowSettingsValue.ImageMode.BlackAndWhite;
                            break;
                        case "ONE_WAY_COLOR":
                            data.ImageModeData = WorkflowSettingsValue.ImageMode.BlackAndWhite;
                            break;
                        case "TWO_WAY_COLOR":
                            data.ImageModeData = WorkflowSettingsValue.ImageMode.BlackAndWhite;
                            break;
                        default:
                            data.ImageModeData = WorkflowSettingsValue.ImageMode.NotSet;
                            break;
                    }
                }
                else
                    data.ImageModeData = WorkflowSettingsValue.ImageMode.NotSet;

                WorkflowSettingsValue.CommonSettings commonSetting = new SoapController.ValueObject.WorkflowSettingsValue.CommonSettings();
                if (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.image_setting.scan_resolution != null && workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.image_setting.scan_resolution.Length != 0)
                {
                    switch (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.image_setting.scan_resolution)
                    {

                        case "_200X100":
                            commonSetting.resolution = WorkflowSettingsValue.Resolution.Resolution200X100;
                            break;
                        case "_200X200":
                            commonSetting.resolution = WorkflowSettingsValue.Resolution.Resolution200X200;
                            break;
                        case "_200X400":
                            commonSetting.resolution = WorkflowSettingsValue.Resolution.Resolution200X400;
                            break;
                        case "_300X300":
                            commonSetting.resolution = WorkflowSettingsValue.Resolution.Resolution300X300;
                            break;
                        case "_400X400":
                            commonSetting.resolution = WorkflowSettingsValue.Resolution.Resolution400X400;
                            break;
                        case "_600X600":
                            commonSetting.resolution = WorkflowSettingsValue.Resolution.Resolution600X600;
                            break;
                        // _1200X1200 and _FIT_600 both read as 300X300, so saving such a workflow
                        // again sends _300X300.
                        case "_1200X1200":
                            commonSetting.resolution = WorkflowSettingsValue.Resolution.Resolution300X300;
                            break;
                        case "_FIT_600":
                            commonSetting.resolution = WorkflowSettingsValue.Resolution.Resolution300X300;
                            break;
                        default:
                            commonSetting.resolution = WorkflowSettingsValue.Resolution.NotSet;
                            break;
                    }
                }
                else
                    commonSetting.resolution = WorkflowSettingsValue.Resolution.NotSet;
                // OFF gives Off and EACH_PAGE gives On. Any other value, or null or empty, gives
                // NotSet, and the writer reverses these three exactly.
                if (!string.IsNullOrEmpty(workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.file_separation))
                {
                    if (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.file_separation == "OFF")
                        commonSetting.bOutputPerPage = WorkflowSettingsValue.OnOff.Off;
                    else if (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.file_separation == "EACH_PAGE")
                        commonSetting.bOutputPerPage = WorkflowSettingsValue.OnOff.On;
                    else
                        commonSetting.bOutputPerPage = WorkflowSettingsValue.OnOff.NotSet;
                }
                else
                    commonSetting.bOutputPerPage = WorkflowSettingsValue.OnOff.NotSet;

                string jobName = workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.job_name.job_name;
                // Removes the "@SET@" prefix that the writer adds. Example: "@SET@Scan_A" gives
                // sFileName "Scan_A", and a name without the prefix is used as is. A null job_name
                // throws on StartsWith.
                if (jobName.StartsWith("@SET@")) 
                {
                    StringBuilder strBuilder = new StringBuilder(jobName);
                    strBuilder.Remove(0, nSheetExtHeaderLen);
                    commonSetting.sFileName = strBuilder.ToString();
                }
                else
                    commonSetting.sFileName = jobName;
               
                // OFF and APPLICATION both read as Off, and ON reads as On. Saving again therefore
                // turns APPLICATION into OFF. A null continuous_scan object throws here instead of
                // giving NotSet.
                if (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.continuous_scan.mode != null && workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.continuous_scan.mode.Length != 0)
                {
                    switch (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.continuous_scan.mode)
                    {

                        case "OFF":
                            commonSetting.bContinueScan = WorkflowSettingsValue.OnOff.Off;
                            break;
                        case "ON":
                            commonSetting.bContinueScan = WorkflowSettingsValue.OnOff.On;
                            break;
                        case "APPLICATION":
                            commonSetting.bContinueScan = WorkflowSettingsValue.OnOff.Off;
                            break;
                        default:
                            commonSetting.bContinueScan = WorkflowSettingsValue.OnOff.NotSet;
                            break;
                    }
                }
                else
                    commonSetting.bContinueScan = WorkflowSettingsValue.OnOff.NotSet;

                data.CommonSettingsData = commonSetting;

                WorkflowSettingsValue.BlackAndWhite blackAndWhite = new SoapController.ValueObject.WorkflowSettingsValue.BlackAndWhite();
                // Monochrome modes, including the folded MIXED and two-colour modes, read file
                // format and image type into BlackAndWhiteData. Only TIFF and PDF are recognised
                // here; any other format becomes NotSet.
                if (data.ImageModeData == WorkflowSettingsValue.ImageMode.AutoBlackAndWhite || data.ImageModeData == WorkflowSettingsValue.ImageMode.BlackAndWhite)
                {
                    if (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.file_setting.file_format != null && workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.file_setting.file_format.Length != 0)
                    {
                        switch (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.file_setting.file_format)
                        {

                            case "TIFF":
                                blackAndWhite.fileType = WorkflowSettingsValue.FileType.TIFF;
                                break;
                            case "PDF":
                                blackAndWhite.fileType = WorkflowSettingsValue.FileType.PDF;
                                break;
                            default:
                                blackAndWhite.fileType = WorkflowSettingsValue.FileType.NotSet;
                                break;
                        }
                    }
                    else
                        blackAndWhite.fileType = WorkflowSettingsValue.FileType.NotSet;
                    if (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.image_setting.original_image != null && workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.image_setting.original_image.Length != 0)
                    {
                        switch (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.image_setting.original_image)
                        {
                            case "FOR_OCR":
                                blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.FOR_OCR;
                                break;
                            case "PHOTO":
                                blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.PHOTO;
                                break;
                            case "TEXT":
                                blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.TEXT;
                                break;
                            case "TEXT_AND_PHOTO":
                                blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO;
                                break;
                            // CUSTOM, MAP, PRINT_DOCUMENT and PRINT_PHOTO all read as
                            // TEXT_AND_PHOTO and are saved back as TEXT_AND_PHOTO.
                            case "CUSTOM":
                                blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO;
                                break;
                            case "MAP":
                                blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO;
                                break;
                            case "PRINT_DOCUMENT":
                                blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO;
                                break;
                            case "PRINT_PHOTO":
                                blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO;
                                break;
                            default:
                                blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.NotSet;
                                break;
                        }
                    }
                    else
                        blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.NotSet;
                }
                else
                {
                    blackAndWhite.fileType = WorkflowSettingsValue.FileType.NotSet;
                    blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.NotSet;
                }
                data.BlackAndWhiteData = blackAndWhite;

                WorkflowSettingsValue.ColorGrayscale colorGrayscale = new SoapController.ValueObject.WorkflowSettingsValue.ColorGrayscale();
                
                // All other modes, NotSet included, read into ColorGrayscaleData:
                // HIGH_COMPRESSION_PDF, JPEG, PDF and TIFF formats, JPEG quality 1 to 5, and the
                // high compression PDF quality. data.ColorGrayscaleData is assigned only in this
                // branch.
                if (data.ImageModeData != WorkflowSettingsValue.ImageMode.AutoBlackAndWhite && data.ImageModeData != WorkflowSettingsValue.ImageMode.BlackAndWhite)
                {
                    if (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.file_setting.file_format != null && workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.file_setting.file_format.Length != 0)
                    {
                        switch (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.file_setting.file_format)
                        {
                            case "HIGH_COMPRESSION_PDF":
                                colorGrayscale.fileType = WorkflowSettingsValue.FileType.HIGHCOMPRESSEDPDF;
                                break;
                            case "JPEG":
                                colorGrayscale.fileType = WorkflowSettingsValue.FileType.JPEG;
                                break;
                            case "PDF":
                                colorGrayscale.fileType = WorkflowSettingsValue.FileType.PDF;
                                break;
                            case "TIFF":
                                colorGrayscale.fileType = WorkflowSettingsValue.FileType.TIFF;
                                break;
                            default:
                                colorGrayscale.fileType = WorkflowSettingsValue.FileType.NotSet;
                                break;
                        }
                    }
                    else
                        colorGrayscale.fileType = WorkflowSettingsValue.FileType.NotSet;
                    if (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.file_setting.jpeg_image_compression_quality != null && workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.file_setting.jpeg_image_compression_quality.Length != 0)
                    {
                        switch (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.file_setting.jpeg_image_compression_quality)
                        {
                            case "POSITIVE_1":
                                colorGrayscale.jpegImage = WorkflowSettingsValue.JpegImage.POSITIVE_1;
                                break;
                            case "POSITIVE_2":
                                colorGrayscale.jpegImage = WorkflowSettingsValue.JpegImage.POSITIVE_2;
                                break;
                            case "POSITIVE_3":
                                colorGrayscale.jpegImage = WorkflowSettingsValue.JpegImage.POSITIVE_3;
                                break;
                            case "POSITIVE_4":
                                colorGrayscale.jpegImage = WorkflowSettingsValue.JpegImage.POSITIVE_4;
                                break;
                            case "POSITIVE_5":
                                colorGrayscale.jpegImage = WorkflowSettingsValue.JpegImage.POSITIVE_5;
                                break;
                            default:
                                colorGrayscale.jpegImage = WorkflowSettingsValue.JpegImage.NotSet;
                                break;
                        }
                    }
                    else
                        colorGrayscale.jpegImage = WorkflowSettingsValue.JpegImage.NotSet;
                    if (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.image_setting.original_image != null && workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.image_setting.original_image.Length != 0)
                    {
                        switch (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.scan_setting.image_setting.original_image)
                        {
                            case "FOR_OCR":
                                colorGrayscale.originalImage = WorkflowSettingsValue.OriginalImage.FOR_OCR;
                                break;
                            case "PHOTO":
                                colorGrayscale.originalImage = WorkflowSettingsValue.OriginalImage.PHOTO;
                                break;
                            case "TEXT":
                                colorGrayscale.originalImage = WorkflowSettingsValue.OriginalImage.TEXT;
                                break;
                            case "TEXT_AND_PHOTO":
                                colorGrayscale.originalImage = WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO;
                                break;
                            case "CUSTOM":
                                colorGrayscale.originalImage = WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO;
                                break;
                            case "MAP":
                                colorGrayscale.originalImage = WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO;
                                break;
                            case "PRINT_DOCUMENT":
                                colorGrayscale.originalImage = WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO;
                                break;
                            case "PRINT_PHOTO":
                                colorGrayscale.originalImage = WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO;
                                break;
                            default:
                                colorGrayscale.originalImage = WorkflowSettingsValue.OriginalImage.NotSet;
                                break;
                        }
                    }
                    else
                        colorGrayscale.originalImage = WorkflowSettingsValue.OriginalImage.NotSet;
                    if (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.file_setting.high_compression_pdf_quality != null && workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.file_setting.high_compression_pdf_quality.Length != 0)
                    {
                        switch (workflowInformationItem.job_workflow_settings.ext_send_workflow_settings.job_settings.file_setting.high_compression_pdf_quality)
                        {
                            case "LOW_QUALITY":
                                colorGrayscale.highCompressPDF = WorkflowSettingsValue.HighCompressionPDFQuality.Low_Quality;
                                break;
                            case "MIDDLE_QUALITY":
                                colorGrayscale.highCompressPDF = WorkflowSettingsValue.HighCompressionPDFQuality.Middle_Quality;
                                break;
                            case "HIGH_QUALITY":
                                colorGrayscale.highCompressPDF = WorkflowSettingsValue.HighCompressionPDFQuality.High_Quality;
                                break;
                            default:
                                colorGrayscale.highCompressPDF = WorkflowSettingsValue.HighCompressionPDFQuality.NotSet;
                                break;
                        }
                    }
                    else
                        colorGrayscale.highCompressPDF = WorkflowSettingsValue.HighCompressionPDFQuality.NotSet;

                    data.ColorGrayscaleData = colorGrayscale;
                }
                else
                {
                    colorGrayscale.fileType = WorkflowSettingsValue.FileType.NotSet;
                    colorGrayscale.jpegImage = WorkflowSettingsValue.JpegImage.NotSet;
                    colorGrayscale.originalImage = WorkflowSettingsValue.OriginalImage.NotSet;
                }
                // A null display_item array gives a null DisplaySheetList and an empty array gives
                // an empty list. Unknown display items are dropped.
                if (workflowInformationItem.job_workflow_settings.common_workflow_settings.display_item == null)
                    data.DisplaySheetList = null;
                else if (workflowInformationItem.job_workflow_settings.common_workflow_settings.display_item.Length == 0)
                    data.DisplaySheetList = new List<WorkflowSettingsValue.DisplaySheet>();
                else
                {
                    List<WorkflowSettingsValue.DisplaySheet> displaySheetList = new List<WorkflowSettingsValue.DisplaySheet>();
                    foreach (var displaySheetItem in workflowInformationItem.job_workflow_settings.common_workflow_settings.display_item)
                    {
                        switch (displaySheetItem)
                        {
                            case "COLOR_SELECTION":
                                displaySheetList.Add(WorkflowSettingsValue.DisplaySheet.ColorSelection);
                                break;
                            case "CONTINUOUS_SCAN":
                                displaySheetList.Add(WorkflowSettingsValue.DisplaySheet.ContinuousScan);
                                break;
                            case "ORIGINAL_IMAGE":
                                displaySheetList.Add(WorkflowSettingsValue.DisplaySheet.OriginalImage);
                                break;
                            case "SCAN_RESOLUTION":
                                displaySheetList.Add(WorkflowSettingsValue.DisplaySheet.ScanResolution);
                                break;
                            case "FILE_FORMAT":
                                displaySheetList.Add(WorkflowSettingsValue.DisplaySheet.FileFormat);
                                break;
                            case "FILE_SEPARATION":
                                displaySheetList.Add(WorkflowSettingsValue.DisplaySheet.FileSeparation);
                                break;
                        }
                    }
                    data.DisplaySheetList = displaySheetList;
                }
                // The share password is kept as the device sent it. On the way back
                // GetSoapDatafromWorkflowData sends an empty string when SharePassword is null or
                // empty.
                data.SharePassword = workflowInformationItem.password;
                workflowList.Add(data);
            }
            
        }

        /// <summary>
        /// Builds a complete WORKFLOW_INFORMATION_ENTRY for add and update from data, filling req
        /// in place with common fields, display items, index items, SMB destination and job
        /// settings. It also calls the device service through ProcessOriginalSizeByAutoDetection,
        /// so it can throw SoapControllerException. data.WorkFlowList, CommonSettingsData and the
        /// colour data for the chosen mode must not be null.
        /// </summary>
        private void GetSoapDatafromWorkflowData(WorkflowSettingsValue data, ref PanelServiceController.WORKFLOW_INFORMATION_ENTRY req)
        {
            List<PanelServiceController.WORKFLOW_SETTINGS_ENTRY> WorkFlowList = new List<PanelServiceController.WORKFLOW_SETTINGS_ENTRY>();
            List<string> itemDataList = new List<string>();
            PanelServiceController.WORKFLOW_COMMON_ENTRY commonData = new PanelServiceController.WORKFLOW_COMMON_ENTRY();
            PanelServiceController.EXT_SEND_WORKFLOW_INFORMATION_ENTRY extSendData = new PanelServiceController.EXT_SEND_WORKFLOW_INFORMATION_ENTRY();

            PanelServiceController.JOB_WORKFLOW_INFORMATION_ENTRY jobWrkflw = new PanelServiceController.JOB_WORKFLOW_INFORMATION_ENTRY();
            PanelServiceController.COMMON_WORKFLOW_INFORMATION_ENTRY comWrkflw = new PanelServiceController.COMMON_WORKFLOW_INFORMATION_ENTRY();
            // req.job_workflow_settings is replaced by a new object here, so anything the caller
            // put there before is discarded.
            jobWrkflw.common_workflow_settings = comWrkflw;
            req.job_workflow_settings = jobWrkflw;

            List<string> displaySheetData = new List<string>();
            // NotSet entries are skipped, so a list holding only NotSet sends an empty array. A
            // null list also sends an empty array rather than null.
            if (data.DisplaySheetList != null)
            {
                foreach (var dispSheetItem in data.DisplaySheetList)
                {
                    switch (dispSheetItem)
                    {
                        case WorkflowSettingsValue.DisplaySheet.NotSet:
                            break;
                        case WorkflowSettingsValue.DisplaySheet.ColorSelection:
                            displaySheetData.Add("COLOR_SELECTION");
                            break;
                        case WorkflowSettingsValue.DisplaySheet.ContinuousScan:
                            displaySheetData.Add("CONTINUOUS_SCAN");
                            break;
                        case WorkflowSettingsValue.DisplaySheet.OriginalImage:
                            displaySheetData.Add("ORIGINAL_IMAGE");
                            break;
                        case WorkflowSettingsValue.DisplaySheet.ScanResolution:
                            displaySheetData.Add("SCAN_RESOLUTION");
                            break;
                        case WorkflowSettingsValue.DisplaySheet.FileFormat:
                            displaySheetData.Add("FILE_FORMAT");
                            break;
                        case WorkflowSettingsValue.DisplaySheet.FileSeparation:
                            displaySheetData.Add("FILE_SEPARATION");
                            break;
                    }
                }
            }
            jobWrkflw.common_workflow_settings.display_item = displaySheetData.ToArray();

            req.common = commonData;
            // The id is marked as specified only when it is positive; 0 or negative sends no id.
            // SetWorkflowData clears the flag again afterwards, so only updates send it.
            req.common.id = data.WorkflowNumber;
            if (data.WorkflowNumber > 0)
                req.common.idSpecified = true;
            else
                req.common.idSpecified = false;
            req.common.job_type = "EXT_SEND";
            req.common.workflow_name = data.WorkflowName;

            if (data.OwnerName == null)
                req.common.owner_name = null;
            else
                req.common.owner_name = data.OwnerName;

            switch (data.OwnerTypeData)
            {
                case WorkflowSettingsValue.OwnerType.NotSet:
                    req.common.owner_type = null;
                    break;
                case WorkflowSettingsValue.OwnerType.Local:
                    req.common.owner_type = "LOCAL_USER";
                    break;
                case WorkflowSettingsValue.OwnerType.Network:
                    req.common.owner_type = "NETWORK_USER";
                    break;
                default:
                    req.common.owner_type = null;
                    break;
            }
            // None goes out as PRIVATE, Published as SHARED, and NotSet or unknown values as null.
            switch (data.PublicityData)
            {
                case WorkflowSettingsValue.Publicity.NotSet:
                    req.common.published_setting = null;
                    break;
                case WorkflowSettingsValue.Publicity.None:
                    req.common.published_setting = "PRIVATE";
                    break;
                case WorkflowSettingsValue.Publicity.Published:
                    req.common.published_setting = "SHARED";
                    break;
                default:
                    req.common.published_setting = null;
                    break;
            }

            // A missing or empty share password is sent as an empty string, never as null.
            // UpdateWorkflowData may later replace it with null.
            if (data.SharePassword != null && data.SharePassword.Length != 0)
                req.password = data.SharePassword;
            else
                req.password = string.Empty;

            // One WORKFLOW_SETTINGS_ENTRY is built per index item, in the same order as
            // data.WorkFlowList.
            foreach (WorkflowSettingsValue.WorkflowData workWrkflwungData in data.WorkFlowList)
            {
                PanelServiceController.WORKFLOW_SETTINGS_ENTRY ws = new PanelServiceController.WORKFLOW_SETTINGS_ENTRY();
                PanelServiceController.PROPERTY_ENTRY pro = new PanelServiceController.PROPERTY_ENTRY();
                PanelServiceController.WORKFLOW_TEXT_SETTINGS_ENTRY wte = new PanelServiceController.WORKFLOW_TEXT_SETTINGS_ENTRY();

                // EnterComment and EnterNumber both become single-line TEXT items, with
                // prohibit_input TEXT or NUMERICAL. SettingDataAndTime becomes DATETIME with no
                // property, and NotSet sends no template type.
                switch (workWrkflwungData.indexCategory)
                {
                    case WorkflowSettingsValue.IndexCategory.NotSet:
                        ws.template_type = null;
                        break;
                    case WorkflowSettingsValue.IndexCategory.EnterComment:
                        ws.template_type = "TEXT";
                        wte.prohibit_input = "TEXT";
                        wte.multi_line = "OFF";
                        pro.workflow_text_settings = wte;
                        ws.property = pro;
                        break;
                    case WorkflowSettingsValue.IndexCategory.EnterNumber:
                        ws.template_type = "TEXT";
                        wte.prohibit_input = "NUMERICAL";
                        wte.multi_line = "OFF";
                        pro.workflow_text_settings = wte;
                        ws.property = pro;
                        break;
                    case WorkflowSettingsValue.IndexCategory.ItemSelection:
                        ws.template_type = "LIST";
                        PanelServiceController.WORKFLOW_LIST_SETTINGS_ENTRY wls = new PanelServiceController.WORKFLOW_LIST_SETTINGS_ENTRY();
                        // For multiple selection the upper limit is the number of choices.
                        // Example: three choices with On send upper_limit 3, and with Off they
                        // send 1. On with no choices sends no limit and logs the reason.
                        if (workWrkflwungData.bMultipleSelected == WorkflowSettingsValue.OnOff.On)
                        {
                            if (workWrkflwungData.itemDataList != null && workWrkflwungData.itemDataList.Count > 0)
                            {
                                wls.upper_limit = workWrkflwungData.itemDataList.Count;
                                wls.upper_limitSpecified = true;
                            }
                            else
                            {
                                wls.upper_limitSpecified = false;
                                logger.Debug("SESoapController GetSoapDatafromWorkflowData(): can't set allow multi select, becase itemDataList is not available");
                            }
                        }
                        else if (workWrkflwungData.bMultipleSelected == WorkflowSettingsValue.OnOff.Off)
                        {
                            wls.upper_limit = 1;
                            wls.upper_limitSpecified = true;
                        }
                        else
                        {
                            wls.upper_limitSpecified = false;
                        }

                        if (workWrkflwungData.bMustSelect == WorkflowSettingsValue.OnOff.On)
                        {
                            wls.at_least_one_item = "ON";
                        }
                        else if (workWrkflwungData.bMustSelect == WorkflowSettingsValue.OnOff.Off)
                        {
                            wls.at_least_one_item = "OFF";
                        }
                        else
                        {
                            wls.at_least_one_item = null;
                        }

                        // itemDataList is one scratch list shared by every LIST item. It is
                        // cleared after ToArray so the next item starts empty. A null itemDataList
                        // on the value object throws here.
                        foreach (string itemStr in workWrkflwungData.itemDataList)
                        {
                            itemDataList.Add(itemStr);
                        }
                        wls.item_list = itemDataList.ToArray();
                        itemDataList.Clear();

                        pro.workflow_list_settings = wls;
                        ws.property = pro;
                        break;
                    case WorkflowSettingsValue.IndexCategory.SettingDataAndTime:
                        ws.template_type = "DATETIME";
                        break;
                    default:
                        ws.template_type = null;
                        break;
                }

                ws.title = workWrkflwungData.sItemName;
                ws.message = workWrkflwungData.sInstructionMessage;

                WorkFlowList.Add(ws);
            }



            extSendData.workflow_settings = WorkFlowList.ToArray();

            // One DESTINATION_ENTRY object is used both as the ext-send destination and as the
            // metadata destination, so both carry the same SMB server, path and credentials.
            PanelServiceController.DESTINATION_ENTRY dest = new PanelServiceController.DESTINATION_ENTRY();
            PanelServiceController.JOB_CHILD_ELEMENT_SMB_ENTRY smb = new PanelServiceController.JOB_CHILD_ELEMENT_SMB_ENTRY();
            dest.smb_settings = smb;
            dest.smb_settings.server_name = data.IPAddress;
            dest.smb_settings.file_path = data.ShareFolder;
            dest.smb_settings.login_name = data.LoginUserName;
            dest.smb_settings.login_password = data.LoginPassword;


            extSendData.destination_settings = dest;

            req.job_workflow_settings.common_workflow_settings.metadata_destination_settings = dest;

            PanelServiceController.PANEL_PROGRAM_JOB_SETTING_ENTRY jobSetting = new PanelServiceController.PANEL_PROGRAM_JOB_SETTING_ENTRY();
            PanelServiceController.JOB_NAME_ENTRY jobName = new PanelServiceController.JOB_NAME_ENTRY();
            PanelServiceController.SCAN_SETTING_ENTRY scanSet = new PanelServiceController.SCAN_SETTING_ENTRY();
            PanelServiceController.CONTINUOUS_SCAN_ENTRY contScan = new PanelServiceController.CONTINUOUS_SCAN_ENTRY();
            PanelServiceController.IMAGE_SETTING_ENTRY imgSet = new PanelServiceController.IMAGE_SETTING_ENTRY();
            PanelServiceController.SCAN_COLOR_SETTING_ENTRY colorSet = new PanelServiceController.SCAN_COLOR_SETTING_ENTRY();
            PanelServiceController.FILE_SETTING_ENTRY fileSet = new PanelServiceController.FILE_SETTING_ENTRY();
            // The child entries are linked into jobSetting and scanSet first, so the values
            // written below go through those links.
            jobSetting.job_name = jobName;
            jobSetting.file_setting = fileSet;
            scanSet.continuous_scan = contScan;
            scanSet.color_setting = colorSet;
            scanSet.image_setting = imgSet;

            // Colour modes map back to their device strings one to one. The modes folded together
            // when reading (MIXED and the two-colour modes) cannot be produced here.
            switch (data.ImageModeData)
            {
                case WorkflowSettingsValue.ImageMode.NotSet:
                    scanSet.color_setting.color_mode = null;
                    break;
                case WorkflowSettingsValue.ImageMode.Auto:
                    scanSet.color_setting.color_mode = "AUTO_COLOR";
                    break;
                case WorkflowSettingsValue.ImageMode.AutoBlackAndWhite:
                    scanSet.color_setting.color_mode = "AUTO_COLOR_BLACK_AND_WHITE";
                    break;
                case WorkflowSettingsValue.ImageMode.AutoGrayScale:
                    scanSet.color_setting.color_mode = "AUTO_COLOR_GRAYSCALE";
                    break;
                case WorkflowSettingsValue.ImageMode.BlackAndWhite:
                    scanSet.color_setting.color_mode = "BLACK_AND_WHITE";
                    break;
                case WorkflowSettingsValue.ImageMode.FullColor:
                    scanSet.color_setting.color_mode = "FULL_COLOR";
                    break;
                case WorkflowSettingsValue.ImageMode.GrayScale:
                    scanSet.color_setting.color_mode = "GRAYSCALE";
                    break;
                default:
                    scanSet.color_setting.color_mode = null;
                    break;
            }

            // Only resolutions up to 600X600 can be expressed here; the read path has already
            // turned the higher ones into 300X300.
            switch (data.CommonSettingsData.resolution)
            {
                case WorkflowSettingsValue.Resolution.NotSet:
                    scanSet.image_setting.scan_resolution = null;
                    break;
                case WorkflowSettingsValue.Resolution.Resolution200X100:
                    scanSet.image_setting.scan_resolution = "_200X100";
                    break;
                case WorkflowSettingsValue.Resolution.Resolution200X200:
                    scanSet.image_setting.scan_resolution = "_200X200";
                    break;
                case WorkflowSettingsValue.Resolution.Resolution200X400:
                    scanSet.image_setting.scan_resolution = "_200X400";
                    break;
                case WorkflowSettingsValue.Resolution.Resolution300X300:
                    scanSet.image_setting.scan_resolution = "_300X300";
                    break;
                case WorkflowSettingsValue.Resolution.Resolution400X400:
                    scanSet.image_setting.scan_resolution = "_400X400";
                    break;
                case WorkflowSettingsValue.Resolution.Resolution600X600:
                    scanSet.image_setting.scan_resolution = "_600X600";
                    break;
                default:
                    scanSet.image_setting.scan_resolution = null;
                    break;
            }

            if (data.CommonSettingsData.bOutputPerPage == WorkflowSettingsValue.OnOff.NotSet)
            {
                scanSet.file_separation = null;
            }
            else if (data.CommonSettingsData.bOutputPerPage == WorkflowSettingsValue.OnOff.On)
            {
                scanSet.file_separation = "EACH_PAGE";
            }
            else if (data.CommonSettingsData.bOutputPerPage == WorkflowSettingsValue.OnOff.Off)
            {
                scanSet.file_separation = "OFF";
            }
            else
            {
                scanSet.file_separation = null;
            }
            // The "@SET@" prefix is always added, and additional_information is fixed to
            // JOB_NUMBER_AND_DATE_TIME. Example: sFileName "Scan_A" is sent as "@SET@Scan_A", and
            // a null sFileName sends just "@SET@".
            jobSetting.job_name.job_name = "@SET@" + data.CommonSettingsData.sFileName;
            jobSetting.job_name.additional_information = "JOB_NUMBER_AND_DATE_TIME";

            // NotSet removes the continuous scan entry altogether rather than sending a null mode.
            // APPLICATION is never written.
            if (data.CommonSettingsData.bContinueScan == WorkflowSettingsValue.OnOff.NotSet)
            {
                scanSet.continuous_scan = null;

            }
            else if (data.CommonSettingsData.bContinueScan == WorkflowSettingsValue.OnOff.On)
            {
                scanSet.continuous_scan.mode = "ON";
            }
            else if (data.CommonSettingsData.bContinueScan == WorkflowSettingsValue.OnOff.Off)
            {
                scanSet.continuous_scan.mode = "OFF";
            }
            else
            {
                scanSet.continuous_scan.mode = null;
            }

            // This device query runs while the request is being built and can throw. It may add an
            // original_size entry to scanSet.
            ProcessOriginalSizeByAutoDetection(ref scanSet);

            // The file format source follows the colour mode: monochrome modes use
            // BlackAndWhiteData, all others ColorGrayscaleData. NotSet sends null, while an
            // unrecognised FileType value falls back to JPEG.
            if (data.ImageModeData == WorkflowSettingsValue.ImageMode.AutoBlackAndWhite || data.ImageModeData == WorkflowSettingsValue.ImageMode.BlackAndWhite)
            {
                switch (data.BlackAndWhiteData.fileType)
                {
                    case WorkflowSettingsValue.FileType.NotSet:
                        jobSetting.file_setting.file_format = null;
                        break;
                    case WorkflowSettingsValue.FileType.HIGHCOMPRESSEDPDF:
                        jobSetting.file_setting.file_format = "HIGH_COMPRESSION_PDF";
                        break;
                    case WorkflowSettingsValue.FileType.JPEG:
                        jobSetting.file_setting.file_format = "JPEG";
                        break;
                    case WorkflowSettingsValue.FileType.PDF:
                        jobSetting.file_setting.file_format = "PDF";
                        break;
                    case WorkflowSettingsValue.FileType.TIFF:
                        jobSetting.file_setting.file_format = "TIFF";
                        break;
                    default:
                        jobSetting.file_setting.file_format = "JPEG";
                        break;
                }

                switch (data.BlackAndWhiteData.originalImage)
                {
                    case WorkflowSettingsValue.OriginalImage.NotSet:
                        scanSet.image_setting.original_image = null;
                        break;
                    case WorkflowSettingsValue.OriginalImage.FOR_OCR:
                        scanSet.image_setting.original_image = "FOR_OCR";
                        break;
                    case WorkflowSettingsValue.OriginalImage.PHOTO:
                        scanSet.image_setting.original_image = "PHOTO";
                        break;
                    case WorkflowSettingsValue.OriginalImage.TEXT:
                        scanSet.image_setting.original_image = "TEXT";
                        break;
                    case WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO:
                        scanSet.image_setting.original_image = "TEXT_AND_PHOTO";
                        break;
                    default:
                        scanSet.image_setting.original_image = null;
                        break;
                }
            }
            else
            {
                switch (data.ColorGrayscaleData.fileType)
                {
                    case WorkflowSettingsValue.FileType.NotSet:
                        jobSetting.file_setting.file_format = null;
                        break;
                    case WorkflowSettingsValue.FileType.HIGHCOMPRESSEDPDF:
                        jobSetting.file_setting.file_format = "HIGH_COMPRESSION_PDF";
                        break;
                    case WorkflowSettingsValue.FileType.JPEG:
                        jobSetting.file_setting.file_format = "JPEG";
                        break;
                    case WorkflowSettingsValue.FileType.PDF:
                        jobSetting.file_setting.file_format = "PDF";
                        break;
                    case WorkflowSettingsValue.FileType.TIFF:
                        jobSetting.file_setting.file_format = "TIFF";
                        break;
                    default:
                        jobSetting.file_setting.file_format = "JPEG";
                        break;
                }
                // JPEG quality is sent only for formats other than HIGH_COMPRESSION_PDF, and the
                // high compression quality only for that format. One of the two is therefore
                // always left null.
                if (data.ColorGrayscaleData.fileType != WorkflowSettingsValue.FileType.HIGHCOMPRESSEDPDF)
                {
                    switch (data.ColorGrayscaleData.jpegImage)
                    {
                        case WorkflowSettingsValue.JpegImage.NotSet:
                            jobSetting.file_setting.jpeg_image_compression_quality = null;
                            break;
                        case WorkflowSettingsValue.JpegImage.POSITIVE_1:
                            jobSetting.file_setting.jpeg_image_compression_quality = "POSITIVE_1";
                            break;
                        case WorkflowSettingsValue.JpegImage.POSITIVE_2:
                            jobSetting.file_setting.jpeg_image_compression_quality = "POSITIVE_2";
                            break;
                        case WorkflowSettingsValue.JpegImage.POSITIVE_3:
                            jobSetting.file_setting.jpeg_image_compression_quality = "POSITIVE_3";
                            break;
                        case WorkflowSettingsValue.JpegImage.POSITIVE_4:
                            jobSetting.file_setting.jpeg_image_compression_quality = "POSITIVE_4";
                            break;
                        case WorkflowSettingsValue.JpegImage.POSITIVE_5:
                            jobSetting.file_setting.jpeg_image_compression_quality = "POSITIVE_5";
                            break;
                        default:
                            jobSetting.file_setting.jpeg_image_compression_quality = null;
                            break;
                    }
                }
                else if (data.ColorGrayscaleData.fileType == WorkflowSettingsValue.FileType.HIGHCOMPRESSEDPDF)
                {
                    switch (data.ColorGrayscaleData.highCompressPDF)
                    {
                        case WorkflowSettingsValue.HighCompressionPDFQuality.NotSet:
                            jobSetting.file_setting.high_compression_pdf_quality = null;
                            break;
                        case WorkflowSettingsValue.HighCompressionPDFQuality.High_Quality:
                            jobSetting.file_setting.high_compression_pdf_quality = "HIGH_QUALITY";
                            break;
                        case WorkflowSettingsValue.HighCompressionPDFQuality.Middle_Quality:
                            jobSetting.file_setting.high_compression_pdf_quality = "MIDDLE_QUALITY";
                            break;
                        case WorkflowSettingsValue.HighCompressionPDFQuality.Low_Quality:
                            jobSetting.file_setting.high_compression_pdf_quality = "LOW_QUALITY";
                            break;
                        default:
                            jobSetting.file_setting.high_compression_pdf_quality = null;
                            break;
                    }
                }
                switch (data.ColorGrayscaleData.originalImage)
                {
                    case WorkflowSettingsValue.OriginalImage.NotSet:
                        scanSet.image_setting.original_image = null;
                        break;
                    case WorkflowSettingsValue.OriginalImage.FOR_OCR:
                        scanSet.image_setting.original_image = "FOR_OCR";
                        break;
                    case WorkflowSettingsValue.OriginalImage.PHOTO:
                        scanSet.image_setting.original_image = "PHOTO";
                        break;
                    case WorkflowSettingsValue.OriginalImage.TEXT:
                        scanSet.image_setting.original_image = "TEXT";
                        break;
                    case WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO:
                        scanSet.image_setting.original_image = "TEXT_AND_PHOTO";
                        break;
                    default:
                        scanSet.image_setting.original_image = null;
                        break;
                }
            }
            // scanSet is attached last, after ProcessOriginalSizeByAutoDetection and the image
            // settings have written into it.
            jobSetting.scan_setting = scanSet;
            extSendData.job_settings = jobSetting;
            req.job_workflow_settings.ext_send_workflow_settings = extSendData;
        }
        
        /// <summary>
        /// Wraps the add-style request in an update entry. The identification holds
        /// data.WorkflowNumber and sOriginalPassword, which becomes an empty string when null or
        /// empty. The information holds the full settings built by GetSoapDatafromWorkflowData.
        /// </summary>
        private void GetSoapDatafromWorkflowDataForUpdate(WorkflowSettingsValue data, string sOriginalPassword, ref PanelServiceController.WORKFLOW_UPDATE_INFORMATION_ENTRY sendingInformation)
        {
            PanelServiceController.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY wIden = new PanelServiceController.WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY();
            wIden.id = data.WorkflowNumber;
            if (sOriginalPassword != null && sOriginalPassword.Length != 0)
                wIden.password = sOriginalPassword;
            else
                wIden.password = string.Empty;

            sendingInformation.identification = wIden;
            PanelServiceController.WORKFLOW_INFORMATION_ENTRY wInfo = new PanelServiceController.WORKFLOW_INFORMATION_ENTRY();
            GetSoapDatafromWorkflowData(data, ref wInfo);

            sendingInformation.information = wInfo;
        }

        
        /// <summary>
        /// Reads the SCAN_ORIGINAL system setting from the device. When
        /// scan_original_dp_auto_detect_original_size is OFF, it copies original_size_selection
        /// from the SCAN job setting into scanSettings as a SIZE_SELECT entry. There is no catch
        /// here, so failures throw SoapControllerException to the calling method's catch blocks.
        /// </summary>
        private void ProcessOriginalSizeByAutoDetection(ref PanelServiceController.SCAN_SETTING_ENTRY scanSettings)
        {
            DeviceServiceController.get_system_settingRequest getSystemSettingReq = new DeviceServiceController.get_system_settingRequest();
            DeviceServiceController.get_system_settingResponse getSystemSettingRes = new DeviceServiceController.get_system_settingResponse();
            DeviceServiceController.SYSTEM_SETTING_ENTRY sys = new DeviceServiceController.SYSTEM_SETTING_ENTRY();
            
            // The token is attached to the device client's channel, which is separate from the
            // panel client's.
            if (UserToken.Length > 0)
                WsseSecurity.AttachSecurityHeader(UserToken, m_DeviceClient.InnerChannel);
  
            getSystemSettingReq.type = "SCAN_ORIGINAL";
            getSystemSettingRes = m_DeviceClient.get_system_setting(getSystemSettingReq);

            if (getSystemSettingRes.result != "SUCCESS")
            {
                logger.Error("SESoapController GetSoapDatafromWorkflowData(): failed get_system_setting() result = " + getSystemSettingRes.result);
                SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                ex.ResultCode = getSystemSettingRes.result;
                throw ex;
            }

            string dp_auto_detect_original;

            dp_auto_detect_original = getSystemSettingRes.information.scan_original_setting.scan_original_dp_auto_detect_original_size;

            // Only the exact string OFF selects a fixed size. Any other value, including null,
            // leaves original_size unset.
            if (dp_auto_detect_original == "OFF")
            {
                DeviceServiceController.get_job_settingRequest getJobSettingReq = new DeviceServiceController.get_job_settingRequest();
                DeviceServiceController.get_job_settingResponse getJobSettingRes = new DeviceServiceController.get_job_settingResponse();
                
                getJobSettingReq = new DeviceServiceController.get_job_settingRequest();
                getJobSettingReq.type = "SCAN";
                getJobSettingRes = m_DeviceClient.get_job_setting(getJobSettingReq);

                if (getJobSettingRes.result != "SUCCESS")
                {
                    logger.Error("SESoapController GetSoapDatafromWorkflowData(): failed get_job_setting() result = " + getJobSettingRes.result);
                    SELLELOR.Controller.SoapController.Exceptions.SoapControllerException ex = new SELLELOR.Controller.SoapController.Exceptions.SoapControllerException();
                    ex.ResultCode = getJobSettingRes.result;
                    throw ex;
                }

                PanelServiceController.ORIGINAL_SIZE_SETTING_ENTRY originalSize = new PanelServiceController.ORIGINAL_SIZE_SETTING_ENTRY();

                scanSettings.original_size = originalSize;
                // The size string is copied unchanged from the job setting's
                // original_size_selection.
                scanSettings.original_size.original_size = getJobSettingRes.information.scan_setting_entry.original_size_selection;
                scanSettings.original_size.original_size_mode = "SIZE_SELECT";
            }
        }

        private string parseURI(string strEndPointAddress) 
        {
            string strURI = strEndPointAddress;

            if (strEndPointAddress.Contains("[[")) {
                strURI = strEndPointAddress.Replace("[[", "[");
                if (strURI.Contains("]]"))
                    strURI = strURI.Replace("]]","]");
            }

            return strURI;
        }

        #endregion
    }
  
}
