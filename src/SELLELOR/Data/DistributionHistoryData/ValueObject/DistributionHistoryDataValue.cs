/*
 * Holds one history entry as plain get/set properties that DistributionHistoryData reads from and
 * writes to its XML file; a new instance has Result Success, zero IDs, null strings and
 * DateTime.MinValue until they are set.
 */
using System;

namespace SELLELOR.Data.DistributionHistoryData.ValueObject
{
    public class DistributionHistoryDataValue
    {
        public DistributionHistoryDataValue()
        {
            
        }

        /// <summary>
        /// Error and Failed share Fail's value, and Filtering shares RecycleBin's, so a stored
        /// value cannot show which alias was used and compares equal to its base name. Success is
        /// first, so it is the default Result.
        /// </summary>
        public enum SendingResult { Success, Fail, Delete, RecycleBin, Error = Fail, Failed = Fail, Filtering = RecycleBin };

        SendingResult bResult;
        public SendingResult Result
        {
            get { return this.bResult; }
            set { this.bResult = value; }
        }

        string sReason;
        public string Reason
        {
            get { return this.sReason; }
            set { this.sReason = value; }
        }

        int iMonitoringFolderID;
        public int MonitoringFolderID
        {
            get { return this.iMonitoringFolderID; }
            set { this.iMonitoringFolderID = value; }
        }

        /// <summary>
        /// Only whole seconds survive a save and reload, and DeleteDistributionHistoryData
        /// identifies an entry by this value alone.
        /// </summary>
        DateTime distributionDate;
        public DateTime DistributionDate
        {
            get { return this.distributionDate; }
            set { this.distributionDate = value; }
        }

        string sFileName;
        public string FileName
        {
            get { return this.sFileName; }
            set { this.sFileName = value; }
        }

        string sUserName;
        public string UserName
        {
            get { return this.sUserName; }
            set { this.sUserName = value; }
        }

        string sSourceMFP;
        public string SourceMFP
        {
            get { return this.sSourceMFP; }
            set { this.sSourceMFP = value; }
        }

        int iDistributionConditionID;
        public int DistributionConditionID
        {
            get { return this.iDistributionConditionID; }
            set { this.iDistributionConditionID = value; }
        }

        string sDestination;
        public string Destination
        {
            get { return this.sDestination; }
            set { this.sDestination = value; }
        }
        
        /// <summary>
        /// Stored in the XML as True or False text.
        /// </summary>
        bool bInformationFile;
        public bool InformationFile
        {
            get { return this.bInformationFile; }
            set { this.bInformationFile = value; }
        }

        string sInformationFileName;
        public string InformationFileName
        {
            get { return this.sInformationFileName; }
            set { this.sInformationFileName = value; }
        }  
    }
}
