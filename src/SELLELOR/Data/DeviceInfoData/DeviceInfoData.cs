/*
 * Keeps the list of configured devices in an XML file that stays encrypted on disk between calls.
 * Each of the five list operations takes one static lock and decrypts the encrypted file to a
 * plaintext XML file. It then reads that file into DeviceSettingsValue objects with a streaming
 * reader, changes the list in memory, and rewrites the whole XML file. Last, it encrypts the file
 * back and deletes the plaintext only when encryption reports success. DeviceSettingsValue and its
 * enums are the record and the stored codes that pass through both the reader and the writer.
 */
using System;
using System.Xml;
using System.IO;
using SELLELOR.Data.DeviceInfoData.ValueObject;
using System.Collections.Generic;

namespace SELLELOR.Data.DeviceInfoData
{
    public class DeviceInfoData
    {
        /// <summary>
        /// The lock is static, so it serialises every instance. All instances work on the same two
        /// file paths, and a per-instance lock would let two of them decrypt, rewrite and
        /// re-encrypt the same files at once.
        /// </summary>
        private static readonly object lockObject = new object();
        internal static log4net.ILog logger = log4net.LogManager.GetLogger("SELLELOR.log");
        /// <summary>
        /// The reader and the writer share these tag names. Changing one makes entries in files
        /// that already exist unreadable under the old name.
        /// </summary>
        private const string XML_TAG_DEVICEINFO = "deviceinfo";
        private const string XML_TAG_DATA = "data";
        private const string XML_TAG_IPADDRESS = "ipaddress";
        private const string XML_TAG_HOSTNAME = "hostname";
        private const string XML_TAG_MODELNAME = "modelname";
        private const string XML_TAG_MACADDRESS = "macpaddress";
        private const string XML_TAG_SERIALNUMBER = "serialnumber";
        private const string XML_TAG_COMMUNICATION = "communication";
        private const string XML_TAG_USERNAME = "username";
        private const string XML_TAG_PASSWORD = "text";
        private const string XML_TAG_AUTHTYPE = "authtype";
        private const string XML_TAG_SUPPORTTYPE = "supporttype";
        private const string XML_TAG_COMMUNICATIONMETHOD = "communicationmethod";
        private const string XML_TAG_BASEMODELNAME = "basemodelname";
        /// <summary>
        /// The reader matches these stored strings exactly and case-sensitively. A value matching
        /// none of them is handled per field in GetDeviceInfoListFromFile.
        /// </summary>
        private const string sAuthTypeOff = "Off";
        private const string sAuthTypeLocal = "Local";
        private const string sAuthTypeNetwork = "Network";
        private const string sSupportTypeNone = "None";
        private const string sSupportTypeHyPAS = "HP";
        private const string sSupportTypeHyPASInst = "HPNotInstall";
        private const string sSupportTypeSheetExt = "SE";
        private const string sCommunicationMethodNone = "None";
        private const string sCommunicationMethodHttp = "Http";
        private const string sCommunicationMethodHttps = "Https";

        /// <summary>
        /// The plaintext working copy exists only while a locked operation runs; the encrypted file
        /// below is the lasting store. Both paths are fixed under the application base directory.
        /// </summary>
        string sFileName = AppDomain.CurrentDomain.BaseDirectory + @"Data\DeviceInfoData.xml";
        string sEncFileName = AppDomain.CurrentDomain.BaseDirectory + @"Data\DeviceInfoData";

        /// <summary>
        /// Used in one pattern throughout: decrypt from sEncFileName to sFileName, then encrypt
        /// back. The plaintext is deleted only if encryption returns true, so the data stays on
        /// disk in at least one form.
        /// </summary>
        SELLELOR.Controller.EncryptFile.EncryptFile encryptFile = new SELLELOR.Controller.EncryptFile.EncryptFile();

        public DeviceInfoData()
        {
            logger.Debug("DeviceInfoData: starting DeviceInfoData");
        }

