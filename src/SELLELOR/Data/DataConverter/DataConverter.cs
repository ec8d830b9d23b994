/*
 * Adapts a list of workflow settings to the limits and type of a target device, changing the
 * workflow objects in place. The constructor only stores the input list, the device settings and
 * the authentication status. ConvertData must run first: it builds the model limits from the
 * device's base model name and fills the working list. GenerateDataforSet then adjusts owner,
 * publicity, password and address fields item by item, and can also change the device's
 * authentication type. The result is read back through lstWorkflowSettingsValue or
 * getOriginalCopy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELLELOR.Controller.SoapController;
using SELLELOR.Controller.SoapController.ValueObject;
using SELLELOR.Data.DeviceInfoData.ValueObject;
using SELLELOR.Data.SupportModels;

namespace SELLELOR.Data.DataConverter
{
    public class DataConverter
    {
        /// <summary>
        /// Authentication status passed to the constructor; GenerateDataforSet checks it for
        /// NOT_USE to decide whether owner names are cleared or filled.
        /// </summary>
        private AuthenticationStatus m_DeviceAuthentication;
        private DeviceSettingsValue m_TargetDeviceValue = null;

        /// <summary>
        /// The caller's list, kept as a reference and not copied.
        /// </summary>
        private List<WorkflowSettingsValue> m_lstWorkflowSettingsValue = null;
        /// <summary>
        /// Working list that both conversion steps read and change. It starts empty, so
        /// GenerateDataforSet does nothing if ConvertData has not run.
        /// </summary>
        public List<WorkflowSettingsValue> m_lstWorkflowSettingsValueCopy = new List<WorkflowSettingsValue>();
        /// <summary>
        /// Model limits and support type, built only by getTargetModelInfo, so they stay null until
        /// ConvertData has run.
        /// </summary>
        private SupportModels.SupportModels m_TargetModelInfo = null;

        public DataConverter(List<WorkflowSettingsValue> lstWorkflowSettingsValue, DeviceSettingsValue targetDeviceValue, AuthenticationStatus DeviceAuthentication)
        {
            m_lstWorkflowSettingsValue = lstWorkflowSettingsValue;
            m_TargetDeviceValue = targetDeviceValue;
            m_DeviceAuthentication = DeviceAuthentication;
        }

        public void ConvertData()
        {
            // The limits must be loaded first, because every check below reads m_TargetModelInfo.
            getTargetModelInfo();

            // COPY CURRENT TABLE
            if (m_TargetModelInfo.supportType == SupportModels.SupportModels.SupportType.MIP_USER)
            {
                // Workflow numbers of entries whose WorkFlowList is null or empty; these entries
                // are dropped for MIP_USER models.
                List<int> notMypToRemove = new List<int>();

                foreach(WorkflowSettingsValue mipTable in m_lstWorkflowSettingsValue)
                {
                    if (mipTable.WorkFlowList == null || mipTable.WorkFlowList.Count <= 0)
                    {
                        notMypToRemove.Add(mipTable.WorkflowNumber);
                    }

                    // Adds the same object, not a clone, so later edits to entries in the working
                    // list also show in the caller's list.
                    m_lstWorkflowSettingsValueCopy.Add(mipTable);
                }

                foreach(int notmypnum in notMypToRemove)
                {
                    // Removes every entry that shares a dropped number, so a duplicate number also
                    // takes out an entry that had items.
                    foreach(WorkflowSettingsValue mipvalue in m_lstWorkflowSettingsValue)
                    {
                        if(mipvalue.WorkflowNumber == notmypnum)
					    {
                            m_lstWorkflowSettingsValueCopy.Remove(mipvalue);
					    }
                    }
                }
            }
            else
            {
                // Here the working list is the caller's list itself, so the trimming below also
                // shortens the caller's list.
                m_lstWorkflowSettingsValueCopy = m_lstWorkflowSettingsValue;
            }

            // CHECK SIZE
            if (m_lstWorkflowSettingsValueCopy.Count > m_TargetModelInfo.Workflow_Max)
            {
                // Keeps only the first Workflow_Max entries; with a limit of 10 and 13 entries,
                // RemoveRange(10, 3) leaves indices 0 to 9.
                m_lstWorkflowSettingsValueCopy.RemoveRange(m_TargetModelInfo.Workflow_Max, m_lstWorkflowSettingsValueCopy.Count - m_TargetModelInfo.Workflow_Max);
            }                     

            foreach(WorkflowSettingsValue WSValue in m_lstWorkflowSettingsValueCopy)
            {
                // CHECK STRING
                if (WSValue.SharePassword.Length > m_TargetModelInfo.Workflow_pass_string)
                {
                    // Remove(n) keeps the first n characters; with a limit of 8, "abcdefghij"
                    // becomes "abcdefgh".
                    WSValue.SharePassword = WSValue.SharePassword.Remove(m_TargetModelInfo.Workflow_pass_string);
                }

                if (m_TargetModelInfo.supportType == SupportModels.SupportModels.SupportType.MIP_USER)
                {
                    WSValue.OwnerName = string.Empty;
                } 

                // Only a missing list gets the full set of six sheets; an existing list for a
                // MIP_USER model is left as it is.
                if (m_TargetModelInfo.supportType == SupportModels.SupportModels.SupportType.MIP_USER && WSValue.DisplaySheetList == null)
                {
                    WSValue.DisplaySheetList = new List<WorkflowSettingsValue.DisplaySheet>();

                    WSValue.DisplaySheetList.Add(WorkflowSettingsValue.DisplaySheet.BING);
                    WSValue.DisplaySheetList.Add(WorkflowSettingsValue.DisplaySheet.FAX);
                    WSValue.DisplaySheetList.Add(WorkflowSettingsValue.DisplaySheet.EMAIL);
                    WSValue.DisplaySheetList.Add(WorkflowSettingsValue.DisplaySheet.FILEDIRECTORY);
                    WSValue.DisplaySheetList.Add(WorkflowSettingsValue.DisplaySheet.FILESHARING);
                    WSValue.DisplaySheetList.Add(WorkflowSettingsValue.DisplaySheet.PRINT);
                }

                if(m_TargetModelInfo.supportType == SELLELOR.Data.SupportModels.SupportModels.SupportType.MEP)
                {
                    if (WSValue.DisplaySheetList != null) WSValue.DisplaySheetList = null;
                }
                  
                // This branch tests the device's own SupportType, not the model's. If either mode
                // uses TIFF, only the data for the current image mode is replaced with PDF
                // defaults, so the other mode can still hold TIFF.
                if (m_TargetDeviceValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.MIP &&
                   (WSValue.BlackAndWhiteData.fileType == WorkflowSettingsValue.FileType.TIFF || WSValue.ColorGrayscaleData.fileType == WorkflowSettingsValue.FileType.TIFF))
                {
                    if (WSValue.ImageModeData == WorkflowSettingsValue.ImageMode.COLOR_GRAYSCALE)
                    {
                        WorkflowSettingsValue.ColorGrayscale tempData = new WorkflowSettingsValue.ColorGrayscale();
                        tempData.fileType = WorkflowSettingsValue.FileType.PDF;
                        tempData.jpegImage = WorkflowSettingsValue.JpegImage.ALL_PAGE;
                        tempData.originalImage = WorkflowSettingsValue.OriginalImage.BOX_SHAPED;

                        WSValue.ColorGrayscaleData = tempData;
                    }
                    else
                    {
                        WorkflowSettingsValue.BlackAndWhite tempData = new WorkflowSettingsValue.BlackAndWhite();
                        tempData.fileType = WorkflowSettingsValue.FileType.PDF;
                        tempData.originalImage = WorkflowSettingsValue.OriginalImage.BOX_SHAPED;

                        WSValue.BlackAndWhiteData = tempData;
                    }
                }
                else if (m_TargetDeviceValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.MEP)
                {
                    if (WSValue.ImageModeData == WorkflowSettingsValue.ImageMode.COLOR_GRAYSCALE)
                    {
                        WorkflowSettingsValue.ColorGrayscale tempData = new WorkflowSettingsValue.ColorGrayscale();
                        tempData.fileType = WorkflowSettingsValue.FileType.TIFF;
                        tempData.jpegImage = WorkflowSettingsValue.JpegImage.FIRST_PAGE;
                        tempData.originalImage = WorkflowSettingsValue.OriginalImage.AUTO_SIZE;

                        WSValue.ColorGrayscaleData = tempData;
                    }
                    else
                    {
                        WorkflowSettingsValue.BlackAndWhite tempData = new WorkflowSettingsValue.BlackAndWhite();
                        tempData.fileType = WorkflowSettingsValue.FileType.TIFF;
                        tempData.originalImage = WorkflowSettingsValue.OriginalImage.AUTO_SIZE;

                        WSValue.BlackAndWhiteData = tempData;
                    }
                }

                // Runs after the device defaults, so a MEP entry now holds TIFF and never reaches
                // this branch. The value is read, changed and written back, which keeps the change
                // whether the member is a struct or a class.
                if(WSValue.ColorGrayscaleData.fileType == WorkflowSettingsValue.FileType.HIGH_COMPRESSION_PDF && !m_TargetModelInfo.HiPDF)
                {
                    WorkflowSettingsValue.ColorGrayscale tempColor = new WorkflowSettingsValue.ColorGrayscale();
                    tempColor = WSValue.ColorGrayscaleData;

                    tempColor.fileType = WorkflowSettingsValue.FileType.PDF;

                    WSValue.ColorGrayscaleData = tempColor;
                }

                // CHECK WORKFLOW LIST COUNT
                if(WSValue.WorkFlowList != null && WSValue.WorkFlowList.Count > m_TargetModelInfo.Workflow_item_max)
                {
                    // Trims the workflow list to Workflow_item_max entries, the same way as the
                    // workflow count above.
                    WSValue.WorkFlowList.RemoveRange(m_TargetModelInfo.Workflow_item_max, WSValue.WorkFlowList.Count - m_TargetModelInfo.Workflow_item_max);
                }

                if(WSValue.WorkFlowList != null)
                {
                    for(int lstNum = 0; WSValue.WorkFlowList.Count > lstNum; lstNum++)
                    {
                        // Entries without an item list keep their bNewItem value and skip the item
                        // count limit.
                        if(WSValue.WorkFlowList[lstNum].itemDataList != null)
                        {
                            if(m_TargetDeviceValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.MEP)
                            {
                                var tempValue = new WorkflowSettingsValue.WorkflowData();

                                tempValue = WSValue.WorkFlowList[lstNum];
                                // MEP devices get every entry that has an item list marked OFF;
                                // MIP devices get OFF entries turned ON.
                                tempValue.bNewItem = WorkflowSettingsValue.OnOff.OFF;

                                // The changed copy is written back at the same index, so the list
                                // holds the new flag even if WorkflowData is a value type.
                                WSValue.WorkFlowList[lstNum] = tempValue;
                            }
                            else if(m_TargetDeviceValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.MIP && WSValue.WorkFlowList[lstNum].bNewItem == WorkflowSettingsValue.OnOff.OFF)
                            {
                                var tempValue = new WorkflowSettingsValue.WorkflowData();
                                tempValue = WSValue.WorkFlowList[lstNum];

                                tempValue.bNewItem = WorkflowSettingsValue.OnOff.ON;

                                WSValue.WorkFlowList[lstNum] = tempValue;
                            }


                            // Caps each entry's item list at Workflow_itemlist_max.
                            if(WSValue.WorkFlowList[lstNum].itemDataList.Count > m_TargetModelInfo.Workflow_itemlist_max)
                            {
                                WSValue.WorkFlowList[lstNum].itemDataList.RemoveRange(m_TargetModelInfo.Workflow_itemlist_max, WSValue.WorkFlowList[lstNum].itemDataList.Count - m_TargetModelInfo.Workflow_itemlist_max);
                            }
                        }
                    }
                }
                
                // This check reads the Support_Type member, while the checks above read
                // supportType.
                if(m_TargetModelInfo.Support_Type == SupportModels.SupportModels.SupportType.MIP_USER)
                {
                    if(WSValue.WorkFlowList != null)
                    {
                        for(int wsNum = 0; WSValue.WorkFlowList.Count > wsNum; wsNum++)
                        {
                            if (WSValue.WorkFlowList[wsNum].itemDataList != null)
                            {
                                for (int wsItemNum = 0; WSValue.WorkFlowList[wsNum].itemDataList.Count > wsItemNum; wsItemNum++)
                                {
                                    // Cuts each item string to Workflow_itemlist_maxString
                                    // characters with Remove, as for the share password.
                                    if (WSValue.WorkFlowList[wsNum].itemDataList[wsItemNum].Length > m_TargetModelInfo.Workflow_itemlist_maxString)
                                    {
                                        WSValue.WorkFlowList[wsNum].itemDataList[wsItemNum] = WSValue.WorkFlowList[wsNum].itemDataList[wsItemNum].Remove(m_TargetModelInfo.Workflow_itemlist_maxString);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Relies on ConvertData having filled the working list and the model limits. Each step
        /// runs per entry, so the later owner rules can override the earlier ones.
        /// </summary>
        public void GenerateDataforSet()
        {
            foreach (WorkflowSettingsValue WSValue in m_lstWorkflowSettingsValueCopy)
            {
                // Every entry gets -1, whatever its number was before.
                WSValue.WorkflowNumber = -1;

                // Without device authentication, MEP models make the entry RESTRICTED, while
                // MIP_USER models set it to PUBLIC below.
                if (m_DeviceAuthentication == AuthenticationStatus.NOT_USE && m_TargetModelInfo.supportType == SupportModels.SupportModels.SupportType.MEP)
                {
                    WSValue.PublicityData = WorkflowSettingsValue.Publicity.RESTRICTED;
                }

                // Null values become empty strings here, so the OwnerName.Equals call below cannot
                // fail on null.
                if (WSValue.LoginPassword == null) WSValue.LoginPassword = string.Empty;
                if (WSValue.OwnerName == null) WSValue.OwnerName = string.Empty;

                if (m_DeviceAuthentication == AuthenticationStatus.NOT_USE)
                {
                    WSValue.OwnerName = string.Empty;

                    if (m_TargetModelInfo.supportType == SELLELOR.Data.SupportModels.SupportModels.SupportType.MIP_USER) WSValue.PublicityData = WorkflowSettingsValue.Publicity.PUBLIC;

                    // DEVICE AUTHORITY SETTINGS
                    DeviceSettingsValue.CommunicationSettings tempCValue = m_TargetDeviceValue.CommunicationData;

                    // Forces BASIC_AUTH on the device's communication settings; this repeats for
                    // each entry with the same result, and it also affects the later authtype
                    // checks.
                    tempCValue = m_TargetDeviceValue.CommunicationData;
                    tempCValue.authtype = DeviceSettingsValue.AUTHENTICATION_TYPE.BASIC_AUTH;

                    m_TargetDeviceValue.CommunicationData = tempCValue;
                }

                else if((m_TargetDeviceValue.CommunicationData.authtype == DeviceSettingsValue.AUTHENTICATION_TYPE.BASIC_AUTH || m_TargetDeviceValue.CommunicationData.authtype == DeviceSettingsValue.AUTHENTICATION_TYPE.WINDOWS_AUTH) && WSValue.OwnerName.Equals(string.Empty))
                {
                    // With basic or Windows authentication, an empty owner is filled with the user
                    // name from the device's communication settings.
                    WSValue.OwnerName = m_TargetDeviceValue.CommunicationData.strUserName;
                }

                if (m_TargetDeviceValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.MEP)
                {
                    // On MEP devices with advanced authentication the owner is set to null,
                    // undoing the empty-string default above.
                    if (m_TargetDeviceValue.CommunicationData.authtype == DeviceSettingsValue.AUTHENTICATION_TYPE.ADVANCED_AUTH)
                        WSValue.OwnerName = null;
                }

                // MEP
                if (m_TargetDeviceValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.MEP)
                {
                    // Public workflows on MEP devices carry no share password.
                    if (WSValue.PublicityData == WorkflowSettingsValue.Publicity.PUBLIC)
                    {
                        WSValue.SharePassword = string.Empty;
                    }
                }


                if (m_TargetDeviceValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.MEP)
                {
                    // Strips square brackets from the address, so "[fe80::1]" becomes "fe80::1".
                    WSValue.IPAddress = WSValue.IPAddress.Replace("[", "");
                    WSValue.IPAddress = WSValue.IPAddress.Replace("]", "");
                }

                // Both flags are set true for every entry, whatever the password values are.
                WSValue.WorkflowPasswordSpecified = WSValue.LoginUserPasswordSpecified = true;
            }
		}

        /// <summary>
        /// The working list after conversion; in the non-MIP_USER case this is the caller's own
        /// list.
        /// </summary>
        public List<WorkflowSettingsValue> lstWorkflowSettingsValue
        {
            get
            {
                return m_lstWorkflowSettingsValueCopy;
            }
        }

        /// <summary>
        /// Returns the same list object as lstWorkflowSettingsValue, not a separate copy.
        /// </summary>
        public List<WorkflowSettingsValue> getOriginalCopy()
        {
            return m_lstWorkflowSettingsValueCopy;
        }

        private void getTargetModelInfo()
        {
            // Builds the model limits from the device's base model name; called only from
            // ConvertData.
            m_TargetModelInfo = new SupportModels.SupportModels(m_TargetDeviceValue.BaseModelName);
        }
    }
}
