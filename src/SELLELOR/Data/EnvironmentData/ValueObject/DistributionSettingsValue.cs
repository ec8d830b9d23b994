/*
 * A plain data holder. Every property reads and writes its backing field directly with no checks,
 * and the two lists start empty, so a new rule has no conditions until callers add them.
 */
using System;
using System.Collections.Generic;

namespace SELLELOR.Data.EnvironmentData.ValueObject
{
    /// <summary>
    /// One distribution rule: the conditions a file must meet and the folders it is copied to.
    /// </summary>
    public class DistributionSettingsValue
    {
        /// <summary>
        /// Stored by name, so the stored names come first. The dialog and SendFileController use
        /// the other names for the same conditions.
        /// </summary>
        public enum ConditionType
        {
            /// <summary>
            /// The first seven members take the values 0 to 6, and every later member is an alias
            /// set to one of them. An alias and its stored name therefore compare equal, and
            /// parsing any name works, but turning a value back into text may give any of the names
            /// that share it.
            /// </summary>
            FileName, Extension, UserDefined, UserName, SourceMFP, Date, MonitoringFolderID,
            c_FileName = FileName, c_Extension = Extension, c_UserDefined = UserDefined, c_UserName = UserName,
            c_HostName = SourceMFP, c_DateTime = Date, c_FolderID = MonitoringFolderID,
            FileType = Extension, RegistrationItem = UserDefined, MFPName = SourceMFP, TimeSpan = Date,
            MonitoringFolder = MonitoringFolderID
        };

        /// <summary>
        /// A struct, so an element read from InputConditionList is a copy: editing it leaves the
        /// list unchanged until the element is written back.
        /// </summary>
        public struct InputCondition
        {
            public ConditionType conditionType;
            public string sValue;
            public DateTime startDateTime;
            public DateTime endDateTime;
            public bool bOnlyTime;
        }

        /// <summary>
        /// Also a struct, so the same copy rule applies to elements of OutputConditionList.
        /// </summary>
        public struct OutputCondition
        {
            public string sDestination;
            public string sUserName;
            public string sDomainName;
            public string sPassword;
            public string sUNCPath;
            public bool bIsMapFolder;
        }

        public DistributionSettingsValue()
        {
        }

        int iDistributionID;
        public int DistributionID
        {
            get { return this.iDistributionID; }
            set { this.iDistributionID = value; }
        }

        string sDisplayName;
        public string DisplayName
        {
            get { return this.sDisplayName; }
            set { this.sDisplayName = value; }
        }

        bool bAttachInfoFile;
        public bool AttachInfoFile
        {
            get { return this.bAttachInfoFile; }
            set { this.bAttachInfoFile = value; }
        }

        bool bDeleteFile;
        public bool DeleteFile
        {
            get { return this.bDeleteFile; }
            set { this.bDeleteFile = value; }
        }

        bool bOverWrite;
        public bool OverWrite
        {
            get { return this.bOverWrite; }
            set { this.bOverWrite = value; }
        }

        /// <summary>
        /// Starts as an empty list. The setter accepts any list, including null, and a later read
        /// returns it as stored.
        /// </summary>
        List<InputCondition> inputConditionList = new List<InputCondition>();
        public List<InputCondition> InputConditionList
        {
            get { return this.inputConditionList; }
            set { this.inputConditionList = value; }
        }

        List<OutputCondition> outputConditionList = new List<OutputCondition>();
        public List<OutputCondition> OutputConditionList
        {
            get { return this.outputConditionList; }
            set { this.outputConditionList = value; }
        }
    }
}