        public bool AddDeviceInfo(DeviceSettingsValue data)
        {
            logger.Debug("DeviceInfoData AddDeviceInfo(): starting AddDeviceInfo");
            lock (lockObject)
            {
                logger.Debug("DeviceInfoData AddDeviceInfo(): lock object");
                try
                {
                    // A failed decrypt stops Add when an encrypted file exists. Otherwise it is only
                    // logged, so a missing encrypted file still lets the first device be added to a new list.
                    if (!encryptFile.DecryptDataFile(sEncFileName, sFileName))
                    {
                        logger.Debug("DeviceInfoData AddDeviceInfo(): failed DecryptDataFile():");
                        // The plaintext is deleted before returning so that the finally block
                        // finds no file and does not encrypt an incomplete or outdated plaintext
                        // over the existing encrypted file.
                        if (CheckFileExist(sEncFileName))
                        {
                            File.Delete(sFileName);
                            return false;
                        }
                    }

                    // No plaintext here means there was no encrypted file, so this is the first
                    // device. An empty file is created because AddDeviceInfoDataToFile refuses to
                    // write to a path that does not exist.
                    bool bNewFile = !CheckFileExist(sFileName);
                    if (bNewFile)
                    {
						FileStream fs = File.Create(sFileName);
						fs.Close();
                    }

                    List<DeviceSettingsValue> deviceInfoList = GetDeviceInfoListFromFile(sFileName);
                    // Null is accepted only for the file just created, whose empty content may not
                    // parse. For a file that already existed, null means a parse error, and
                    // writing would overwrite its entries.
                    if (deviceInfoList == null)
                    {
                        if (!bNewFile)
                        {
                            logger.Debug("DeviceInfoData AddDeviceInfo(): failed GetDeviceInfoListFromFile():");
                            return false;
                        }
                        deviceInfoList = new List<DeviceSettingsValue>();
                    }

					//Check duplicate entry
					foreach (DeviceSettingsValue info in deviceInfoList)
                    {
						// Either field matching rejects the device. Example: an entry with MAC
						// "AA" and serial "1" blocks a new device with MAC "BB" and serial "1".
						// Comparison is ordinal string equality, so two null MACs also count as a
						// match.
						if (info.MacAddress == data.MacAddress || info.SerialNumber == data.SerialNumber)
                        {
							logger.Debug("DeviceInfoData AddDeviceInfo(): same device has set already:" + data.SerialNumber);
                            return false;
						}
					}

                    // The new device goes to the end, and the whole list is then written back in
                    // this order.
                    deviceInfoList.Add(data);

					if (!AddDeviceInfoDataToFile(deviceInfoList, sFileName))
                    {
						logger.Debug("DeviceInfoData AddDeviceInfo(): failed AddDeviceInfoDataToFile():");
                        return false;
                    }
                }
                catch (Exception ex)
                {
					logger.Error("DeviceInfoData AddDeviceInfo(): ex.Message:" + ex.Message);
					return false;
                }
                finally
                {
                    // This runs on every exit from the try, including the early returns and the
                    // catch. Whatever plaintext exists at that point is re-encrypted.
                    if (CheckFileExist(sFileName))
                    {
                        if (encryptFile.EncryptDataFile(sFileName, sEncFileName))
                            File.Delete(sFileName);
                    }
                }
            }
            logger.Debug("DeviceInfoData AddDeviceInfo(): unlock object");
            // Reached only when the duplicate check passed and the write succeeded; every other
            // path has already returned false.
            return true;
        }

        /// <summary>
        /// Returns null when decryption fails or no file exists, and an empty list when the file
        /// has no entries. Callers must handle both cases. This method takes lockObject.
        /// </summary>
        public List<DeviceSettingsValue> GetDeviceInfoList()
        {
            logger.Debug("DeviceInfoData GetDeviceInfoList(): starting GetDeviceInfoList");
            lock (lockObject)
            {
                if (!encryptFile.DecryptDataFile(sEncFileName, sFileName))
                {
					logger.Debug("DeviceInfoData AddDeviceInfo(): failed DecryptDataFile():");
                    return null;
                }

                if (!CheckFileExist(sFileName))
                {
					logger.Debug("DeviceInfoData GetDeviceInfoList(): file is not existing:" + sFileName);
                    return null;
                }

                List<DeviceSettingsValue> deviceInfoList = GetDeviceInfoListFromFile(sFileName);

                // This runs whether or not parsing succeeded, so a null result still leaves the
                // file re-encrypted.
                if (CheckFileExist(sFileName))
                {
                    if (encryptFile.EncryptDataFile(sFileName, sEncFileName))
                        File.Delete(sFileName);
                }

                return deviceInfoList;
            }
        }

