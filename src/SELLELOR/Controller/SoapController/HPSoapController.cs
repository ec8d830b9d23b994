/*
 * Talks to one device's sellelor_settings SOAP service over WCF to log in and to list, read, add,
 * update, delete, count and search sending workflows. The constructor builds a SOAP 1.2 client
 * over HTTP or HTTPS. InitProc must run next: it fetches the service information string, settles
 * the authentication mode and, for LOCAL or NETWORK, logs in and stores a user token. Later
 * workflow edits attach that token as a WS-Security header when it is non-empty. Private
 * converters translate between WorkflowSettingsValue and the generated SOAP entries, and every
 * public call turns faults and communication errors into SoapControllerException.
 */
using SELLELOR.Controller.SoapController.Exceptions;
using SELLELOR.Controller.SoapController.ValueObject;
using log4net;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

namespace SELLELOR.Controller.SoapController
{
    /// <summary>
    /// One instance wraps one client bound to one device endpoint. State written by earlier calls
    /// is read by later ones: m_strUserToken is set by Login, and deviceValue is set by the
    /// constructor, SetDeviceInfoData or DeviceValue. The working order is therefore the
    /// constructor, then InitProc, then the workflow operations, then Logout. Every public
    /// operation reports device-side failures as SoapControllerException with a ResultCode, SubCode
    /// or Reason filled in. The only other exception that leaves them is ThreadAbortException.
    /// </summary>
    public class HPSoapController : ISoapContoller
    {
        /// <summary>
        /// Holds the token from login_system. The constructor sets it to an empty string, and every
        /// method that needs it tests Length, so an empty value means no login has happened. In
        /// that state workflow calls go without a security header, Logout returns at once and
        /// GetUserInfomation does nothing. The value has to stay a string and not become null,
        /// because those Length tests would then throw NullReferenceException, which the methods'
        /// final catch wraps as SoapControllerException.
        /// </summary>
        private string m_strUserToken;
        /// <summary>
        /// The generated WCF client is created once in the constructor and shared by every
        /// operation. Its InnerChannel is what WsseSecurity.AttachSecurityHeader receives together
        /// with the token before each workflow edit. The endpoint address and binding are fixed at
        /// construction, so changing the device settings afterwards does not move where requests
        /// go.
        /// </summary>
        private sellelor_settingsClient m_Client = null;
        private static readonly Object lockObject = new Object();

        /// <summary>
        /// A single static logger is shared by all instances. Every message starts with the class
        /// and method name, so entries from this controller can be picked out of a log that other
        /// components also write to. Cancellations go to Debug and failures to Error.
        /// </summary>
        internal static ILog logger = LogManager.GetLogger("SELLELOR.log");

        /// <summary>
        /// waiting time (ms) while the device prepares the workflow list
        /// </summary>
        protected const int nWaitingTime = 1000;
        /// <summary>
        /// Port handed to the SESoapController that the constructor builds for models whose
        /// Support_DeepSleep flag is true. It is independent of the nPortNumber argument used for
        /// this class's own endpoint.
        /// </summary>
        private const int nSheetExtensionPort = 9090;
        /// <summary>
        /// Device settings read by InitProc for the authentication type, user name and password.
        /// The constructor, SetDeviceInfoData and the DeviceValue setter all write it. InitProc
        /// returns false at once when it is null, and none of the workflow methods read it.
        /// </summary>
        private SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue deviceValue = null;
        /// <summary>
        /// constructor function for HPSoap Contoller
        /// </summary>
        /// <param name="deviceData">device setting info data</param>
        /// <param name="nPortNumber">sheet port number</param>
        public HPSoapController(SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue deviceData, int nPortNumber)
        {
            // Construction takes three steps: reject a missing address, choose the transport from
            // CommunicationMethod, then create the client with the chosen binding and endpoint.
            // This client sends no request here. The first request goes out when InitProc calls
            // GetServiceInformation, so a wrong address or port only shows up there.
            logger.Debug("HPSoapController Call HPSoapController constructor");
            CustomBinding binding = null;
            String strEndPointAddress = string.Empty;

            if (deviceData.IPAddress == null || deviceData.IPAddress.Length == 0)
            {
                logger.Error("HPSoapController HPSoapController(): failed IPAddress is not set");
                throw new SoapControllerException("Invalid argument");
            }
            // ServerCertificateValidationCallback is a static, process-wide property of
            // ServicePointManager. Assigning it here affects every HTTPS connection the process
            // opens through that stack, not just this client. Each new instance assigns it again,
            // and the last assignment wins. It is set before the binding is built, so it is in
            // place before any HTTPS request this instance makes.
            ServicePointManager.ServerCertificateValidationCallback = validationCallBack;
            deviceValue = deviceData;
            if ((deviceValue.CommunicationMethod == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.COMMUNICATION_METHOD.HTTP) ||
                    deviceValue.CommunicationMethod == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.COMMUNICATION_METHOD.HTTP_AND_HTTPS)
            {
                strEndPointAddress = "http://" + deviceValue.IPAddress + ":" + nPortNumber.ToString() + "/ws/sellelor_settings";
                // Buffered transfer mode reads each whole reply into memory before it is
                // deserialized. This matches the size quotas set on the encoder just below.
                HttpTransportBindingElement _BindingElement_ = new HttpTransportBindingElement() { TransferMode = TransferMode.Buffered };
                // Messages use SOAP 1.2 with WS-Addressing 1.0 and are written as UTF-8, so the
                // device has to speak the same message version. MaxStringContentLength of
                // 1,000,000 characters replaces the reader's default limit of 8192. Without it,
                // any string field longer than that, such as a long item list, would fail to
                // deserialize.
                TextMessageEncodingBindingElement _textMessage_ = new TextMessageEncodingBindingElement
                {
                    MessageVersion = MessageVersion.Soap12WSAddressing10,
                    WriteEncoding = System.Text.Encoding.UTF8,
                    MaxReadPoolSize = 1000000,
                    ReaderQuotas =
                    {
                        MaxStringContentLength = 1000000
                    }
                };
                // In a CustomBinding the message encoding element has to come before the transport
                // element, and the transport has to be last. Reversing the array would make WCF
                // reject the binding when the client is created.
                binding = new CustomBinding(
                new BindingElement[] { _textMessage_, _BindingElement_ });
                // Each request may take at most 60 seconds to send and receive. This applies
                // separately to every polling request in GetWorkflowList, not to the whole loop.
                // When it runs out, a TimeoutException is raised, which the methods wrap as
                // SoapControllerException in their final catch.
                binding.SendTimeout = new System.TimeSpan(0, 0, 60);
            }
            else if (deviceValue.CommunicationMethod == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.COMMUNICATION_METHOD.HTTPS)
            {
                // The HTTPS branch uses the fixed port 8083 and ignores the nPortNumber argument.
                // It pairs the same text encoder settings as the HTTP branch with the secure
                // transport element. Certificate checks on this connection go through
                // validationCallBack, assigned above.
                strEndPointAddress = "https://" + deviceValue.IPAddress + ":8083/ws/sellelor_settings";
                HttpsTransportBindingElement _BindingElement_ = new HttpsTransportBindingElement() { TransferMode = TransferMode.Buffered };
                TextMessageEncodingBindingElement _textMessage_ = new TextMessageEncodingBindingElement
                {
                    MessageVersion = MessageVersion.Soap12WSAddressing10,
                    WriteEncoding = System.Text.Encoding.UTF8,
                    MaxReadPoolSize = 1000000,
                    ReaderQuotas =
                    {
                        MaxStringContentLength = 1000000
                    }
                };
                binding = new CustomBinding(
                new BindingElement[] { _textMessage_, _BindingElement_ });
                binding.SendTimeout = new System.TimeSpan(0, 0, 60);
            }
            // If CommunicationMethod matched neither branch, binding is still null and
            // strEndPointAddress still empty at this point. parseURI runs before EndpointAddress
            // is built, so doubled brackets around the host have already been reduced to single
            // ones.
            m_Client = new sellelor_settingsClient(binding, new System.ServiceModel.EndpointAddress(parseURI(strEndPointAddress)));
            // The token starts as an empty string rather than null. This lets the Length checks in
            // Logout, GetUserInfomation and the workflow methods work before Login has stored a
            // real token.
            m_strUserToken = "";
            // A SupportModels object is looked up from BaseModelName. When its Support_DeepSleep
            // flag is true, an SESoapController is also constructed with the same device data and
            // nSheetExtensionPort. That happens after this instance's own client already exists.
            SELLELOR.Data.SupportModels.SupportModels SModels = new SELLELOR.Data.SupportModels.SupportModels(deviceData.BaseModelName);
            
            if( SModels != null )
            {
                if( SModels.Support_DeepSleep == true )
                {
                    logger.Debug("HPSoapController HPSoapController(): Device is an Alphard2");
                    SESoapController SESop = new SESoapController(deviceData, nSheetExtensionPort);
                }
            }               
        }
        /// <summary>
        /// This method is validation callback
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="certificate">certificate</param>
        /// <param name="chain">chain</param>
        /// <param name="sslPolicyErrors">error</param>
        /// <returns>true: skip certification false: return error</returns>
        public static bool validationCallBack(object sender, X509Certificate certificate,
                                              X509Chain chain,
                                              SslPolicyErrors sslPolicyErrors)
        {
            // Every branch returns true, so the TLS handshake goes on whatever sslPolicyErrors
            // holds. Example: RemoteCertificateChainErrors falls to the default case and also
            // returns true, just like None and RemoteCertificateNameMismatch. The sender,
            // certificate and chain arguments are never read.
            switch (sslPolicyErrors)
            {
                case SslPolicyErrors.None:
                case SslPolicyErrors.RemoteCertificateNameMismatch:
                    return true;
                default:
                    return true;
            }
        }
        /// <summary>
        /// This method is the entry point of process that need to do before do service operation.
        /// 
        /// 1. GetServiceInformation operation is called to get information. This is fixed procedure.
        /// 2. GetAuthStatus operation is called.
        /// 2-1 authentication status is OFF, LOCAL or NETWORK
        /// 3. Login process is called.
        /// 
        /// </summary>
        /// <returns>true has succeeded false failed</returns>
        public bool InitProc()
        {
            // Returns false rather than throwing, matching InitProc's other failure paths, which
            // turn every SoapControllerException into false. Without this check, a null
            // deviceValue would fail on the CommunicationData read below with an exception the
            // second catch does not handle.
            if (deviceValue == null)
            {
                logger.Error("HPSoapController initProc(): failed deviceValue is null");
                return false;
            }
            // 1
            bool bRet;
            // Kept outside the try blocks because the Login step in the second block still needs
            // sInformation from it. Each try either assigns it or returns, so it is always set
            // when it is read.
            ServiceInformation serviceInfo;
            AuthenticationStatus authStatus;
            try
            {
                // A reply whose version or information is null counts as failure even though its
                // result was zero. Login cannot proceed without the information string, so
                // InitProc stops here instead of failing later.
                serviceInfo = this.GetServiceInformation();
                if ((serviceInfo.sVersion == null) || (serviceInfo.sInformation == null))
                {
                    return false;
                }
            }
            catch (SoapControllerException ex)
            {
                // Only SoapControllerException is caught here. ThreadAbortException, which
                // GetServiceInformation rethrows unwrapped, passes out of InitProc to the caller.
                logger.Error("HPSoapController InitProc(): GetServiceInformation(): ex = " + ex.Message);
                return false;
            }
            try
            {
                // 2
                authStatus = AuthenticationStatus.OFF;
                // The configured authtype takes priority. LOCAL or NETWORK in the device settings
                // is used as is, and get_authentication_status is not called. Only for any other
                // authtype is the device asked. Examples: authtype NETWORK logs in with NETWORK at
                // once; an unset authtype with the device reporting LOCAL logs in with LOCAL; a
                // device reporting OFF skips login, and InitProc returns true with an empty token.
                if( deviceValue.CommunicationData.authtype == Data.DeviceInfoData.ValueObject.DeviceSettingsValue.AUTHENTICATION_TYPE.LOCAL )
                    authStatus = AuthenticationStatus.LOCAL;
                else if( deviceValue.CommunicationData.authtype == Data.DeviceInfoData.ValueObject.DeviceSettingsValue.AUTHENTICATION_TYPE.NETWORK )
                    authStatus = AuthenticationStatus.NETWORK;
                else
                    this.GetAuthStatus(ref authStatus);

                // 3
                if ((authStatus == AuthenticationStatus.LOCAL) || (authStatus == AuthenticationStatus.NETWORK))
                {
                    //  login process
                    UserInfo userInfo = new UserInfo();
                    // The user name is copied even when null or empty, and Login answers either
                    // case with false. A null password is left unassigned on userInfo, and Login
                    // also refuses that, so missing credentials end as false from InitProc rather
                    // than as an exception.
                    userInfo.loginUserName = deviceValue.CommunicationData.strUserName;
                    if (deviceValue.CommunicationData.strPassword != null)
                        userInfo.password = deviceValue.CommunicationData.strPassword;
                    // Passes serviceInfo.sInformation through, so Login can derive the transmitted
                    // password from it together with the name and password. A false result returns
                    // false from InitProc, while a device rejection arrives as
                    // SoapControllerException and is turned into false by the catch below.
                    bRet = this.Login(userInfo, authStatus, serviceInfo.sInformation);
                    if (bRet == false)
                    {
                        return false;
                    }
                }
            }
            catch (SoapControllerException ex)
            {
                // Failures in GetAuthStatus and device-side Login errors both arrive here. They
                // are logged once more and reported as false, so the caller of InitProc gets only
                // success or failure, not the ResultCode.
                logger.Error("HPSoapController InitProc(): ex = " + ex.Message);
                return false;
            }

            // Also true when authentication is OFF. In that case no login took place and UserToken
            // stays empty, so later workflow calls go without a security header.
            return true;
        }

