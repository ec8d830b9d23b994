/*
 * Keeps the list of distribution settings in an encrypted file and offers add, list, update,
 * delete and delete-all on it. Each public method takes the shared lock and decrypts the encrypted
 * file into a plain XML working file beside it. It then reads or rewrites that file, and in a
 * finally block encrypts it back, deleting the plain copy only when encryption succeeds. Reads go
 * through GetDistributionSettingsFromFile, which rebuilds DistributionSettingsValue objects from
 * the XML. Writes go through AddDistributionSettingsToFile, which rewrites the whole list and
 * resolves mapped drive letters to UNC paths through CheckMapFolder.
 */
using SELLELOR.Controller.EncryptFile;
using SELLELOR.Controller.Util;
using SELLELOR.Data.EnvironmentData.ValueObject;
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

namespace SELLELOR.Data.EnvironmentData
{
    public class DistributionSettings
    {
        /// <summary>
        /// This lock is static, so every instance shares it and one writer at a time goes through
        /// the decrypt, edit and encrypt cycle. Get takes it as well, because it uses the same
        /// plain working file.
        /// </summary>
        private static readonly object lockObject = new object();

        /// <summary>
        /// Plain working file, present on disk while a method runs between its decrypt and the
        /// re-encrypt in its finally block; every method reuses this one path.
        /// </summary>
        private string sDistributionFile = AppDomain.CurrentDomain.BaseDirectory + @"Data\DistributionData.xml";
        /// <summary>
        /// Encrypted store, the same path without the .xml extension; DecryptDataFile reads it into
        /// sDistributionFile and EncryptDataFile writes it back.
        /// </summary>
        private string sEncDistributionFile = AppDomain.CurrentDomain.BaseDirectory + @"Data\DistributionData";
        /// <summary>
        /// Each instance has its own helper, but the paths and the lock are the same for all
        /// instances.
        /// </summary>
        private EncryptFile encryptFile = new EncryptFile();
        internal static ILog logger = LogManager.GetLogger("SELLELOR.log");
        /// <summary>
        /// Layout of start and end datetimes in the XML; the reader parses with this same string,
        /// so changing it makes earlier files fail ParseExact and the whole read return null.
        /// </summary>
        private const string sDateTimeFormat = "yyyyMMddHHmmss";
        /// <summary>
        /// Texts stored in conditiontype; the reader matches them case-sensitively to pick a
        /// ConditionType, and text matching none leaves the condition's type as a new
        /// InputCondition holds it.
        /// </summary>
        private const string sFileName = "FileName";
        private const string sExtension = "Extension";
        private const string sUserDefined = "UserDefined";
        private const string sUserName = "UserName";
        private const string sSourceMFP = "SourceMFP";
        private const string sDate = "Date";
        private const string sMonitoringFolderID = "MonitoringFolderID";

        /// <summary>
        /// Root element; only the writer uses it, and the reader never checks it.
        /// </summary>
        private const string XML_TAG_DISTRIBUTIONSETTINGS = "distributionsettings";

        /// <summary>
        /// One data element per DistributionSettingsValue; its start tag creates a new value and
        /// its end tag adds that value to the result list.
        /// </summary>
        private const string XML_TAG_DATA = "data";
        private const string XML_TAG_DISTRIBUTIONID = "id";
        private const string XML_TAG_DISPLAYNAME = "name";
        private const string XML_TAG_ATTACHEDINFOFILE = "infofile";

        /// <summary>
        /// Input condition children; all four are written for every condition, with the date ones
        /// left empty for non-date types.
        /// </summary>
        private const string XML_TAG_INPUTCONDITION = "inputcondition";
        private const string XML_TAG_CONDITIONTYPE = "conditiontype";
        private const string XML_TAG_VALUE = "value";
        private const string XML_TAG_STARTDATETIME = "startdatetime";
        private const string XML_TAG_ENDDATETIME = "enddatetime";
        private const string XML_TAG_ONLYDATETIME = "onlytime";

        /// <summary>
        /// Output condition children; uncpath and ismapfolder are not taken from the value as given
        /// but recomputed by CheckMapFolder on every write.
        /// </summary>
        private const string XML_TAG_OUTPUTCONDITION = "outputcondition";
        private const string XML_TAG_DESTINATION = "destination";
        private const string XML_TAG_USERNAME = "username";
        private const string XML_TAG_DOMAINNAME = "domainname";
        private const string XML_TAG_PASSWORD = "password";
        private const string XML_TAG_UNCPATH = "uncpath"; // change map folder to UNC path

