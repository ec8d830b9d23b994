using System;
using System.Collections.Generic;

namespace SELLELOR.Data.EnvironmentData.ValueObject
{
    /// <summary>
    /// One watched folder, as MonitoringFolderSettings stores it.
    /// </summary>
    public class MonitoringFolderValue
    {
        /// <summary>
        /// Stored by name. Permit lets every extension pass; IndividualSetting lets only the listed
        /// ones pass. SendFileController names the same two values All and Exclude.
        /// </summary>
        public enum FilterType { Permit, IndividualSetting, All = Permit, Exclude = IndividualSetting };

        public struct UserNameParam
        {
            public string sUserName;
            public string sDomainName;
        }

        public struct FilterParam
        {
            public FilterType filterType;
            /// <summary>Extensions without the dot.</summary>
            public List<string> sFilterList;
        }

        public MonitoringFolderValue()
        {
            this.filterInfo.sFilterList = new List<string>();
        }

        int iFolderID;
        public int FolderID
        {
            get { return this.iFolderID; }
            set { this.iFolderID = value; }
        }

        string sFolderPath;
        public string FolderPath
        {
            get { return this.sFolderPath; }
            set { this.sFolderPath = value; }
        }

        string sShareName;
        public string ShareName
        {
            get { return this.sShareName; }
            set { this.sShareName = value; }
        }

        /// <summary>
        /// Seconds between two scans; 0 watches the folder with a FileSystemWatcher.
        /// </summary>
        int iIntervalValue;
        public int IntervalValue
        {
            get { return this.iIntervalValue; }
            set { this.iIntervalValue = value; }
        }

        FilterParam filterInfo;
        public FilterParam FilterInfo
        {
            get { return this.filterInfo; }
            set { this.filterInfo = value; }
        }

        List<UserNameParam> userName = new List<UserNameParam>();
        public List<UserNameParam> UserName
        {
            get { return this.userName; }
            set { this.userName = value; }
        }

        bool bHidenFolder;
        public bool HidenFolder
        {
            get { return this.bHidenFolder; }
            set { this.bHidenFolder = value; }
        }

        bool bDisplayPopup;
        public bool DisplayPopup
        {
            get { return this.bDisplayPopup; }
            set { this.bDisplayPopup = value; }
        }
    }
}
