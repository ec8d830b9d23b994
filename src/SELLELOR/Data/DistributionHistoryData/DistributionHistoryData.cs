/*
 * Keeps a capped list of distribution results in an XML file that stays encrypted on disk between
 * calls. Each public method takes one static lock and asks encryptFile to decrypt from the
 * encrypted path into the plain XML path. It then reads the whole list with
 * GetDistributionHistoryDataFromFile, changes it in memory, and writes the full list back with
 * AddDistributionHistoryDataToFile. A finally block encrypts the plain file again and deletes it
 * only when that encryption reports success. The reader and writer share the tag and result-string
 * constants, so a format change on one side needs the same change on the other.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using SELLELOR.Data.DistributionHistoryData.ValueObject;

using log4net;

namespace SELLELOR.Data.DistributionHistoryData
{
    public class DistributionHistoryData
    {
        /// <summary>
        /// Plain XML working copy under the application base directory; it is meant to exist only
        /// while a locked call runs.
        /// </summary>
        string sDistributionHistoryDataFile = AppDomain.CurrentDomain.BaseDirectory + @"Data\DistributionHistoryData.xml";

        /// <summary>
        /// Encrypted copy kept between calls, in the same folder and with the same base name as the
        /// plain file, but with no extension.
        /// </summary>
        string sEncDistributionHistoryDataFile = AppDomain.CurrentDomain.BaseDirectory + "Data\\DistributionHistoryData";

        /// <summary>
        /// Static, so every instance shares one lock over the same two files; without it, two calls
        /// could decrypt, rewrite and re-encrypt those files at the same time.
        /// </summary>
        static readonly object lockObject = new object();
        internal static ILog logger = LogManager.GetLogger("SELLELOR.log");

        /// <summary>
        /// Stores dates as 14 digits down to the second, so fractions of a second are dropped on
        /// write; DeleteDistributionHistoryData therefore compares formatted strings rather than
        /// DateTime values.
        /// </summary>
        const string sDateTimeFormat = "yyyyMMddHHmmss";
        /// <summary>
        /// Upper bound on stored entries; AddDistributionHistory trims the oldest entries so the
        /// list holds at most this many after an add.
        /// </summary>
        const int nMaxHistroryCount = 1500;

        //XML TAG
        private const string XML_TAG_DISTRIBUTIONHISTORYSETTINGS = "distributionhistorysettings";
        private const string XML_TAG_DATA = "data";
        private const string XML_TAG_RESULT = "result";
        private const string XML_TAG_REASON = "reason";
        private const string XML_TAG_MONITORINGFOLDERID = "monitoringfolderid";
        private const string XML_TAG_DISTRIBUTIONDATE = "distributiondate";
        private const string XML_TAG_FILENAME = "filename";
        private const string XML_TAG_USERNAME = "username";
        private const string XML_TAG_SOURCEMFP = "sourcemfp";
        private const string XML_TAG_DISTRIBUTIONCONDITIONID = "distributionconditionid";
        private const string XML_TAG_DESTINATION = "destination";
        private const string XML_TAG_INFORMATIONFILE = "informationfile";
        private const string XML_TAG_INFORMATIONFILENAME = "informationfilename";

        //value for settings
        private const string sSuccess = "Sucess";
        private const string sFail = "Fail";
        private const string sDelete = "Delete";
        private const string sRecycleBin = "RecycleBin";

        /// <summary>
        /// Created per instance, while lockObject is shared by all instances.
        /// </summary>
        Controller.EncryptFile.EncryptFile encryptFile = new Controller.EncryptFile.EncryptFile();

        public DistributionHistoryData()
        {
        }

        /// <summary>
        /// Appends one entry to the end of the list, so the oldest entries sit at index 0. Returns
        /// true only when the list was written back. The re-encrypt in finally runs on every path,
        /// including the early returns and the catch.
        /// </summary>
        public bool AddDistributionHistory(DistributionHistoryDataValue data)
        {
            logger.Debug("DistributionHistoryData AddDistributionHistory(): starting AddDistributionHistory");

            lock (lockObject)
            {
                try
                {
                    logger.Debug("DistributionHistoryData AddDistributionHistory(): lock object");

                    // A failed decrypt stops the add only when an encrypted file exists. Otherwise
                    // the method goes on and, if no plain file exists, starts a new empty one.
                    if (!encryptFile.DecryptDataFile(sEncDistributionHistoryDataFile, sDistributionHistoryDataFile))
                    {
                        logger.Error("EnvironmentData AddDistributionHistory(): failed DecryptDataFile():");
                        if (CheckFileExist(sEncDistributionHistoryDataFile))
                        {
                            return false;
                        }
                    }
                    // Reached with no plain file when there was nothing to decrypt; the empty file
                    // is created because AddDistributionHistoryDataToFile refuses to write to a
                    // path that does not exist.
                    if (!CheckFileExist(sDistributionHistoryDataFile))
                    {
                        // Close releases the handle that File.Create returns, so the later read
                        // and write can open the file.
                        File.Create(sDistributionHistoryDataFile).Close();
                    }
                    List<DistributionHistoryDataValue> HistoryDataList = GetDistributionHistoryDataFromFile(sDistributionHistoryDataFile);
                    // A null list means the parse failed. A freshly created empty file fails to
                    // parse because it has no root element, so a zero length is treated as a new
                    // history. Any other null stops the add rather than overwrite a file that
                    // could not be read.
                    if (HistoryDataList == null)
                    {
                        if (new FileInfo(sDistributionHistoryDataFile).Length != 0)
                        {
                            logger.Error("DistributionHistoryData AddDistributionHistory(): failed GetDistributionHistoryDataFromFile()");
                            return false;
                        }
                        HistoryDataList = new List<DistributionHistoryDataValue>();
                    }
                    else if (HistoryDataList.Count == nMaxHistroryCount)
                    {
                        HistoryDataList.RemoveAt(0);
                    }
                    else if (HistoryDataList.Count >= nMaxHistroryCount)
                    {
                        HistoryDataList.RemoveRange(0, HistoryDataList.Count - (nMaxHistroryCount - 1));
                    }

                    HistoryDataList.Add(data);
                    // Rewrites the whole file from the list, replacing its previous contents.
                    bool bRet = AddDistributionHistoryDataToFile(HistoryDataList, sDistributionHistoryDataFile);
                    if (bRet == false)
                    {
                        logger.Debug("DistributionHistoryData AddDistributionHistory(): failed AddDistributionHistoryDataToFile()");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    logger.Error("DistributionHistoryData AddDistributionHistory(): ex.Message:" + ex.Message);
                    return false;
                }
                finally
                {
                    // Re-encrypts whatever plain file exists, even after a failure above, and
                    // keeps the plain copy when encryption fails.
                    if (CheckFileExist(sDistributionHistoryDataFile))
                    {
                        if (encryptFile.EncryptDataFile(sDistributionHistoryDataFile, sEncDistributionHistoryDataFile))
                        {
                            File.Delete(sDistributionHistoryDataFile);
                        }
                    }
                }
            }

            logger.Debug("DistributionHistoryData AddDistributionHistory(): unlock object");
            return true;
        }

        /// <summary>
        /// Returns null when decryption fails, when there is no file, or when parsing fails. This
        /// read takes lockObject.
        /// </summary>
        public List<DistributionHistoryDataValue> GetDistributionHistoryList()
        {
            logger.Debug("DistributionHistoryData GetDistributionHistoryList(): starting GetDistributionHistoryList");

            lock (lockObject)
            {
                try
                {
                    // Unlike AddDistributionHistory, a failed decrypt returns null here even when
                    // no encrypted file exists.
                    if (!encryptFile.DecryptDataFile(sEncDistributionHistoryDataFile, sDistributionHistoryDataFile))
                    {
                        logger.Error("EnvironmentData AddDistributionHistory(): failed DecryptDataFile():");
                        return null;
                    }
                    if (!CheckFileExist(sDistributionHistoryDataFile))
                    {
                        logger.Debug("DistributionHistoryData GetDistributionHistoryList(): file is not existing:" + sDistributionHistoryDataFile);
                        return null;
                    }
                    // The list is built before finally runs, so the plain file is re-encrypted
                    // only after parsing has finished.
                    return GetDistributionHistoryDataFromFile(sDistributionHistoryDataFile);
                }
                finally
                {
                    if (CheckFileExist(sDistributionHistoryDataFile))
                    {
                        if (encryptFile.EncryptDataFile(sDistributionHistoryDataFile, sEncDistributionHistoryDataFile))
                        {
                            File.Delete(sDistributionHistoryDataFile);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the first entry whose DistributionDate matches data's to the second; no other
        /// field of data is compared. Returns true only when a match was removed and written back,
        /// and false when nothing matched.
        /// </summary>
        public bool DeleteDistributionHistoryData(DistributionHistoryDataValue data)
        {
            logger.Debug("DistributionHistoryData DeleteDistributionHistoryData(): starting DeleteDistributionHistoryData");

            lock (lockObject)
            {
                logger.Debug("DistributionHistoryData DeleteDistributionHistoryData(): lock object");

                // These two early returns come before the try, so the finally that re-encrypts
                // does not run for them.
                if (!encryptFile.DecryptDataFile(sEncDistributionHistoryDataFile, sDistributionHistoryDataFile))
                {
                    logger.Error("EnvironmentData AddDistributionHistory(): failed DecryptDataFile():");
                    return false;
                }
                if (!CheckFileExist(sDistributionHistoryDataFile))
                {
                    logger.Debug("DistributionHistoryData DeleteDistributionHistoryData(): file is not existing:" + sDistributionHistoryDataFile);
                    return false;
                }

                try
                {
                    // If the parse fails this is null, and the foreach throws; the catch turns
                    // that into false.
                    List<DistributionHistoryDataValue> HistoryDataList = GetDistributionHistoryDataFromFile(sDistributionHistoryDataFile);
                    int nIndex = 0;

                    foreach (DistributionHistoryDataValue histroyData in HistoryDataList)
                    {
                        string sDistributionDate = histroyData.DistributionDate.ToString(sDateTimeFormat);
                        if (sDistributionDate == data.DistributionDate.ToString(sDateTimeFormat))
                        {
                            // The list changes while it is being enumerated, but the method
                            // returns straight after, so the enumeration never advances past the
                            // removal.
                            HistoryDataList.RemoveAt(nIndex);
                            bool bRet = AddDistributionHistoryDataToFile(HistoryDataList, sDistributionHistoryDataFile);
                            if (bRet == false)
                            {
                                logger.Debug("DistributionHistoryData DeleteDistributionHistoryData(): failed AddDistributionHistoryDataToFile:");
                                return false;
                            }

                            logger.Debug("DistributionHistoryData DeleteDistributionHistoryData(): deleting monitoring folder setting from file:" + data.DistributionDate.ToString());

                            // The finally still runs after this return and re-encrypts the updated
                            // file.
                            return true;
                        }
                        nIndex++;
                    }
                }
                catch (Exception ex)
                {
                    logger.Error("DistributionHistoryData DeleteDistributionHistoryData(): ex.Message:" + ex.Message);
                    return false;
                }
                finally
                {
                    if (CheckFileExist(sDistributionHistoryDataFile))
                    {
                        if (encryptFile.EncryptDataFile(sDistributionHistoryDataFile, sEncDistributionHistoryDataFile))
                        {
                            File.Delete(sDistributionHistoryDataFile);
                        }
                    }
                }
            }
            logger.Debug("DistributionHistoryData DeleteDistributionHistoryData(): unlock object");
            // Reached only when no entry matched; the file was not rewritten and is re-encrypted
            // unchanged.
            return false;
        }

        /// <summary>
        /// Clears the history by writing an empty root element rather than deleting the file, so
        /// later adds read back a valid empty list. Returns false when there was no history file to
        /// clear. There is no catch here, so any exception passes to the caller after finally
        /// re-encrypts.
        /// </summary>
        public bool DeleteAllDistributionHistoryData()
        {
            logger.Debug("DistributionHistoryData DeleteAllDistributionHistoryData(): starting DeleteAllDistributionHistoryData");
            lock (lockObject)
            {
                try
                {
                    logger.Debug("DistributionHistoryData DeleteAllDistributionHistoryData(): lock object");

                    if (!encryptFile.DecryptDataFile(sEncDistributionHistoryDataFile, sDistributionHistoryDataFile))
                    {
                        logger.Error("EnvironmentData AddDistributionHistory(): failed DecryptDataFile():");
                        return false;
                    }
                    if (!CheckFileExist(sDistributionHistoryDataFile))
                    {
                        logger.Debug("DistributionHistoryData DeleteAllDistributionHistoryData(): file is not existing:" + sDistributionHistoryDataFile);
                        return false;
                    }

                    List<DistributionHistoryDataValue> HistoryDataList = new List<DistributionHistoryDataValue>();
                    bool bRet = AddDistributionHistoryDataToFile(HistoryDataList, sDistributionHistoryDataFile);
                    if (bRet == false)
                    {
                        logger.Debug("DistributionHistoryData DeleteDistributionHistoryData(): failed AddDistributionHistoryDataToFile:");
                        return false;
                    }
                }
                finally
                {
                    if (CheckFileExist(sDistributionHistoryDataFile))
                    {
                        if (encryptFile.EncryptDataFile(sDistributionHistoryDataFile, sEncDistributionHistoryDataFile))
                        {
                            File.Delete(sDistributionHistoryDataFile);
                        }
                    }
                }
            }
            logger.Debug("DistributionHistoryData DeleteAllDistributionHistoryData(): unlock object");
            return true;
        }

        /// <summary>
        /// Streams the file and builds one value per data element. Each child element fills the
        /// most recently started value, and that value joins the list when its data element closes.
        /// Returns null when the file is missing or on any read or parse error, including an empty
        /// file, so a null result does not tell these cases apart.
        /// </summary>
        List<DistributionHistoryDataValue> GetDistributionHistoryDataFromFile(string sFilePath)
        {
            if (CheckFileExist(sFilePath) == false)
            {
                logger.Debug("DistributionHistoryData GetDistirubutionHistoryDataFromFile(): not existing DistributionHistoryData.xml");
                return null;
            }

            List<DistributionHistoryDataValue> HistoryDataList = new List<DistributionHistoryDataValue>();
            XmlTextReader reader = null;
            string sDistributionDate;
            DistributionHistoryDataValue HistroyData = null;
            try
            {
                reader = new XmlTextReader(sFilePath);
                // DTDs are rejected, so a file that contains one fails to load and the method
                // returns null.
                reader.DtdProcessing = DtdProcessing.Prohibit;

                while (reader.Read())
                {
                    // Only start and end tags are acted on; each case pulls its text with
                    // ReadString, and other node types are skipped.
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        switch (reader.LocalName)
                        {
                            case XML_TAG_DATA:
                                HistroyData = new DistributionHistoryDataValue();
                                break;
                            case XML_TAG_RESULT:
                                // ReadString returns the element's text content, so each child is
                                // expected to hold plain text.
                                switch (reader.ReadString())
                                {
                                    case sSuccess:
                                        HistroyData.Result = DistributionHistoryDataValue.SendingResult.Success;
                                        break;
                                    case sFail:
                                        HistroyData.Result = DistributionHistoryDataValue.SendingResult.Fail;
                                        break;
                                    case sDelete:
                                        HistroyData.Result = DistributionHistoryDataValue.SendingResult.Delete;
                                        break;
                                    case sRecycleBin:
                                        HistroyData.Result = DistributionHistoryDataValue.SendingResult.RecycleBin;
                                        break;
                                    default:
                                        HistroyData.Result = DistributionHistoryDataValue.SendingResult.Success;
                                        break;
                                }
                                break;
                            case XML_TAG_REASON:
                                HistroyData.Reason = reader.ReadString();
                                break;
                            case XML_TAG_MONITORINGFOLDERID:
                                // int.Parse throws on empty or non-numeric text, which makes the
                                // whole load return null rather than skipping one entry.
                                HistroyData.MonitoringFolderID = int.Parse(reader.ReadString());
                                break;
                            case XML_TAG_DISTRIBUTIONDATE:
                                sDistributionDate = reader.ReadString();
                                // An empty date leaves DistributionDate at its default value
                                // instead of failing the parse.
                                if (sDistributionDate.Length == 0)
                                {
                                    break;
                                }
                                HistroyData.DistributionDate = DateTime.ParseExact(sDistributionDate, sDateTimeFormat, System.Globalization.CultureInfo.InvariantCulture);
                                break;
                            case XML_TAG_FILENAME:
                                HistroyData.FileName = reader.ReadString();
                                break;
                            case XML_TAG_USERNAME:
                                HistroyData.UserName = reader.ReadString();
                                break;
                            case XML_TAG_SOURCEMFP:
                                HistroyData.SourceMFP = reader.ReadString();
                                break;
                            case XML_TAG_DISTRIBUTIONCONDITIONID:
                                HistroyData.DistributionConditionID = int.Parse(reader.ReadString());
                                break;
                            case XML_TAG_DESTINATION:
                                HistroyData.Destination = reader.ReadString();
                                break;
                            case XML_TAG_INFORMATIONFILE:
                                // Reads the True or False text that bool.ToString produces in
                                // AddDistributionHistoryDataToFile.
                                HistroyData.InformationFile = bool.Parse(reader.ReadString());
                                break;
                            case XML_TAG_INFORMATIONFILENAME:
                                HistroyData.InformationFileName = reader.ReadString();
                                break;
                            default: break;
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        // Adding at the end tag means every child of the entry has already been
                        // read.
                        if (reader.LocalName == XML_TAG_DATA)
                        {
                            HistoryDataList.Add(HistroyData);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("DistributionHistoryData GetDistirubutionHistoryDataFromFile(): ex.Message:" + ex.Message);
                return null;
            }
            finally
            {
                reader.Close();
            }
            return HistoryDataList;
        }
        /// <summary>
        /// Overwrites the file with the full list under a distributionhistorysettings root, one
        /// data element per entry in list order. Returns false on any write error. The path must
        /// already exist, which is why callers create or decrypt the file first. An empty list
        /// writes an empty root element.
        /// </summary>
        bool AddDistributionHistoryDataToFile(List<DistributionHistoryDataValue> dataList, string sFilePath)
        {
            if (CheckFileExist(sFilePath) == false)
            {
                logger.Debug("DistributionHistoryData AddDistributionHistoryDataToFile(): not existing DistributionHistoryData.xml");
                return false;
            }
            XmlTextWriter writer = null;
            try
            {
                writer = new XmlTextWriter(sFilePath, Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement(XML_TAG_DISTRIBUTIONHISTORYSETTINGS);
                foreach (DistributionHistoryDataValue histroyData in dataList)
                {
                    writer.WriteStartElement(XML_TAG_DATA);
                    // The result text comes from CommonMethods.StoredName; the reader maps only
                    // its four known strings and reads anything else as Success.
                    writer.WriteElementString(XML_TAG_RESULT, SELLELOR.Controller.Util.CommonMethods.StoredName(histroyData.Result));
                    writer.WriteElementString(XML_TAG_REASON, histroyData.Reason);
                    writer.WriteElementString(XML_TAG_MONITORINGFOLDERID, histroyData.MonitoringFolderID.ToString());
                    // Uses the same 14-digit format that the reader parses with ParseExact.
                    writer.WriteElementString(XML_TAG_DISTRIBUTIONDATE, histroyData.DistributionDate.ToString(sDateTimeFormat));
                    writer.WriteElementString(XML_TAG_FILENAME, histroyData.FileName);
                    writer.WriteElementString(XML_TAG_USERNAME, histroyData.UserName);
                    writer.WriteElementString(XML_TAG_SOURCEMFP, histroyData.SourceMFP);
                    writer.WriteElementString(XML_TAG_DISTRIBUTIONCONDITIONID, histroyData.DistributionConditionID.ToString());
                    writer.WriteElementString(XML_TAG_DESTINATION, histroyData.Destination);
                    writer.WriteElementString(XML_TAG_INFORMATIONFILE, histroyData.InformationFile.ToString());
                    writer.WriteElementString(XML_TAG_INFORMATIONFILENAME, histroyData.InformationFileName);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            catch (Exception ex)
            {
                logger.Error("DistributionHistoryData AddDistributionHistoryDataToFile(): ex.Message:" + ex.Message);
                return false;
            }
            finally
            {
                // writer stays null if its constructor threw, so only an opened writer is closed.
                if (writer != null)
                {
                    writer.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// Wraps File.Exists so that an exception from the check is logged and treated as false.
        /// </summary>
        bool CheckFileExist(string sFilePath)
        {
            bool b = false;

            try
            {
                b = File.Exists(sFilePath);
            }
            catch (Exception ex)
            {
                logger.Error("DistributionHistoryData CheckFileExist(): ex.Message:" + ex.Message);
                return false;
            }

            return b;
        }
    }
}