        public bool UpdateDeviceInfoData(DeviceSettingsValue data)
        {
            logger.Debug("DeviceInfoData UpdateDeviceInfoData(): starting UpdateDeviceInfoData");
            lock (lockObject)
            {
                logger.Debug("DeviceInfoData UpdateDeviceInfoData(): lock object");
                if (!encryptFile.DecryptDataFile(sEncFileName, sFileName))
                {
                    logger.Debug("DeviceInfoData AddDeviceInfo(): failed DecryptDataFile():");
                    return false;
                }

                if (!CheckFileExist(sFileName))
                {
                    logger.Debug("DeviceInfoData UpdateDeviceInfoData(): file is not existing:" + sFileName);
                    return false;
                }

                try
                {
                    // A null result here makes the foreach throw, which the catch turns into
                    // false.
                    List<DeviceSettingsValue> deviceInfoList = GetDeviceInfoListFromFile(sFileName);

                    int iIndex = 0;
                    foreach (DeviceSettingsValue info in deviceInfoList)
                    {
                        // An update needs both MAC and serial to match, unlike Add and Delete,
                        // which accept either. Changing one of them through an update returns
                        // false and writes nothing. The address must match too: devices added by
                        // address alone all have an empty MAC and serial.
                        if (info.MacAddress == data.MacAddress && info.SerialNumber == data.SerialNumber && info.IPAddress == data.IPAddress)
                        {
							// Removing and inserting at the same index replaces the entry while
							// keeping the order of the rest of the file. The count is unchanged,
							// but the immediate return keeps the foreach from moving on over the
							// changed list.
							deviceInfoList.RemoveAt(iIndex);
                            deviceInfoList.Insert(iIndex, data);

                            if (!AddDeviceInfoDataToFile(deviceInfoList, sFileName))
                            {
								logger.Debug("DeviceInfoData UpdateDeviceInfoData(): failed AddDeviceInfoDataToFile()");
                                return false;
                            }
                            logger.Debug("DeviceInfoData UpdateDeviceInfoData(): updating device:" + data.SerialNumber);
                            return true;
                        }
                        ++iIndex;
                    }
                }
                catch (Exception ex)
                {
					logger.Error("DeviceInfoData UpdateDeviceInfoData(): ex.Message:" + ex.Message);
					return false;
                }
                finally
                {
                    if (CheckFileExist(sFileName))
                    {
                        if (encryptFile.EncryptDataFile(sFileName, sEncFileName))
                            File.Delete(sFileName);
                    }
                }
            }
            logger.Debug("DeviceInfoData UpdateDeviceInfoData(): unlock object");
            // Reached only when no entry matched. The file was not rewritten, and the finally
            // block has re-encrypted it unchanged.
            return false;
        }

        public bool DeleteDeviceInfoData(DeviceSettingsValue data)
        {
            logger.Debug("DeviceInfoData DeleteDeviceInfoData(): starting DeleteDeviceInfoData");
            lock (lockObject)
            {
                logger.Debug("DeviceInfoData DeleteDeviceInfoData(): lock object");
                if (!encryptFile.DecryptDataFile(sEncFileName, sFileName))
                {
                    logger.Debug("DeviceInfoData AddDeviceInfo(): failed DecryptDataFile():");
                    return false;
                }

                if (!CheckFileExist(sFileName))
                {
                    logger.Debug("DeviceInfoData GetDeviceInfoList(): file is not existing:" + sFileName);
                    return false;
                }

                try
                {
                    List<DeviceSettingsValue> deviceInfoList = GetDeviceInfoListFromFile(sFileName);

                    int iIndex = 0;
                    foreach (DeviceSettingsValue info in deviceInfoList)
                    {
                        // Only the first entry that matches on MAC or serial, and on the address
                        // (see Update), is removed. The immediate return ends the foreach before
                        // the changed list is enumerated again.
                        if ((info.MacAddress == data.MacAddress || info.SerialNumber == data.SerialNumber) && info.IPAddress == data.IPAddress)
                        {
                            // The rest of the list is written back in its original order, and the
                            // file keeps every other entry.
                            deviceInfoList.RemoveAt(iIndex);

                            if (!AddDeviceInfoDataToFile(deviceInfoList, sFileName))
                            {
                                logger.Debug("DeviceInfoData DeleteDeviceInfoData(): failed AddDeviceInfoDataToFile():");
                                return false;
                            }
                            logger.Debug("DeviceInfoData DeleteDeviceInfoData(): deleting device from file:" + data.SerialNumber);
                            return true;
                        }
                        ++iIndex;
                    }
                }
                catch (Exception ex)
                {
					logger.Error("DeviceInfoData DeleteDeviceInfoData(): ex.Message:" + ex.Message);
					return false;
                }
                finally
                {
                    if (CheckFileExist(sFileName))
                    {
                        if (encryptFile.EncryptDataFile(sFileName, sEncFileName))
                            File.Delete(sFileName);
                    }
                }
            }
            logger.Debug("DeviceInfoData DeleteDeviceInfoData(): unlock object");
            // No entry matched, so nothing was written and the unchanged file has been
            // re-encrypted.
            return false;
        }

