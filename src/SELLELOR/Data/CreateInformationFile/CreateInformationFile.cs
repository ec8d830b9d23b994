/*
 * Builds an XML information record for one scan from a MetaDataValue and writes it to a uniquely
 * named file in the user's temp folder. The device, user, job and file-range fields come out as
 * flat children of one information element. One item element follows per registration item, in
 * list order. The caller gets the path back and takes over the file.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using SELLELOR.Data.CreateInformationFile.ValueObject;

namespace SELLELOR.Data.CreateInformationFile
{
    /// <summary>
    /// Writes the information file that goes with a delivery: device, user, files and the
    /// registration items of the scan.
    /// </summary>
    public class CreateInformationFile
    {
        public enum FileType { Xml };

        public CreateInformationFile()
        {
        }

        /// <summary>
        /// Writes the record into a temporary file; the caller copies it and deletes it.
        /// </summary>
        /// <returns>the path of the written file</returns>
        public string CreateFile(MetaDataValue metaData, string sInfoName, FileType fileType)
        {
            // A 32-digit hex GUID prefix keeps concurrent calls with the same sInfoName apart,
            // giving names like <guid>_<sInfoName>.xml.
            string sFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "_" + sInfoName + ".xml");
            XmlTextWriter writer = new XmlTextWriter(sFilePath, Encoding.UTF8);
            try
            {
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement("information");
                // A null property is written as an empty element rather than throwing.
                writer.WriteElementString("ip_address", metaData.IPAddress);
                writer.WriteElementString("host_name", metaData.InputValue.sDeviceName);
                writer.WriteElementString("user_name", metaData.InputValue.sUserName);
                writer.WriteElementString("sending_user_id", metaData.InputValue.sSendingUserName);
                writer.WriteElementString("job_name", metaData.JobName);
                writer.WriteElementString("first_file", metaData.FirstFileName);
                writer.WriteElementString("last_file", metaData.LastFileName);
                writer.WriteElementString("file_number", metaData.FileNumber.ToString());
                // With no item list the record ends after file_number.
                if (metaData.InputValue.userInputData != null)
                {
                    foreach (MetaDataValue.UserData user in metaData.InputValue.userInputData)
                    {
                        // Selections take priority over text, and text over the date. An empty
                        // selection list gives an empty item. In the date format, '/' and ':' are
                        // the current culture's separators, not literal characters.
                        if (user.itemSelections != null)
                            writer.WriteElementString("item", string.Join(",", user.itemSelections.ToArray()));
                        else if (user.sData != null)
                            writer.WriteElementString("item", user.sData);
                        else
                            writer.WriteElementString("item", user.dateTime.ToString("yyyy/MM/dd HH:mm"));
                    }
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            finally
            {
                // Closing in finally releases the file even when writing throws; the exception
                // then reaches the caller and a partial file stays in the temp folder.
                writer.Close();
            }
            return sFilePath;
        }
    }
}
