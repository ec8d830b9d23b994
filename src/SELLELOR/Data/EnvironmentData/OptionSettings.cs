/*
 * Stores the option settings, which is a single autolaunch flag held in the Regident property, in
 * an encrypted file and reads them back. Both public methods take one process-wide lock and
 * decrypt the stored file into a plain XML copy. They write or read that copy through the private
 * helpers, then in finally encrypt it again and delete it once encryption succeeds. Each save
 * rewrites the whole file rather than merging with earlier content.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using SELLELOR.Controller.Util;
using SELLELOR.Data.EnvironmentData.ValueObject;

namespace SELLELOR.Data.EnvironmentData
{
    /// <summary>
    /// option setting config.xml
    /// Setting and management of option setting information
    /// Access with EnvironmetDataIf 
    /// </summary>
    public class OptionSettings
    {
        #region variables and constants
        internal static log4net.ILog logger = log4net.LogManager.GetLogger("SELLELOR.log");

        /// <summary>
        /// One lock shared by all instances for the option file; SetOptionSettings and GetOptionSettings take it.
        /// </summary>
        private static readonly object lockObject = new object();

        /// <summary>
        /// Plain working copy that exists between decryption and a successful re-encryption; the
        /// second path is the encrypted copy that persists.
        /// </summary>
        private string sOptionSettingsFile = AppDomain.CurrentDomain.BaseDirectory + @"Data\OptionSettings.xml";
        private string sEncOptionSettingsFile = AppDomain.CurrentDomain.BaseDirectory + @"Data\OptionSettings";

        private SELLELOR.Controller.EncryptFile.EncryptFile encryptFile = new SELLELOR.Controller.EncryptFile.EncryptFile();
        #endregion
        #region Tag name setting 
        /// <summary>
        /// The reader looks only for an autolaunch element, anywhere in the document; the other two
        /// names matter only to the writer.
        /// </summary>
        private const string XML_TAG_OPTIONSETTINGS = "optionsettings";
        private const string XML_TAG_DATA = "data";
        private const string XML_TAG_AUTOLAUNCH = "autolaunch";
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public OptionSettings()
        {
        }

        /// <summary>
        /// Set OptionSettings Information with Writing
        /// </summary>
        /// <param name="data">Option setting information value</param>
        /// <returns>Set option setting information result: true (success), false (failure)</returns>
        public bool SetOptionSettings(OptionSettingsValue data)
        {
            logger.Debug("EnvironmentData SetOptionSettings(): starting SetOptionSettings");

            lock (lockObject)
            {
                try
                {
                    logger.Debug("EnvironmentData SetOptionSettings(): lock object");

                    // A decrypt failure is only logged here. The file is rewritten in full below,
                    // so saving needs nothing from the old content.
                    if (!encryptFile.DecryptDataFile(sEncOptionSettingsFile, sOptionSettingsFile))
                    {
                        logger.Error("EnvironmentData GetOptionSettings(): failed DecryptDataFile():");
                    }

                    if (!CommonMethods.CheckFileExist(sOptionSettingsFile))
                    {
                        // SetOptionSettingsToFile returns false for a missing path, so the first
                        // save creates an empty file here.
                        File.Create(sOptionSettingsFile).Close();
                    }
                    // A null argument saves the default values of a new OptionSettingsValue.
                    if (data == null)
                    {
                        data = new OptionSettingsValue();
                    }

                    if (!SetOptionSettingsToFile(data, sOptionSettingsFile))
                    {
                        logger.Debug("EnvironmentData SetOptionSettings(): failed SetOptionSettingsToFile()");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    logger.Error("EnvironmentData SetOptionSettings(): ex.Message:" + ex.Message);
                    return false;
                }
                finally
                {
                    // The plain file is deleted only after encryption succeeds, so a failed
                    // encryption leaves the saved values in it.
                    if (CommonMethods.CheckFileExist(sOptionSettingsFile))
                    {
                        if (encryptFile.EncryptDataFile(sOptionSettingsFile, sEncOptionSettingsFile))
                        {
                            File.Delete(sOptionSettingsFile);
                        }
                    }
                }
            }
            logger.Debug("EnvironmentData SetOptionSettings(): unlock object");
            return true;
        }

        /// <summary>
        /// Get OptionSettings Information with Reading
        /// </summary>
        /// <returns>Option setting information value</returns>
        public OptionSettingsValue GetOptionSettings()
        {
            logger.Debug("EnvironmentData GetOptionSettings(): starting GetOptionSettings");

            // The shared lock keeps this read from overlapping a save in progress.
            lock (lockObject)
            {
                try
                {
                    // Any decrypt failure returns null. There is no catch, so exceptions reach the
                    // caller once the finally block has run.
                    if (!encryptFile.DecryptDataFile(sEncOptionSettingsFile, sOptionSettingsFile))
                    {
                        logger.Error("EnvironmentData GetOptionSettings(): failed DecryptDataFile():");
                        return null;
                    }

                    if (!CommonMethods.CheckFileExist(sOptionSettingsFile))
                    {
                        logger.Debug("EnvironmentData GetOptionSettings(): file is not existing:" + sOptionSettingsFile);
                        return null;
                    }

                    return GetOptionSettingsFromFile(sOptionSettingsFile);
                }
                finally
                {
                    if (CommonMethods.CheckFileExist(sOptionSettingsFile))
                    {
                        if (encryptFile.EncryptDataFile(sOptionSettingsFile, sEncOptionSettingsFile))
                        {
                            File.Delete(sOptionSettingsFile);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Option setting information input from the File
        /// </summary>
        /// <param name="sFilePath">OptionSettins.xml File Path</param>
        /// <returns>OptionSettins information</returns>
        private OptionSettingsValue GetOptionSettingsFromFile(string sFilePath)
        {
            // Starts from default values, so a well-formed file without an autolaunch element
            // returns defaults rather than null.
            OptionSettingsValue dataInfo = new OptionSettingsValue();


            if (!CommonMethods.CheckFileExist(sFilePath))
            {
                logger.Debug("EnvironmentData GetOptionSettingsFromFile(): not existing OptionSettings.xml");
                return null;
            }

            XmlTextReader xmlTextReader = null;
            try
            {
                xmlTextReader = new XmlTextReader(sFilePath);
                xmlTextReader.DtdProcessing = DtdProcessing.Prohibit;
                xmlTextReader.XmlResolver = null;
                // If autolaunch appears more than once, the last one wins. An empty file has no
                // root element, so Read throws and the result is null.
                while (xmlTextReader.Read())
                {
                    if (xmlTextReader.NodeType == XmlNodeType.Element)
                    {
                        if (xmlTextReader.LocalName == XML_TAG_AUTOLAUNCH)
                        {
                            // bool.Parse accepts the True or False text written by
                            // SetOptionSettingsToFile; other text throws, and the method returns
                            // null.
                            dataInfo.Regident = bool.Parse(xmlTextReader.ReadString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("EnvironmentData GetOptionSettingsFromFile(): ex.Message:" + ex.Message);
                return null;
            }
            finally
            {
                xmlTextReader.Close();
            }

            return dataInfo;
        }

        /// <summary>
        /// Option setting information output to the File
        /// </summary>
        /// <param name="value">OptionSettinsValue information</param>
        /// <param name="sFilePath">OptionSettins.xml File Path</param>
        /// <returns>Result of setting information output: true (success), false (failure)</returns>
        private bool SetOptionSettingsToFile(OptionSettingsValue value, string sFilePath)
        {
            // Callers create the file before this point, because a missing path makes this method
            // return false.
            if (!CommonMethods.CheckFileExist(sFilePath))
            {
                logger.Debug("EnvironmentData SetOptionSettingsToFile(): not existing OptionSettings.xml");
                return false;
            }
            XmlTextWriter xmlTextWriter = null;

            try
            {
                // Creates or truncates the file, so its whole content becomes one data element.
                // Example: Regident true is written as autolaunch True inside data inside
                // optionsettings.
                xmlTextWriter = new XmlTextWriter(sFilePath, Encoding.UTF8);
                xmlTextWriter.Formatting = Formatting.Indented;
                xmlTextWriter.WriteStartDocument();
                xmlTextWriter.WriteStartElement(XML_TAG_OPTIONSETTINGS);
                xmlTextWriter.WriteStartElement(XML_TAG_DATA);
                xmlTextWriter.WriteElementString(XML_TAG_AUTOLAUNCH, value.Regident.ToString());
                xmlTextWriter.WriteEndElement();
                xmlTextWriter.WriteEndElement();
            }
            catch (Exception ex)
            {
                logger.Error("EnvironmentData SetOptionSettingsToFile(): ex.Message:" + ex.Message);
                return false;
            }
            finally
            {
                // Close flushes the writer and releases the file even when writing failed, so the
                // caller can encrypt it.
                if (xmlTextWriter != null)
                    xmlTextWriter.Close();
            }
            return true;
        }

    }
}