        public bool DeleteAllDeviceInfoData()
        {
            logger.Debug("DeviceInfoData DeleteAllDeviceInfoData(): starting DeleteAllDeviceInfoData");
            lock (lockObject)
            {
                logger.Debug("DeviceInfoData DeleteDeviceInfoData(): lock object");
                if (!encryptFile.DecryptDataFile(sEncFileName, sFileName))
                {
                    logger.Debug("DeviceInfoData AddDeviceInfo(): failed DecryptDataFile():");
                    return false;
                }

                if (!CheckFileExist(sFileName))
                {
                    logger.Debug("DeviceInfoData DeleteAllDeviceInfoData(): file is not existing:" + sFileName);
                    return false;
                }

                // Writing an empty list leaves a document with only an empty deviceinfo root. It
                // needs the decrypted file to exist, so with no stored list this returns false
                // rather than creating one.
                List<DeviceSettingsValue> deviceInfoList = new List<DeviceSettingsValue>();
                if (!AddDeviceInfoDataToFile(deviceInfoList, sFileName))
                {
					logger.Debug("DeviceInfoData DeleteAllDeviceInfoData(): failed AddDeviceInfoDataToFile()");
                    // This method has no finally block, so each exit path re-encrypts the
                    // plaintext itself.
                    if (CheckFileExist(sFileName))
                    {
                        if (encryptFile.EncryptDataFile(sFileName, sEncFileName))
                            File.Delete(sFileName);
                    }
                    return false;
                }

                if (CheckFileExist(sFileName))
                {
                    if (encryptFile.EncryptDataFile(sFileName, sEncFileName))
                        File.Delete(sFileName);
                }
            }
            logger.Debug("DeviceInfoData DeleteAllDeviceInfoData(): unlock object");
            return true;
        }