        private const string XML_TAG_ISMAPFOLDER = "ismapfolder";
        private const string XML_TAG_DELETEFILE = "deletefile";
        /// <summary>
        /// Holds the setting's OverWrite flag and sits directly under data, not under
        /// outputcondition.
        /// </summary>
        private const string XML_TAG_OEVERWRITE = "overwrite";

        /// <summary>
        /// Win32 call that, for a local drive name such as "Z:", fills remoteName with the network
        /// path the drive is mapped to and returns 0 on success.
        /// </summary>
        [DllImport("mpr.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern int WNetGetConnection([MarshalAs(UnmanagedType.LPTStr)] string localName, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder remoteName, ref int length);

        public DistributionSettings()
        {
        }

        /// <summary>
        /// Appends one setting unless one with the same DistributionID is already stored. Returns
        /// false on a duplicate, on a read or write failure or on any exception, and true once the
        /// whole list with the new entry has been written to the plain file; the re-encryption in
        /// the finally does not change the result.
        /// </summary>
        public bool AddDistributionSettings(DistributionSettingsValue data)
        {
            logger.Debug("EnvironmentData AddDistributionSettings(): starting AddDistributionSettings");
            List<DistributionSettingsValue> valueList;
            // The outer try wraps the lock, so an exception is caught only after the inner finally
            // has re-encrypted and the lock has been released.
            try
            {
                lock (lockObject)
                {
                    logger.Debug("EnvironmentData AddDistributionSettings(): lock object");
                    try
                    {
                        // A failed decrypt stops the add only when an encrypted file exists,
                        // because a first add may have no encrypted file yet. Then the code goes
                        // on and creates an empty plain file.
                        if (!encryptFile.DecryptDataFile(sEncDistributionFile, sDistributionFile))
                        {
                            logger.Error("EnvironmentData AddDistributionSettings(): failed DecryptDataFile():");
                            if (CommonMethods.CheckFileExist(sEncDistributionFile))
                            {
                                return false;
                            }
                        }
                        // The reader and writer both fail on a missing path, so a file must exist
                        // before either is called.
                        if (!CommonMethods.CheckFileExist(sDistributionFile))
                        {
                            File.Create(sDistributionFile).Close();
                        }
                        valueList = GetDistributionSettingsFromFile(sDistributionFile);
                        // Null from a zero-length file, such as one just created, is taken as an
                        // empty store and starts a fresh list; null from a non-empty file stops
                        // the add as a read failure.
                        if (valueList == null)
                        {
                            if (new FileInfo(sDistributionFile).Length != 0)
                            {
                                logger.Error("EnvironmentData AddDistributionSettings(): failed GetDistributionSettingsFromFile()");
                                return false;
                            }
                            valueList = new List<DistributionSettingsValue>();
                        }
                        // IDs must stay unique, because Update and Delete find entries by this ID
                        // and act on the first match only.
                        foreach (DistributionSettingsValue value in valueList)
                        {
                            if (value.DistributionID == data.DistributionID)
                            {
                                logger.Debug("EnvironmentData AddDistributionSettings(): same distribution setting has set already:" + data.DistributionID.ToString());
                                return false;
                            }
                        }
                        // The list is rewritten whole, so existing entries keep their order and
                        // the new one goes last.
                        valueList.Add(data);
                        if (!AddDistributionSettingsToFile(valueList, sDistributionFile))
                        {
                            logger.Error("EnvironmentData AddDistributionSettings(): failed AddDistributionSettingsToFile()");
                            return false;
                        }
                    }
                    finally
                    {
                        // Runs after every early return above too; only a successful encryption
                        // deletes the plain file, so a failed one leaves the edited XML on disk.
                        if (CommonMethods.CheckFileExist(sDistributionFile))
                        {
                            if (encryptFile.EncryptDataFile(sDistributionFile, sEncDistributionFile))
                            {
                                File.Delete(sDistributionFile);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("EnvironmentData AddDistributionSettings(): ex.Message:" + ex.Message);
                return false;
            }
            logger.Debug("EnvironmentData AddDistributionSettings(): unlock object");
            return true;
        }

        /// <summary>
        /// Returns every stored setting, or null when decryption fails, when no plain file results
        /// or when the XML cannot be parsed. A false from DecryptDataFile is always fatal here,
        /// unlike in Add.
        /// </summary>
        public List<DistributionSettingsValue> GetDistributionSettingsList()
        {
            logger.Debug("EnvironmentData GetDistributionSettingsList(): starting GetDistributionSettingsList");
            lock (lockObject)
            {
                try
                {
                    if (!encryptFile.DecryptDataFile(sEncDistributionFile, sDistributionFile))
                    {
                        logger.Error("EnvironmentData GetDistributionSettingsList(): failed DecryptDataFile():");
                        return null;
                    }

                    if (!CommonMethods.CheckFileExist(sDistributionFile))
                    {
                        logger.Debug("EnvironmentData GetDistributionSettingsList(): file is not existing:" + sDistributionFile);
                        return null;
                    }

                    // The list is fully built in memory before the finally re-encrypts and deletes
                    // the plain file it came from.
                    return GetDistributionSettingsFromFile(sDistributionFile);
                }
                finally
                {
                    if (CommonMethods.CheckFileExist(sDistributionFile))
                    {
                        if (encryptFile.EncryptDataFile(sDistributionFile, sEncDistributionFile))
                        {
                            File.Delete(sDistributionFile);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the stored setting whose DistributionID matches data's, keeping its position.
        /// Returns false when decryption fails, when no plain file exists, when no entry matches or
        /// on any exception; a read failure gives a null list whose foreach throws, and the catch
        /// turns that into false.
        /// </summary>
        public bool UpdateDistributionSettings(DistributionSettingsValue data)
        {
            logger.Debug("EnvironmentData UpdateDistributionSettings(): starting UpdateDistributionSettings");
            List<DistributionSettingsValue> valueList;
            lock (lockObject)
            {
                logger.Debug("EnvironmentData UpdateDistributionSettings(): lock object");
                if (!encryptFile.DecryptDataFile(sEncDistributionFile, sDistributionFile))
                {
                    logger.Error("EnvironmentData UpdateDistributionSettings(): failed DecryptDataFile():");
                    return false;
                }

                if (!CommonMethods.CheckFileExist(sDistributionFile))
                {
                    logger.Debug("EnvironmentData UpdateDistributionSettings(): file is not existing:" + sDistributionFile);
                    return false;
                }

                try
                {
                    valueList = GetDistributionSettingsFromFile(sDistributionFile);
                    // idx follows the loop position so the match can be swapped in place without a
                    // second search.
                    int idx = 0;
                    foreach (DistributionSettingsValue value in valueList)
                    {
                        if (value.DistributionID == data.DistributionID)
                        {
                            // Changing the list inside foreach works here only because the method
                            // returns before the enumerator advances again; letting the loop
                            // continue after this would throw.
                            valueList.RemoveAt(idx);
                            valueList.Insert(idx, data);
                            if (!AddDistributionSettingsToFile(valueList, sDistributionFile))
                            {
                                logger.Debug("EnvironmentData UpdateDistributionSettings(): failed AddDistributionSettingsToFile()");
                                return false;
                            }

                            logger.Debug("EnvironmentData UpdateDistributionSettings(): updating distribution settings:" + data.DistributionID.ToString());
                            return true;
                        }
                        idx++;
                    }
                }
                catch (Exception ex)
                {
                    logger.Error("EnvironmentData UpdateDistributionSettings(): ex.Message:" + ex.Message);
                    return false;
                }
                finally
                {
                    if (CommonMethods.CheckFileExist(sDistributionFile))
                    {
                        if (encryptFile.EncryptDataFile(sDistributionFile, sEncDistributionFile))
                        {
                            File.Delete(sDistributionFile);
                        }
                    }
                }
            }
            // Reached only when the loop finds no matching ID; the finally has already
            // re-encrypted the unchanged file.
            logger.Debug("EnvironmentData UpdateDistributionSettings(): unlock object");
            return false;
        }

        /// <summary>
        /// Removes the entry whose DistributionID matches data's; data's other fields are not used.
        /// Returns false in the same cases as Update, including when nothing matches.
        /// </summary>
        public bool DeleteDistributionSettings(DistributionSettingsValue data)
        {
            logger.Debug("EnvironmentData DeleteDistributionSettings(): starting DeleteDistributionSettings");
            List<DistributionSettingsValue> valueList;
            lock (lockObject)
            {
                logger.Debug("EnvironmentData DeleteDistributionSettings(): lock object");
                if (!encryptFile.DecryptDataFile(sEncDistributionFile, sDistributionFile))
                {
                    logger.Error("EnvironmentData DeleteDistributionSettings(): failed DecryptDataFile():");
                    return false;
                }

                if (!CommonMethods.CheckFileExist(sDistributionFile))
                {
                    logger.Debug("EnvironmentData DeleteDistributionSettings(): file is not existing:" + sDistributionFile);
                    return false;
                }

                try
                {
                    valueList = GetDistributionSettingsFromFile(sDistributionFile);
                    int idx = 0;
                    foreach (DistributionSettingsValue value in valueList)
                    {
                        if (value.DistributionID == data.DistributionID)
                        {
                            // As in Update, the list is changed inside foreach, which holds only
                            // because the method returns before the next iteration.
                            valueList.RemoveAt(idx);

                            if (!AddDistributionSettingsToFile(valueList, sDistributionFile))
                            {
                                logger.Debug("EnvironmentData DeleteDistributionSettings(): failed AddDistributionSettingsToFile:");
                                return false;
                            }

                            logger.Debug("EnvironmentData DeleteDistributionSettings(): deleting distribution setting from file:" + data.DistributionID.ToString());
                            return true;
                        }
                        idx++;
                    }
                }
                catch (Exception ex)
                {
                    logger.Error("EnvironmentData DeleteDistributionSettings(): ex.Message:" + ex.Message);
                    return false;
                }
                finally
                {
                    if (CommonMethods.CheckFileExist(sDistributionFile))
                    {
                        if (encryptFile.EncryptDataFile(sDistributionFile, sEncDistributionFile))
                        {
                            File.Delete(sDistributionFile);
                        }
                    }
                }
            }
            logger.Debug("EnvironmentData DeleteDistributionSettings(): unlock object");
            return false;
        }

        /// <summary>
        /// Empties the store by writing a root element with no data children. It needs a plain file
        /// after decryption, so with none it returns false instead of creating a store. Exceptions
        /// are not caught here and reach the caller after the finally has run.
        /// </summary>
        public bool DeleteAllDistributionSettings()
        {
            logger.Debug("EnvironmentData DeleteAllDistributionSettings(): starting DeleteAllDistributionSettings");
            lock (lockObject)
            {
                logger.Debug("EnvironmentData DeleteAllDistributionSettings(): lock object");
                try
                {
                    if (!encryptFile.DecryptDataFile(sEncDistributionFile, sDistributionFile))
                    {
                        logger.Error("EnvironmentData DeleteAllDistributionSettings(): failed DecryptDataFile():");
                        return false;
                    }

                    if (!CommonMethods.CheckFileExist(sDistributionFile))
                    {
                        logger.Debug("EnvironmentData DeleteAllDistributionSettings(): file is not existing:" + sDistributionFile);
                        return false;
                    }

                    // An empty list makes the writer emit only the declaration and an empty root,
                    // which reads back as an empty list.
                    List<DistributionSettingsValue> valueList = new List<DistributionSettingsValue>();

                    if (!AddDistributionSettingsToFile(valueList, sDistributionFile))
                    {
                        logger.Debug("EnvironmentData DeleteAllDistributionSettings(): failed AddDistributionSettingsToFile()");
                        return false;
                    }
                }
                finally
                {
                    if (CommonMethods.CheckFileExist(sDistributionFile))
                    {
                        if (encryptFile.EncryptDataFile(sDistributionFile, sEncDistributionFile))
                        {
                            File.Delete(sDistributionFile);
                        }
                    }
                }
            }
            logger.Debug("EnvironmentData DeleteAllDistributionSettings(): unlock object");
            return true;
        }

        /// <summary>
        /// Rebuilds settings from the plain XML node by node. Start tags of data, inputcondition
        /// and outputcondition create fresh objects, leaf tags fill fields on whichever object is
        /// current, and end tags of those three attach conditions to the current lists and the
        /// finished value to the result. Returns null when the file is missing or on any parse or
        /// format error, such as a non-numeric id or text that Boolean.Parse rejects.
        /// </summary>
        private List<DistributionSettingsValue> GetDistributionSettingsFromFile(string sFilePath)
        {
            if (!CommonMethods.CheckFileExist(sFilePath))
            {
                logger.Debug("EnvironmentData GetDistributionSettingsFromFile(): not existing DistributionData.xml");
                return null;
            }

            List<DistributionSettingsValue> valueList = new List<DistributionSettingsValue>();
            XmlTextReader reader = null;
            DistributionSettingsValue value = null;
            DistributionSettingsValue.InputCondition inputCondition = new DistributionSettingsValue.InputCondition();
            DistributionSettingsValue.OutputCondition outputCondition = new DistributionSettingsValue.OutputCondition();
            List<DistributionSettingsValue.InputCondition> inputConditionList = new List<DistributionSettingsValue.InputCondition>();
            List<DistributionSettingsValue.OutputCondition> outputConditionList = new List<DistributionSettingsValue.OutputCondition>();
            string sValue;

            try
            {
                reader = new XmlTextReader(sFilePath);
                // With no resolver the reader does not fetch external DTDs or entities named in
                // the file.
                reader.XmlResolver = null;

                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // Leaf tags are matched by name alone, not by parent, so names must stay
                        // distinct across data, inputcondition and outputcondition.
                        switch (reader.LocalName)
                        {
                            case XML_TAG_DATA: // Initialize the value for new tag
                                // New lists for each data element keep conditions of one setting
                                // from ending up on the next.
                                inputConditionList = new List<DistributionSettingsValue.InputCondition>();
                                outputConditionList = new List<DistributionSettingsValue.OutputCondition>();
                                value = new DistributionSettingsValue();
                                continue;

                            case XML_TAG_DISTRIBUTIONID:
                                // A leaf tag met before any data start tag finds value null and
                                // throws, and the catch turns that into a null result.
                                value.DistributionID = Int32.Parse(reader.ReadString());
                                continue;

                            case XML_TAG_DISPLAYNAME:
                                value.DisplayName = reader.ReadString();
                                continue;

                            case XML_TAG_ATTACHEDINFOFILE:
                                value.AttachInfoFile = Boolean.Parse(reader.ReadString());
                                continue;

                            case XML_TAG_DELETEFILE:
                                value.DeleteFile = Boolean.Parse(reader.ReadString());
                                continue;

                            case XML_TAG_INPUTCONDITION:
                                // The current condition is replaced at each start tag; the one
                                // built before was already added to its list by the matching end
                                // tag.
                                inputCondition = new DistributionSettingsValue.InputCondition();
                                continue;

                            case XML_TAG_CONDITIONTYPE:
                                sValue = reader.ReadString();
                                switch (sValue)
                                {
                                    case sFileName:
                                        inputCondition.conditionType = DistributionSettingsValue.ConditionType.FileName;
                                        break;
                                    case sExtension:
                                        inputCondition.conditionType = DistributionSettingsValue.ConditionType.Extension;
                                        break;
                                    case sUserDefined:
                                        inputCondition.conditionType = DistributionSettingsValue.ConditionType.UserDefined;
                                        break;
                                    case sUserName:
                                        inputCondition.conditionType = DistributionSettingsValue.ConditionType.UserName;
                                        break;
                                    case sSourceMFP:
                                        inputCondition.conditionType = DistributionSettingsValue.ConditionType.SourceMFP;
                                        break;
                                    case sDate:
                                        inputCondition.conditionType = DistributionSettingsValue.ConditionType.Date;
                                        break;
                                    case sMonitoringFolderID:
                                        inputCondition.conditionType = DistributionSettingsValue.ConditionType.MonitoringFolderID;
                                        break;
                                }
                                continue;

                            case XML_TAG_VALUE:
                                inputCondition.sValue = reader.ReadString();
                                continue;

                            // Non-date conditions are written with empty start and end tags;
                            // skipping those keeps the condition's dates unset instead of failing
                            // ParseExact.
                            case XML_TAG_STARTDATETIME:
                                sValue = reader.ReadString();
                                if (sValue.Length == 0)
                                {
                                    continue;
                                }
                                // Needs exactly the layout of sDateTimeFormat; any other text
                                // throws, and the whole read then yields null.
                                inputCondition.startDateTime = DateTime.ParseExact(sValue, sDateTimeFormat, null);
                                continue;

                            case XML_TAG_ENDDATETIME:
                                sValue = reader.ReadString();
                                if (sValue.Length == 0)
                                {
                                    continue;
                                }
                                inputCondition.endDateTime = DateTime.ParseExact(sValue, sDateTimeFormat, null);
                                continue;

                            case XML_TAG_ONLYDATETIME:
                                inputCondition.bOnlyTime = Boolean.Parse(reader.ReadString());
                                continue;

                            case XML_TAG_OUTPUTCONDITION:
                                outputCondition = new DistributionSettingsValue.OutputCondition();
                                continue;

                            case XML_TAG_DESTINATION:
                                outputCondition.sDestination = reader.ReadString();
                                continue;

                            case XML_TAG_USERNAME:
                                outputCondition.sUserName = reader.ReadString();
                                continue;

                            case XML_TAG_DOMAINNAME:
                                outputCondition.sDomainName = reader.ReadString();
                                continue;

                            case XML_TAG_PASSWORD:
                                outputCondition.sPassword = reader.ReadString();
                                continue;

                            case XML_TAG_UNCPATH:
                                outputCondition.sUNCPath = reader.ReadString();
                                continue;
                            case XML_TAG_ISMAPFOLDER:
                                outputCondition.bIsMapFolder = Boolean.Parse(reader.ReadString());
                                continue;

                            case XML_TAG_OEVERWRITE:
                                // overwrite belongs to the setting itself, so it sets value and
                                // not outputCondition.
                                value.OverWrite = Boolean.Parse(reader.ReadString());
                                continue;
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        switch (reader.LocalName)
                        {
                            case XML_TAG_DATA:
                                // Lists are assigned by reference; each data element received its
                                // own lists at its start tag.
                                value.InputConditionList = inputConditionList;
                                value.OutputConditionList = outputConditionList;
                                valueList.Add(value);
                                continue;

                            case XML_TAG_INPUTCONDITION:
                                inputConditionList.Add(inputCondition);
                                continue;

                            case XML_TAG_OUTPUTCONDITION:
                                outputConditionList.Add(outputCondition);
                                // break and continue act alike here, since the switch is the last
                                // statement in the loop body.
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("EnvironmentData GetDistributionSettingsFromFile(): ex.Message:" + ex.Message);
                return null;
            }
            finally
            {
                reader.Close();
            }
            // A file with a root but no data elements gives an empty list, not null.
            return valueList;
        }

        /// <summary>
        /// Writes the whole list over sFilePath as indented UTF-8 XML; despite the name it never
        /// appends. The file must already exist, which Add ensures with File.Create and the other
        /// callers check after decryption. Returns false on a missing file or any exception.
        /// </summary>
        private bool AddDistributionSettingsToFile(List<DistributionSettingsValue> dataList, string sFilePath)
        {
            if (!CommonMethods.CheckFileExist(sFilePath))
            {
                logger.Debug("EnvironmentData AddDistributionSettingsToFile(): not existing DistributionData.xml");
                return false;
            }

            XmlTextWriter writer = null;
            try
            {
                writer = new XmlTextWriter(sFilePath, Encoding.UTF8);
                writer.Formatting = Formatting.Indented;

                writer.WriteStartDocument();
                writer.WriteStartElement(XML_TAG_DISTRIBUTIONSETTINGS);

                foreach (DistributionSettingsValue data in dataList)
                {
                    writer.WriteStartElement(XML_TAG_DATA);
                    writer.WriteElementString(XML_TAG_DISTRIBUTIONID, data.DistributionID.ToString());
                    writer.WriteElementString(XML_TAG_DISPLAYNAME, data.DisplayName);
                    writer.WriteElementString(XML_TAG_ATTACHEDINFOFILE, data.AttachInfoFile.ToString());
                    writer.WriteElementString(XML_TAG_DELETEFILE, data.DeleteFile.ToString());
                    writer.WriteElementString(XML_TAG_OEVERWRITE, data.OverWrite.ToString());
                    // Date conditions keep their dates and an empty value; all others keep value,
                    // empty dates and a False onlytime, so a non-date condition's date fields are
                    // not saved.
                    foreach (DistributionSettingsValue.InputCondition value in data.InputConditionList)
                    {
                        writer.WriteStartElement(XML_TAG_INPUTCONDITION);
                        // StoredName must give one of the texts the reader switches on, such as
                        // "Date", or the type is not restored on read.
                        writer.WriteElementString(XML_TAG_CONDITIONTYPE, CommonMethods.StoredName(value.conditionType));
                        if (value.conditionType == DistributionSettingsValue.ConditionType.Date)
                        {
                            writer.WriteElementString(XML_TAG_STARTDATETIME, value.startDateTime.ToString(sDateTimeFormat));
                            writer.WriteElementString(XML_TAG_ENDDATETIME, value.endDateTime.ToString(sDateTimeFormat));
                            writer.WriteElementString(XML_TAG_ONLYDATETIME, value.bOnlyTime.ToString());
                            writer.WriteElementString(XML_TAG_VALUE, "");
                        }
                        else
                        {
                            writer.WriteElementString(XML_TAG_VALUE, value.sValue);
                            writer.WriteElementString(XML_TAG_STARTDATETIME, "");
                            writer.WriteElementString(XML_TAG_ENDDATETIME, "");
                            writer.WriteElementString(XML_TAG_ONLYDATETIME, false.ToString());
                        }

                        writer.WriteEndElement();

                    }

                    foreach (DistributionSettingsValue.OutputCondition output in data.OutputConditionList)
                    {
                        writer.WriteStartElement(XML_TAG_OUTPUTCONDITION);
                        writer.WriteElementString(XML_TAG_DESTINATION, output.sDestination);
                        writer.WriteElementString(XML_TAG_USERNAME, output.sUserName);
                        writer.WriteElementString(XML_TAG_DOMAINNAME, output.sDomainName);
                        writer.WriteElementString(XML_TAG_PASSWORD, output.sPassword);

                        // A foreach iteration variable cannot be passed by ref, so it is copied to
                        // a local first; the recomputed UNC data is written from this copy.
                        DistributionSettingsValue.OutputCondition value = output;
                        CheckMapFolder(ref value);
                        writer.WriteElementString(XML_TAG_UNCPATH, value.sUNCPath);
                        writer.WriteElementString(XML_TAG_ISMAPFOLDER, value.bIsMapFolder.ToString());
                        writer.WriteEndElement();
                    }

                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            catch (Exception ex)
            {
                logger.Error("EnvironmentData AddDistributionSettingsToFile(): ex.Message:" + ex.Message);
                return false;
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// Derives the UNC form of a destination on a mapped drive from its first two characters.
        /// For "Z:\scans" with Z: mapped to "\\server\share", sUNCPath becomes
        /// "\\server\share\scans" and bIsMapFolder true. A destination that is null, shorter than
        /// two characters or already starts with \\, or whose drive lookup fails, gets an empty
        /// sUNCPath and false.
        /// </summary>
        private void CheckMapFolder(ref DistributionSettingsValue.OutputCondition ouputCondition)
        {
            logger.Debug("EnvironmentData CheckMapFolder(): starting SetErrorFolderSettings");
            if (ouputCondition.sDestination == null || ouputCondition.sDestination.Length < 2)
            {
                ouputCondition.sUNCPath = String.Empty;
                ouputCondition.bIsMapFolder = false;
                return;
            }

            // Two characters cover a drive letter plus colon, the form WNetGetConnection takes as
            // the local name.
            string sMachineName = ouputCondition.sDestination.Substring(0, 2);
            if (sMachineName != @"\\")
            {
                StringBuilder sb = new StringBuilder(1024);
                // Allocates a buffer of 1024 characters, sets its length to 127, and reports 1024
                // as its size to the API.
                sb.Length = 127;
                int length = 1024;

                // Success is judged by the return code (0, NO_ERROR) and a nonzero buffer Length.
                if (WNetGetConnection(sMachineName, sb, ref length) == 0 && sb.Length != 0)
                {
                    // Remove(0, 2) keeps the rest of the path with any leading backslash, so it
                    // joins the remote name directly.
                    string sFolderName = ouputCondition.sDestination.Remove(0, 2);
                    ouputCondition.sUNCPath = sb.ToString() + sFolderName;
                    ouputCondition.bIsMapFolder = true;
                    return;
                }
            }

            ouputCondition.sUNCPath = String.Empty;
            ouputCondition.bIsMapFolder = false;
        }
    }
}
