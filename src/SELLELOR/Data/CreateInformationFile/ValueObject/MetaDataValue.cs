/*
 * Holds the facts about one scan that CreateFile turns into an information record. These are the
 * source address, the job, the first and last file names with the file count, and the device and
 * user inputs. Every property is a plain get/set over its own field with no checks, so unset
 * strings stay null and FileNumber stays zero.
 */
using System;
using System.Collections.Generic;

namespace SELLELOR.Data.CreateInformationFile.ValueObject
{
    /// <summary>
    /// What a device's metadata file says about one scan, and what the info file records of it.
    /// </summary>
    public class MetaDataValue
    {
        /// <summary>
        /// One registration item: a text value, a list of selected items, or (with both null) a date.
        /// </summary>
        public struct UserData
        {
            public string sData;
            public List<string> itemSelections;
            /// <summary>
            /// Read only when both references are null; if never set it is DateTime.MinValue and is
            /// still written out.
            /// </summary>
            public DateTime dateTime;
        }

        /// <summary>
        /// InputData is a struct, so InputValue returns a copy. To change one field, read the
        /// value, change it and assign it back. The userInputData list itself is shared between
        /// copies.
        /// </summary>
        public struct InputData
        {
            public string sDeviceName;
            public string sUserName;
            public string sSendingUserName;
            /// <summary>
            /// May be null; CreateFile then writes no item elements.
            /// </summary>
            public List<UserData> userInputData;
        }

        public MetaDataValue()
        {
        }

        string sIPAddress;
        public string IPAddress
        {
            get { return this.sIPAddress; }
            set { this.sIPAddress = value; }
        }

        string sSourceMFP;
        public string SourceMFP
        {
            get { return this.sSourceMFP; }
            set { this.sSourceMFP = value; }
        }

        string sJobName;
        public string JobName
        {
            get { return this.sJobName; }
            set { this.sJobName = value; }
        }

        string sScanResult;
        public string ScanResult
        {
            get { return this.sScanResult; }
            set { this.sScanResult = value; }
        }

        string sFirstFileName;
        public string FirstFileName
        {
            get { return this.sFirstFileName; }
            set { this.sFirstFileName = value; }
        }

        string sLastFileName;
        public string LastFileName
        {
            get { return this.sLastFileName; }
            set { this.sLastFileName = value; }
        }

        int iFileNumber;
        public int FileNumber
        {
            get { return this.iFileNumber; }
            set { this.iFileNumber = value; }
        }

        InputData inputValue;
        public InputData InputValue
        {
            get { return this.inputValue; }
            set { this.inputValue = value; }
        }
    }
}