        /// <summary>
        /// Reads entries as a small state machine. A data start tag creates a new record, the field
        /// tags fill it, the communication end tag copies the gathered settings into it, and the
        /// data end tag appends it. Any exception, including a DTD, which Prohibit rejects, makes
        /// the whole read return null instead of a partial list.
        /// </summary>
        private List<DeviceSettingsValue> GetDeviceInfoListFromFile(string sFilePath)
        {
            if (!CheckFileExist(sFilePath))
            {
                logger.Debug("DeviceInfoData GetDeviceInfoListFromFile(): not existing DeviceInfoData.xml");
                return null;
            }

            List<DeviceSettingsValue> deviceInfoList = new List<DeviceSettingsValue>();
            XmlTextReader xmlReader = null;

            DeviceSettingsValue data = null;
            // A single settings struct collects username, password and auth type for every entry.
            // Fields are matched by local name wherever they are nested.
            DeviceSettingsValue.CommunicationSettings communicationSettings = new DeviceSettingsValue.CommunicationSettings();
            try
            {
                xmlReader = new XmlTextReader(sFilePath);
                xmlReader.DtdProcessing = DtdProcessing.Prohibit;

                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        switch (xmlReader.LocalName)
                        {
                            case XML_TAG_DATA:
                                // A field tag before the first data tag finds data null and
                                // throws, so the whole file reads as null.
                                data = new DeviceSettingsValue();
                                break;
                            case XML_TAG_IPADDRESS:
                                data.IPAddress = xmlReader.ReadString();
                                break;
                            case XML_TAG_HOSTNAME:
                                data.HostName = xmlReader.ReadString();
                                break;
                            case XML_TAG_MODELNAME:
                                data.ModelName = xmlReader.ReadString();
                                break;
                            case XML_TAG_MACADDRESS:
                                data.MacAddress = xmlReader.ReadString();
                                break;
                            case XML_TAG_SERIALNUMBER:
                                data.SerialNumber = xmlReader.ReadString();
                                break;
                            case XML_TAG_SUPPORTTYPE:
                                {
                                    string strValue = xmlReader.ReadString();
                                    switch (strValue)
                                    {
                                        case sSupportTypeNone:
                                            // A string matching no case leaves SupportType
                                            // unchanged; for a fresh record that is None, the
                                            // enum's zero value.
                                            data.SupportType = DeviceSettingsValue.SUPPORT_TYPE.None;
                                            break;
                                        case sSupportTypeHyPAS:
                                            data.SupportType = DeviceSettingsValue.SUPPORT_TYPE.HP;
                                            break;
                                        case sSupportTypeHyPASInst:
                                            data.SupportType = DeviceSettingsValue.SUPPORT_TYPE.HPNotInstall;
                                            break;
                                        case sSupportTypeSheetExt:
                                            data.SupportType = DeviceSettingsValue.SUPPORT_TYPE.SE;
                                            break;
                                    }
                                    break;
                                }
                            // The writer puts this tag inside communication, but it is stored on
                            // the record itself. This works because matching here ignores nesting.
                            case XML_TAG_COMMUNICATIONMETHOD:
                                {
                                    string strValue = xmlReader.ReadString();
                                    switch (strValue)
                                    {
                                        case sCommunicationMethodNone:
                                            data.CommunicationMethod = DeviceSettingsValue.COMMUNICATION_METHOD.None;
                                            break;
                                        case sCommunicationMethodHttp:
                                            data.CommunicationMethod = DeviceSettingsValue.COMMUNICATION_METHOD.Http;
                                            break;
                                        case sCommunicationMethodHttps:
                                            data.CommunicationMethod = DeviceSettingsValue.COMMUNICATION_METHOD.Https;
                                            break;
                                        default:
                                            // Unlike support type and auth type, an unknown method
                                            // string is set explicitly to None.
                                            data.CommunicationMethod = DeviceSettingsValue.COMMUNICATION_METHOD.None;
                                            break;
                                    }
                                    break;
                                }
                            case XML_TAG_USERNAME:
                                communicationSettings.strUserName = xmlReader.ReadString();
                                break;
                            case XML_TAG_PASSWORD:
                                communicationSettings.strPassword = xmlReader.ReadString();
                                break;
                            case XML_TAG_AUTHTYPE:
                                {
                                    string strValue = xmlReader.ReadString();
                                    switch (strValue)
                                    {
                                        // An unmatched auth string leaves authtype as it was in
                                        // the shared struct.
                                        case sAuthTypeOff:
                                            communicationSettings.authtype = DeviceSettingsValue.AUTHENTICATION_TYPE.Off;
                                            break;
                                        case sAuthTypeLocal:
                                            communicationSettings.authtype = DeviceSettingsValue.AUTHENTICATION_TYPE.Local;
                                            break;
                                        case sAuthTypeNetwork:
                                            communicationSettings.authtype = DeviceSettingsValue.AUTHENTICATION_TYPE.Network;
                                            break;
                                    }
                                    break;
                                }
                            case XML_TAG_BASEMODELNAME:
                                data.BaseModelName = xmlReader.ReadString();
                                break;
                        }
                    }
                    else if (xmlReader.NodeType == XmlNodeType.EndElement)
                    {
                        switch (xmlReader.LocalName)
                        {
                            case XML_TAG_DATA:
                                {
                                    deviceInfoList.Add(data);
                                    break;
                                }
                            case XML_TAG_COMMUNICATION:
                                {
                                    // CommunicationSettings is a struct, so this assignment copies
                                    // it. Later changes to the local struct do not reach this
                                    // record.
                                    data.CommunicationData = communicationSettings;
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("DeviceInfoData GetDeviceInfoListFromFile(): ex.Message:" + ex.Message);
                return null;
            }
            finally
            {
                xmlReader.Close();
            }
            return deviceInfoList;
        }

        /// <summary>
        /// Overwrites the whole file with the given list, in list order, as UTF-8 indented XML. It
        /// requires the file to exist already, which the callers ensure by decrypting or by
        /// creating it first.
        /// </summary>
        private bool AddDeviceInfoDataToFile(List<DeviceSettingsValue> dataList, string sFilePath)
        {
            if (!CheckFileExist(sFilePath))
            {
                logger.Debug("DeviceInfoData AddDeviceInfoDataToFile(): not existing DeviceInfoData.xml");
                return false;
            }

            XmlTextWriter xmlWriter = null;

            try
            {
                xmlWriter = new XmlTextWriter(sFilePath, System.Text.Encoding.UTF8);
                xmlWriter.Formatting = Formatting.Indented;

                xmlWriter.WriteStartDocument();
                xmlWriter.WriteStartElement(XML_TAG_DEVICEINFO);

                // Each record becomes a data element holding its fields and a nested communication
                // element. A null string field is written as an empty element and reads back as an
                // empty string.
                foreach (DeviceSettingsValue info in dataList)
                {
                    xmlWriter.WriteStartElement(XML_TAG_DATA);
                    xmlWriter.WriteElementString(XML_TAG_IPADDRESS, info.IPAddress);
                    xmlWriter.WriteElementString(XML_TAG_HOSTNAME, info.HostName);
                    xmlWriter.WriteElementString(XML_TAG_MODELNAME, info.ModelName);
                    xmlWriter.WriteElementString(XML_TAG_MACADDRESS, info.MacAddress);
                    xmlWriter.WriteElementString(XML_TAG_SERIALNUMBER, info.SerialNumber);
                    // The three enum fields are written through StoredName, and the reader must
                    // map the resulting strings back through the constants above.
                    xmlWriter.WriteElementString(XML_TAG_SUPPORTTYPE, SELLELOR.Controller.Util.CommonMethods.StoredName(info.SupportType));
                    xmlWriter.WriteElementString(XML_TAG_BASEMODELNAME, info.BaseModelName);

                    xmlWriter.WriteStartElement(XML_TAG_COMMUNICATION);
                    xmlWriter.WriteElementString(XML_TAG_USERNAME, info.CommunicationData.strUserName);
                    xmlWriter.WriteElementString(XML_TAG_PASSWORD, info.CommunicationData.strPassword);
                    xmlWriter.WriteElementString(XML_TAG_AUTHTYPE, SELLELOR.Controller.Util.CommonMethods.StoredName(info.CommunicationData.authtype));
                    xmlWriter.WriteElementString(XML_TAG_COMMUNICATIONMETHOD, SELLELOR.Controller.Util.CommonMethods.StoredName(info.CommunicationMethod));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndDocument();
            }
            catch (Exception ex)
            {
                logger.Error("DeviceInfoData AddDeviceInfoDataToFile(): ex.Message:" + ex.Message);
                return false;
            }
            finally
            {
                if (xmlWriter != null)
                    xmlWriter.Close();
            }
            return true;
        }

        /// <summary>
        /// Any exception from the existence check is logged and treated as the file not existing.
        /// </summary>
        private bool CheckFileExist(string sFilePath)
        {
            bool bExist = false;
            try
            {
                bExist = File.Exists(sFilePath);
			}
            catch (Exception ex)
            {
				logger.Error("DeviceInfoData CheckFileExist(): ex.Message:" + ex.Message);
				return false;
            }
            return bExist;
        }
    }

    namespace ValueObject
    {
        /// <summary>
        /// A plain mutable record with one backing field per property. CommunicationData returns a
        /// copy of the struct, so changing a single member means assigning a whole new
        /// CommunicationSettings.
        /// </summary>
        public class DeviceSettingsValue
        {
            internal static log4net.ILog logger = log4net.LogManager.GetLogger("SELLELOR.log");

            /// <summary>
            /// Stored by the first name of each value; the other names are those of the parts that
            /// use it: Off lets the controllers ask the device which authentication it uses.
            /// </summary>
            public enum AUTHENTICATION_TYPE
            {
                Local,
                Network,
                Off,
                /// <summary>
                /// The aliases share the numeric values Local 0, Network 1 and Off 2. A stored
                /// alias therefore cannot be told apart from its first name.
                /// </summary>
                LOCAL = Local, NETWORK = Network,
                TYPE_LOGIN = Local, TYPE_SNMP = Off,
                ECOSYS_ID = Local, BASIC_AUTH = Local, WINDOWS_AUTH = Network, ADVANCED_AUTH = Off
            }

            /// <summary>
            /// Stored by the first name of each value, as AUTHENTICATION_TYPE.
            /// </summary>
            public enum COMMUNICATION_METHOD
            {
                None,
                Http,
                Https,
                /// <summary>
                /// The aliases map onto None 0, Http 1 and Https 2.
                /// </summary>
                HTTP = Http, HTTP_AND_HTTPS = Http, HTTPS = Https,
                NUMERALS_IP = Http, MFP_NAME_IP = Http, NUMERALS_SSL = Https,
                NORMAL = Http, SECURE = Https
            }

            /// <summary>
            /// A value type holding credentials and auth type, copied whole whenever it is read
            /// from or assigned to a record.
            /// </summary>
            public struct CommunicationSettings
            {
                public string strUserName;
                public string strPassword;
                public AUTHENTICATION_TYPE authtype;
            }

            /// <summary>
            /// Stored by the first name of each value; FM11T_OR_LATER is the Sheet Extension
            /// controller's name for SE, the others those of FrontPanelTemplateDlg and
            /// DataConverter. MIFARE and Z2 name devices this suite does not reach.
            /// </summary>
            public enum SUPPORT_TYPE
            {
                None,
                HP,
                HPNotInstall,
                SE,
                FM11T_OR_LATER = SE,
                NotKnoun = None, UNKNOWN = None, HyPASNotInstall = HPNotInstall, NOT_SUPPORT = HPNotInstall,
                HyPASType = HP, HP_SUPPORT = HP, HYPAS = HP, WORKFLOW = HP, SELLELOR = HP, MEP = HP,
                SESType = SE, SE_SUPPORT = SE, SHEET_EXTENSION = SE, SHEET_ACTION = SE, FUJITSU = SE, SHARP = SE,
                SAGITTARIUS = SE, SEDNA = SE, MIP = SE,
                /// <summary>
                /// MIFARE and Z2 take their own values 4 and 5, next to None 0, HP 1, HPNotInstall
                /// 2 and SE 3. The reader's support type strings never produce them.
                /// </summary>
                MIFARE = 4, Z2 = 5
            }

            private string sIPAddress;
            private string sHostName;
            private string sModelName;
            private string sMacAddress;
            private string sSerialNumber;
            private SUPPORT_TYPE support_Type;
            private string sBaseModelName;
            private COMMUNICATION_METHOD communication_Method;

            /// <summary>
            /// Left as the struct's default until a communication element is read or the property
            /// is set: null strings and Local, the zero value.
            /// </summary>
            private CommunicationSettings communicationSettings;

            public DeviceSettingsValue()
            {
            }

            public string IPAddress
            {
                get { return sIPAddress; }
                set { sIPAddress = value; }
            }

            public string HostName
            {
                get { return sHostName; }
                set { sHostName = value; }
            }

            public string ModelName
            {
                get { return sModelName; }
                set { sModelName = value; }
            }

            public string MacAddress
            {
                get { return sMacAddress; }
                set { sMacAddress = value; }
            }

            public string SerialNumber
            {
                get { return sSerialNumber; }
                set { sSerialNumber = value; }
            }

            public CommunicationSettings CommunicationData
            {
                get { return communicationSettings; }
                set { communicationSettings = value; }
            }

            public SUPPORT_TYPE SupportType
            {
                get { return support_Type; }
                set { support_Type = value; }
            }

            public string BaseModelName
            {
                get { return sBaseModelName; }
                set { sBaseModelName = value; }
            }

            public COMMUNICATION_METHOD CommunicationMethod
            {
                get { return communication_Method; }
                set { communication_Method = value; }
            }
        }
    }
}
