/*
 * Stores the holding-folder settings as XML that is kept encrypted on disk: folder path,
 * keep-deleted flag, capacity flag and capacity size. Each call first decrypts the stored file to
 * Data\RecycleBinSettings.xml, then writes or reads it. In finally, each call re-encrypts whatever
 * plain file is present and deletes it once encryption reports success. A static lock serialises
 * every call across all instances in the process, so one call's plain file is not overwritten or
 * deleted by another.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using SELLELOR.Controller.Util;
using SELLELOR.Data.EnvironmentData.ValueObject;

namespace SELLELOR.Data.EnvironmentData
{
    /// <summary>
    /// Keeps the holding ("recycle bin") folder settings in the encrypted Data\RecycleBinSettings,
    /// with the same decrypt, edit, re-encrypt and delete cycle as OptionSettings.
    /// </summary>
    public class RecycleBinSettings
    {
        internal static log4net.ILog logger = log4net.LogManager.GetLogger("SELLELOR.log");

        /// <summary>
        /// Static so the lock covers every instance, since all instances use the same two file
        /// paths.
        /// </summary>
        private static readonly object lockObject = new object();

        /// <summary>
        /// The plain file path is the encrypted file's path plus .xml, both under Data in the
        /// application folder.
        /// </summary>
        private string sRecycleBinSettingsFile = AppDomain.CurrentDomain.BaseDirectory + @"Data\RecycleBinSettings.xml";
        private string sEncRecycleBinSettingsFile = AppDomain.CurrentDomain.BaseDirectory + @"Data\RecycleBinSettings";

        private SELLELOR.Controller.EncryptFile.EncryptFile encryptFile = new SELLELOR.Controller.EncryptFile.EncryptFile();

        private const string XML_TAG_RECYCLEBINSETTINGS = "recyclebinsettings";
        private const string XML_TAG_DATA = "data";
        private const string XML_TAG_FOLDERPATH = "folderpath";
        private const string XML_TAG_KEEPDELETEDFILE = "keepdeletedfile";
        private const string XML_TAG_CAPACITY = "capacity";
        private const string XML_TAG_CAPACITYSIZE = "capacitysize";

        public RecycleBinSettings()
        {
        }

        /// <summary>
        /// Set RecycleBinSettings Information with Writing
        /// </summary>
        /// <returns>true (success), false (failure)</returns>
        public bool SetRecycleBinSettings(RecycleBinValue data)
        {
            lock (lockObject)
            {
                try
                {
                    // A failed decrypt is only logged; the write goes on and the new file replaces
                    // whatever was stored.
                    if (!encryptFile.DecryptDataFile(sEncRecycleBinSettingsFile, sRecycleBinSettingsFile))
                    {
                        logger.Error("EnvironmentData SetRecycleBinSettings(): failed DecryptDataFile():");
                    }
                    // A null argument stores the defaults of a new RecycleBinValue.
                    if (data == null)
                    {
                        data = new RecycleBinValue();
                    }

                    // The writer creates or truncates the plain file, so none of the decrypted
                    // content survives into it.
                    XmlTextWriter xmlTextWriter = new XmlTextWriter(sRecycleBinSettingsFile, Encoding.UTF8);
                    try
                    {
                        xmlTextWriter.Formatting = Formatting.Indented;
                        xmlTextWriter.WriteStartDocument();
                        xmlTextWriter.WriteStartElement(XML_TAG_RECYCLEBINSETTINGS);
                        xmlTextWriter.WriteStartElement(XML_TAG_DATA);
                        xmlTextWriter.WriteElementString(XML_TAG_FOLDERPATH, data.FolderPath);
                        // bool.ToString gives True or False, which bool.Parse in
                        // GetRecycleBinSettings reads back; CapacitySize is written as a plain
                        // integer such as 500.
                        xmlTextWriter.WriteElementString(XML_TAG_KEEPDELETEDFILE, data.KeepDeletedFile.ToString());
                        xmlTextWriter.WriteElementString(XML_TAG_CAPACITY, data.Capacity.ToString());
                        xmlTextWriter.WriteElementString(XML_TAG_CAPACITYSIZE, data.CapacitySize.ToString());
                        xmlTextWriter.WriteEndElement();
                        xmlTextWriter.WriteEndElement();
                    }
                    finally
                    {
                        xmlTextWriter.Close();
                    }
                }
                catch (Exception ex)
                {
                    // After logging, the finally below still re-encrypts the plain file before
                    // false reaches the caller.
                    logger.Error("EnvironmentData SetRecycleBinSettings(): ex.Message:" + ex.Message);
                    return false;
                }
                finally
                {
                    // Runs on success and failure alike. The plain file is deleted only when
                    // EncryptDataFile returns true; otherwise it stays in Data and the method
                    // still returns its earlier result.
                    if (CommonMethods.CheckFileExist(sRecycleBinSettingsFile))
                    {
                        if (encryptFile.EncryptDataFile(sRecycleBinSettingsFile, sEncRecycleBinSettingsFile))
                        {
                            File.Delete(sRecycleBinSettingsFile);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Get RecycleBinSettings Information with Reading
        /// </summary>
        /// <returns>the settings, or null when none are stored or the file cannot be read</returns>
        public RecycleBinValue GetRecycleBinSettings()
        {
            lock (lockObject)
            {
                XmlTextReader xmlTextReader = null;
                try
                {
                    // On failure null is returned at once, but the finally still re-encrypts any
                    // plain file already present.
                    if (!encryptFile.DecryptDataFile(sEncRecycleBinSettingsFile, sRecycleBinSettingsFile))
                    {
                        logger.Error("EnvironmentData GetRecycleBinSettings(): failed DecryptDataFile():");
                        return null;
                    }

                    // Elements missing from the file keep this object's defaults.
                    RecycleBinValue dataInfo = new RecycleBinValue();
                    xmlTextReader = new XmlTextReader(sRecycleBinSettingsFile);
                    // A file containing a DTD makes Read throw, which the catch turns into null.
                    // With no resolver, no external resource is fetched.
                    xmlTextReader.DtdProcessing = DtdProcessing.Prohibit;
                    xmlTextReader.XmlResolver = null;
                    while (xmlTextReader.Read())
                    {
                        if (xmlTextReader.NodeType != XmlNodeType.Element)
                            continue;
                        // Tags are matched by name anywhere in the document, not only under data,
                        // and a repeated tag overwrites the earlier value.
                        switch (xmlTextReader.LocalName)
                        {
                            case XML_TAG_FOLDERPATH:
                                dataInfo.FolderPath = xmlTextReader.ReadString();
                                break;
                            case XML_TAG_KEEPDELETEDFILE:
                                // bool.Parse accepts True or False in any letter case and with
                                // surrounding spaces. An empty or other value throws, and the
                                // whole read then returns null.
                                dataInfo.KeepDeletedFile = bool.Parse(xmlTextReader.ReadString());
                                break;
                            case XML_TAG_CAPACITY:
                                dataInfo.Capacity = bool.Parse(xmlTextReader.ReadString());
                                break;
                            case XML_TAG_CAPACITYSIZE:
                                // For example, 500 parses to 500, while an empty element or a
                                // value like 5GB throws and yields null.
                                dataInfo.CapacitySize = int.Parse(xmlTextReader.ReadString());
                                break;
                        }
                    }
                    return dataInfo;
                }
                catch (Exception ex)
                {
                    logger.Error("EnvironmentData GetRecycleBinSettings(): ex.Message:" + ex.Message);
                    return null;
                }
                finally
                {
                    // The reader is closed first so the plain file is no longer held open when it
                    // is encrypted and deleted.
                    if (xmlTextReader != null)
                        xmlTextReader.Close();
                    if (CommonMethods.CheckFileExist(sRecycleBinSettingsFile))
                    {
                        if (encryptFile.EncryptDataFile(sRecycleBinSettingsFile, sEncRecycleBinSettingsFile))
                        {
                            File.Delete(sRecycleBinSettingsFile);
                        }
                    }
                }
            }
        }
    }
}
