/*
 * Stores one error folder path in an encrypted file, following the same cycle as the distribution
 * store. Under a lock shared by all instances it decrypts to a plain XML file and reads or
 * rewrites it. A finally block then encrypts the file back, deleting the plain copy only when
 * encryption succeeds. SetErrorFolderSettings rewrites the file with one data element, and
 * GetErrorFolderSettings reads the path back from it.
 */
using SELLELOR.Controller.EncryptFile;
using SELLELOR.Controller.Util;
using SELLELOR.Data.EnvironmentData.ValueObject;
using log4net;
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace SELLELOR.Data.EnvironmentData
{
    public class ErrorFolderSettings
    {
        /// <summary>
        /// Static, so all instances take turns on the single plain working file; it is separate
        /// from the distribution lock because the two use different files.
        /// </summary>
        private static readonly object lockObject = new object();
        internal static ILog logger = LogManager.GetLogger("SELLELOR.log");
        private const string XML_TAG_ERRORFOLDERSETTING = "errorfoldersetting";
        private const string XML_TAG_DATA = "data";
        private const string XML_TAG_ERRORFOLDERPATH = "errorfolderpath";

        /// <summary>
        /// Plain working file; the encrypted counterpart below is the same path without .xml.
        /// </summary>
        private string sErrorFolderFile = AppDomain.CurrentDomain.BaseDirectory + @"Data\ErrorFolderSettings.xml";
        private string sEncErrorFolderFile = AppDomain.CurrentDomain.BaseDirectory + @"Data\ErrorFolderSettings";
        private EncryptFile encryptFile = new EncryptFile();
        public ErrorFolderSettings()
        {
        }

        /// <summary>
        /// Writes data as the only stored error folder setting, replacing what was there. A failed
        /// decrypt is only logged: the method goes on, creates an empty plain file if none exists
        /// and writes the new setting over it. Returns false when writing fails or on any
        /// exception, including a null data.
        /// </summary>
        public bool SetErrorFolderSettings(ErrorFolderSettingValue data)
        {
            logger.Debug("EnvironmentData SetErrorFolderSettings(): starting SetErrorFolderSettings");
            lock (lockObject)
            {
                try
                {
                    logger.Debug("EnvironmentData SetErrorFolderSettings(): lock object");
                    if (!encryptFile.DecryptDataFile(sEncErrorFolderFile, sErrorFolderFile))
                    {
                        logger.Error("EnvironmentData SetErrorFolderSettings(): failed DecryptDataFile():");
                    }

                    if (!CommonMethods.CheckFileExist(sErrorFolderFile))
                    {
                        File.Create(sErrorFolderFile).Close();
                    }

                    // A null path is swapped for a freshly built value, so what gets written is
                    // whatever a new ErrorFolderSettingValue holds.
                    if (data.ErrorFolderPath == null)
                    {
                        data = new ErrorFolderSettingValue();
                    }

                    if (!SetErrorFolderSettingToFile(data, sErrorFolderFile))
                    {
                        logger.Debug("EnvironmentData SetErrorFolderSettings(): failed SetErrorFolderSettingToFile()");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    logger.Error("EnvironmentData SetErrorFolderSettings(): ex.Message:" + ex.Message);
                    return false;
                }
                finally
                {
                    // This finally runs inside the lock, so no other call can encrypt or delete
                    // the plain file while this one still holds it.
                    if (CommonMethods.CheckFileExist(sErrorFolderFile))
                    {
                        if (encryptFile.EncryptDataFile(sErrorFolderFile, sEncErrorFolderFile))
                        {
                            File.Delete(sErrorFolderFile);
                        }
                    }
                }
            }
            logger.Debug("EnvironmentData SetErrorFolderSettings(): unlock object");
            return true;
        }

        /// <summary>
        /// Returns the stored setting, or null when decryption fails, when no plain file results or
        /// when the XML cannot be read.
        /// </summary>
        public ErrorFolderSettingValue GetErrorFolderSettings()
        {
            logger.Debug("EnvironmentData GetErrorFolderSettings(): starting GetErrorFolderSettings");
            lock (lockObject)
            {
                try
                {
                    if (!encryptFile.DecryptDataFile(sEncErrorFolderFile, sErrorFolderFile))
                    {
                        logger.Error("EnvironmentData GetErrorFolderSettings(): failed DecryptDataFile():");
                        return null;
                    }

                    if (!CommonMethods.CheckFileExist(sErrorFolderFile))
                    {
                        logger.Debug("EnvironmentData GetErrorFolderSettings(): file is not existing:" + sErrorFolderFile);
                        return null;
                    }

                    return GetErrorFolderSettingFromFile(sErrorFolderFile);
                }
                finally
                {
                    if (CommonMethods.CheckFileExist(sErrorFolderFile))
                    {
                        if (encryptFile.EncryptDataFile(sErrorFolderFile, sEncErrorFolderFile))
                        {
                            File.Delete(sErrorFolderFile);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the file with a root holding one data element and its errorfolderpath; the
        /// file must already exist.
        /// </summary>
        private bool SetErrorFolderSettingToFile(ErrorFolderSettingValue value, string sFilePath)
        {
            if (!CommonMethods.CheckFileExist(sFilePath))
            {
                logger.Debug("EnvironmentData SetErrorFolderSettingToFile(): not existing ErrorFolderSettings.xml");
                return false;
            }

            XmlTextWriter writer = null;
            try
            {
                writer = new XmlTextWriter(sFilePath, Encoding.UTF8);
                writer.Formatting = Formatting.Indented;

                writer.WriteStartDocument();
                writer.WriteStartElement(XML_TAG_ERRORFOLDERSETTING);
                writer.WriteStartElement(XML_TAG_DATA);
                writer.WriteElementString(XML_TAG_ERRORFOLDERPATH, value.ErrorFolderPath);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            catch (Exception ex)
            {
                logger.Error("EnvironmentData SetErrorFolderSettingToFile(): ex.Message:" + ex.Message);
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
        /// Scans every element and keeps the text of the last errorfolderpath seen; with none in
        /// the file, the value built at the start comes back unchanged. Returns null when the file
        /// is missing or the XML cannot be parsed.
        /// </summary>
        private ErrorFolderSettingValue GetErrorFolderSettingFromFile(string sFilePath)
        {
            ErrorFolderSettingValue data = new ErrorFolderSettingValue();
            if (!CommonMethods.CheckFileExist(sFilePath))
            {
                logger.Debug("EnvironmentData GetErrorFolderSettingFromFile(): not existing ErrorFolderSettings.xml");
                return null;
            }

            XmlTextReader reader = null;

            try
            {
                reader = new XmlTextReader(sFilePath);
                reader.XmlResolver = null;

                while (reader.Read())
                {
                    // Matched by name only, so the root and data wrapper are passed over.
                    if (reader.NodeType == XmlNodeType.Element && reader.LocalName == XML_TAG_ERRORFOLDERPATH)
                    {
                        data.ErrorFolderPath = reader.ReadString();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("EnvironmentData GetErrorFolderSettingFromFile(): ex.Message:" + ex.Message);
                return null;
            }
            finally
            {
                reader.Close();
            }
            return data;
        }
    }
}