        /// <summary>
        /// This method call GetServiceInformation operation
        /// This is one of initialize process.
        /// </summary>
        /// <returns>service information</returns>
        public ServiceInformation GetServiceInformation()
        {

            // The request has no fields to fill. The response object created here is replaced by
            // the client's reply, and if the call throws it is never read.
            get_service_informationRequest req = new get_service_informationRequest();
            get_service_informationResponse res = new get_service_informationResponse();
            try
            {
                // All four fields start as null and are filled only after a zero result. The
                // method therefore either returns a fully copied reply or throws, never a
                // half-filled object.
                ServiceInformation serviceInfo = new ServiceInformation();
                serviceInfo.sModelName = null;
                serviceInfo.sReleaseData = null;
                serviceInfo.sVersion = null;
                serviceInfo.sInformation = null;

                // This is the first request any instance sends. Binding, address and certificate
                // problems therefore surface here, as the CommunicationException, FaultException
                // or general catches below.
                res = m_Client.get_service_information(req);

                // result specify error code.
                // success code is 0.
                if (res.result != 0)
                {
                    logger.Error("HPSoapController getServiceInformation(): failed: get_service_information() result = " + res.result.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = res.result.ToString();
                    throw _ex;
                }
                // The log names the information string a challenge code. InitProc passes it to
                // Login, which uses it to build the password it sends.
                logger.Debug("HPSoapController getServiceInformation(): challenge code: " + res.information);

                serviceInfo.sModelName = res.model_name;
                serviceInfo.sReleaseData = res.release_date;
                serviceInfo.sVersion = res.version;
                serviceInfo.sInformation = res.information;

                return serviceInfo;
            }
            catch (FaultException fex)
            {
                // FaultException derives from CommunicationException, so it has to be caught first
                // or the compiler rejects the later clause as unreachable. The fault's subcode and
                // reason are copied onto the new exception so callers can see what the device
                // sent. The original fault object is not kept.
                logger.Error("HPSoapController getServiceInformation(): FaultException occurred: " + fex.Message);
                logger.Error("HPSoapController getServiceInformation(): Subcode:  " + fex.Code.SubCode?.ToString());
                logger.Error("HPSoapController getServiceInformation(): Reason:  " + fex.Reason?.ToString());

                SoapControllerException soapEx = new SoapControllerException(fex.Message);
                soapEx.SubCode = fex.Code.SubCode?.ToString();
                soapEx.Reason = fex.Reason.ToString();
                throw soapEx;
            }
            catch (CommunicationException cex)
            {
                // Failures such as an unreachable endpoint or a refused connection land here and
                // are reduced to their message. A TimeoutException does not derive from
                // CommunicationException, so a timed-out call is wrapped by the final catch
                // instead.
                logger.Error("HPSoapController getServiceInformation(): CommunicationException occurred: " + cex.Message);
                throw new SoapControllerException(cex.Message);
            }
            catch (SoapControllerException ex)
            {
                // This clause catches the result-code exception thrown inside the try. It comes
                // before the Exception clause, so that exception is rethrown as is, with its
                // ResultCode, rather than wrapped again with only its message.
                logger.Error("HPSoapController getServiceInformation(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (ThreadAbortException tex)
            {
                // ThreadAbortException is rethrown rather than wrapped, so an aborted worker
                // thread, logged as a cancelled progress bar, stays an abort. Under the .NET
                // Framework the runtime would re-raise it at the end of the catch anyway. Wrapping
                // it would not stop the abort and would lose its type.
                logger.Debug("HPSoapController GetServiceInformation(): Progress bar canceled.");
                throw tex;
            }
            catch (Exception ex)
            {
                // Any other exception, including a TimeoutException or a NullReferenceException
                // from a malformed reply, becomes a SoapControllerException holding only the
                // message. Callers therefore need to catch only that type and
                // ThreadAbortException.
                logger.Error("HPSoapController GetServiceInformation():Exception occurred: " + ex.Message);
                throw new SoapControllerException(ex.Message);
            }
        }

        /// <summary>
        /// This method call GetAuthStatus operation
        ///         This is one of initialize process.
        /// </summary>
        /// <param name="o_Auth">authentication status</param>
        public void GetAuthStatus(ref AuthenticationStatus o_Auth)
        {
            // No security header is attached before this call. Within InitProc it runs before
            // Login, so no token exists yet anyway.
            get_authentication_statusRequest req = new get_authentication_statusRequest();
            get_authentication_statusResponse res = new get_authentication_statusResponse();

            try
            {

                res = m_Client.get_authentication_status(req);

                // result specify error code.
                // success code is 0
                if (res.result != 0)
                {
                    logger.Error("HPSoapController getAuthStatus(): failed: get_authentication_status(). result = " + res.result.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = res.result.ToString();
                    throw _ex;
                }

                // o_Auth is written only after a zero result. On failure the caller's value stays
                // as it was, which in InitProc is OFF, although InitProc returns false from its
                // catch in that case. Overload resolution picks the MapAuthStatus taking
                // AUTHENTICATION_STATUS_TYPE: LOCAL and NETWORK map across, and OFF or any other
                // value gives OFF.
                o_Auth = MapAuthStatus(res.authentication_method);

                logger.Debug("HPSoapController getAuthStatus(): challenge code: " + res.authentication_method.ToString());
            }
            catch (FaultException fex)
            {
                // Faults from the status query are converted exactly as in GetServiceInformation,
                // keeping SubCode and Reason. InitProc catches the result and returns false, so
                // this detail reaches only the log unless GetAuthStatus is called directly.
                logger.Error("HPSoapController getAuthStatus(): FaultException occurred: " + fex.Message);
                logger.Error("HPSoapController getAuthStatus(): Subcode:  " + fex.Code.SubCode?.ToString());
                logger.Error("HPSoapController getAuthStatus(): Reason:  " + fex.Reason?.ToString());

                SoapControllerException soapEx = new SoapControllerException(fex.Message);
                soapEx.SubCode = fex.Code.SubCode?.ToString();
                soapEx.Reason = fex.Reason.ToString();
                throw soapEx;
            }
            catch (CommunicationException cex)
            {
                logger.Error("HPSoapController getAuthStatus(): CommunicationException occurred: " + cex.Message);
                throw new SoapControllerException(cex.Message);
            }
            catch (SoapControllerException ex)
            {
                logger.Error("HPSoapController getAuthStatus(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (ThreadAbortException tex)
            {
                logger.Debug("HPSoapController GetAuthStatus(): Progress bar canceled.");
                throw tex;
            }
            catch (Exception ex)
            {
                logger.Error("HPSoapController getAuthStatus():Exception occurred: " + ex.Message);
                throw new SoapControllerException(ex.Message);
            }
        }
        /// <summary>
        /// This method call Login operation
        ///         This is finalize process of InitProc()
        /// </summary>
        /// <param name="userInfo">user information value object</param>
        /// <param name="authStatus">authentication status value</param>
        /// <param name="information">information(get from service informaiton)</param>
        /// <returns>true success false failed</returns>
        /// 
        public bool Login(UserInfo userInfo, AuthenticationStatus authStatus, string information)
        {

            login_systemRequest req = new login_systemRequest();
            login_systemResponse res = new login_systemResponse();

            try
            {
                // Null name, password or information returns false without contacting the device,
                // whereas a rejection by the device throws. InitProc treats both as failure. An
                // empty password passes both checks. Only an empty name or empty information
                // string is refused in the next test.
                if (userInfo.loginUserName == null || userInfo.password == null
                || information == null)
                {
                    logger.Error("HPSoapController login(): failed: necessary informatin is null");
                    return false;
                }

                if (userInfo.loginUserName.Length == 0 || information.Length == 0)
                {
                    logger.Error("HPSoapController login(): failed: necessary string is empty");
                    return false;
                }

                // Anything other than NETWORK, including OFF, is sent as LOCAL.
                // authentication_methodSpecified must be true, because XmlSerializer writes an
                // optional value-type field only when its matching Specified flag is set. Without
                // the flag the method would be left out of the message.
                switch (authStatus)
                {
                    case AuthenticationStatus.NETWORK:
                        req.authentication_method = AUTHENTICATION_TYPE.NETWORK;
                        break;
                    default:
                        req.authentication_method = AUTHENTICATION_TYPE.LOCAL;
                        break;
                }
                req.authentication_methodSpecified = true;
                req.userid = userInfo.loginUserName;
                // The value sent is what getPasswordString returns for the user name, the password
                // and the information string from GetServiceInformation. The plain password itself
                // is never put into the request. The null test repeats the one at the top, so this
                // block always runs.
                if (userInfo.password != null)
                {
                    BRAVALIA.SellelorPasswordEncrypt.SellelorPasswordEncrypt passw_enc = new BRAVALIA.SellelorPasswordEncrypt.SellelorPasswordEncrypt();
                    string password = passw_enc.getPasswordString(userInfo.loginUserName, userInfo.password, information);
                    req.password = password;
                }
                
                // The request goes without a WS-Security header. The credentials travel in the
                // body, and the token this call returns is what later calls attach.
                res = m_Client.login_system(req);

                // result specify error code.
                // success code is 0.
                if (res.result != 0)
                {
                    logger.Error("HPSoapController login(): failed: login_system() result = " + res.result.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = res.result.ToString();
                    throw _ex;
                }

                // Stores the token on the instance. From here on, workflow methods attach it and
                // Logout sends it back. A reply with a null usertoken would throw
                // NullReferenceException at this line, and the final catch would wrap it, leaving
                // the previous token in place.
                UserToken = res.usertoken.token;

                logger.Debug("HPSoapController login(): Token received");
                logger.Debug("HPSoapController login(): Encoding: " + res.usertoken.encode.ToString());
            }
            catch (FaultException fex)
            {
                logger.Error("HPSoapController login(): FaultException occurred: " + fex.Message);
                logger.Error("HPSoapController login(): Subcode:  " + fex.Code.SubCode?.ToString());
                logger.Error("HPSoapController login(): Reason:  " + fex.Reason?.ToString());

                SoapControllerException soapEx = new SoapControllerException(fex.Message);
                soapEx.SubCode = fex.Code.SubCode?.ToString();
                soapEx.Reason = fex.Reason.ToString();
                throw soapEx;
            }
            catch (CommunicationException cex)
            {
                logger.Error("HPSoapController login(): CommunicationException occurred: " + cex.Message);
                // A connection failure during login ends up in InitProc's catch and becomes false
                // there, just like wrong credentials reported by the device.
                throw new SoapControllerException(cex.Message);
            }
            catch (SoapControllerException ex)
            {
                logger.Error("HPSoapController login(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (ThreadAbortException tex)
            {
                logger.Debug("HPSoapController Login(): Progress bar canceled.");
                throw tex;
            }
            catch (Exception ex)
            {
                logger.Error("HPSoapController login():Exception occurred: " + ex.Message);
                throw new SoapControllerException(ex.Message);
            }

            // Reached only when the device returned zero and a token was stored. Every other
            // outcome either returned false before the request or threw.
            return true;
        }
        /// <summary>
        /// This method call Logout operation
        /// </summary>
        /// <returns>true success, false failed</returns>
        /// 
        public bool Logout()
        {

            logout_systemRequest req = new logout_systemRequest();
            logout_systemResponse res = new logout_systemResponse();

            try
            {
                // not logged in then nothing to do
                if (UserToken.Length == 0)
                {
                    logger.Debug("HPSoapController logout(): UserToken.Length = 0 ");
                    return true;
                }
                // Past the empty-token shortcut, the token travels in the request body as a
                // USERTOKEN_ENTRY rather than as a security header. UserToken keeps its value
                // after a successful logout, so calling Logout again sends the same token a second
                // time.
                USERTOKEN_ENTRY user_token = new USERTOKEN_ENTRY();
                user_token.token = UserToken;
                req.usertoken = user_token;

                // A non-zero result throws, so a false return never comes from this method. The
                // declared false case does not occur in the shown paths.
                res = m_Client.logout_system(req);

                // result specify error code.
                // success code is 0.
                if (res.result != 0)
                {
                    logger.Error("HPSoapController logout(): failed: logout_system() result = " + res.result.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = res.result.ToString();
                    throw _ex;
                }

            }
            catch (FaultException fex)
            {
                logger.Error("HPSoapController logout(): FaultException occurred: " + fex.Message);
                logger.Error("HPSoapController logout(): Subcode:  " + fex.Code.SubCode?.ToString());
                logger.Error("HPSoapController logout(): Reason:  " + fex.Reason?.ToString());

                SoapControllerException soapEx = new SoapControllerException(fex.Message);
                soapEx.SubCode = fex.Code.SubCode?.ToString();
                soapEx.Reason = fex.Reason.ToString();
                throw soapEx;
            }
            catch (CommunicationException cex)
            {
                logger.Error("HPSoapController logout(): CommunicationException occurred: " + cex.Message);
                throw new SoapControllerException(cex.Message);
            }
            catch (SoapControllerException ex)
            {
                logger.Error("HPSoapController logout(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (ThreadAbortException tex)
            {
                logger.Debug("HPSoapController logout(): Progress bar canceled.");
                throw tex;
            }
            catch (Exception ex)
            {
                logger.Error("HPSoapController logout():Exception occurred: " + ex.Message);
                throw new SoapControllerException(ex.Message);
            }

            // True both when there was nothing to log out and when the device accepted the logout.
            // Callers cannot tell the two apart from the return value.
            return true;
        }
        /// <summary>
        /// This method call GetUserInfomation operation
        /// </summary>
        /// <param name="o_UserInfo">user infomation value object</param>
        public void GetUserInfomation(ref UserInformation o_UserInfo)
        {
            try
            {
                // user token is empty then return
                if (UserToken.Length == 0)
                {
                    // With an empty token the method logs an error and returns. o_UserInfo keeps
                    // whatever values the caller gave it, and no exception signals the skip.
                    logger.Error("HPSoapController GetUserInfomation(): failed: user token is empty ");
                    return;
                }

                get_user_informationRequest req = new get_user_informationRequest();
                get_user_informationResponse res = new get_user_informationResponse();

                // As in Logout, the token goes in the request body, and no security header is
                // attached in this method.
                USERTOKEN_ENTRY user_token = new USERTOKEN_ENTRY();
                user_token.token = UserToken;
                req.usertoken = user_token;

                res = m_Client.get_user_information(req);
                // This method tests for success first and throws in the else branch, the reverse
                // order of the other methods, with the same effect. ADMIN, DEFAULT_ADMIN and USER
                // map one to one. Any other access level becomes NotSet. Name and email address
                // are copied as the device returned them.
                if (res.result == 0)
                {
                    if (res.user_information.access_level == ACCESS_LEVEL_TYPE.ADMIN)
                        o_UserInfo.accessLevel = AccessLevel.Admin;
                    else if (res.user_information.access_level == ACCESS_LEVEL_TYPE.DEFAULT_ADMIN)
                        o_UserInfo.accessLevel = AccessLevel.DefaultAdmin;
                    else if (res.user_information.access_level == ACCESS_LEVEL_TYPE.USER)
                        o_UserInfo.accessLevel = AccessLevel.User;
                    else
                        o_UserInfo.accessLevel = AccessLevel.NotSet;

                    o_UserInfo.sUserName = res.user_information.user_name;
                    o_UserInfo.sEmailAddress = res.user_information.email_address;
                }
                else
                {
                    logger.Error("HPSoapController GetUserInfomation(): failed get_user_information() result = " + res.result.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = res.result.ToString();
                    throw _ex;
                }
            }
            catch (FaultException fex)
            {
                logger.Error("HPSoapController GetUserInfomation(): FaultException occurred: " + fex.Message);
                logger.Error("HPSoapController GetUserInfomation(): Subcode:  " + fex.Code.SubCode?.ToString());
                logger.Error("HPSoapController GetUserInfomation(): Reason:  " + fex.Reason?.ToString());

                SoapControllerException soapEx = new SoapControllerException(fex.Message);
                soapEx.SubCode = fex.Code.SubCode?.ToString();
                soapEx.Reason = fex.Reason.ToString();
                throw soapEx;
            }
            catch (CommunicationException cex)
            {
                logger.Error("HPSoapController GetUserInfomation(): CommunicationException occurred: " + cex.Message);
                throw new SoapControllerException(cex.Message);
            }
            catch (SoapControllerException ex)
            {
                logger.Error("HPSoapController GetUserInfomation(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (ThreadAbortException tex)
            {
                logger.Debug("HPSoapController GetUserInfomation(): Progress bar canceled.");
                throw tex;
            }
            catch (Exception ex)
            {
                logger.Error("HPSoapController GetUserInfomation():Exception occurred: " + ex.Message);
                throw new SoapControllerException(ex.Message);
            }
        }

        /// <summary>
        /// This method is load list of workflow setting from MFP
        /// </summary>
        /// <returns>list of workflow setting</returns>
        public List<WorkflowSettingsValue> GetWorkflowList()
        {
            // Reads the list through a three-step enumeration. It first creates an enumeration
            // handle, then pages through get_sending_workflow_information_list until the device
            // reports completion, then destroys the handle. Each page is appended to workflowList
            // in the order it arrives. The list is returned only when all three steps succeed.
            logger.Debug("HPSoapController GetWorkflowList(): starting GetWorkflowList");
            List<WorkflowSettingsValue> workflowList = new List<WorkflowSettingsValue>();
            try
            {
                create_sending_workflow_information_enumerationRequest create_request = new create_sending_workflow_information_enumerationRequest();
                create_sending_workflow_information_enumerationResponse create_response = new create_sending_workflow_information_enumerationResponse();

                // The token header is attached only after a login. With authentication OFF the
                // token is empty, and the enumeration requests go without it.
                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_Client.InnerChannel);

                create_request.number = 1;

                create_response = m_Client.create_sending_workflow_information_enumeration(create_request);
                if (create_response.result != 0)
                {
                    logger.Error("HPSoapController GetWorkflowList(): failed create_sending_workflow_information_enumration() result = " + create_response.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = create_response.result.ToString();
                    throw _ex;
                }

                get_sending_workflow_information_listRequest get_request = new get_sending_workflow_information_listRequest();
                get_sending_workflow_information_listResponse get_response = new get_sending_workflow_information_listResponse();

                while (true)
                {
                    // The same enumeration handle from create_response is sent on every pass. The
                    // result of each reply decides whether to wait, append and continue, append
                    // and stop, or throw.
                    get_request.enumeration = create_response.enumeration;
                    get_response = m_Client.get_sending_workflow_information_list(get_request);
                    // WAIT sleeps nWaitingTime, 1000 ms, and asks again. There is no retry limit
                    // here; only the 60-second SendTimeout bounds each single request. Example:
                    // three WAIT replies followed by ALL_GET_COMPLETE cost about three seconds of
                    // sleeping before the final page is appended.
                    if (get_response.result == RESULT_CODE_TYPE.WAIT)
                    {
                        logger.Debug("HPSoapController GetWorkflowList(): Go to sleep for a while");
                        Thread.Sleep(nWaitingTime);
                    }
                    else if (get_response.result == RESULT_CODE_TYPE.ALL_GET_COMPLETE)
                    {
                        // ALL_GET_COMPLETE can still carry entries, so they are appended before
                        // the loop ends. Leaving the loop without this call would drop the last
                        // page.
                        logger.Debug("HPSoapController GetWorkflowList(): \"ALL_GET_COMPLETE\" is returned from MFP");
                        GetWorkflowReferenceDataListfromSoapData(get_response.sending_workflow_information, ref workflowList);
                        break;
                    }
                    else if ((get_response.result == RESULT_CODE_TYPE.OK) ||
                             (get_response.result == RESULT_CODE_TYPE.ALL_GET_COMPLETE))
                    {
                        // OK means a page arrived and more may follow, so it is appended and the
                        // loop asks again. Example: pages of 10, 10 and 3 entries arriving as OK,
                        // OK and ALL_GET_COMPLETE give a list of 23. A null page is logged by the
                        // converter and adds nothing.
                        GetWorkflowReferenceDataListfromSoapData(get_response.sending_workflow_information, ref workflowList);
                    }
                    else
                    {
                        // Any other result ends the loop by throwing, with the result's name in
                        // ResultCode. destroy_sending_workflow_information_enumeration is not
                        // called on this path, nor when any earlier step throws.
                        logger.Error("HPSoapController GetWorkflowList(): failed get_sending_workflow_information_list() result = " + get_response.result.ToString());
                        SoapControllerException _ex = new SoapControllerException();
                        _ex.ResultCode = get_response.result.ToString();
                        throw _ex;
                    }
                }

                destroy_sending_workflow_information_enumerationRequest destroy_request = new destroy_sending_workflow_information_enumerationRequest();
                destroy_sending_workflow_information_enumerationResponse destroy_response = new destroy_sending_workflow_information_enumerationResponse();

                // The handle is released only after a complete read. If the destroy call fails,
                // the method throws even though workflowList already holds every entry, so the
                // caller gets no list in that case.
                destroy_request.enumeration = create_response.enumeration;
                destroy_response = m_Client.destroy_sending_workflow_information_enumeration(destroy_request);
                if (destroy_response.result != 0)
                {
                    logger.Error("HPSoapController GetWorkflowList(): failed destroy_sending_workflow_information_enumeration() result = " + destroy_response.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = destroy_response.result.ToString();
                    throw _ex;
                }
            }
            catch (FaultException fex)
            {
                logger.Error("HPSoapController GetWorkflowList(): FaultException occurred: " + fex.Message);
                logger.Error("HPSoapController GetWorkflowList(): Subcode:  " + fex.Code.SubCode?.ToString());
                logger.Error("HPSoapController GetWorkflowList(): Reason:  " + fex.Reason?.ToString());

                SoapControllerException soapEx = new SoapControllerException(fex.Message);
                soapEx.SubCode = fex.Code.SubCode?.ToString();
                soapEx.Reason = fex.Reason.ToString();
                throw soapEx;
            }
            catch (CommunicationException cex)
            {
                logger.Error("HPSoapController GetWorkflowList(): CommunicationException occurred: " + cex.Message);
                throw new SoapControllerException(cex.Message);
            }
            catch (SoapControllerException ex)
            {
                logger.Error("HPSoapController GetWorkflowList(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (ThreadAbortException tex)
            {
                logger.Debug("HPSoapController GetWorkflowList(): Progress bar canceled.");
                throw tex;
            }
            catch (Exception ex)
            {
                logger.Error("HPSoapController GetWorkflowList():Exception occurred: " + ex.Message);
                throw new SoapControllerException(ex.Message);
            }

            // Returned only after create, every page and destroy have succeeded. An empty list
            // means the device completed the enumeration with no entries.
            return workflowList;

        }
        /// <summary>
        /// This method is load detail data of workflow setting
        /// </summary>
        /// <param name="id">workflow id</param>
        /// <param name="password">workflow password</param>
        /// <returns>list of workflow detail data class</returns>
        public WorkflowSettingsValue GetWorkflowDetailData(int id, string password)
        {
            logger.Debug("HPSoapController GetWorkflowDetailData(): starting GetWorkflowDetailData");
            // Converted entries are collected in a local list, and only the first is returned. A
            // reply carrying several entries therefore yields just its first one.
            List<WorkflowSettingsValue> workflowList = new List<WorkflowSettingsValue>();

            try
            {
                get_detail_sending_worklow_informationRequest get_request = new get_detail_sending_worklow_informationRequest();
                get_detail_sending_worklow_informationResponse get_response = new get_detail_sending_worklow_informationResponse();
                SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY identification_entry = new SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY();
                List<SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY> identification_info = new List<SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY>();

                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_Client.InnerChannel);

                identification_entry.id = id;
                BRAVALIA.SellelorPasswordEncrypt.SellelorPasswordEncrypt passw_enc = new BRAVALIA.SellelorPasswordEncrypt.SellelorPasswordEncrypt();
                // Workflow passwords use the one-argument getPasswordString. Login, by contrast,
                // also passes the user name and the service information string. The same
                // one-argument form is used in DeleteWorkflowData and when sending SharePassword.
                string new_password = passw_enc.getPasswordString(password);
                identification_entry.password = new_password;

                identification_info.Add(identification_entry);

                // The operation takes an array of identification entries. A single entry built
                // from id and the encrypted password is sent.
                get_response = m_Client.get_detail_sending_worklow_information(identification_info.ToArray());

                // Conversion runs before the result is checked, so the converter sees
                // detail_information even on a failed reply. Its output is discarded when the
                // checks below throw. A null detail_information is logged by the converter and
                // leaves the list empty.
                GetWorkflowDetailDataListfromSoapData(get_response.detail_information, ref workflowList);

                // DIFFERENT_PASSWORD has its own branch but throws the same way as any other
                // non-zero result. Callers recognize a wrong workflow password by a ResultCode
                // equal to "DIFFERENT_PASSWORD", the enum member's name.
                if (get_response.result == RESULT_CODE_TYPE.DIFFERENT_PASSWORD)
                {
                    logger.Error("HPSoapController GetWorkflowDetailData(): failed get_detail_sending_worklow_information() result = " + get_response.result.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = get_response.result.ToString();
                    throw _ex;
                }
                if (get_response.result != 0)
                {
                    logger.Error("HPSoapController GetWorkflowDetailData(): failed get_detail_sending_worklow_information() result = " + get_response.result.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = get_response.result.ToString();
                    throw _ex;
                }
            }
            catch (FaultException fex)
            {
                logger.Error("HPSoapController GetWorkflowDetailData(): FaultException occurred: " + fex.Message);
                logger.Error("HPSoapController GetWorkflowDetailData(): Subcode:  " + fex.Code.SubCode?.ToString());
                logger.Error("HPSoapController GetWorkflowDetailData(): Reason:  " + fex.Reason?.ToString());

                SoapControllerException soapEx = new SoapControllerException(fex.Message);
                soapEx.SubCode = fex.Code.SubCode?.ToString();
                soapEx.Reason = fex.Reason.ToString();
                throw soapEx;
            }
            catch (CommunicationException cex)
            {
                logger.Error("HPSoapController GetWorkflowDetailData(): CommunicationException occurred: " + cex.Message);
                throw new SoapControllerException(cex.Message);
            }
            catch (SoapControllerException ex)
            {
                logger.Error("HPSoapController GetWorkflowDetailData(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (ThreadAbortException tex)
            {
                logger.Debug("HPSoapController GetWorkflowDetailData(): Progress bar canceled.");
                throw tex;
            }
            catch (Exception ex)
            {
                logger.Error("HPSoapController GetWorkflowDetailData():Exception occurred: " + ex.Message);
                throw new SoapControllerException(ex.Message);
            }

            // null means the device reported success but sent no entry, or sent a null list.
            if (workflowList.Count != 0)
                return workflowList[0];
            else
                return null;
        }

        /// <summary>
        ///  This method is send workflow data to MFP
        /// </summary>
        /// <param name="data">workflow setting value object</param>
        /// <returns>workflow id</returns>
        public int SetWorkflowData(WorkflowSettingsValue data)
        {
            logger.Debug("HPSoapController SetWorkflowData(): starting SetWorkflowData");
            try
            {
                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_Client.InnerChannel);

                add_sending_workflow_informationRequest req = new add_sending_workflow_informationRequest();
                SENDING_WORKFLOW_INFORMATION_ENTRY SWI = new SENDING_WORKFLOW_INFORMATION_ENTRY();
                add_sending_workflow_informationResponse res = new add_sending_workflow_informationResponse();

                // GetSoapDatafromWorkflowData builds the whole entry: it encrypts both passwords
                // and sets idSpecified from WorkflowNumber. The next line then clears idSpecified,
                // so adding never sends an id, whatever WorkflowNumber holds.
                GetSoapDatafromWorkflowData(data, ref SWI);

                SWI.common.idSpecified = false;

                req.sending_workflow_information = SWI;
                res = m_Client.add_sending_workflow_information(req);

                if (res.result != 0)
                {
                    logger.Error("HPSoapController SetWorkflowData(): failed add_sending_workflow_information() result = " + res.result.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = res.result.ToString();
                    throw _ex;
                }

                // Returns the id the device assigned. 0 means the reply carried none. Example:
                // adding data whose WorkflowNumber is 5 still sends no id, and if the reply's id
                // is 12, then 12 is returned.
                if (res.idSpecified == true)
                    return res.id;

                return 0;

            }
            catch (FaultException fex)
            {
                logger.Error("HPSoapController SetWorkflowData(): FaultException occurred: " + fex.Message);
                logger.Error("HPSoapController SetWorkflowData(): Subcode:  " + fex.Code.SubCode?.ToString());
                logger.Error("HPSoapController SetWorkflowData(): Reason:  " + fex.Reason?.ToString());

                SoapControllerException soapEx = new SoapControllerException(fex.Message);
                soapEx.SubCode = fex.Code.SubCode?.ToString();
                soapEx.Reason = fex.Reason.ToString();
                throw soapEx;
            }
            catch (CommunicationException cex)
            {
                logger.Error("HPSoapController SetWorkflowData(): CommunicationException occurred: " + cex.Message);
                throw new SoapControllerException(cex.Message);
            }
            catch (SoapControllerException ex)
            {
                logger.Error("HPSoapController SetWorkflowData(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (ThreadAbortException tex)
            {
                logger.Debug("HPSoapController SetWorkflowData(): Progress bar canceled.");
                throw tex;
            }
            catch (Exception ex)
            {
                logger.Error("HPSoapController SetWorkflowData():Exception occurred: " + ex.Message);
                // Exceptions from the converter, for example a null WorkFlowList or
                // CommonSettingsData in data, arrive here too and are wrapped as
                // SoapControllerException before any request is sent.
                throw new SoapControllerException(ex.Message);
            }

        }
        /// <summary>
        /// This method is update workflow setting
        /// </summary>
        /// <param name="data">workflow setting value object</param>
        /// <param name="sOriginalPassword">original password</param>
        public void UpdateWorkflowData(WorkflowSettingsValue data, string sOriginalPassword)
        {
            logger.Debug("HPSoapController UpdateWorkflowData(): starting UpdateWorkflowData");
            try
            {
                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_Client.InnerChannel);

                List<SENDING_WORKFLOW_UPDATE_INFORMATION_ENTRY> sendingInfo = new List<SENDING_WORKFLOW_UPDATE_INFORMATION_ENTRY>();
                SENDING_WORKFLOW_UPDATE_INFORMATION_ENTRY SWI = new SENDING_WORKFLOW_UPDATE_INFORMATION_ENTRY();
                update_sending_workflow_informationResponse res = new update_sending_workflow_informationResponse();

                // The update entry holds two parts. identification is built from WorkflowNumber
                // and the encrypted sOriginalPassword, and information from the full data set,
                // with SharePassword and LoginPassword already encrypted.
                GetSoapDatafromWorkflowDataForUpdate(data, sOriginalPassword, ref SWI);

                // When the caller marks the workflow password as not specified, the encrypted
                // value built above is replaced by null, so the update carries no new workflow
                // password. The next check does the same for the destination login password when
                // LoginUserPasswordSpecified is false.
                if(data.WorkflowPasswordSpecified == false)
                {
                   SWI.information.password = null;
                }

                if (data.LoginUserPasswordSpecified == false)
                {
                    SWI.information.destination_settings.login_password = null;
                }

                sendingInfo.Add(SWI);

                // The operation accepts an array of update entries, and one is sent. The token
                // header was attached before the entry was built.
                res = m_Client.update_sending_workflow_information(sendingInfo.ToArray());

                // A wrong original password comes back as DIFFERENT_PASSWORD, recognizable by
                // ResultCode. Any other non-zero result throws the same way with its own name.
                if (res.result == RESULT_CODE_TYPE.DIFFERENT_PASSWORD)
                {
                    logger.Error("HPSoapController UpdateWorkflowData(): failed update_sending_workflow_information() result = " + res.result.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = res.result.ToString();
                    throw _ex;
                }

                if (res.result != 0)
                {
                    logger.Error("HPSoapController UpdateWorkflowData(): failed update_sending_workflow_information() result = " + res.result.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = res.result.ToString();
                    throw _ex;
                }

            }
            catch (FaultException fex)
            {
                logger.Error("HPSoapController UpdateWorkflowData(): FaultException occurred: " + fex.Message);
                logger.Error("HPSoapController UpdateWorkflowData(): Subcode:  " + fex.Code.SubCode?.ToString());
                logger.Error("HPSoapController UpdateWorkflowData(): Reason:  " + fex.Reason?.ToString());

                SoapControllerException soapEx = new SoapControllerException(fex.Message);
                soapEx.SubCode = fex.Code.SubCode?.ToString();
                soapEx.Reason = fex.Reason.ToString();
                throw soapEx;
            }
            catch (CommunicationException cex)
            {
                logger.Error("HPSoapController UpdateWorkflowData(): CommunicationException occurred: " + cex.Message);
                throw new SoapControllerException(cex.Message);
            }
            catch (SoapControllerException ex)
            {
                logger.Error("HPSoapController UpdateWorkflowData(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (ThreadAbortException tex)
            {
                logger.Debug("HPSoapController UpdateWorkflowData(): Progress bar canceled.");
                throw tex;
            }
            catch (Exception ex)
            {
                logger.Error("HPSoapController UpdateWorkflowData():Exception occurred: " + ex.Message);
                throw new SoapControllerException(ex.Message);
            }
        }

        /// <summary>
        /// This method is delete workflow data
        /// </summary>
        /// <param name="id">workflow id</param>
        /// <param name="password">workflow password</param>
        public void DeleteWorkflowData(int id, string password)
        {
            logger.Debug("HPSoapController DeleteWorkflowData(): starting DeleteWorkflowData");
            try
            {
                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_Client.InnerChannel);

                delete_sending_workflow_informationResponse delete_response = new delete_sending_workflow_informationResponse();

                List<SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY> delete_info = new List<SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY>();
                SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY iden_inf = new SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY();

                iden_inf.id = id;
                BRAVALIA.SellelorPasswordEncrypt.SellelorPasswordEncrypt passw_enc = new BRAVALIA.SellelorPasswordEncrypt.SellelorPasswordEncrypt();
                // The given password is encrypted as in GetWorkflowDetailData and sent with the id
                // in a one-element identification array. A wrong password yields
                // DIFFERENT_PASSWORD in ResultCode.
                string new_password = passw_enc.getPasswordString(password);
                iden_inf.password = new_password;

                delete_info.Add(iden_inf);

                delete_response = m_Client.delete_sending_workflow_information(delete_info.ToArray());

                if (delete_response.result == RESULT_CODE_TYPE.DIFFERENT_PASSWORD)
                {
                    logger.Error("HPSoapController DeleteWorkflowData(): failed delete_all_sending_workflow_information() result = " + delete_response.result.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = delete_response.result.ToString();
                    throw _ex;
                }

                if (delete_response.result != 0)
                {
                    logger.Error("HPSoapController DeleteWorkflowData(): failed delete_all_sending_workflow_information() result = " + delete_response.result.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = delete_response.result.ToString();
                    throw _ex;
                }
            }
            catch (FaultException fex)
            {
                logger.Error("HPSoapController DeleteWorkflowData(): FaultException occurred: " + fex.Message);
                logger.Error("HPSoapController DeleteWorkflowData(): Subcode:  " + fex.Code.SubCode?.ToString());
                logger.Error("HPSoapController DeleteWorkflowData(): Reason:  " + fex.Reason?.ToString());

                SoapControllerException soapEx = new SoapControllerException(fex.Message);
                soapEx.SubCode = fex.Code.SubCode?.ToString();
                soapEx.Reason = fex.Reason.ToString();
                throw soapEx;
            }
            catch (CommunicationException cex)
            {
                logger.Error("HPSoapController DeleteWorkflowData(): CommunicationException occurred: " + cex.Message);
                throw new SoapControllerException(cex.Message);
            }
            catch (SoapControllerException ex)
            {
                logger.Error("HPSoapController DeleteWorkflowData(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (ThreadAbortException tex)
            {
                logger.Debug("HPSoapController DeleteWorkflowData(): Progress bar canceled.");
                throw tex;
            }
            catch (Exception ex)
            {
                logger.Error("HPSoapController DeleteWorkflowData():Exception occurred: " + ex.Message);
                throw new SoapControllerException(ex.Message);
            }
        }
        /// <summary>
        /// This method is delete all workflow data
        /// </summary>
        public void DeleteAllWorkflowData()
        {
            logger.Debug("HPSoapController DeleteAllWorkflowData(): starting DeleteAllWorkflowData");
            try
            {
                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_Client.InnerChannel);

                // Removes every workflow in one call, with neither id nor password in the request.
                // Only the token header, when a login took place, accompanies it. A non-zero
                // result throws with its name in ResultCode.
                delete_all_sending_workflow_informationRequest req = new delete_all_sending_workflow_informationRequest();
                delete_all_sending_workflow_informationResponse res = new delete_all_sending_workflow_informationResponse();

                res = m_Client.delete_all_sending_workflow_information(req);

                if (res.result != 0)
                {
                    logger.Error("HPSoapController GetWorkflowList(): failed delete_all_sending_workflow_information() result = " + res.result.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = res.result.ToString();
                    throw _ex;
                }
            }
            catch (FaultException fex)
            {
                logger.Error("HPSoapController DeleteAllWorkflowData(): FaultException occurred: " + fex.Message);
                logger.Error("HPSoapController DeleteAllWorkflowData(): Subcode:  " + fex.Code.SubCode?.ToString());
                logger.Error("HPSoapController DeleteAllWorkflowData(): Reason:  " + fex.Reason?.ToString());

                SoapControllerException soapEx = new SoapControllerException(fex.Message);
                soapEx.SubCode = fex.Code.SubCode?.ToString();
                soapEx.Reason = fex.Reason.ToString();
                throw soapEx;
            }
            catch (CommunicationException cex)
            {
                logger.Error("HPSoapController DeleteAllWorkflowData(): CommunicationException occurred: " + cex.Message);
                throw new SoapControllerException(cex.Message);
            }
            catch (SoapControllerException ex)
            {
                logger.Error("HPSoapController DeleteAllWorkflowData(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (ThreadAbortException tex)
            {
                logger.Debug("HPSoapController DeleteAllWorkflowData(): Progress bar canceled.");
                throw tex;
            }
            catch (Exception ex)
            {
                logger.Error("HPSoapController DeleteAllWorkflowData():Exception occurred: " + ex.Message);
                throw new SoapControllerException(ex.Message);
            }
        }
        /// <summary>
        /// This method is set value object to SoapController
        /// </summary>
        /// <param name="deviceSettingsValue">device information value object</param>
        /// <returns>true success false failed</returns>
        public bool SetDeviceInfoData(SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue deviceSettingsValue)
        {
            // null is refused and leaves the current settings in place. Any other value replaces
            // deviceValue, which InitProc reads. The client and endpoint built in the constructor
            // are not rebuilt, so a changed IPAddress or CommunicationMethod does not change where
            // requests go.
            if (deviceSettingsValue == null)
                return false;

            deviceValue = deviceSettingsValue;
            return true;
        }
        /// <summary>
        /// This method is get count of workflow setting
        /// </summary>
        /// <returns>number of work flow setting</returns>
        public int GetWorkflowCount()
        {
            logger.Debug("HPSoapController GetWorkflowCount(): starting GetWorkflowCount");
            // Declared outside the try so the count can be read after it. Every catch throws, so
            // res is always assigned when execution reaches the final test.
            get_sending_workflow_information_countResponse res;
            try
            {
                if (UserToken.Length > 0)
                    WsseSecurity.AttachSecurityHeader(UserToken, m_Client.InnerChannel);

                get_sending_workflow_information_countRequest req = new get_sending_workflow_information_countRequest();

                res = m_Client.get_sending_workflow_information_count(req);

                if (res.result != 0)
                {
                    logger.Error("HPSoapController GetWorkflowCount(): failed get_sending_workflow_information_count() result = " + res.result.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = res.result.ToString();
                    throw _ex;
                }

            }
            catch (FaultException fex)
            {
                logger.Error("HPSoapController GetWorkflowCount(): FaultException occurred: " + fex.Message);
                logger.Error("HPSoapController GetWorkflowCount(): Subcode:  " + fex.Code.SubCode?.ToString());
                logger.Error("HPSoapController GetWorkflowCount(): Reason:  " + fex.Reason?.ToString());

                SoapControllerException soapEx = new SoapControllerException(fex.Message);
                soapEx.SubCode = fex.Code.SubCode?.ToString();
                soapEx.Reason = fex.Reason.ToString();
                throw soapEx;
            }
            catch (CommunicationException cex)
            {
                logger.Error("HPSoapController GetWorkflowCount(): CommunicationException occurred: " + cex.Message);
                throw new SoapControllerException(cex.Message);
            }
            catch (SoapControllerException ex)
            {
                logger.Error("HPSoapController GetWorkflowCount(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (ThreadAbortException tex)
            {
                logger.Debug("HPSoapController GetWorkflowCount(): Progress bar canceled.");
                throw tex;
            }
            catch (Exception ex)
            {
                logger.Error("HPSoapController GetWorkflowCount():Exception occurred: " + ex.Message);
                throw new SoapControllerException(ex.Message);
            }

            // -1 tells a reply without a count apart from a real count of 0.
            if (res.countSpecified == true)
                return res.count;
            else
                return -1;
        }
        /// <summary>
        /// This method is search workflow by name
        /// </summary>
        /// <param name="sName">workflow name</param>
        /// <returns>list of search result</returns>
        public List<WorkflowSettingsValue> SearchWorkflowByName(string sName)
        {
            logger.Debug("HPSoapController SearchWorkflowByName(): starting SearchWorkflowByName");
            // Stays null until the device answers with a zero result. Every failure throws, so the
            // value returned is never null, though it can be empty.
            List<WorkflowSettingsValue> workflowList = null;

            try
            {
                search_sending_workflow_information_by_nameRequest req = new search_sending_workflow_information_by_nameRequest();
                search_sending_workflow_information_by_nameResponse res = new search_sending_workflow_information_by_nameResponse();

                // The name is sent as given; how names are matched is up to the device. The reply
                // can hold several entries, and all of them are converted.
                req.workflow_name = sName;
                res = m_Client.search_sending_workflow_information_by_name(req);

                if (res.result != 0)
                {
                    logger.Error("HPSoapController SearchWorkflowByName(): failed search_sending_workflow_information_by_name() result = " + res.result.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = res.result.ToString();
                    throw _ex;
                }

                workflowList = new List<WorkflowSettingsValue>();

                // Only the common fields are converted here, so access permission and detail
                // settings stay at their defaults. A null sending_workflow_information is logged
                // by the converter and gives an empty list.
                GetWorkflowCommonDataListfromSoapData(res.sending_workflow_information, ref workflowList);
            
            }
            catch (FaultException fex)
            {
                logger.Error("HPSoapController SearchWorkflowByName(): FaultException occurred: " + fex.Message);
                logger.Error("HPSoapController SearchWorkflowByName(): Subcode:  " + fex.Code.SubCode?.ToString());
                logger.Error("HPSoapController SearchWorkflowByName(): Reason:  " + fex.Reason?.ToString());

                SoapControllerException soapEx = new SoapControllerException(fex.Message);
                soapEx.SubCode = fex.Code.SubCode?.ToString();
                soapEx.Reason = fex.Reason.ToString();
                throw soapEx;
            }
            catch (CommunicationException cex)
            {
                logger.Error("HPSoapController SearchWorkflowByName(): CommunicationException occurred: " + cex.Message);
                throw new SoapControllerException(cex.Message);
            }
            catch (SoapControllerException ex)
            {
                logger.Error("HPSoapController SearchWorkflowByName(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (ThreadAbortException tex)
            {
                logger.Debug("HPSoapController SearchWorkflowByName(): Progress bar canceled.");
                throw tex;
            }
            catch (Exception ex)
            {
                logger.Error("HPSoapController SearchWorkflowByName():Exception occurred: " + ex.Message);
                throw new SoapControllerException(ex.Message);
            }
            return workflowList;
        }

        /// <summary>
        /// Search worfklow by id
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public WorkflowSettingsValue SearchWorkflowById(int nID)
        {
            logger.Debug("HPSoapController SearchWorkflowById(): starting SearchWorkflowByName");
            List<WorkflowSettingsValue> workflowList = null;
            try
            {
                search_sending_workflow_information_by_idRequest req = new search_sending_workflow_information_by_idRequest();
                search_sending_workflow_information_by_idResponse res = new search_sending_workflow_information_by_idResponse();

                req.workflow_id = nID;
                res = m_Client.search_sending_workflow_information_by_id(req);

                if (res.result != 0)
                {
                    logger.Error("HPSoapController SearchWorkflowById(): failed search_sending_workflow_information_by_name() result = " + res.result.ToString());
                    SoapControllerException _ex = new SoapControllerException();
                    _ex.ResultCode = res.result.ToString();
                    throw _ex;
                }

                // The reply holds a single common entry. It is wrapped in a one-element array so
                // the list converter can be reused. A null entry in that array would throw inside
                // the converter and reach the caller wrapped as SoapControllerException.
                List<SENDING_WORKFLOW_COMMON_ENTRY> result_wf = new List<SENDING_WORKFLOW_COMMON_ENTRY>();
                result_wf.Add(res.sending_workflow_information);
                workflowList = new List<WorkflowSettingsValue>();
                GetWorkflowCommonDataListfromSoapData(result_wf.ToArray(), ref workflowList);

            }
            catch (FaultException fex)
            {
                logger.Error("HPSoapController SearchWorkflowById(): FaultException occurred: " + fex.Message);
                logger.Error("HPSoapController SearchWorkflowById(): Subcode:  " + fex.Code.SubCode?.ToString());
                logger.Error("HPSoapController SearchWorkflowById(): Reason:  " + fex.Reason?.ToString());

                SoapControllerException soapEx = new SoapControllerException(fex.Message);
                soapEx.SubCode = fex.Code.SubCode?.ToString();
                soapEx.Reason = fex.Reason.ToString();
                throw soapEx;
            }
            catch (CommunicationException cex)
            {
                logger.Error("HPSoapController SearchWorkflowById(): CommunicationException occurred: " + cex.Message);
                throw new SoapControllerException(cex.Message);
            }
            catch (SoapControllerException ex)
            {
                logger.Error("HPSoapController SearchWorkflowById(): SoapControllerException occurred: " + ex.Message);
                throw ex;
            }
            catch (ThreadAbortException tex)
            {
                logger.Debug("HPSoapController SearchWorkflowById(): Progress bar canceled.");
                throw tex;
            }
            catch (Exception ex)
            {
                logger.Error("HPSoapController SearchWorkflowById():Exception occurred: " + ex.Message);
                throw new SoapControllerException(ex.Message);
            }

            // workflowList is non-null here, because every failure threw. It holds at most the one
            // entry from the reply, so null is returned only when the converter added nothing.
            if (workflowList.Count != 0)
                return workflowList[0];
            else
                return null;
        }

        /// <summary>
        /// UserToken variable property accessor
        /// </summary>
        public string UserToken
        {
            // Methods test Length on this value, so assigning an empty string marks the instance
            // as logged out, and a null would make those tests throw. The setter stores the value
            // without checks.
            set { m_strUserToken = value; }
            get { return m_strUserToken; }
        }
        /// <summary>
        /// Device setting value object property
        /// </summary>
        public SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue DeviceValue
        {
            // Writes the same field as SetDeviceInfoData, but this setter accepts null, after
            // which InitProc returns false. As with SetDeviceInfoData, the client built by the
            // constructor is left untouched.
            set { deviceValue = value; }
            get { return deviceValue; }
        }

        private string parseURI(string strEndPointAddress)
        {

            string outputStr = strEndPointAddress;

            if (strEndPointAddress.Contains("[["))
            {
                outputStr = strEndPointAddress.Replace("[[", "[");
                if (outputStr.Contains("]]"))
                    outputStr = outputStr.Replace("]]", "]");
            }

            return outputStr;

        }

        private AUTHENTICATION_STATUS_TYPE MapAuthStatus(AuthenticationStatus authStatus)
        {
            // Converts the controller's enum to the service's. LOCAL and NETWORK map across, and
            // OFF or any unlisted value gives OFF.
            AUTHENTICATION_STATUS_TYPE retAuthStatus = AUTHENTICATION_STATUS_TYPE.OFF;
            switch (authStatus)
            {
                case AuthenticationStatus.LOCAL:
                    retAuthStatus = AUTHENTICATION_STATUS_TYPE.LOCAL;
                    break;
                case AuthenticationStatus.NETWORK:
                    retAuthStatus = AUTHENTICATION_STATUS_TYPE.NETWORK;
                    break;
                case AuthenticationStatus.OFF:
                default:
                    break;
            }
            return retAuthStatus;
        }

        private AuthenticationStatus MapAuthStatus(AUTHENTICATION_STATUS_TYPE authStatus)
        {
            // The reverse mapping, used by GetAuthStatus. Any status the service adds later would
            // arrive as OFF, and InitProc would then skip login.
            AuthenticationStatus retAuthStatus = AuthenticationStatus.OFF;

            switch (authStatus)
            {
                case AUTHENTICATION_STATUS_TYPE.LOCAL: retAuthStatus = AuthenticationStatus.LOCAL; break;
                case AUTHENTICATION_STATUS_TYPE.NETWORK: retAuthStatus = AuthenticationStatus.NETWORK; break;
                case AUTHENTICATION_STATUS_TYPE.OFF:
                default:
                    break;
            }
            return retAuthStatus;
        }
        private void GetWorkflowCommonDataListfromSoapData(SENDING_WORKFLOW_COMMON_ENTRY[] sending_workflow_common,
                                                        ref List<WorkflowSettingsValue> workflowList)
        {
            // Appends to the caller's list rather than replacing it. A null argument is logged and
            // leaves the list unchanged, which gives empty results in SearchWorkflowByName and
            // null in SearchWorkflowById.
            if (workflowList == null || sending_workflow_common == null)
            {
                logger.Error("HPSoapController GetWorkflowReferenceDataListfromSoapData(): one of arguments is null");
                return;
            }

            foreach (SENDING_WORKFLOW_COMMON_ENTRY s_res in sending_workflow_common)
            {
                WorkflowSettingsValue sValue = new WorkflowSettingsValue();

                // id is copied only when the device marked it present. Otherwise WorkflowNumber
                // keeps WorkflowSettingsValue's default.
                if (s_res.idSpecified == true)
                    sValue.WorkflowNumber = s_res.id;

                sValue.WorkflowName = s_res.workflow_name;
                sValue.OwnerName = s_res.owner_name;

                // Every converter uses this three-state shape. An unspecified owner type gives
                // NotSet, LOCAL gives Local, and every other owner type gives Network. Publicity
                // follows the same pattern, with PUBLISH mapping to Published and anything else to
                // None.
                if (s_res.owner_typeSpecified == true)
                {
                    if (s_res.owner_type == OWNER_TYPE.LOCAL)
                        sValue.OwnerTypeData = WorkflowSettingsValue.OwnerType.Local;
                    else
                        sValue.OwnerTypeData = WorkflowSettingsValue.OwnerType.Network;
                }
                else
                {
                    sValue.OwnerTypeData = WorkflowSettingsValue.OwnerType.NotSet;
                }

                if (s_res.published_settingSpecified == true)
                {
                    if (s_res.published_setting == PUBLICITY_TYPE.PUBLISH)
                        sValue.PublicityData = WorkflowSettingsValue.Publicity.Published;
                    else
                        sValue.PublicityData = WorkflowSettingsValue.Publicity.None;
                }
                else
                {
                    sValue.PublicityData = WorkflowSettingsValue.Publicity.NotSet;
                }

                workflowList.Add(sValue);
            }

        }
        private void GetWorkflowReferenceDataListfromSoapData(SENDING_WORKFLOW_REFERENCE_ENTRY[] sending_workflow_reference,
                                                        ref List<WorkflowSettingsValue> workflowList)
        {
            if (workflowList == null || sending_workflow_reference == null)
            {
                logger.Error("HPSoapController GetWorkflowReferenceDataListfromSoapData(): one of arguments is null");
                return;
            }

            foreach (SENDING_WORKFLOW_REFERENCE_ENTRY s_res in sending_workflow_reference)
            {
                WorkflowSettingsValue sValue = new WorkflowSettingsValue();

                // Unlike the common converter, id is copied without checking a Specified flag. A
                // null common entry would throw NullReferenceException here, which GetWorkflowList
                // wraps.
                sValue.WorkflowNumber = s_res.common.id;
                sValue.WorkflowName = s_res.common.workflow_name;
                sValue.OwnerName = s_res.common.owner_name;

                if (s_res.common.owner_typeSpecified == true)
                {
                    if (s_res.common.owner_type == OWNER_TYPE.LOCAL)
                        sValue.OwnerTypeData = WorkflowSettingsValue.OwnerType.Local;
                    else
                        sValue.OwnerTypeData = WorkflowSettingsValue.OwnerType.Network;
                }
                else
                {
                    sValue.OwnerTypeData = WorkflowSettingsValue.OwnerType.NotSet;
                }

                if (s_res.common.published_settingSpecified == true)
                {
                    if (s_res.common.published_setting == PUBLICITY_TYPE.PUBLISH)
                        sValue.PublicityData = WorkflowSettingsValue.Publicity.Published;
                    else
                        sValue.PublicityData = WorkflowSettingsValue.Publicity.None;
                }
                else
                {
                    sValue.PublicityData = WorkflowSettingsValue.Publicity.NotSet;
                }

                // access_permission is read without a Specified flag. FREE and PASSWORD map
                // across, and any other value gives NotSet. Only this converter fills
                // AccessPermissionData, so GetWorkflowList results carry it and search results do
                // not.
                if(s_res.access_permission == ACCESS_PERMISSION_TYPE.FREE)
                    sValue.AccessPermissionData = WorkflowSettingsValue.AccessPermission.Free;
                else if (s_res.access_permission == ACCESS_PERMISSION_TYPE.PASSWORD)
                    sValue.AccessPermissionData = WorkflowSettingsValue.AccessPermission.Password;
                else
                    sValue.AccessPermissionData = WorkflowSettingsValue.AccessPermission.NotSet;

                workflowList.Add(sValue);
            }
        }
        private void GetWorkflowDetailDataListfromSoapData(SENDING_WORKFLOW_INFORMATION_ENTRY[] sending_workflow_information,
                                                        ref List<WorkflowSettingsValue> workflowList)
        {
            // Collects the index settings that become WorkFlowList. itemDataList is replaced by a
            // fresh list for each SELECT_ITEM setting, so the item lists of different settings
            // never share storage.
            List<WorkflowSettingsValue.WorkflowData> workflowDataList = new List<WorkflowSettingsValue.WorkflowData>();
            List<string> itemDataList = new List<string>();

            if (workflowList == null || sending_workflow_information == null)
            {
                logger.Error("HPSoapController GetWorkflowReferenceDataListfromSoapData(): one of arguments is null");
                return;
            }

            

            // Each entry yields one WorkflowSettingsValue. common, destination_settings,
            // sending_job_settings and its three sub-entries are dereferenced without null checks.
            // A reply missing any of them throws NullReferenceException, which
            // GetWorkflowDetailData wraps as SoapControllerException.
            foreach (SENDING_WORKFLOW_INFORMATION_ENTRY s_res in sending_workflow_information)
            {

                WorkflowSettingsValue sValue = new WorkflowSettingsValue();

                sValue.WorkflowNumber = s_res.common.id;
                sValue.WorkflowName = s_res.common.workflow_name;
                sValue.OwnerName = s_res.common.owner_name;

                if (s_res.common.owner_typeSpecified == true)
                {
                    if (s_res.common.owner_type == OWNER_TYPE.LOCAL)
                        sValue.OwnerTypeData = WorkflowSettingsValue.OwnerType.Local;
                    else
                        sValue.OwnerTypeData = WorkflowSettingsValue.OwnerType.Network;
                }
                else
                {
                    sValue.OwnerTypeData = WorkflowSettingsValue.OwnerType.NotSet;
                }

                if (s_res.common.published_settingSpecified == true)
                {
                    if (s_res.common.published_setting == PUBLICITY_TYPE.PUBLISH)
                        sValue.PublicityData = WorkflowSettingsValue.Publicity.Published;
                    else
                        sValue.PublicityData = WorkflowSettingsValue.Publicity.None;
                }
                else
                {
                    sValue.PublicityData = WorkflowSettingsValue.Publicity.NotSet;
                }

                // A null workflow_settings means no index items, and WorkFlowList is still
                // assigned a list. Each setting becomes a WorkflowData with its item name and
                // instruction message copied as they are.
                if (s_res.workflow_settings != null)
                {
                    foreach (WORKFLOW_SETTINGS_ENTRY wk_setting in s_res.workflow_settings)
                    {
                        WorkflowSettingsValue.WorkflowData newData = new WorkflowSettingsValue.WorkflowData();

                        newData.sItemName = wk_setting.index_item_name;
                        newData.sInstructionMessage = wk_setting.message;

                        // The index type decides which extra fields are filled. Only SELECT_ITEM
                        // reads property.select_item_property, so the other types leave the
                        // selection flags and item list at WorkflowData's defaults. An absent type
                        // flag, or a type not listed, gives NotSet.
                        if (wk_setting.index_item_typeSpecified == true)
                        {
                            switch (wk_setting.index_item_type)
                            {
                                case INDEX_ITEM_TYPE.ENTER_COMMENT:
                                    newData.indexCategory = WorkflowSettingsValue.IndexCategory.EnterComment;
                                    break;
                                case INDEX_ITEM_TYPE.ENTER_NUMBER:
                                    newData.indexCategory = WorkflowSettingsValue.IndexCategory.EnterNumber;
                                    break;
                                case INDEX_ITEM_TYPE.SELECT_ITEM:

                                    newData.indexCategory = WorkflowSettingsValue.IndexCategory.ItemSelection;

                                    // Each of the three selection flags has three states:
                                    // unspecified gives NotSet, ON gives On, and any other value
                                    // gives Off. Example: multiple_item_selected absent,
                                    // at_least_one_item ON and allow_new_item OFF give NotSet, On
                                    // and Off.
                                    if (wk_setting.property.select_item_property.multiple_item_selectedSpecified == true)
                                    {
                                        if (wk_setting.property.select_item_property.multiple_item_selected == ON_OFF_TYPE.ON)
                                            newData.bMultipleSelected = WorkflowSettingsValue.OnOff.On;
                                        else
                                            newData.bMultipleSelected = WorkflowSettingsValue.OnOff.Off;
                                    }
                                    else
                                    {
                                        newData.bMultipleSelected = WorkflowSettingsValue.OnOff.NotSet;
                                    }

                                    if (wk_setting.property.select_item_property.at_least_one_itemSpecified == true)
                                    {
                                        if (wk_setting.property.select_item_property.at_least_one_item == ON_OFF_TYPE.ON)
                                            newData.bMustSelect = WorkflowSettingsValue.OnOff.On;
                                        else
                                            newData.bMustSelect = WorkflowSettingsValue.OnOff.Off;
                                    }
                                    else
                                    {
                                        newData.bMustSelect = WorkflowSettingsValue.OnOff.NotSet;
                                    }

                                    if (wk_setting.property.select_item_property.allow_new_itemSpecified == true)
                                    {
                                        if (wk_setting.property.select_item_property.allow_new_item == ON_OFF_TYPE.ON)
                                            newData.bNewItem = WorkflowSettingsValue.OnOff.On;
                                        else
                                            newData.bNewItem = WorkflowSettingsValue.OnOff.Off;
                                    }
                                    else
                                    {
                                        newData.bNewItem = WorkflowSettingsValue.OnOff.NotSet;
                                    }

                                    // item_list is copied item by item into the new list, keeping
                                    // its order. A null item_list would throw at the foreach, and
                                    // a null property or select_item_property would throw on the
                                    // flag reads above.
                                    itemDataList = new List<string>();
                                    foreach (var item in wk_setting.property.select_item_property.item_list)
                                    {
                                        itemDataList.Add(item);
                                    }
                                    newData.itemDataList = itemDataList;

                                    break;

                                case INDEX_ITEM_TYPE.SET_DATE_TIME:
                                    
                                    newData.indexCategory = WorkflowSettingsValue.IndexCategory.SettingDataAndTime;
                                    break;
                                default:
                                    newData.indexCategory = WorkflowSettingsValue.IndexCategory.NotSet;
                                    break;
                            }
                        }
                        else
                        {
                            newData.indexCategory = WorkflowSettingsValue.IndexCategory.NotSet;
                        }

                        workflowDataList.Add(newData);
                    }
                }
                sValue.WorkFlowList = workflowDataList;

                // Destination fields are copied as received, with no decryption step in this
                // method. The server name goes into IPAddress and the file path into ShareFolder.
                sValue.IPAddress = s_res.destination_settings.server_name;
                sValue.ShareFolder = s_res.destination_settings.file_path;
                sValue.LoginUserName = s_res.destination_settings.login_name;
                sValue.LoginPassword = s_res.destination_settings.login_password;
                
                // Image modes use the service's names on one side and the value object's on the
                // other: BINARY becomes BlackAndWhite, AUTO_BINARY becomes AutoBlackAndWhite and
                // COLOR becomes FullColor. An unspecified or unknown mode gives NotSet.
                if (s_res.sending_job_settings.image_modeSpecified == true)
                {
                    switch (s_res.sending_job_settings.image_mode)
                    {
                        case IMAGE_MODE_TYPE.COLOR:
                            sValue.ImageModeData = WorkflowSettingsValue.ImageMode.FullColor;
                            break;
                        case IMAGE_MODE_TYPE.GRAYSCALE:
                            sValue.ImageModeData = WorkflowSettingsValue.ImageMode.GrayScale;
                            break;
                        case IMAGE_MODE_TYPE.BINARY:
                            sValue.ImageModeData = WorkflowSettingsValue.ImageMode.BlackAndWhite;
                            break;
                        case IMAGE_MODE_TYPE.AUTO:
                            sValue.ImageModeData = WorkflowSettingsValue.ImageMode.Auto;
                            break;
                        case IMAGE_MODE_TYPE.AUTO_BINARY:
                            sValue.ImageModeData = WorkflowSettingsValue.ImageMode.AutoBlackAndWhite;
                            break;
                        case IMAGE_MODE_TYPE.AUTO_GRAYSCALE:
                            sValue.ImageModeData = WorkflowSettingsValue.ImageMode.AutoGrayScale;
                            break;
                        default:
                            sValue.ImageModeData = WorkflowSettingsValue.ImageMode.NotSet;
                            break;
                    }
                }
                else
                {
                    sValue.ImageModeData = WorkflowSettingsValue.ImageMode.NotSet;
                }
                
                WorkflowSettingsValue.CommonSettings commonSettings = new WorkflowSettingsValue.CommonSettings();

                // Resolution maps each listed device value to the matching member, for example
                // Res300x300 to Resolution300X300. Unlisted values and an absent flag both give
                // NotSet. The encoder maps the same six values back.
                if (s_res.sending_job_settings.common_settings.resolutionSpecified == true)
                {
                    switch (s_res.sending_job_settings.common_settings.resolution)
                    {
                        case SCAN_RESOLUTION_TYPE.Res200x100:
                            commonSettings.resolution = WorkflowSettingsValue.Resolution.Resolution200X100;
                            break;
                        case SCAN_RESOLUTION_TYPE.Res200x200:
                            commonSettings.resolution = WorkflowSettingsValue.Resolution.Resolution200X200;
                            break;
                        case SCAN_RESOLUTION_TYPE.Res200x400:
                            commonSettings.resolution = WorkflowSettingsValue.Resolution.Resolution200X400;
                            break;
                        case SCAN_RESOLUTION_TYPE.Res300x300:
                            commonSettings.resolution = WorkflowSettingsValue.Resolution.Resolution300X300;
                            break;
                        case SCAN_RESOLUTION_TYPE.Res400x400:
                            commonSettings.resolution = WorkflowSettingsValue.Resolution.Resolution400X400;
                            break;
                        case SCAN_RESOLUTION_TYPE.Res600x600:
                            commonSettings.resolution = WorkflowSettingsValue.Resolution.Resolution600X600;
                            break;
                        default:
                            commonSettings.resolution = WorkflowSettingsValue.Resolution.NotSet;
                            break;
                    }
                }
                else
                {
                    commonSettings.resolution = WorkflowSettingsValue.Resolution.NotSet;
                }

                // ON gives On and OFF gives Off. Any other value, or an absent flag, gives NotSet,
                // matching the three-state OnOff used throughout.
                if (s_res.sending_job_settings.common_settings.output_per_pageSpecified == true)
                {
                    switch (s_res.sending_job_settings.common_settings.output_per_page)
                    {
                        case ON_OFF_TYPE.OFF:
                            commonSettings.bOutputPerPage = WorkflowSettingsValue.OnOff.Off;
                            break;
                        case ON_OFF_TYPE.ON:
                            commonSettings.bOutputPerPage = WorkflowSettingsValue.OnOff.On;
                            break;
                        default:
                            commonSettings.bOutputPerPage = WorkflowSettingsValue.OnOff.NotSet;
                            break;
                    }
                }
                else
                {
                    commonSettings.bOutputPerPage = WorkflowSettingsValue.OnOff.NotSet;
                }

                // The file name is copied with no Specified flag, since a string can simply be
                // null when absent.
                commonSettings.sFileName = s_res.sending_job_settings.common_settings.file_name;

                // Same three-state mapping as output per page, for continuous scan mode.
                if (s_res.sending_job_settings.common_settings.continuous_scan_modeSpecified == true)
                {
                    switch (s_res.sending_job_settings.common_settings.continuous_scan_mode)
                    {
                        case ON_OFF_TYPE.OFF:
                            commonSettings.bContinueScan = WorkflowSettingsValue.OnOff.Off;
                            break;
                        case ON_OFF_TYPE.ON:
                            commonSettings.bContinueScan = WorkflowSettingsValue.OnOff.On;
                            break;
                        default:
                            commonSettings.bContinueScan = WorkflowSettingsValue.OnOff.NotSet;
                            break;
                    }
                }
                else
                {
                    commonSettings.bContinueScan = WorkflowSettingsValue.OnOff.NotSet;
                }

                if (s_res.sending_job_settings.common_settings.original_sizeSpecified == true)
                {
                    // Original sizes map one to one by name. This includes rotated variants such
                    // as A4_R and the inch sizes, for example _8_5x13_5_in to _8_5_X_13_5. Any
                    // size not listed, or an absent flag, gives NotSet. The encoder mirrors this
                    // table, so a size read here is sent back unchanged.
                    switch (s_res.sending_job_settings.common_settings.original_size)
                    {
                        case ORIGINAL_SIZE_TYPE._11x15_in:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize._11_X_15;
                            break;
                        case ORIGINAL_SIZE_TYPE._16k:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize._16K;
                            break;
                        case ORIGINAL_SIZE_TYPE._16k_R:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize._16K_R;
                            break;
                        case ORIGINAL_SIZE_TYPE._8_5x13_5_in:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize._8_5_X_13_5;
                            break;
                        case ORIGINAL_SIZE_TYPE._8k:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize._8K;
                            break;
                        case ORIGINAL_SIZE_TYPE.A3:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.A3;
                            break;
                        case ORIGINAL_SIZE_TYPE.A4:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.A4;
                            break;
                        case ORIGINAL_SIZE_TYPE.A4_R:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.A4_R;
                            break;
                        case ORIGINAL_SIZE_TYPE.A5:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.A5;
                            break;
                        case ORIGINAL_SIZE_TYPE.A5_R:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.A5_R;
                            break;
                        case ORIGINAL_SIZE_TYPE.A6:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.A6;
                            break;
                        case ORIGINAL_SIZE_TYPE.AUTO:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.Auto;
                            break;
                        case ORIGINAL_SIZE_TYPE.B4:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.B4;
                            break;
                        case ORIGINAL_SIZE_TYPE.B5:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.B5;
                            break;
                        case ORIGINAL_SIZE_TYPE.B5_ISO:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.B5_ISO;
                            break;
                        case ORIGINAL_SIZE_TYPE.B5_R:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.B5_R;
                            break;
                        case ORIGINAL_SIZE_TYPE.B6:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.B6;
                            break;
                        case ORIGINAL_SIZE_TYPE.B6_R:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.B6_R;
                            break;
                        case ORIGINAL_SIZE_TYPE.CUSTOM:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.CUSTOM;
                            break;
                        case ORIGINAL_SIZE_TYPE.ENVELOPE_10:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.ENVELOPE_10;
                            break;
                        case ORIGINAL_SIZE_TYPE.ENVELOPE_6:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.ENVELOPE_6;
                            break;
                        case ORIGINAL_SIZE_TYPE.ENVELOPE_9:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.ENVELOPE_9;
                            break;
                        case ORIGINAL_SIZE_TYPE.ENVELOPE_C5:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.ENVELOPE_C5;
                            break;
                        case ORIGINAL_SIZE_TYPE.ENVELOPE_DL:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.ENVELOPE_DL;
                            break;
                        case ORIGINAL_SIZE_TYPE.ENVELOPE_MONARCH:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.ENVELOPE_MONARCH;
                            break;
                        case ORIGINAL_SIZE_TYPE.EXECUTIVE:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.EXECUTIVE;
                            break;
                        case ORIGINAL_SIZE_TYPE.FOLIO:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.FOLIO;
                            break;
                        case ORIGINAL_SIZE_TYPE.HAGAKI:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.HAGAKI;
                            break;
                        case ORIGINAL_SIZE_TYPE.LEDGER:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.LEDGER;
                            break;
                        case ORIGINAL_SIZE_TYPE.LEGAL:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.LEGAL;
                            break;
                        case ORIGINAL_SIZE_TYPE.LETTER:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.LETTER;
                            break;
                        case ORIGINAL_SIZE_TYPE.LETTER_R:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.LETTER_R;
                            break;
                        case ORIGINAL_SIZE_TYPE.OFICIO_II:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.OFICIO_II;
                            break;
                        case ORIGINAL_SIZE_TYPE.OUFUKU_HAGAKI:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.OUFUKU_HAGAKI;
                            break;
                        case ORIGINAL_SIZE_TYPE.STATEMENT:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.STATEMENT;
                            break;
                        case ORIGINAL_SIZE_TYPE.STATEMENT_R:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.STATEMENT_R;
                            break;
                        case ORIGINAL_SIZE_TYPE.YOUKEI_2:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.YOUKEI_2;
                            break;
                        case ORIGINAL_SIZE_TYPE.YOUKEI_4:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.YOUKEI_4;
                            break;
                        default:
                            commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.NotSet;
                            break;
                    }
                }
                else
                {
                    commonSettings.originalSize = WorkflowSettingsValue.OriginalSize.NotSet;
                }

                if (s_res.sending_job_settings.common_settings.original_orientationSpecified == true)
                {
                    // Only the two orientations listed are known. Any other value, or an absent
                    // flag, gives NotSet.
                    switch (s_res.sending_job_settings.common_settings.original_orientation)
                    {
                        case ORIGINAL_ORIENTATION_TYPE.TOP_EDGE_LEFT:
                            commonSettings.originalOrientation = WorkflowSettingsValue.OriginalOrientation.TopEdgeLeft;
                            break;
                        case ORIGINAL_ORIENTATION_TYPE.TOP_EDGE_TOP:
                            commonSettings.originalOrientation = WorkflowSettingsValue.OriginalOrientation.TopEdgeTop;
                            break;
                        default:
                            commonSettings.originalOrientation = WorkflowSettingsValue.OriginalOrientation.NotSet;
                            break;
                    }
                }
                else
                {
                    commonSettings.originalOrientation = WorkflowSettingsValue.OriginalOrientation.NotSet;
                }

                if (s_res.sending_job_settings.common_settings.duplex_modeSpecified == true)
                {
                    // BOOK, DUPLEX and SIMPLEX map across. Any other value, or an absent flag,
                    // gives NotSet.
                    switch (s_res.sending_job_settings.common_settings.duplex_mode)
                    {
                        case DUPLEX_MODE_TYPE.BOOK:
                            commonSettings.duplexMode = WorkflowSettingsValue.DuplexMode.Book;
                            break;
                        case DUPLEX_MODE_TYPE.DUPLEX:
                            commonSettings.duplexMode = WorkflowSettingsValue.DuplexMode.Duplex;
                            break;
                        case DUPLEX_MODE_TYPE.SIMPLEX:
                            commonSettings.duplexMode = WorkflowSettingsValue.DuplexMode.Simplex;
                            break;
                        default:
                            commonSettings.duplexMode = WorkflowSettingsValue.DuplexMode.NotSet;
                            break;
                    }
                }
                else
                {
                    commonSettings.duplexMode = WorkflowSettingsValue.DuplexMode.NotSet;
                }

                // exposure_level is mapped without a Specified test, and the switch has no
                // default. A value outside the 31 listed cases leaves exposureLevel at the new
                // CommonSettings object's default. Example: Negative15 gives NEGATIVE_1_5, and
                // Neutral00 gives NEUTRAL_0.
                switch (s_res.sending_job_settings.common_settings.exposure_level)
                {
                    case EXPOSURE_LEVEL_TYPE.Auto:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.AUTO;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Negative05:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.NEGATIVE_0_5;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Negative10:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.NEGATIVE_1;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Negative15:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.NEGATIVE_1_5;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Negative20:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.NEGATIVE_2;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Negative25:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.NEGATIVE_2_5;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Negative30:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.NEGATIVE_3;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Negative35:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.NEGATIVE_3_5;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Negative40:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.NEGATIVE_4;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Negative45:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.NEGATIVE_4_5;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Negative50:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.NEGATIVE_5;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Negative55:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.NEGATIVE_5_5;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Negative60:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.NEGATIVE_6;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Negative65:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.NEGATIVE_6_5;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Negative70:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.NEGATIVE_7;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Neutral00:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.NEUTRAL_0;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Positive05:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.POSITIVE_0_5;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Positive10:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.POSITIVE_1;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Positive15:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.POSITIVE_1_5;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Positive20:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.POSITIVE_2;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Positive25:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.POSITIVE_2_5;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Positive30:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.POSITIVE_3;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Positive35:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.POSITIVE_3_5;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Positive40:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.POSITIVE_4;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Positive45:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.POSITIVE_4_5;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Positive50:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.POSITIVE_5;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Positive55:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.POSITIVE_5_5;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Positive60:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.POSITIVE_6;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Positive65:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.POSITIVE_6_5;
                        break;
                    case EXPOSURE_LEVEL_TYPE.Positive70:
                        commonSettings.exposureLevel = WorkflowSettingsValue.ExposureLevel.POSITIVE_7;
                        break;
                }

                if (s_res.sending_job_settings.common_settings.sending_sizeSpecified == true)
                {
                    // The sending-size table differs from the original-size one. It has
                    // SAME_AS_ORIGINAL and lacks the rotated _R sizes, CUSTOM and AUTO. Values
                    // outside it, or an absent flag, give NotSet.
                    switch (s_res.sending_job_settings.common_settings.sending_size)
                    {
                        case SENDING_SIZE_TYPE._11x15_in:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize._11_X_15;
                            break;
                        case SENDING_SIZE_TYPE._16k:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize._16K;
                            break;
                        case SENDING_SIZE_TYPE._8_5x13_5_in:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize._8_5_X_13_5;
                            break;
                        case SENDING_SIZE_TYPE._8k:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize._8K;
                            break;
                        case SENDING_SIZE_TYPE.A3:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.A3;
                            break;
                        case SENDING_SIZE_TYPE.A4:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.A4;
                            break;
                        case SENDING_SIZE_TYPE.A5:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.A5;
                            break;
                        case SENDING_SIZE_TYPE.A6:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.A6;
                            break;
                        case SENDING_SIZE_TYPE.B4:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.B4;
                            break;
                        case SENDING_SIZE_TYPE.B5:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.B5;
                            break;
                        case SENDING_SIZE_TYPE.B5_ISO:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.B5_ISO;
                            break;
                        case SENDING_SIZE_TYPE.B6:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.B6;
                            break;
                        case SENDING_SIZE_TYPE.ENVELOPE_10:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.ENVELOPE_10;
                            break;
                        case SENDING_SIZE_TYPE.ENVELOPE_6:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.ENVELOPE_6;
                            break;
                        case SENDING_SIZE_TYPE.ENVELOPE_9:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.ENVELOPE_9;
                            break;
                        case SENDING_SIZE_TYPE.ENVELOPE_C5:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.ENVELOPE_C5;
                            break;
                        case SENDING_SIZE_TYPE.ENVELOPE_DL:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.ENVELOPE_DL;
                            break;
                        case SENDING_SIZE_TYPE.ENVELOPE_MONARCH:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.ENVELOPE_MONARCH;
                            break;
                        case SENDING_SIZE_TYPE.EXECUTIVE:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.EXECUTIVE;
                            break;
                        case SENDING_SIZE_TYPE.FOLIO:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.FOLIO;
                            break;
                        case SENDING_SIZE_TYPE.HAGAKI:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.HAGAKI;
                            break;
                        case SENDING_SIZE_TYPE.LEDGER:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.LEDGER;
                            break;
                        case SENDING_SIZE_TYPE.LEGAL:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.LEGAL;
                            break;
                        case SENDING_SIZE_TYPE.LETTER:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.LETTER;
                            break;
                        case SENDING_SIZE_TYPE.OFICIO_II:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.OFICIO_II;
                            break;
                        case SENDING_SIZE_TYPE.OUFUKU_HAGAKI:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.OUFUKU_HAGAKI;
                            break;
                        case SENDING_SIZE_TYPE.SAME_AS_ORIGINAL:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.SAME_AS_ORIGINAL;
                            break;
                        case SENDING_SIZE_TYPE.STATEMENT:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.STATEMENT;
                            break;
                        case SENDING_SIZE_TYPE.YOUKEI_2:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.YOUKEI_2;
                            break;
                        case SENDING_SIZE_TYPE.YOUKEI_4:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.YOUKEI_4;
                            break;
                        default:
                            commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.NotSet;
                            break;
                    }
                }
                else
                {
                    commonSettings.sendingSize = WorkflowSettingsValue.SendingSize.NotSet;
                }

                sValue.CommonSettingsData = commonSettings;

                // The black-and-white settings are built separately from the color or grayscale
                // ones. Both read the same FILE_TYPE and ORIGINAL_IMAGE_TYPE values from different
                // sub-entries.
                WorkflowSettingsValue.BlackAndWhite blackAndWhite = new WorkflowSettingsValue.BlackAndWhite();

                if (s_res.sending_job_settings.black_and_white.file_typeSpecified == true)
                {
                    // The four file types map across by name. Any other value, or an absent flag,
                    // gives NotSet.
                    switch (s_res.sending_job_settings.black_and_white.file_type)
                    {
                        case FILE_TYPE.HIGHCOMPRESSEDPDF:
                            blackAndWhite.fileType = WorkflowSettingsValue.FileType.HIGHCOMPRESSEDPDF;
                            break;
                        case FILE_TYPE.JPEG:
                            blackAndWhite.fileType = WorkflowSettingsValue.FileType.JPEG;
                            break;
                        case FILE_TYPE.PDF:
                            blackAndWhite.fileType = WorkflowSettingsValue.FileType.PDF;
                            break;
                        case FILE_TYPE.TIFF:
                            blackAndWhite.fileType = WorkflowSettingsValue.FileType.TIFF;
                            break;
                        default:
                            blackAndWhite.fileType = WorkflowSettingsValue.FileType.NotSet;
                            break;
                    }
                }
                else
                {
                    blackAndWhite.fileType = WorkflowSettingsValue.FileType.NotSet;
                }

                // FOR_OCR, PHOTO, TEXT and TEXTANDPHOTO map across, the last becoming
                // TEXT_AND_PHOTO. Any other value, or an absent flag, gives NotSet.
                if (s_res.sending_job_settings.black_and_white.original_imageSpecified == true)
                {
                    switch (s_res.sending_job_settings.black_and_white.original_image)
                    {
                        case ORIGINAL_IMAGE_TYPE.FOR_OCR:
                            blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.FOR_OCR;
                            break;
                        case ORIGINAL_IMAGE_TYPE.PHOTO:
                            blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.PHOTO;
                            break;
                        case ORIGINAL_IMAGE_TYPE.TEXT:
                            blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.TEXT;
                            break;
                        case ORIGINAL_IMAGE_TYPE.TEXTANDPHOTO:
                            blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO;
                            break;
                        default:
                            blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.NotSet;
                            break;
                    }
                }
                else
                {
                    blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.NotSet;
                }

                sValue.BlackAndWhiteData = blackAndWhite;

                WorkflowSettingsValue.ColorGrayscale colorGrayscale = new WorkflowSettingsValue.ColorGrayscale();

                // The file type is mapped before the JPEG quality, because the JPEG cases below
                // test colorGrayscale.fileType to decide whether to fill highCompressPDF.
                if (s_res.sending_job_settings.color_grayscale_mode.file_typeSpecified == true)
                {
                    switch (s_res.sending_job_settings.color_grayscale_mode.file_type)
                    {
                        case FILE_TYPE.HIGHCOMPRESSEDPDF:
                            colorGrayscale.fileType = WorkflowSettingsValue.FileType.HIGHCOMPRESSEDPDF;
                            break;
                        case FILE_TYPE.JPEG:
                            colorGrayscale.fileType = WorkflowSettingsValue.FileType.JPEG;
                            break;
                        case FILE_TYPE.PDF:
                            colorGrayscale.fileType = WorkflowSettingsValue.FileType.PDF;
                            break;
                        case FILE_TYPE.TIFF:
                            colorGrayscale.fileType = WorkflowSettingsValue.FileType.TIFF;
                            break;
                        default:
                            colorGrayscale.fileType = WorkflowSettingsValue.FileType.NotSet;
                            break;
                    }
                }
                else
                {
                    colorGrayscale.fileType = WorkflowSettingsValue.FileType.NotSet;
                }

                if (s_res.sending_job_settings.color_grayscale_mode.jpeg_imageSpecified == true)
                {

                    // Besides setting jpegImage, POSITIVE_1, POSITIVE_3 and POSITIVE_5 set
                    // highCompressPDF to Low, Middle and High quality when the file type is
                    // HIGHCOMPRESSEDPDF. Example: HIGHCOMPRESSEDPDF with POSITIVE_3 gives
                    // jpegImage POSITIVE_3 and Middle_Quality. POSITIVE_2 and POSITIVE_4 leave
                    // highCompressPDF at its default.
                    switch (s_res.sending_job_settings.color_grayscale_mode.jpeg_image)
                    {
                        case JPEG_IMAGE_TYPE.POSITIVE_1:
                            colorGrayscale.jpegImage = WorkflowSettingsValue.JpegImage.POSITIVE_1;
                            if (colorGrayscale.fileType == WorkflowSettingsValue.FileType.HIGHCOMPRESSEDPDF)
                                colorGrayscale.highCompressPDF = WorkflowSettingsValue.HighCompressionPDFQuality.Low_Quality;
                            break;
                        case JPEG_IMAGE_TYPE.POSITIVE_2:
                            colorGrayscale.jpegImage = WorkflowSettingsValue.JpegImage.POSITIVE_2;
                            break;
                        case JPEG_IMAGE_TYPE.POSITIVE_3:
                            colorGrayscale.jpegImage = WorkflowSettingsValue.JpegImage.POSITIVE_3;
                            if (colorGrayscale.fileType == WorkflowSettingsValue.FileType.HIGHCOMPRESSEDPDF)
                                colorGrayscale.highCompressPDF = WorkflowSettingsValue.HighCompressionPDFQuality.Middle_Quality;
                            break;
                        case JPEG_IMAGE_TYPE.POSITIVE_4:
                            colorGrayscale.jpegImage = WorkflowSettingsValue.JpegImage.POSITIVE_4;
                            break;
                        case JPEG_IMAGE_TYPE.POSITIVE_5:
                            colorGrayscale.jpegImage = WorkflowSettingsValue.JpegImage.POSITIVE_5;
                            if (colorGrayscale.fileType == WorkflowSettingsValue.FileType.HIGHCOMPRESSEDPDF)
                                colorGrayscale.highCompressPDF = WorkflowSettingsValue.HighCompressionPDFQuality.High_Quality;
                            break;
                        default:
                            colorGrayscale.jpegImage = WorkflowSettingsValue.JpegImage.NotSet;
                            break;
                    }
                }
                else
                {
                    colorGrayscale.jpegImage = WorkflowSettingsValue.JpegImage.NotSet;
                }

                // This block has no else branch. When original_image is absent, originalImage
                // keeps ColorGrayscale's default instead of being set to NotSet explicitly as in
                // the black-and-white branch.
                if (s_res.sending_job_settings.color_grayscale_mode.original_imageSpecified == true)
                {
                    switch (s_res.sending_job_settings.color_grayscale_mode.original_image)
                    {
                        case ORIGINAL_IMAGE_TYPE.FOR_OCR:
                            colorGrayscale.originalImage = WorkflowSettingsValue.OriginalImage.FOR_OCR;
                            break;
                        case ORIGINAL_IMAGE_TYPE.PHOTO:
                            colorGrayscale.originalImage = WorkflowSettingsValue.OriginalImage.PHOTO;
                            break;
                        case ORIGINAL_IMAGE_TYPE.TEXT:
                            colorGrayscale.originalImage = WorkflowSettingsValue.OriginalImage.TEXT;
                            break;
                        case ORIGINAL_IMAGE_TYPE.TEXTANDPHOTO:
                            colorGrayscale.originalImage = WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO;
                            break;
                        default:
                            colorGrayscale.originalImage = WorkflowSettingsValue.OriginalImage.NotSet;
                            break;
                    }
                }

                sValue.ColorGrayscaleData = colorGrayscale;

                // The workflow password is copied from the reply as it is, into SharePassword.
                sValue.SharePassword = s_res.password;

                workflowList.Add(sValue);
            }
        }
        private void GetSoapDatafromWorkflowData(WorkflowSettingsValue data,
                                                    ref SENDING_WORKFLOW_INFORMATION_ENTRY req)
        {
            // Fills req in place by creating fresh common, destination and job-settings entries,
            // so anything req held before is replaced. Every value-object field that is NotSet is
            // sent with its Specified flag false, which leaves that element out of the serialized
            // message.
            List<WORKFLOW_SETTINGS_ENTRY> wk_setting = new List<WORKFLOW_SETTINGS_ENTRY>();
            List<string> itemDataList = new List<string>();
            SENDING_WORKFLOW_COMMON_ENTRY common = new SENDING_WORKFLOW_COMMON_ENTRY();
            req.common = common;

            // id is always copied, but only a non-zero WorkflowNumber marks it present, so 0 means
            // no id. Example: WorkflowNumber 7 sends id 7, while 0 sends none.
            req.common.id = data.WorkflowNumber;

            if (data.WorkflowNumber != 0)
                req.common.idSpecified = true;
            else
                req.common.idSpecified = false;

            req.common.workflow_name = data.WorkflowName;
            req.common.owner_name = data.OwnerName;
            // Owner type is never sent, although owner name is.
            req.common.owner_typeSpecified = false;

            // Publicity NotSet, and any unlisted value, leaves the element out. None sends
            // NOT_PUBLISH and Published sends PUBLISH.
            switch (data.PublicityData)
            {
                case WorkflowSettingsValue.Publicity.NotSet:
                    req.common.published_settingSpecified = false;
                    break;
                case WorkflowSettingsValue.Publicity.None:
                    req.common.published_settingSpecified = true;
                    req.common.published_setting = PUBLICITY_TYPE.NOT_PUBLISH;
                    break;
                case WorkflowSettingsValue.Publicity.Published:
                    req.common.published_settingSpecified = true;
                    req.common.published_setting = PUBLICITY_TYPE.PUBLISH;
                    break;
                default:
                    req.common.published_settingSpecified = false;
                    break;
            }

            // encrypt passsword
            if (data.SharePassword != null && data.SharePassword.Length != 0)
            {
                // A non-empty SharePassword is encrypted with the one-argument getPasswordString.
                // A null or empty one is sent as String.Empty without encryption.
                BRAVALIA.SellelorPasswordEncrypt.SellelorPasswordEncrypt passw_enc = new BRAVALIA.SellelorPasswordEncrypt.SellelorPasswordEncrypt();
                string new_password = passw_enc.getPasswordString(data.SharePassword);
                req.password = new_password;
            }
            else
                req.password = String.Empty;

            // WorkFlowList must not be null, or the foreach throws. Each WorkflowData becomes one
            // WORKFLOW_SETTINGS_ENTRY, in the same order.
            foreach (WorkflowSettingsValue.WorkflowData flowData in data.WorkFlowList)
            {
                WORKFLOW_SETTINGS_ENTRY work_entry = new WORKFLOW_SETTINGS_ENTRY();

                // The index category maps back to INDEX_ITEM_TYPE. NotSet, or any unlisted
                // category, leaves the type out. Only ItemSelection builds a property entry.
                switch (flowData.indexCategory)
                {
                    case WorkflowSettingsValue.IndexCategory.NotSet:
                        work_entry.index_item_typeSpecified = false;
                        break;
                    case WorkflowSettingsValue.IndexCategory.EnterComment:
                        work_entry.index_item_typeSpecified = true;
                        work_entry.index_item_type = INDEX_ITEM_TYPE.ENTER_COMMENT;
                        break;
                    case WorkflowSettingsValue.IndexCategory.EnterNumber:
                        work_entry.index_item_typeSpecified = true;
                        work_entry.index_item_type = INDEX_ITEM_TYPE.ENTER_NUMBER;
                        break;
                    case WorkflowSettingsValue.IndexCategory.ItemSelection:

                        work_entry.index_item_typeSpecified = true;
                        work_entry.index_item_type = INDEX_ITEM_TYPE.SELECT_ITEM;

                        PROPERTY_ENTRY propEntry = new PROPERTY_ENTRY();
                        SELECT_ITEM_PROPERTY_ENTRY selectItemEntry = new SELECT_ITEM_PROPERTY_ENTRY();

                        // An OnOff value other than NotSet, On or Off matches no branch. The
                        // Specified flag then stays false, because selectItemEntry was just
                        // created. The same holds for the two flags below.
                        if (flowData.bMultipleSelected == WorkflowSettingsValue.OnOff.NotSet)
                        {
                            selectItemEntry.multiple_item_selectedSpecified = false;
                        }
                        else if (flowData.bMultipleSelected == WorkflowSettingsValue.OnOff.On)
                        {
                            selectItemEntry.multiple_item_selectedSpecified = true;
                            selectItemEntry.multiple_item_selected = ON_OFF_TYPE.ON;
                        }
                        else if (flowData.bMultipleSelected == WorkflowSettingsValue.OnOff.Off)
                        {
                            selectItemEntry.multiple_item_selectedSpecified = true;
                            selectItemEntry.multiple_item_selected = ON_OFF_TYPE.OFF;
                        }


                        if (flowData.bMustSelect == WorkflowSettingsValue.OnOff.NotSet)
                        {
                            selectItemEntry.at_least_one_itemSpecified = false;
                        }
                        else if (flowData.bMustSelect == WorkflowSettingsValue.OnOff.On)
                        {
                            selectItemEntry.at_least_one_itemSpecified = true;
                            selectItemEntry.at_least_one_item = ON_OFF_TYPE.ON;
                        }
                        else if (flowData.bMustSelect == WorkflowSettingsValue.OnOff.Off)
                        {
                            selectItemEntry.at_least_one_itemSpecified = true;
                            selectItemEntry.at_least_one_item = ON_OFF_TYPE.OFF;
                        }


                        if (flowData.bNewItem == WorkflowSettingsValue.OnOff.NotSet)
                        {
                            selectItemEntry.allow_new_itemSpecified = false;
                        }
                        else if (flowData.bNewItem == WorkflowSettingsValue.OnOff.On)
                        {
                            selectItemEntry.allow_new_itemSpecified = true;
                            selectItemEntry.allow_new_item = ON_OFF_TYPE.ON;
                        }
                        else if (flowData.bNewItem == WorkflowSettingsValue.OnOff.Off)
                        {
                            selectItemEntry.allow_new_itemSpecified = true;
                            selectItemEntry.allow_new_item = ON_OFF_TYPE.OFF;
                        }

                        // itemDataList is shared across loop passes. ToArray copies the items into
                        // the entry, and Clear empties the list for the next selection setting.
                        // Without the Clear, a second selection item would also carry the first
                        // one's items. flowData.itemDataList must not be null for ItemSelection.
                        foreach (var item in flowData.itemDataList)
                        {
                            itemDataList.Add(item);
                        }

                        selectItemEntry.item_list = itemDataList.ToArray();
                        itemDataList.Clear();

                        propEntry.select_item_property = selectItemEntry;
                        work_entry.property = propEntry;

                        break;
                    case WorkflowSettingsValue.IndexCategory.SettingDataAndTime:
                        work_entry.index_item_typeSpecified = true;
                        work_entry.index_item_type = INDEX_ITEM_TYPE.SET_DATE_TIME;
                        break;
                    default:
                        work_entry.index_item_typeSpecified = false;
                        break;
                }
                // Name and message are copied for every category, including NotSet.
                work_entry.index_item_name = flowData.sItemName;
                work_entry.message = flowData.sInstructionMessage;

                wk_setting.Add(work_entry);
            }

            req.workflow_settings = wk_setting.ToArray();
            // A new destination entry replaces any previous one. Server name, file path and login
            // name are copied as strings.
            DESTINATION_ENTRY dest_entry = new DESTINATION_ENTRY();
            req.destination_settings = dest_entry;

            req.destination_settings.server_name = data.IPAddress;
            req.destination_settings.file_path = data.ShareFolder;
            req.destination_settings.login_name = data.LoginUserName;

            // encrypt passsword
            BRAVALIA.SellelorPasswordEncrypt.SellelorPasswordEncrypt passw_enc_login = new BRAVALIA.SellelorPasswordEncrypt.SellelorPasswordEncrypt();
            // The destination login password is always passed to getPasswordString, even when
            // empty or null. SharePassword, by contrast, is checked before encryption.
            string new_password_login = passw_enc_login.getPasswordString(data.LoginPassword);
            req.destination_settings.login_password = new_password_login;

            // The four job-settings objects are created and linked before any field is set,
            // because every assignment below reaches them through req.sending_job_settings.
            SENDING_JOB_SETTINGS_ENTRY job_entry = new SENDING_JOB_SETTINGS_ENTRY();
            COMMON_SETTINGS_ENTRY common_entry = new COMMON_SETTINGS_ENTRY();
            BLACK_AND_WHITE_MODE_ENTRY baw_entry = new BLACK_AND_WHITE_MODE_ENTRY();
            COLOR_GRAYSCALE_MODE_ENTRY cg_entry = new COLOR_GRAYSCALE_MODE_ENTRY();

            job_entry.common_settings = common_entry;
            job_entry.black_and_white = baw_entry;
            job_entry.color_grayscale_mode = cg_entry;
            req.sending_job_settings = job_entry;

            // Image modes map back to the service names: FullColor becomes COLOR and BlackAndWhite
            // becomes BINARY. NotSet, or any other value, leaves the element out.
            switch (data.ImageModeData)
            {
                case WorkflowSettingsValue.ImageMode.NotSet:
                    req.sending_job_settings.image_modeSpecified = false;
                    break;
                case WorkflowSettingsValue.ImageMode.Auto:
                    req.sending_job_settings.image_modeSpecified = true;
                    req.sending_job_settings.image_mode = IMAGE_MODE_TYPE.AUTO;
                    break;
                case WorkflowSettingsValue.ImageMode.AutoBlackAndWhite:
                    req.sending_job_settings.image_modeSpecified = true;
                    req.sending_job_settings.image_mode = IMAGE_MODE_TYPE.AUTO_BINARY;
                    break;
                case WorkflowSettingsValue.ImageMode.AutoGrayScale:
                    req.sending_job_settings.image_modeSpecified = true;
                    req.sending_job_settings.image_mode = IMAGE_MODE_TYPE.AUTO_GRAYSCALE;
                    break;
                case WorkflowSettingsValue.ImageMode.BlackAndWhite:
                    req.sending_job_settings.image_modeSpecified = true;
                    req.sending_job_settings.image_mode = IMAGE_MODE_TYPE.BINARY;
                    break;
                case WorkflowSettingsValue.ImageMode.FullColor:
                    req.sending_job_settings.image_modeSpecified = true;
                    req.sending_job_settings.image_mode = IMAGE_MODE_TYPE.COLOR;
                    break;
                case WorkflowSettingsValue.ImageMode.GrayScale:
                    req.sending_job_settings.image_modeSpecified = true;
                    req.sending_job_settings.image_mode = IMAGE_MODE_TYPE.GRAYSCALE;
                    break;
                default:
                    req.sending_job_settings.image_modeSpecified = false;
                    break;
            }

            // CommonSettingsData must not be null. Each listed resolution sets its flag and value,
            // and NotSet, or any other value, leaves the flag false.
            switch (data.CommonSettingsData.resolution)
            {
                case WorkflowSettingsValue.Resolution.NotSet:
                    req.sending_job_settings.common_settings.resolutionSpecified = false;
                    break;
                case WorkflowSettingsValue.Resolution.Resolution200X100:
                    req.sending_job_settings.common_settings.resolutionSpecified = true;
                    req.sending_job_settings.common_settings.resolution = SCAN_RESOLUTION_TYPE.Res200x100;
                    break;
                case WorkflowSettingsValue.Resolution.Resolution200X200:
                    req.sending_job_settings.common_settings.resolutionSpecified = true;
                    req.sending_job_settings.common_settings.resolution = SCAN_RESOLUTION_TYPE.Res200x200;
                    break;
                case WorkflowSettingsValue.Resolution.Resolution200X400:
                    req.sending_job_settings.common_settings.resolutionSpecified = true;
                    req.sending_job_settings.common_settings.resolution = SCAN_RESOLUTION_TYPE.Res200x400;
                    break;
                case WorkflowSettingsValue.Resolution.Resolution300X300:
                    req.sending_job_settings.common_settings.resolutionSpecified = true;
                    req.sending_job_settings.common_settings.resolution = SCAN_RESOLUTION_TYPE.Res300x300;
                    break;
                case WorkflowSettingsValue.Resolution.Resolution400X400:
                    req.sending_job_settings.common_settings.resolutionSpecified = true;
                    req.sending_job_settings.common_settings.resolution = SCAN_RESOLUTION_TYPE.Res400x400;
                    break;
                case WorkflowSettingsValue.Resolution.Resolution600X600:
                    req.sending_job_settings.common_settings.resolutionSpecified = true;
                    req.sending_job_settings.common_settings.resolution = SCAN_RESOLUTION_TYPE.Res600x600;
                    break;
                default:
                    req.sending_job_settings.common_settings.resolutionSpecified = false;
                    break;
            }
            // Three-state OnOff chain: NotSet leaves the element out, On and Off send ON and OFF.
            // An unlisted value also leaves the flag false, because common_entry is new.
            if (data.CommonSettingsData.bOutputPerPage == WorkflowSettingsValue.OnOff.NotSet)
            {
                req.sending_job_settings.common_settings.output_per_pageSpecified = false;
            }
            else if (data.CommonSettingsData.bOutputPerPage == WorkflowSettingsValue.OnOff.On)
            {
                req.sending_job_settings.common_settings.output_per_pageSpecified = true;
                req.sending_job_settings.common_settings.output_per_page = ON_OFF_TYPE.ON;
            }
            else if (data.CommonSettingsData.bOutputPerPage == WorkflowSettingsValue.OnOff.Off)
            {
                req.sending_job_settings.common_settings.output_per_pageSpecified = true;
                req.sending_job_settings.common_settings.output_per_page = ON_OFF_TYPE.OFF;
            }

            // The file name is sent without a flag. A null file name is left out by the
            // serializer's handling of null strings.
            req.sending_job_settings.common_settings.file_name = data.CommonSettingsData.sFileName;

            if (data.CommonSettingsData.bContinueScan == WorkflowSettingsValue.OnOff.NotSet)
            {
                req.sending_job_settings.common_settings.continuous_scan_modeSpecified = false;
            }
            else if (data.CommonSettingsData.bContinueScan == WorkflowSettingsValue.OnOff.On)
            {
                req.sending_job_settings.common_settings.continuous_scan_modeSpecified = true;
                req.sending_job_settings.common_settings.continuous_scan_mode = ON_OFF_TYPE.ON;
            }
            else if (data.CommonSettingsData.bContinueScan == WorkflowSettingsValue.OnOff.Off)
            {
                req.sending_job_settings.common_settings.continuous_scan_modeSpecified = true;
                req.sending_job_settings.common_settings.continuous_scan_mode = ON_OFF_TYPE.OFF;
            }

            // Mirrors the decoder's original-size table entry for entry. NotSet, or any other
            // value, leaves the element out. Example: A4_R sends ORIGINAL_SIZE_TYPE.A4_R with its
            // flag set.
            switch (data.CommonSettingsData.originalSize)
            {
                case WorkflowSettingsValue.OriginalSize.NotSet:
                    req.sending_job_settings.common_settings.original_sizeSpecified = false;
                    break;
                case WorkflowSettingsValue.OriginalSize._11_X_15:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE._11x15_in;
                    break;
                case WorkflowSettingsValue.OriginalSize._16K:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE._16k;
                    break;
                case WorkflowSettingsValue.OriginalSize._16K_R:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE._16k_R;
                    break;
                case WorkflowSettingsValue.OriginalSize._8_5_X_13_5:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE._8_5x13_5_in;
                    break;
                case WorkflowSettingsValue.OriginalSize._8K:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE._8k;
                    break;
                case WorkflowSettingsValue.OriginalSize.A3:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.A3;
                    break;
                case WorkflowSettingsValue.OriginalSize.A4:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.A4;
                    break;
                case WorkflowSettingsValue.OriginalSize.A4_R:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.A4_R;
                    break;
                case WorkflowSettingsValue.OriginalSize.A5:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.A5;
                    break;
                case WorkflowSettingsValue.OriginalSize.A5_R:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.A5_R;
                    break;
                case WorkflowSettingsValue.OriginalSize.A6:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.A6;
                    break;
                case WorkflowSettingsValue.OriginalSize.Auto:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.AUTO;
                    break;
                case WorkflowSettingsValue.OriginalSize.B4:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.B4;
                    break;
                case WorkflowSettingsValue.OriginalSize.B5:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.B5;
                    break;
                case WorkflowSettingsValue.OriginalSize.B5_ISO:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.B5_ISO;
                    break;
                case WorkflowSettingsValue.OriginalSize.B5_R:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.B5_R;
                    break;
                case WorkflowSettingsValue.OriginalSize.B6:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.B6;
                    break;
                case WorkflowSettingsValue.OriginalSize.B6_R:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.B6_R;
                    break;
                case WorkflowSettingsValue.OriginalSize.CUSTOM:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.CUSTOM;
                    break;
                case WorkflowSettingsValue.OriginalSize.ENVELOPE_10:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.ENVELOPE_10;
                    break;
                case WorkflowSettingsValue.OriginalSize.ENVELOPE_6:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.ENVELOPE_6;
                    break;
                case WorkflowSettingsValue.OriginalSize.ENVELOPE_9:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.ENVELOPE_9;
                    break;
                case WorkflowSettingsValue.OriginalSize.ENVELOPE_C5:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.ENVELOPE_C5;
                    break;
                case WorkflowSettingsValue.OriginalSize.ENVELOPE_DL:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.ENVELOPE_DL;
                    break;
                case WorkflowSettingsValue.OriginalSize.ENVELOPE_MONARCH:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.ENVELOPE_MONARCH;
                    break;
                case WorkflowSettingsValue.OriginalSize.EXECUTIVE:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.EXECUTIVE;
                    break;
                case WorkflowSettingsValue.OriginalSize.FOLIO:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.FOLIO;
                    break;
                case WorkflowSettingsValue.OriginalSize.HAGAKI:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.HAGAKI;
                    break;
                case WorkflowSettingsValue.OriginalSize.LEDGER:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.LEDGER;
                    break;
                case WorkflowSettingsValue.OriginalSize.LEGAL:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.LEGAL;
                    break;
                case WorkflowSettingsValue.OriginalSize.LETTER:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.LETTER;
                    break;
                case WorkflowSettingsValue.OriginalSize.LETTER_R:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.LETTER_R;
                    break;
                case WorkflowSettingsValue.OriginalSize.OFICIO_II:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.OFICIO_II;
                    break;
                case WorkflowSettingsValue.OriginalSize.OUFUKU_HAGAKI:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.OUFUKU_HAGAKI;
                    break;
                case WorkflowSettingsValue.OriginalSize.STATEMENT:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.STATEMENT;
                    break;
                case WorkflowSettingsValue.OriginalSize.STATEMENT_R:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.STATEMENT_R;
                    break;
                case WorkflowSettingsValue.OriginalSize.YOUKEI_2:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.YOUKEI_2;
                    break;
                case WorkflowSettingsValue.OriginalSize.YOUKEI_4:
                    req.sending_job_settings.common_settings.original_sizeSpecified = true;
                    req.sending_job_settings.common_settings.original_size = ORIGINAL_SIZE_TYPE.YOUKEI_4;
                    break;
                default:
                    req.sending_job_settings.common_settings.original_sizeSpecified = false;
                    break;
            }

            // Two orientations are sent. NotSet, or any other value, leaves the element out.
            switch (data.CommonSettingsData.originalOrientation)
            {
                case WorkflowSettingsValue.OriginalOrientation.NotSet:
                    req.sending_job_settings.common_settings.original_orientationSpecified = false;
                    break;
                case WorkflowSettingsValue.OriginalOrientation.TopEdgeLeft:
                    req.sending_job_settings.common_settings.original_orientationSpecified = true;
                    req.sending_job_settings.common_settings.original_orientation = ORIGINAL_ORIENTATION_TYPE.TOP_EDGE_LEFT;
                    break;
                case WorkflowSettingsValue.OriginalOrientation.TopEdgeTop:
                    req.sending_job_settings.common_settings.original_orientationSpecified = true;
                    req.sending_job_settings.common_settings.original_orientation = ORIGINAL_ORIENTATION_TYPE.TOP_EDGE_TOP;
                    break;
                default:
                    req.sending_job_settings.common_settings.original_orientationSpecified = false;
                    break;
            }

            // Book, Duplex and Simplex map back to their service values. NotSet, or any other
            // value, leaves the element out.
            switch (data.CommonSettingsData.duplexMode)
            {
                case WorkflowSettingsValue.DuplexMode.NotSet:
                    req.sending_job_settings.common_settings.duplex_modeSpecified = false;
                    break;
                case WorkflowSettingsValue.DuplexMode.Book:
                    req.sending_job_settings.common_settings.duplex_modeSpecified = true;
                    req.sending_job_settings.common_settings.duplex_mode = DUPLEX_MODE_TYPE.BOOK;
                    break;
                case WorkflowSettingsValue.DuplexMode.Duplex:
                    req.sending_job_settings.common_settings.duplex_modeSpecified = true;
                    req.sending_job_settings.common_settings.duplex_mode = DUPLEX_MODE_TYPE.DUPLEX;
                    break;
                case WorkflowSettingsValue.DuplexMode.Simplex:
                    req.sending_job_settings.common_settings.duplex_modeSpecified = true;
                    req.sending_job_settings.common_settings.duplex_mode = DUPLEX_MODE_TYPE.SIMPLEX;
                    break;
                default:
                    req.sending_job_settings.common_settings.duplex_modeSpecified = false;
                    break;
            }

            // exposure_level has no Specified flag and the switch has no default. An unlisted
            // value sends exposure_level at the new entry's default. Example: NEGATIVE_2_5 sends
            // Negative25, and POSITIVE_7 sends Positive70.
            switch (data.CommonSettingsData.exposureLevel)
            {
                case WorkflowSettingsValue.ExposureLevel.AUTO:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Auto;
                    break;
                case WorkflowSettingsValue.ExposureLevel.NEGATIVE_0_5:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Negative05;
                    break;
                case WorkflowSettingsValue.ExposureLevel.NEGATIVE_1:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Negative10;
                    break;
                case WorkflowSettingsValue.ExposureLevel.NEGATIVE_1_5:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Negative15;
                    break;
                case WorkflowSettingsValue.ExposureLevel.NEGATIVE_2:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Negative20;
                    break;
                case WorkflowSettingsValue.ExposureLevel.NEGATIVE_2_5:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Negative25;
                    break;
                case WorkflowSettingsValue.ExposureLevel.NEGATIVE_3:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Negative30;
                    break;
                case WorkflowSettingsValue.ExposureLevel.NEGATIVE_3_5:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Negative35;
                    break;
                case WorkflowSettingsValue.ExposureLevel.NEGATIVE_4:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Negative40;
                    break;
                case WorkflowSettingsValue.ExposureLevel.NEGATIVE_4_5:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Negative45;
                    break;
                case WorkflowSettingsValue.ExposureLevel.NEGATIVE_5:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Negative50;
                    break;
                case WorkflowSettingsValue.ExposureLevel.NEGATIVE_5_5:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Negative55;
                    break;
                case WorkflowSettingsValue.ExposureLevel.NEGATIVE_6:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Negative60;
                    break;
                case WorkflowSettingsValue.ExposureLevel.NEGATIVE_6_5:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Negative65;
                    break;
                case WorkflowSettingsValue.ExposureLevel.NEGATIVE_7:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Negative70;
                    break;
                case WorkflowSettingsValue.ExposureLevel.NEUTRAL_0:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Neutral00;
                    break;
                case WorkflowSettingsValue.ExposureLevel.POSITIVE_0_5:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Positive05;
                    break;
                case WorkflowSettingsValue.ExposureLevel.POSITIVE_1:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Positive10;
                    break;
                case WorkflowSettingsValue.ExposureLevel.POSITIVE_1_5:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Positive15;
                    break;
                case WorkflowSettingsValue.ExposureLevel.POSITIVE_2:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Positive20;
                    break;
                case WorkflowSettingsValue.ExposureLevel.POSITIVE_2_5:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Positive25;
                    break;
                case WorkflowSettingsValue.ExposureLevel.POSITIVE_3:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Positive30;
                    break;
                case WorkflowSettingsValue.ExposureLevel.POSITIVE_3_5:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Positive35;
                    break;
                case WorkflowSettingsValue.ExposureLevel.POSITIVE_4:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Positive40;
                    break;
                case WorkflowSettingsValue.ExposureLevel.POSITIVE_4_5:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Positive45;
                    break;
                case WorkflowSettingsValue.ExposureLevel.POSITIVE_5:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Positive50;
                    break;
                case WorkflowSettingsValue.ExposureLevel.POSITIVE_5_5:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Positive55;
                    break;
                case WorkflowSettingsValue.ExposureLevel.POSITIVE_6:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Positive60;
                    break;
                case WorkflowSettingsValue.ExposureLevel.POSITIVE_6_5:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Positive65;
                    break;
                case WorkflowSettingsValue.ExposureLevel.POSITIVE_7:
                    req.sending_job_settings.common_settings.exposure_level = EXPOSURE_LEVEL_TYPE.Positive70;
                    break;
            }

            // Mirrors the decoder's sending-size table, including SAME_AS_ORIGINAL. NotSet, or any
            // size missing from the list, leaves the element out.
            switch (data.CommonSettingsData.sendingSize)
            {
                case WorkflowSettingsValue.SendingSize.NotSet:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = false;
                    break;
                case WorkflowSettingsValue.SendingSize._11_X_15:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE._11x15_in;
                    break;
                case WorkflowSettingsValue.SendingSize._16K:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE._16k;
                    break;
                case WorkflowSettingsValue.SendingSize._8_5_X_13_5:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE._8_5x13_5_in;
                    break;
                case WorkflowSettingsValue.SendingSize._8K:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE._8k;
                    break;
                case WorkflowSettingsValue.SendingSize.A3:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.A3;
                    break;
                case WorkflowSettingsValue.SendingSize.A4:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.A4;
                    break;
                case WorkflowSettingsValue.SendingSize.A5:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.A5;
                    break;
                case WorkflowSettingsValue.SendingSize.A6:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.A6;
                    break;
                case WorkflowSettingsValue.SendingSize.B4:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.B4;
                    break;
                case WorkflowSettingsValue.SendingSize.B5:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.B5;
                    break;
                case WorkflowSettingsValue.SendingSize.B5_ISO:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.B5_ISO;
                    break;
                case WorkflowSettingsValue.SendingSize.B6:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.B6;
                    break;
                case WorkflowSettingsValue.SendingSize.ENVELOPE_10:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.ENVELOPE_10;
                    break;
                case WorkflowSettingsValue.SendingSize.ENVELOPE_6:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.ENVELOPE_6;
                    break;
                case WorkflowSettingsValue.SendingSize.ENVELOPE_9:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.ENVELOPE_9;
                    break;
                case WorkflowSettingsValue.SendingSize.ENVELOPE_C5:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.ENVELOPE_C5;
                    break;
                case WorkflowSettingsValue.SendingSize.ENVELOPE_DL:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.ENVELOPE_DL;
                    break;
                case WorkflowSettingsValue.SendingSize.ENVELOPE_MONARCH:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.ENVELOPE_MONARCH;
                    break;
                case WorkflowSettingsValue.SendingSize.EXECUTIVE:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.EXECUTIVE;
                    break;
                case WorkflowSettingsValue.SendingSize.FOLIO:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.FOLIO;
                    break;
                case WorkflowSettingsValue.SendingSize.HAGAKI:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.HAGAKI;
                    break;
                case WorkflowSettingsValue.SendingSize.LEDGER:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.LEDGER;
                    break;
                case WorkflowSettingsValue.SendingSize.LEGAL:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.LEGAL;
                    break;
                case WorkflowSettingsValue.SendingSize.LETTER:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.LETTER;
                    break;
                case WorkflowSettingsValue.SendingSize.OFICIO_II:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.OFICIO_II;
                    break;
                case WorkflowSettingsValue.SendingSize.OUFUKU_HAGAKI:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.OUFUKU_HAGAKI;
                    break;
                case WorkflowSettingsValue.SendingSize.SAME_AS_ORIGINAL:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.SAME_AS_ORIGINAL;
                    break;
                case WorkflowSettingsValue.SendingSize.STATEMENT:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.STATEMENT;
                    break;
                case WorkflowSettingsValue.SendingSize.YOUKEI_2:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.YOUKEI_2;
                    break;
                case WorkflowSettingsValue.SendingSize.YOUKEI_4:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = true;
                    req.sending_job_settings.common_settings.sending_size = SENDING_SIZE_TYPE.YOUKEI_4;
                    break;
                default:
                    req.sending_job_settings.common_settings.sending_sizeSpecified = false;
                    break;
            }

            // BlackAndWhiteData must not be null. The four file types set the flag and value, and
            // anything else leaves the flag false.
            switch (data.BlackAndWhiteData.fileType)
            {
                case WorkflowSettingsValue.FileType.NotSet:
                    req.sending_job_settings.black_and_white.file_typeSpecified = false;
                    break;
                case WorkflowSettingsValue.FileType.HIGHCOMPRESSEDPDF:
                    req.sending_job_settings.black_and_white.file_typeSpecified = true;
                    req.sending_job_settings.black_and_white.file_type = FILE_TYPE.HIGHCOMPRESSEDPDF;
                    break;
                case WorkflowSettingsValue.FileType.JPEG:
                    req.sending_job_settings.black_and_white.file_typeSpecified = true;
                    req.sending_job_settings.black_and_white.file_type = FILE_TYPE.JPEG;
                    break;
                case WorkflowSettingsValue.FileType.PDF:
                    req.sending_job_settings.black_and_white.file_typeSpecified = true;
                    req.sending_job_settings.black_and_white.file_type = FILE_TYPE.PDF;
                    break;
                case WorkflowSettingsValue.FileType.TIFF:
                    req.sending_job_settings.black_and_white.file_typeSpecified = true;
                    req.sending_job_settings.black_and_white.file_type = FILE_TYPE.TIFF;
                    break;
                default:
                    req.sending_job_settings.black_and_white.file_typeSpecified = false;
                    break;
            }

            // FOR_OCR, PHOTO, TEXT and TEXT_AND_PHOTO map back to their service values. NotSet, or
            // any other value, leaves the element out.
            switch (data.BlackAndWhiteData.originalImage)
            {
                case WorkflowSettingsValue.OriginalImage.NotSet:
                    req.sending_job_settings.black_and_white.original_imageSpecified = false;
                    break;
                case WorkflowSettingsValue.OriginalImage.FOR_OCR:
                    req.sending_job_settings.black_and_white.original_imageSpecified = true;
                    req.sending_job_settings.black_and_white.original_image = ORIGINAL_IMAGE_TYPE.FOR_OCR;
                    break;
                case WorkflowSettingsValue.OriginalImage.PHOTO:
                    req.sending_job_settings.black_and_white.original_imageSpecified = true;
                    req.sending_job_settings.black_and_white.original_image = ORIGINAL_IMAGE_TYPE.PHOTO;
                    break;
                case WorkflowSettingsValue.OriginalImage.TEXT:
                    req.sending_job_settings.black_and_white.original_imageSpecified = true;
                    req.sending_job_settings.black_and_white.original_image = ORIGINAL_IMAGE_TYPE.TEXT;
                    break;
                case WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO:
                    req.sending_job_settings.black_and_white.original_imageSpecified = true;
                    req.sending_job_settings.black_and_white.original_image = ORIGINAL_IMAGE_TYPE.TEXTANDPHOTO;
                    break;
                default:
                    req.sending_job_settings.black_and_white.original_imageSpecified = false;
                    break;
            }

            // ColorGrayscaleData must not be null. The file type is sent on its own here; whether
            // high compression applies is handled through jpeg_image below.
            switch (data.ColorGrayscaleData.fileType)
            {
                case WorkflowSettingsValue.FileType.NotSet:
                    req.sending_job_settings.color_grayscale_mode.file_typeSpecified = false;
                    break;
                case WorkflowSettingsValue.FileType.HIGHCOMPRESSEDPDF:
                    req.sending_job_settings.color_grayscale_mode.file_typeSpecified = true;
                    req.sending_job_settings.color_grayscale_mode.file_type = FILE_TYPE.HIGHCOMPRESSEDPDF;
                    break;
                case WorkflowSettingsValue.FileType.JPEG:
                    req.sending_job_settings.color_grayscale_mode.file_typeSpecified = true;
                    req.sending_job_settings.color_grayscale_mode.file_type = FILE_TYPE.JPEG;
                    break;
                case WorkflowSettingsValue.FileType.PDF:
                    req.sending_job_settings.color_grayscale_mode.file_typeSpecified = true;
                    req.sending_job_settings.color_grayscale_mode.file_type = FILE_TYPE.PDF;
                    break;
                case WorkflowSettingsValue.FileType.TIFF:
                    req.sending_job_settings.color_grayscale_mode.file_typeSpecified = true;
                    req.sending_job_settings.color_grayscale_mode.file_type = FILE_TYPE.TIFF;
                    break;
                default:
                    req.sending_job_settings.color_grayscale_mode.file_typeSpecified = false;
                    break;
            }

            // An explicit jpegImage is mapped first. The highCompressPDF block after the next
            // switch can only fill jpeg_image when this switch left it unspecified.
            switch (data.ColorGrayscaleData.jpegImage)
            {
                case WorkflowSettingsValue.JpegImage.NotSet:
                    req.sending_job_settings.color_grayscale_mode.jpeg_imageSpecified = false;
                    break;
                case WorkflowSettingsValue.JpegImage.POSITIVE_1:
                    req.sending_job_settings.color_grayscale_mode.jpeg_imageSpecified = true;
                    req.sending_job_settings.color_grayscale_mode.jpeg_image = JPEG_IMAGE_TYPE.POSITIVE_1;
                    break;
                case WorkflowSettingsValue.JpegImage.POSITIVE_2:
                    req.sending_job_settings.color_grayscale_mode.jpeg_imageSpecified = true;
                    req.sending_job_settings.color_grayscale_mode.jpeg_image = JPEG_IMAGE_TYPE.POSITIVE_2;
                    break;
                case WorkflowSettingsValue.JpegImage.POSITIVE_3:
                    req.sending_job_settings.color_grayscale_mode.jpeg_imageSpecified = true;
                    req.sending_job_settings.color_grayscale_mode.jpeg_image = JPEG_IMAGE_TYPE.POSITIVE_3;
                    break;
                case WorkflowSettingsValue.JpegImage.POSITIVE_4:
                    req.sending_job_settings.color_grayscale_mode.jpeg_imageSpecified = true;
                    req.sending_job_settings.color_grayscale_mode.jpeg_image = JPEG_IMAGE_TYPE.POSITIVE_4;
                    break;
                case WorkflowSettingsValue.JpegImage.POSITIVE_5:
                    req.sending_job_settings.color_grayscale_mode.jpeg_imageSpecified = true;
                    req.sending_job_settings.color_grayscale_mode.jpeg_image = JPEG_IMAGE_TYPE.POSITIVE_5;
                    break;
                default:
                    req.sending_job_settings.color_grayscale_mode.jpeg_imageSpecified = false;
                    break;
            }

            // Same mapping as the black-and-white original image, written into the color or
            // grayscale entry.
            switch (data.ColorGrayscaleData.originalImage)
            {
                case WorkflowSettingsValue.OriginalImage.NotSet:
                    req.sending_job_settings.color_grayscale_mode.original_imageSpecified = false;
                    break;
                case WorkflowSettingsValue.OriginalImage.FOR_OCR:
                    req.sending_job_settings.color_grayscale_mode.original_imageSpecified = true;
                    req.sending_job_settings.color_grayscale_mode.original_image = ORIGINAL_IMAGE_TYPE.FOR_OCR;
                    break;
                case WorkflowSettingsValue.OriginalImage.PHOTO:
                    req.sending_job_settings.color_grayscale_mode.original_imageSpecified = true;
                    req.sending_job_settings.color_grayscale_mode.original_image = ORIGINAL_IMAGE_TYPE.PHOTO;
                    break;
                case WorkflowSettingsValue.OriginalImage.TEXT:
                    req.sending_job_settings.color_grayscale_mode.original_imageSpecified = true;
                    req.sending_job_settings.color_grayscale_mode.original_image = ORIGINAL_IMAGE_TYPE.TEXT;
                    break;
                case WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO:
                    req.sending_job_settings.color_grayscale_mode.original_imageSpecified = true;
                    req.sending_job_settings.color_grayscale_mode.original_image = ORIGINAL_IMAGE_TYPE.TEXTANDPHOTO;
                    break;
                default:
                    req.sending_job_settings.color_grayscale_mode.original_imageSpecified = false;
                    break;
            }

            // 高圧縮PDFの設定は、このプロパティが未設定の場合のみ行う
            if (!req.sending_job_settings.color_grayscale_mode.jpeg_imageSpecified)
            {
                // highCompressPDF fills jpeg_image only when jpegImage left it unspecified, so an
                // explicit jpegImage wins. Low maps to POSITIVE_1, Middle to POSITIVE_3 and High
                // to POSITIVE_5, the reverse of the decoder. Example: jpegImage NotSet with
                // Middle_Quality sends POSITIVE_3, while POSITIVE_2 with High_Quality sends
                // POSITIVE_2. The file type is not tested here.
                switch (data.ColorGrayscaleData.highCompressPDF)
                {
                    case WorkflowSettingsValue.HighCompressionPDFQuality.NotSet:
                        req.sending_job_settings.color_grayscale_mode.jpeg_imageSpecified = false;
                        break;
                    case WorkflowSettingsValue.HighCompressionPDFQuality.Low_Quality:
                        req.sending_job_settings.color_grayscale_mode.jpeg_imageSpecified = true;
                        req.sending_job_settings.color_grayscale_mode.jpeg_image = JPEG_IMAGE_TYPE.POSITIVE_1;
                        break;
                    case WorkflowSettingsValue.HighCompressionPDFQuality.Middle_Quality:
                        req.sending_job_settings.color_grayscale_mode.jpeg_imageSpecified = true;
                        req.sending_job_settings.color_grayscale_mode.jpeg_image = JPEG_IMAGE_TYPE.POSITIVE_3;
                        break;
                    case WorkflowSettingsValue.HighCompressionPDFQuality.High_Quality:
                        req.sending_job_settings.color_grayscale_mode.jpeg_imageSpecified = true;
                        req.sending_job_settings.color_grayscale_mode.jpeg_image = JPEG_IMAGE_TYPE.POSITIVE_5;
                        break;
                    default:
                        req.sending_job_settings.color_grayscale_mode.jpeg_imageSpecified = false;
                        break;
                }
            }


        }

        private void GetSoapDatafromWorkflowDataForUpdate(WorkflowSettingsValue data, string sOriginalPassword,
                                                                ref SENDING_WORKFLOW_UPDATE_INFORMATION_ENTRY sendingInformation)
        {
            // The identification part names the workflow to update by WorkflowNumber. Its password
            // is the encrypted sOriginalPassword, or String.Empty when that is null or empty, and
            // is checked by the device, which answers DIFFERENT_PASSWORD on a mismatch.
            SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY iden = new SENDING_WORKFLOW_IDENTIFICATION_INFORMATION_ENTRY();
            iden.id = data.WorkflowNumber;

            // encrypt passsword
            if (sOriginalPassword != null && sOriginalPassword.Length != 0)
            {
                BRAVALIA.SellelorPasswordEncrypt.SellelorPasswordEncrypt passw_enc = new BRAVALIA.SellelorPasswordEncrypt.SellelorPasswordEncrypt();
                string new_password = passw_enc.getPasswordString(sOriginalPassword);
                iden.password = new_password;
            }
            else
                iden.password = String.Empty;

            sendingInformation.identification = iden;

            // information is built with the full encoder, so it carries the new SharePassword and
            // LoginPassword encrypted. UpdateWorkflowData may then set either of them to null,
            // depending on the caller's Specified flags.
            SENDING_WORKFLOW_INFORMATION_ENTRY sendingInfo = new SENDING_WORKFLOW_INFORMATION_ENTRY();
            GetSoapDatafromWorkflowData(data, ref sendingInfo);
            sendingInformation.information = sendingInfo;
        }

    }
}
