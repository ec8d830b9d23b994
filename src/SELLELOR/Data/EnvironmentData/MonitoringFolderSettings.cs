/*
 * Keeps the list of monitoring folder settings in an encrypted file and offers add, list, update,
 * delete and delete-all operations on it. Each public method takes one process-wide lock and
 * decrypts the stored file into a plain XML copy beside it. The whole list is then loaded through
 * GetMonitoringFolderSettingsFromFile, changed in memory and written back in full through
 * AddMonitoringFolderSettingsToFile. On most paths a finally block encrypts the plain copy again
 * and deletes it once that succeeds. Entries are matched by FolderID alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using SELLELOR.Controller.Util;
using SELLELOR.Data.EnvironmentData.ValueObject;

namespace SELLELOR.Data.EnvironmentData
{
    /// <summary>
    /// monitoring folder config.xml
    /// Management for monitoring folder setting information.
    /// Access with EnvironmentDataIf.
    /// </summary>
    public class MonitoringFolderSettings
    {
        #region variables and constants
        internal static log4net.ILog logger = log4net.LogManager.GetLogger("SELLELOR.log");

        /// <summary>
        /// Static, so every instance in the process waits on this same object; it is an in-process
        /// Monitor lock and does not coordinate with other processes using the same files.
        /// </summary>
        private static readonly object lockObject = new object();

        /// <summary>
        /// Plain XML working copy that every public method reads and writes; it is produced by
        /// decrypting the file at sEncMonitoringFolderFile and removed again after a successful
        /// re-encryption.
        /// </summary>
        private string sMonitoringFolderFile = AppDomain.CurrentDomain.BaseDirectory + @"Data\MonitoringFolderSettings.xml";
        /// <summary>
        /// Encrypted copy that persists between calls; it has the same base path as the plain file,
        /// without the .xml extension.
        /// </summary>
        private string sEncMonitoringFolderFile = AppDomain.CurrentDomain.BaseDirectory + @"Data\MonitoringFolderSettings";

        private SELLELOR.Controller.EncryptFile.EncryptFile encryptFile = new SELLELOR.Controller.EncryptFile.EncryptFile();

        /// <summary>
        /// When reading, these two strings are the only values recognised in a filterpermit
        /// element; any other text leaves the filter type as it was.
        /// </summary>
        private const string sPermit = "Permit";
        private const string sIndividual = "IndividualSetting";

        #endregion
        #region Tag name setting 
        /// <summary>
        /// These tag names are the stored format. The reader matches elements by these exact local
        /// names and skips any name it does not know, so renaming a constant makes files already on
        /// disk lose that field when read.
        /// </summary>
        private const string XML_TAG_MONITORINGFOLDERSETTINGS = "monitoringfoldersettings";

        private const string XML_TAG_DATA = "data";
        private const string XML_TAG_FOLDERID = "folderid";
        private const string XML_TAG_FOLDERPATH = "folderpath";
        private const string XML_TAG_SHARENAME = "sharename";
        private const string XML_TAG_INTERVAL = "interval";

        private const string XML_TAG_FILTERPARAM = "filterparam";
        private const string XML_TAG_FILTERLIST = "filterlist";
        private const string XML_TAG_FILTERVALUE = "filtervalue";
        private const string XML_TAG_FILTERPERMIT = "filterpermit";

        private const string XML_TAG_USERNAMELIST = "usernamelist";
        private const string XML_TAG_USERNAME = "username";
        private const string XML_TAG_DOMAINNAME = "domainname";

        /// <summary>
        /// Both writer and reader use this value exactly as it stands, so files on disk carry this
        /// element name.
        /// </summary>
        private const string XML_TAG_HIDDENFOLDER = "hiddenfoler";
        private const string XML_TAG_POPUP = "popup";
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public MonitoringFolderSettings()
        {
        }

        /// <summary>
        /// Add monitoring folder
        /// </summary>
        /// <param name="data">Add value of monitoring folder setting</param>
        /// <returns>Add result: true (success), false (failure)</returns>
        public bool AddMonitoringFolder(MonitoringFolderValue data)
        {
            logger.Debug("EnvironmentData AddMonitoringFolder(): starting AddMonitoringFolder");

            // The whole decrypt, read, change, write and re-encrypt cycle runs under the lock.
            // Without it, two concurrent adds could both read the old list and one would overwrite
            // the other's entry.
            lock (lockObject)
            {
                try
                {
                    logger.Debug("EnvironmentData AddMonitoringFolder(): lock object");

                    // A failed decrypt returns only when the encrypted file exists, so adding still
                    // works when no encrypted file exists yet, for example on first use.
                    if (!encryptFile.DecryptDataFile(sEncMonitoringFolderFile, sMonitoringFolderFile))
                    {
                        logger.Error("EnvironmentData AddMonitoringFolder(): failed DecryptDataFile():");
                        if (CommonMethods.CheckFileExist(sEncMonitoringFolderFile))
                        {
                            return false;
                        }
                    }

                    // AddMonitoringFolderSettingsToFile returns false for a path that does not
                    // exist, so the first add creates an empty plain file here; that empty file
                    // then reads back as null and is handled just below.
                    if (!CommonMethods.CheckFileExist(sMonitoringFolderFile))
                    {
                        File.Create(sMonitoringFolderFile).Close();
                    }

                    // An empty file gives null, which is treated as an empty list; a file with
                    // content that cannot be parsed is left as it is.
                    List<MonitoringFolderValue> mddataList = GetMonitoringFolderSettingsFromFile(sMonitoringFolderFile);
                    if (mddataList == null)
                    {
                        if (new FileInfo(sMonitoringFolderFile).Length > 0)
                        {
                            logger.Debug("EnvironmentData AddMonitoringFolder(): failed GetMonitoringFolderSettingsFromFile()");
                            return false;
                        }
                        mddataList = new List<MonitoringFolderValue>();
                    }

                    // A FolderID that is already stored rejects the add without writing anything,
                    // and the finally block re-encrypts the unchanged file. Example: with stored
                    // IDs 1 and 2, adding ID 2 returns false, while adding ID 3 appends it.
                    foreach (MonitoringFolderValue dataInfo in mddataList)
                    {
                        if (dataInfo.FolderID == data.FolderID)
                        {
                            logger.Debug("EnvironmentData AddMonitoringFolder(): same monitoring foler setting has set already:" + data.FolderID);
                            return false;
                        }
                    }

                    // New entries always go to the end of the list, so the stored order is the
                    // order in which entries were added.
                    mddataList.Add(data);

                    // Rewrites the entire plain file from the extended list rather than appending
                    // one element.
                    if (!AddMonitoringFolderSettingsToFile(mddataList, sMonitoringFolderFile))
                    {
                        logger.Debug("EnvironmentData AddMonitoringFolder(): failed AddMonitoringFolderSettingsToFile()");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the steps above, including one from decryption or file
                    // creation, ends as false; the finally block still runs.
                    logger.Error("EnvironmentData AddMonitoringFolder(): ex.Message:" + ex.Message);
                    return false;
                }
                finally
                {
                    // Runs on every exit from the try, including its early returns. The plain file
                    // is deleted only after encryption succeeds, so a failed encryption leaves the
                    // data in the plain file instead of losing it.
                    if (CommonMethods.CheckFileExist(sMonitoringFolderFile))
                    {
                        if (encryptFile.EncryptDataFile(sMonitoringFolderFile, sEncMonitoringFolderFile))
                        {
                            File.Delete(sMonitoringFolderFile);
                        }
                    }
                }
            }
            logger.Debug("EnvironmentData AddMonitoringFolder(): unlock object");
            return true;
        }

        /// <summary>
        ///Get monitoring folder setting list
        /// </summary>
        /// <returns>Monitoring folder setting list</returns>
        public List<MonitoringFolderValue> GetMonitoringFolderList()
        {
            // The shared lock is taken here, so a read never runs while a locked method is in the
            // middle of rewriting the files.
            lock (lockObject)
            {
                // There is no catch here, so an exception from decrypting or reading reaches the
                // caller, after the finally block has handled any plain file.
                try
                {
                    logger.Debug("EnvironmentData GetMonitoringFolderList(): starting GetMonitoringFolderList");

                    // Unlike AddMonitoringFolder, any decrypt failure returns null, with no check
                    // on whether an encrypted file exists.
                    if (!encryptFile.DecryptDataFile(sEncMonitoringFolderFile, sMonitoringFolderFile))
                    {
                        logger.Error("EnvironmentData AddMonitoringFolder(): failed DecryptDataFile():");
                        return null;
                    }

                    if (!CommonMethods.CheckFileExist(sMonitoringFolderFile))
                    {
                        logger.Debug("EnvironmentData GetMonitoringFolderList(): file is not existing:" + sMonitoringFolderFile);
                        return null;
                    }

                    // Callers get null for a failed decrypt, a missing plain file or a file that
                    // does not parse. A parsed file with no data elements gives an empty list
                    // instead.
                    return GetMonitoringFolderSettingsFromFile(sMonitoringFolderFile);
                }
                finally
                {
                    if (CommonMethods.CheckFileExist(sMonitoringFolderFile))
                    {
                        if (encryptFile.EncryptDataFile(sMonitoringFolderFile, sEncMonitoringFolderFile))
                        {
                            File.Delete(sMonitoringFolderFile);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Update monitoring folder setting 
        /// </summary>
        /// <param name="data">Update value of monitoring folder setting</param>
        /// <returns>Update result: true (success), false (failure)</returns>
        public bool UpdateMonitoringFolder(MonitoringFolderValue data)
        {
            logger.Debug("EnvironmentData UpdateMonitoringFolder(): starting UpdateMonitoringFolder");

            lock (lockObject)
            {
                logger.Debug("EnvironmentData UpdateMonitoringFolder(): lock object");

                // The target folder must exist on disk. This check and the two that follow sit
                // outside the try, so returning from any of them skips the re-encryption in the
                // finally block.
                if (!Directory.Exists(data.FolderPath))
                {
                    logger.Debug("EnvironmentData UpdateMonitoringFolder(): folder is not existing:" + data.FolderPath);
                    return false;
                }

                // Unlike the add path, a failed decrypt always ends the update, whatever files
                // exist.
                if (!encryptFile.DecryptDataFile(sEncMonitoringFolderFile, sMonitoringFolderFile))
                {
                    logger.Error("EnvironmentData AddMonitoringFolder(): failed DecryptDataFile():");
                    return false;
                }

                if (!CommonMethods.CheckFileExist(sMonitoringFolderFile))
                {
                    logger.Debug("EnvironmentData UpdateMonitoringFolder(): file is not existing:" + sMonitoringFolderFile);
                    return false;
                }
                try
                {

                    // A plain file that does not parse yields null here. The foreach below then
                    // throws, and the catch turns that into false.
                    List<MonitoringFolderValue> mddataList = GetMonitoringFolderSettingsFromFile(sMonitoringFolderFile);

                    // count tracks the index of the current entry so that a match can be replaced
                    // at the same position, keeping the list order. Example: with IDs 1, 4, 7, an
                    // update for 4 replaces index 1, and the file is written back as 1, the new 4,
                    // 7.
                    int count = 0;
                    foreach (MonitoringFolderValue dataInfo in mddataList)
                    {
                        if (dataInfo.FolderID == data.FolderID)
                        {
                            // The method returns right after changing the list. This ends the
                            // foreach before its enumerator advances again, which List<T> would
                            // reject after a modification.
                            mddataList.RemoveAt(count);
                            mddataList.Insert(count, data);
                            if (!AddMonitoringFolderSettingsToFile(mddataList, sMonitoringFolderFile))
                            {
                                logger.Debug("EnvironmentData UpdateMonitoringFolder(): failed AddMonitoringFolderSettingsToFile()");
                                return false;
                            }
                            logger.Debug("EnvironmentData UpdateMonitoringFolder(): updating monitoring folder settings:" + data.FolderID);
                            return true;
                        }
                        count++;
                    }
                }
                catch (Exception ex)
                {
                    logger.Error("EnvironmentData UpdateMonitoringFolder(): ex.Message:" + ex.Message);
                    return false;
                }
                finally
                {
                    if (CommonMethods.CheckFileExist(sMonitoringFolderFile))
                    {
                        if (encryptFile.EncryptDataFile(sMonitoringFolderFile, sEncMonitoringFolderFile))
                        {
                            File.Delete(sMonitoringFolderFile);
                        }
                    }
                }
            }
            logger.Debug("EnvironmentData UpdateMonitoringFolder(): unlock object");

            // Reached when no stored entry has the given FolderID. The file is re-encrypted
            // unchanged and the result is false.
            return false;
        }

        /// <summary>
        /// Delete monitoring folder setting 
        /// </summary>
        /// <param name="data">Delete value of monitoring folder setting</param>
        /// <returns>Delete result: true (success), false (failure)</returns>
        public bool DeleteMonitoringFolder(MonitoringFolderValue data)
        {
            logger.Debug("EnvironmentData DeleteMonitoringFolder(): starting DeleteMonitoringFolder");

            lock (lockObject)
            {
                logger.Debug("EnvironmentData DeleteMonitoringFolder(): lock object");

                // As in UpdateMonitoringFolder, these two returns happen before the try, so they
                // skip the re-encryption in the finally block.
                if (!encryptFile.DecryptDataFile(sEncMonitoringFolderFile, sMonitoringFolderFile))
                {
                    logger.Error("EnvironmentData AddMonitoringFolder(): failed DecryptDataFile():");
                    return false;
                }

                if (!CommonMethods.CheckFileExist(sMonitoringFolderFile))
                {
                    logger.Debug("EnvironmentData DeleteMonitoringFolder(): file is not existing:" + sMonitoringFolderFile);
                    return false;
                }

                try
                {

                    // As with update, a plain file that fails to parse gives null, and the foreach
                    // throws into the catch, which returns false.
                    List<MonitoringFolderValue> mddataList = GetMonitoringFolderSettingsFromFile(sMonitoringFolderFile);

                    int count = 0;
                    // Only data.FolderID is compared; the other fields of the argument are
                    // ignored. Only the first match is removed, and AddMonitoringFolder refuses
                    // duplicate IDs. Example: with IDs 1, 4, 7, deleting 4 writes the file back as
                    // 1, 7.
                    foreach (MonitoringFolderValue dataInfo in mddataList)
                    {
                        if (dataInfo.FolderID == data.FolderID)
                        {
                            // Removing the entry and then returning at once ends the enumeration
                            // before the modified list is read again.
                            mddataList.RemoveAt(count);
                            if (!AddMonitoringFolderSettingsToFile(mddataList, sMonitoringFolderFile))
                            {
                                logger.Debug("EnvironmentData DeleteMonitoringFolder(): failed AddMonitoringFolderSettingsToFile()");
                                return false;
                            }
                            logger.Debug("EnvironmentData DeleteMonitoringFolder(): deleting monitoring folder setting from file:" + data.FolderID);
                            return true;
                        }
                        count++;
                    }
                }
                catch (Exception ex)
                {
                    logger.Error("EnvironmentData DeleteMonitoringFolder(): ex.Message:" + ex.Message);
                    return false;
                }
                finally
                {
                    if (CommonMethods.CheckFileExist(sMonitoringFolderFile))
                    {
                        if (encryptFile.EncryptDataFile(sMonitoringFolderFile, sEncMonitoringFolderFile))
                        {
                            File.Delete(sMonitoringFolderFile);
                        }
                    }
                }
            }
            logger.Debug("EnvironmentData DeleteMonitoringFolder(): unlock object");

            // No entry matched, so the file keeps its content and the result is false.
            return false;
        }

        /// <summary>
        /// Delete all monitoring folder setting
        /// </summary>
        /// <returns>Delete result: true (success), false (failure)</returns>
        public bool DeleteAllMonitoringFolder()
        {
            logger.Debug("EnvironmentData DeleteAllMonitoringFolder(): starting DeleteAllMonitoringFolder");

            lock (lockObject)
            {
                // There is no catch here, so exceptions from decrypting or writing reach the
                // caller after the finally block has run.
                try
                {
                    logger.Debug("EnvironmentData DeleteAllMonitoringFolder(): lock object");

                    if (!encryptFile.DecryptDataFile(sEncMonitoringFolderFile, sMonitoringFolderFile))
                    {
                        logger.Error("EnvironmentData AddMonitoringFolder(): failed DecryptDataFile():");
                        return false;
                    }

                    // Unlike AddMonitoringFolder, this method needs an existing plain file after
                    // decryption; if there is none, nothing is created and the result is false.
                    if (!CommonMethods.CheckFileExist(sMonitoringFolderFile))
                    {
                        logger.Debug("EnvironmentData DeleteAllMonitoringFolder(): file is not existing:" + sMonitoringFolderFile);
                        return false;
                    }

                    // Writing an empty list leaves only an empty monitoringfoldersettings root
                    // element. That file later reads back as an empty list, not as null.
                    List<MonitoringFolderValue> mddataList = new List<MonitoringFolderValue>();
                    if (!AddMonitoringFolderSettingsToFile(mddataList, sMonitoringFolderFile))
                    {
                        logger.Debug("EnvironmentData DeleteAllMonitoringFolder(): failed AddMonitoringFolderSettingsToFile()");
                        return false;
                    }
                    logger.Debug("EnvironmentData DeleteAllMonitoringFolder(): unlock object");
                    return true;
                }
                finally
                {
                    if (CommonMethods.CheckFileExist(sMonitoringFolderFile))
                    {
                        if (encryptFile.EncryptDataFile(sMonitoringFolderFile, sEncMonitoringFolderFile))
                        {
                            File.Delete(sMonitoringFolderFile);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Monitoring folders settings information input from the File
        /// </summary>
        /// <param name="sFilePath">MonitoringFolderSettings.xml File Path</param>
        /// <returns>Monitoring folders settings list</returns>
        private List<MonitoringFolderValue> GetMonitoringFolderSettingsFromFile(string sFilePath)
        {
            // Null is returned both for a missing file and for any parse or conversion failure
            // below, so the result alone does not tell the two apart.
            if (!CommonMethods.CheckFileExist(sFilePath))
            {
                logger.Debug("EnvironmentData GetMonitoringFolderValueFromFile(): not existing MonitoringFolderSettings.xml");
                return null;
            }

            // Entries are added in the order their data end tags appear, so the list keeps the
            // file order.
            List<MonitoringFolderValue> mddataList = new List<MonitoringFolderValue>();

            XmlTextReader xmlTextReader = null;
            // The reader walks the XML as a flat stream of start and end tags and fills these
            // shared working objects. A data start tag opens a new entry, child tags set its
            // fields, and the end tags of filterlist, filterparam, usernamelist and data attach
            // the collected parts.
            MonitoringFolderValue dataInfo = null;
            MonitoringFolderValue.UserNameParam usernameInfo = new MonitoringFolderValue.UserNameParam();
            // filterInfo is renewed only at a filterparam start tag, not at a data start tag. An
            // entry without a filterparam element therefore never has FilterInfo assigned and
            // keeps what new MonitoringFolderValue gives it.
            MonitoringFolderValue.FilterParam filterInfo = new MonitoringFolderValue.FilterParam();
            List<string> filterList = new List<string>();
            List<MonitoringFolderValue.UserNameParam> usernameList = new List<MonitoringFolderValue.UserNameParam>();
            try
            {
                xmlTextReader = new XmlTextReader(sFilePath);
                // A document with a DOCTYPE makes Read throw, and no external resources are
                // resolved. Either failure ends in the catch, which returns null.
                xmlTextReader.DtdProcessing = DtdProcessing.Prohibit;
                xmlTextReader.XmlResolver = null;
                while (xmlTextReader.Read())
                {
                    if (xmlTextReader.NodeType == XmlNodeType.Element)
                    {
                        switch (xmlTextReader.LocalName)
                        {
                            case XML_TAG_DATA:
                                {
                                    // Each entry starts with fresh filter and user lists, so
                                    // values from the previous entry are not carried over.
                                    filterList = new List<string>();
                                    usernameList = new List<MonitoringFolderValue.UserNameParam>();
                                    //new data
                                    dataInfo = new MonitoringFolderValue();
                                    break;
                                }
                            case XML_TAG_FOLDERID:
                                {
                                    // Field tags assume they sit inside a data element; before the
                                    // first one, dataInfo is null and this assignment throws.
                                    // int.Parse also throws on non-numeric text. Either way the
                                    // whole read returns null rather than skipping one entry.
                                    dataInfo.FolderID = int.Parse(xmlTextReader.ReadString());
                                    break;
                                }
                            case XML_TAG_FOLDERPATH:
                                {
                                    dataInfo.FolderPath = xmlTextReader.ReadString();
                                    break;
                                }
                            case XML_TAG_SHARENAME:
                                {
                                    dataInfo.ShareName = xmlTextReader.ReadString();
                                    break;
                                }
                            case XML_TAG_INTERVAL:
                                {
                                    dataInfo.IntervalValue = int.Parse(xmlTextReader.ReadString());
                                    break;
                                }
                            case XML_TAG_FILTERPARAM:
                                {
                                    filterInfo = new MonitoringFolderValue.FilterParam();
                                    break;
                                }
                            case XML_TAG_FILTERLIST:
                                {
                                    filterList = new List<string>();
                                    break;
                                }
                            case XML_TAG_FILTERVALUE:
                                {
                                    // Each filtervalue element appends one string, so the filter
                                    // list keeps the order of the file.
                                    filterList.Add(xmlTextReader.ReadString());
                                    break;
                                }
                            case XML_TAG_FILTERPERMIT:
                                {
                                    // Text that matches neither known value leaves filterType as
                                    // new FilterParam set it.
                                    switch (xmlTextReader.ReadString())
                                    {
                                        case sPermit:
                                            {
                                                filterInfo.filterType = MonitoringFolderValue.FilterType.Permit;
                                                break;
                                            }
                                        case sIndividual:
                                            {
                                                filterInfo.filterType = MonitoringFolderValue.FilterType.IndividualSetting;
                                                break;
                                            }
                                        default:
                                            break;
                                    }
                                    break;

                                }
                            case XML_TAG_USERNAMELIST:
                                {
                                    // Each usernamelist element carries one username and one
                                    // domainname, and its end tag below appends that pair to
                                    // usernameList. Example: two usernamelist elements inside one
                                    // data element give UserName two entries.
                                    usernameInfo = new MonitoringFolderValue.UserNameParam();
                                    break;
                                }
                            case XML_TAG_USERNAME:
                                {
                                    usernameInfo.sUserName = xmlTextReader.ReadString();
                                    break;
                                }
                            case XML_TAG_DOMAINNAME:
                                {
                                    usernameInfo.sDomainName = xmlTextReader.ReadString();
                                    break;
                                }
                            case XML_TAG_HIDDENFOLDER:
                                {
                                    // bool.Parse accepts the True and False text that
                                    // bool.ToString writes, in any letter case. Any other text
                                    // throws, and the read returns null.
                                    dataInfo.HidenFolder = bool.Parse(xmlTextReader.ReadString());
                                    break;
                                }
                            case XML_TAG_POPUP:
                                {
                                    dataInfo.DisplayPopup = bool.Parse(xmlTextReader.ReadString());
                                    break;
                                }
                            default:
                                break;
                        }
                    }
                    else if (xmlTextReader.NodeType == XmlNodeType.EndElement)
                    {
                        switch (xmlTextReader.LocalName)
                        {
                            case XML_TAG_DATA:
                                {
                                    // This guarantees that UserName is set to a list, empty when
                                    // the entry had no usernamelist element, because the writer
                                    // iterates it without a null check.
                                    if (usernameList == null)
                                    {
                                        usernameList = new List<MonitoringFolderValue.UserNameParam>();
                                    }
                                    dataInfo.UserName = usernameList;
                                    mddataList.Add(dataInfo);
                                    break;
                                }
                            case XML_TAG_FILTERLIST:
                                {
                                    // The collected filter strings reach filterInfo only at the
                                    // filterlist end tag.
                                    filterInfo.sFilterList = filterList;
                                    break;
                                }
                            case XML_TAG_FILTERPARAM:
                                {
                                    // A filterparam without a filterlist still ends up with an
                                    // empty list, which the writer can loop over.
                                    if (filterInfo.sFilterList == null)
                                    {
                                        filterInfo.sFilterList = new List<string>();
                                    }
                                    // FilterInfo is assigned at the filterparam end tag, after
                                    // both filterpermit and filterlist inside it have been read.
                                    dataInfo.FilterInfo = filterInfo;
                                    break;
                                }
                            case XML_TAG_USERNAMELIST:
                                {
                                    usernameList.Add(usernameInfo);
                                    break;
                                }
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("EnvironmentData GetMonitoringFolderValueFromFile(): ex.Message:" + ex.Message);
                return null;
            }
            finally
            {
                xmlTextReader.Close();
            }

            return mddataList;
        }

        /// <summary>
        /// Monitoring folders settings information output to the File
        /// </summary>
        /// <param name="dataList">Monitoring folders settings list</param>
        /// <param name="sFilePath">MonitoringFolderSettings.xml File Path</param>
        /// <returns>Result of setting information output: true (success), false (failure)</returns>
        private bool AddMonitoringFolderSettingsToFile(List<MonitoringFolderValue> dataList, string sFilePath)
        {
            // The path must already exist; callers create an empty file first when needed. The
            // XmlTextWriter then truncates the file and rewrites it completely, so the list passed
            // in replaces everything stored.
            if (!CommonMethods.CheckFileExist(sFilePath))
            {
                logger.Debug("EnvironmentData AddMonitoringFolderSettingsToFile(): not existing MonitoringFolderSettings.xml");
                return false;
            }

            XmlTextWriter xmlTextWriter = null;
            try
            {
                xmlTextWriter = new XmlTextWriter(sFilePath, Encoding.UTF8);
                xmlTextWriter.Formatting = Formatting.Indented;
                xmlTextWriter.WriteStartDocument();
                xmlTextWriter.WriteStartElement(XML_TAG_MONITORINGFOLDERSETTINGS);
                // The nesting written here matches what the reader expects: filterpermit and
                // filterlist inside filterparam, one usernamelist element per user, then the two
                // flags, all inside one data element per entry.
                foreach (MonitoringFolderValue data in dataList)
                {
                    xmlTextWriter.WriteStartElement(XML_TAG_DATA);
                    xmlTextWriter.WriteElementString(XML_TAG_FOLDERID, data.FolderID.ToString());
                    xmlTextWriter.WriteElementString(XML_TAG_FOLDERPATH, data.FolderPath);
                    xmlTextWriter.WriteElementString(XML_TAG_SHARENAME, data.ShareName);
                    xmlTextWriter.WriteElementString(XML_TAG_INTERVAL, data.IntervalValue.ToString());

                    xmlTextWriter.WriteStartElement(XML_TAG_FILTERPARAM);
                    // FilterInfo, its sFilterList and UserName must be non-null here. If one is
                    // null, an exception is thrown and caught, and the method returns false.
                    xmlTextWriter.WriteElementString(XML_TAG_FILTERPERMIT, CommonMethods.StoredName(data.FilterInfo.filterType));
                    xmlTextWriter.WriteStartElement(XML_TAG_FILTERLIST);
                    foreach (string filterValue in data.FilterInfo.sFilterList)
                    {
                        xmlTextWriter.WriteElementString(XML_TAG_FILTERVALUE, filterValue);

                    }
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteEndElement();

                    foreach (MonitoringFolderValue.UserNameParam item in data.UserName)
                    {
                        xmlTextWriter.WriteStartElement(XML_TAG_USERNAMELIST);
                        xmlTextWriter.WriteElementString(XML_TAG_USERNAME, item.sUserName);
                        xmlTextWriter.WriteElementString(XML_TAG_DOMAINNAME, item.sDomainName);
                        xmlTextWriter.WriteEndElement();
                    }
                    // bool.ToString writes True or False, which the reader's bool.Parse accepts.
                    xmlTextWriter.WriteElementString(XML_TAG_HIDDENFOLDER, data.HidenFolder.ToString());
                    xmlTextWriter.WriteElementString(XML_TAG_POPUP, data.DisplayPopup.ToString());
                    xmlTextWriter.WriteEndElement();
                }
                xmlTextWriter.WriteEndElement();
            }
            catch (Exception ex)
            {
                logger.Error("EnvironmentData AddMonitoringFolderSettingsToFile(): ex.Message:" + ex.Message);
                return false;
            }
            finally
            {
                // Close flushes the writer and releases the file, also after a failure, so the
                // finally block in the caller can encrypt it.
                if (xmlTextWriter != null)
                    xmlTextWriter.Close();
            }

            return true;
        }
    }
}
