using System;

namespace SELLELOR.Data.EnvironmentData.ValueObject
{
    /// <summary>
    /// The folder that receives the files no rule could deliver.
    /// </summary>
    public class ErrorFolderSettingValue
    {
        public ErrorFolderSettingValue()
        {
        }

        string sErrorFolderPath;
        public string ErrorFolderPath
        {
            get { return this.sErrorFolderPath; }
            set { this.sErrorFolderPath = value; }
        }
    }
}
