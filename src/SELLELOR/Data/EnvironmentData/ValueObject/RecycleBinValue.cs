using System;

namespace SELLELOR.Data.EnvironmentData.ValueObject
{
    /// <summary>
    /// The holding ("recycle bin") folder that receives filtered and deleted files.
    /// </summary>
    public class RecycleBinValue
    {
        public RecycleBinValue()
        {
        }

        string sFolderPath;
        public string FolderPath
        {
            get { return this.sFolderPath; }
            set { this.sFolderPath = value; }
        }

        bool bKeepDeletedFile;
        public bool KeepDeletedFile
        {
            get { return this.bKeepDeletedFile; }
            set { this.bKeepDeletedFile = value; }
        }

        /// <summary>
        /// True when the folder is emptied once it grows past CapacitySize.
        /// </summary>
        bool bCapacity;
        public bool Capacity
        {
            get { return this.bCapacity; }
            set { this.bCapacity = value; }
        }

        /// <summary>
        /// Megabytes.
        /// </summary>
        int iCapacitySize;
        public int CapacitySize
        {
            get { return this.iCapacitySize; }
            set { this.iCapacitySize = value; }
        }
    }
}
