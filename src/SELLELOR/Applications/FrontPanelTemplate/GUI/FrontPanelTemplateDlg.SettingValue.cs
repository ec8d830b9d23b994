/*
 * Builds the WorkflowSettingsValue for a new or edited workflow from the dialog's controls, and
 * decides whether the signed-in user may create, update or delete a workflow. generateSettingValue
 * first copies every needed control value into locals on the UI thread through Invoke. It then
 * maps combo-box indexes and check states to the value object's enums, choosing password, owner,
 * publicity and address rules by the device's SupportType. Finally it builds one WorkflowData per
 * row of workflowSettingsDataSet.DataTable2. checkAccessCondition restricts callers only in
 * authentication mode with USER access level; on refusal it sets bNewWorkflowError,
 * bUpdateWorkflowError or bDeleteWorkflowError and hides the progress bar. Both methods log a
 * ThreadAbortException as a progress-bar cancel and rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using System.Net;
using System.Xml.Serialization;

using SELLELOR.Data.DeviceInfoData.ValueObject;
using SELLELOR.Controller.SoapController.ValueObject;
using SELLELOR.Controller.SoapController;
using SELLELOR.Controller.EncryptFile;
using log4net;

namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
    public partial class FrontPanelTemplateDlg : Form
    {
        #region WorkflowSettingsValue
        /// <summary>
        /// Fills the caller's workflowSettingsValue in place and returns that same instance. update
        /// selects edit mode, where the number comes from the form and the owner type from the
        /// selected grid row; otherwise it is create mode with number -1. radio receives 1 to 4 for
        /// colour-mode indexes 0 to 3 and is left unchanged for any other index. On an exception
        /// other than ThreadAbortException an error box is shown, and the object is returned with
        /// whatever fields were set before the failure.
        /// </summary>
        private WorkflowSettingsValue generateSettingValue(WorkflowSettingsValue workflowSettingsValue, ref int radio, bool update)
        {
            try
            {
                // These locals receive the control values inside the Invoke below; they keep these
                // defaults until that delegate has run.
                String textBox_WorkflowNumberValue = "";
                String textBox_WorkflowNameValue = "";
                String textBox_OwnerNameValue = "";

                bool checkBoxAccessSettingsValue = false;
                String textBox_PasswordValue = "";
                String textBox_FileNameValue = "";

                String ownerTypeValue = "";

                String textBox_IPaddressValue = "";
                String textBox_ShareFolderValue = "";
                String textBox_LoginUserNameValue = "";
                String textBox_LoginPasswordValue = "";

                int comboBox_ResolutionValue = 0;
                String textBox_FileName_value = "";
                bool radioButtonOutputByPageOnValue = false;
                bool radioButtonContinuousScanOnValue = false;

                int comboBox_Color_modeValue = 0;
                int comboBox_FileType_BWValue = 0;
                int comboBox_OriQuality_BWValue = 0;

                int comboBox_filetype_ColorValue = 0;
                int comboBox_quality_ColorValue = 0;
                int comboBox_OriQuality_colorValue = 0;

                bool checkBox_ColorModeValue = false;
                bool checkBox_ResolutionValue = false;
                bool panelBlackWhiteValue = false;

                bool checkBox_BWFiletypeValue = false;
                bool checkBox_BWOriginalImageValue = false;
                bool checkBox_CFileTypeValue = false;
                bool checkBox_COriginalImageValue = false;
                bool checkBox_FileSeparationValue = false;
                bool checkBox_ScanningValue = false;

                // Control.Invoke runs the delegate on the UI thread and waits for it to finish.
                // Every control is therefore read there, and the rest of the method works only on
                // these captured copies.
                this.Invoke(new MethodInvoker(() =>
                {
                    textBox_WorkflowNumberValue = textBox_WorkflowNumber.Text;
                    // The workflow name and file name are trimmed. The owner name, passwords,
                    // address, share folder and login user are taken exactly as typed.
                    textBox_WorkflowNameValue = textBox_WorkflowName.Text.Trim();
                    textBox_OwnerNameValue = textBox_OwnerName.Text;

                    checkBoxAccessSettingsValue = checkBoxAccessSettings.Checked;
                    textBox_PasswordValue = textBox_Password.Text;
                    textBox_FileNameValue = textBox_FileName.Text.Trim();

                    // Column 20 of the first selected grid row holds the owner type text parsed
                    // further down. With no selected row or a null cell this line throws, and the
                    // general catch handles it.
                    if (update)
                        ownerTypeValue = dataGridView_WorkflowSettings.SelectedRows[0].Cells[20].Value.ToString();

                    textBox_IPaddressValue = textBox_IPaddress.Text;
                    textBox_ShareFolderValue = textBox_ShareFolder.Text;
                    textBox_LoginUserNameValue = textBox_LoginUserName.Text;
                    textBox_LoginPasswordValue = textBox_LoginPassword.Text;

                    comboBox_ResolutionValue = comboBox_Resolution.SelectedIndex;
                    textBox_FileName_value = textBox_FileName.Text.Trim();
                    radioButtonOutputByPageOnValue = radioButtonOutputByPageOn.Checked;
                    radioButtonContinuousScanOnValue = radioButtonContinuousScanOn.Checked;

                    comboBox_Color_modeValue = comboBox_Color_mode.SelectedIndex;
                    comboBox_FileType_BWValue = comboBox_FileType_BW.SelectedIndex;
                    comboBox_OriQuality_BWValue = comboBox_OriQuality_BW.SelectedIndex;

                    comboBox_filetype_ColorValue = comboBox_filetype_Color.SelectedIndex;
                    comboBox_quality_ColorValue = comboBox_quality_Color.SelectedIndex;
                    comboBox_OriQuality_colorValue = comboBox_OriQuality_color.SelectedIndex;

                    checkBox_ColorModeValue = checkBox_ColorMode.Checked;
                    checkBox_ResolutionValue = checkBox_Resolution.Checked;
                    // The Visible state of panelBlackWhite, not a checkbox, later decides which
                    // pair of file-type and original-image checkboxes feeds the display sheet
                    // list.
                    panelBlackWhiteValue = panelBlackWhite.Visible;

                    checkBox_BWFiletypeValue = checkBox_BWFiletype.Checked;
                    checkBox_BWOriginalImageValue = checkBox_BWOriginalImage.Checked;
                    checkBox_CFileTypeValue = checkBox_CFileType.Checked;
                    checkBox_COriginalImageValue = checkBox_COriginalImage.Checked;
                    checkBox_FileSeparationValue = checkBox_FileSeparation.Checked;
                    checkBox_ScanningValue = checkBox_Scanning.Checked;
                }));

                logger.Debug("FrontPanelTemplateDlg : generateSettingValue() was called...");

                List<ItemName> itemNames = new List<ItemName>();
                // m_strItems is replaced with a fresh ItemName here and then overwritten field by
                // field for each DataTable2 row. After the loop it holds the last row's values.
                m_strItems = new ItemName();

                WorkflowSettingsValue.CommonSettings common;
                WorkflowSettingsValue.BlackAndWhite BandW;
                WorkflowSettingsValue.ColorGrayscale ColorG;
                WorkflowSettingsValue.WorkflowData workflowData;
                List<WorkflowSettingsValue.WorkflowData> workflowDataList;
                List<WorkflowSettingsValue.DisplaySheet> displaySheetList;
                List<string> itemDataList;

                if (update)
                {
                    // Convert.ToInt32 throws a FormatException for an empty or non-numeric number
                    // box, which the general catch below handles.
                    workflowSettingsValue.WorkflowNumber = Convert.ToInt32(textBox_WorkflowNumberValue);
                }
                else
                {
                    workflowSettingsValue.WorkflowNumber = -1;
                }
                workflowSettingsValue.WorkflowName = textBox_WorkflowNameValue;
                workflowSettingsValue.OwnerName = textBox_OwnerNameValue;

                // A checked access-settings box makes the workflow USER publicity; otherwise it is
                // COMMON.
                if (checkBoxAccessSettingsValue)
                    workflowSettingsValue.PublicityData = WorkflowSettingsValue.Publicity.USER;
                else
                    workflowSettingsValue.PublicityData = WorkflowSettingsValue.Publicity.COMMON;

                // On SAGITTARIUS devices without authentication mode, the owner name is sent as
                // null. An edited workflow there also gets publicity NOPPOSITE instead of the USER
                // or COMMON chosen above.
                if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SAGITTARIUS)
                {
                    if (!m_bAuthenticationMode)
                        workflowSettingsValue.OwnerName = null;

                    if ((update) && (!m_bAuthenticationMode))
                        workflowSettingsValue.PublicityData = WorkflowSettingsValue.Publicity.NOPPOSITE;
                }

                // This block reads PublicityData as set just above, so it must stay after that
                // block. Only COMMON clears the share password; USER and NOPPOSITE take the typed
                // password, and a box still holding DUMMY_PASSWORD is sent as empty.
                if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SAGITTARIUS)
                {
                    if (workflowSettingsValue.PublicityData == WorkflowSettingsValue.Publicity.COMMON)
                    {
                        workflowSettingsValue.SharePassword = string.Empty;
                    }
                    else
                    {
                        if (textBox_PasswordValue != DUMMY_PASSWORD)
                            workflowSettingsValue.SharePassword = textBox_PasswordValue;
                        else
                            workflowSettingsValue.SharePassword = string.Empty;
                    }

                    // For a new workflow on an ECOSYS_ID device, the owner type follows
                    // m_DeviceAuthentication. INSUFFICIENT_ECOSYSUSER gives ECOSYSUSER,
                    // INSUFFICIENT_LOCALUSER gives LOCALUSER and SUCCEED gives ADMINISTRATOR. Any
                    // other status, and any new workflow on a non-ECOSYS_ID device, leaves
                    // OwnerTypeData as it was.
                    if (m_deviceSettingsValue.CommunicationData.authtype == DeviceSettingsValue.AUTHENTICATION_TYPE.ECOSYS_ID && !update)
                    {
                        if (m_DeviceAuthentication == AuthenticationStatus.INSUFFICIENT_ECOSYSUSER)
                        {
                            workflowSettingsValue.OwnerTypeData = WorkflowSettingsValue.OwnerType.ECOSYSUSER;
                        }
                        else if (m_DeviceAuthentication == AuthenticationStatus.INSUFFICIENT_LOCALUSER)
                        {
                            workflowSettingsValue.OwnerTypeData = WorkflowSettingsValue.OwnerType.LOCALUSER;
                        }
                        else if (m_DeviceAuthentication == AuthenticationStatus.SUCCEED)
                        {
                            workflowSettingsValue.OwnerTypeData = WorkflowSettingsValue.OwnerType.ADMINISTRATOR;
                        }
                    }
                    else if (update)
                    {
                        // Enum.Parse needs the grid text to match an OwnerType member name
                        // exactly, including case. Otherwise it throws ArgumentException, which
                        // the general catch handles.
                        workflowSettingsValue.OwnerTypeData = (WorkflowSettingsValue.OwnerType)Enum.Parse(typeof(WorkflowSettingsValue.OwnerType), ownerTypeValue);
                    }
                }
                else
                {
                    // Other device types send an empty share password unless m_bPublicityPWChanged
                    // is set, whatever the publicity.
                    workflowSettingsValue.SharePassword = string.Empty;
                    if (m_bPublicityPWChanged)
                        workflowSettingsValue.SharePassword = textBox_PasswordValue;
                }

                workflowSettingsValue.IPAddress = textBox_IPaddressValue;
                // For SEDNA devices, an address for which CountChar returns 2 or more for ':' is
                // sent as '[' + address + ']'. Other device types keep the address unchanged.
                if (CountChar(textBox_IPaddressValue, ':') >= 2)
                {
                    if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SEDNA)
                        workflowSettingsValue.IPAddress = '[' + workflowSettingsValue.IPAddress + ']';
                }
                workflowSettingsValue.ShareFolder = textBox_ShareFolderValue;
                workflowSettingsValue.LoginUserName = textBox_LoginUserNameValue;
                // SAGITTARIUS applies the same DUMMY_PASSWORD rule to the login password as to the
                // share password. Other devices send the login password only when
                // m_bLoginUserPWChanged is set, and an empty string otherwise.
                if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SAGITTARIUS)
                {
                    if (textBox_LoginPasswordValue != DUMMY_PASSWORD)
                        workflowSettingsValue.LoginPassword = textBox_LoginPasswordValue;
                    else
                        workflowSettingsValue.LoginPassword = string.Empty;
                }
                else
                {
                    workflowSettingsValue.LoginPassword = string.Empty;
                    if (m_bLoginUserPWChanged)
                        workflowSettingsValue.LoginPassword = textBox_LoginPasswordValue;
                }

                // On update, WorkflowPasswordSpecified mirrors m_bPublicityPWChanged.
                // LoginUserPasswordSpecified is set from m_bLoginUserPWChanged only for SEDNA and
                // is otherwise left as it was. A new workflow sets both flags true.
                if (update)
                {
                    workflowSettingsValue.WorkflowPasswordSpecified = m_bPublicityPWChanged;
                    if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SEDNA)
                        workflowSettingsValue.LoginUserPasswordSpecified = m_bLoginUserPWChanged;
                }
                else
                {
                    workflowSettingsValue.WorkflowPasswordSpecified = workflowSettingsValue.LoginUserPasswordSpecified = true;
                }
                // SAGITTARIUS always ends with LoginUserPasswordSpecified true, overriding the
                // update branch above.
                if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SAGITTARIUS)
                    workflowSettingsValue.LoginUserPasswordSpecified = true;

                common = new WorkflowSettingsValue.CommonSettings();
                // Resolution indexes map in combo order, not by dpi: 0 MIKAN, 1 Dpi300, 2 Dpi400,
                // 3 Dpi600, 4 Dpi200, 5 Dpi100. -1 (no selection) or any higher index gives
                // NOPPOSITE. The combo items must keep this order for the mapping to hold.
                switch (comboBox_ResolutionValue)
                {
                    case 0:
                        common.resolution = WorkflowSettingsValue.Resolution.MIKAN;
                        break;
                    case 1:
                        common.resolution = WorkflowSettingsValue.Resolution.Dpi300;
                        break;
                    case 2:
                        common.resolution = WorkflowSettingsValue.Resolution.Dpi400;
                        break;
                    case 3:
                        common.resolution = WorkflowSettingsValue.Resolution.Dpi600;
                        break;
                    case 4:
                        common.resolution = WorkflowSettingsValue.Resolution.Dpi200;
                        break;
                    case 5:
                        common.resolution = WorkflowSettingsValue.Resolution.Dpi100;
                        break;
                    default:
                        common.resolution = WorkflowSettingsValue.Resolution.NOPPOSITE;
                        break;
                }

                common.sFileName = textBox_FileNameValue;

                // Output-per-page also decides further down whether colour file-type index 2 means
                // JPEG or COMPACT_PDF.
                if (radioButtonOutputByPageOnValue)
                {
                    common.bOutputPerPage = WorkflowSettingsValue.OnOff.ON;
                }
                else
                {
                    common.bOutputPerPage = WorkflowSettingsValue.OnOff.OFF;
                }

                if (radioButtonContinuousScanOnValue)
                {
                    common.bContinueScan = WorkflowSettingsValue.OnOff.ON;
                }
                else
                {
                    common.bContinueScan = WorkflowSettingsValue.OnOff.OFF;
                }
                workflowSettingsValue.CommonSettingsData = common;

                // Indexes 0 to 3 give BLACK_AND_WHITE, COLOR, GRAYSCALE and COLOR_DETECT with
                // radio 1 to 4. For any other index, both radio and ImageModeData keep their
                // incoming values.
                if (comboBox_Color_modeValue == 0)
                {
                    radio = 1;
                    workflowSettingsValue.ImageModeData = WorkflowSettingsValue.ImageMode.BLACK_AND_WHITE;
                }
                else if (comboBox_Color_modeValue == 1)
                {
                    radio = 2;
                    workflowSettingsValue.ImageModeData = WorkflowSettingsValue.ImageMode.COLOR;
                }
                else if (comboBox_Color_modeValue == 2)
                {
                    radio = 3;
                    workflowSettingsValue.ImageModeData = WorkflowSettingsValue.ImageMode.GRAYSCALE;
                }
                else if (comboBox_Color_modeValue == 3)
                {
                    radio = 4;
                    workflowSettingsValue.ImageModeData = WorkflowSettingsValue.ImageMode.COLOR_DETECT;
                }

                // Black-and-white and colour settings are both built, whichever colour mode is
                // selected.
                BandW = new WorkflowSettingsValue.BlackAndWhite();
                // B/W file type maps 0 to PDF and 1 to TIFF, with NOPPOSITE for any other index.
                // The B/W original image that follows maps 0 High, 1 Mid, 2 Low and 3 NO_NEED,
                // with NOPPOSITE otherwise.
                switch (comboBox_FileType_BWValue)
                {
                    case 0:
                        BandW.fileType = WorkflowSettingsValue.FileType.PDF;
                        break;
                    case 1:
                        BandW.fileType = WorkflowSettingsValue.FileType.TIFF;
                        break;
                    default:
                        BandW.fileType = WorkflowSettingsValue.FileType.NOPPOSITE;
                        break;
                }
                switch (comboBox_OriQuality_BWValue)
                {
                    case 0:
                        BandW.originalImage = WorkflowSettingsValue.OriginalImage.High;
                        break;
                    case 1:
                        BandW.originalImage = WorkflowSettingsValue.OriginalImage.Mid;
                        break;
                    case 2:
                        BandW.originalImage = WorkflowSettingsValue.OriginalImage.Low;
                        break;
                    case 3:
                        BandW.originalImage = WorkflowSettingsValue.OriginalImage.NO_NEED;
                        break;
                    default:
                        BandW.originalImage = WorkflowSettingsValue.OriginalImage.NOPPOSITE;
                        break;
                }
                workflowSettingsValue.BlackAndWhiteData = BandW;

                ColorG = new WorkflowSettingsValue.ColorGrayscale();
                // Colour index 2 depends on output per page: ON gives JPEG and OFF gives
                // COMPACT_PDF. Index 3 is always COMPACT_PDF.
                switch (comboBox_filetype_ColorValue)
                {
                    case 0:
                        ColorG.fileType = WorkflowSettingsValue.FileType.PDF;
                        break;
                    case 1:
                        ColorG.fileType = WorkflowSettingsValue.FileType.TIFF;
                        break;
                    case 2:
                        if (common.bOutputPerPage == WorkflowSettingsValue.OnOff.ON)
                        {
                            ColorG.fileType = WorkflowSettingsValue.FileType.JPEG;
                        }
                        else if (common.bOutputPerPage == WorkflowSettingsValue.OnOff.OFF)
                        {
                            ColorG.fileType = WorkflowSettingsValue.FileType.COMPACT_PDF;
                        }
                        break;
                    case 3:
                        ColorG.fileType = WorkflowSettingsValue.FileType.COMPACT_PDF;
                        break;
                    default:
                        ColorG.fileType = WorkflowSettingsValue.FileType.NOPPOSITE;
                        break;
                }
                // The same quality combo index is read against a different enum depending on the
                // file type chosen above. For example, index 1 becomes
                // HighCompressionPDFQuality.HIGH for COMPACT_PDF but JpegImage.High3 otherwise.
                // Only one of highCompressPDF and jpegImage is set; the other keeps its value from
                // new ColorGrayscale().
                if (ColorG.fileType == WorkflowSettingsValue.FileType.COMPACT_PDF)
                {
                    switch (comboBox_quality_ColorValue)
                    {
                        case 0:
                            ColorG.highCompressPDF = WorkflowSettingsValue.HighCompressionPDFQuality.NORMAL;
                            break;
                        case 1:
                            ColorG.highCompressPDF = WorkflowSettingsValue.HighCompressionPDFQuality.HIGH;
                            break;
                        case 2:
                            ColorG.highCompressPDF = WorkflowSettingsValue.HighCompressionPDFQuality.HIGH1;
                            break;
                        default:
                            ColorG.highCompressPDF = WorkflowSettingsValue.HighCompressionPDFQuality.NOPPOSITE;
                            break;
                    }
                }
                else
                {
                    switch (comboBox_quality_ColorValue)
                    {
                        case 0:
                            ColorG.jpegImage = WorkflowSettingsValue.JpegImage.Highest;
                            break;
                        case 1:
                            ColorG.jpegImage = WorkflowSettingsValue.JpegImage.High3;
                            break;
                        case 2:
                            ColorG.jpegImage = WorkflowSettingsValue.JpegImage.High2;
                            break;
                        case 3:
                            ColorG.jpegImage = WorkflowSettingsValue.JpegImage.LowLow;
                            break;
                        case 4:
                            ColorG.jpegImage = WorkflowSettingsValue.JpegImage.Smaller;
                            break;
                        default:
                            ColorG.jpegImage = WorkflowSettingsValue.JpegImage.NOPPOSITE;
                            break;
                    }
                }

                // Colour original image stops at Low, so index 3, which means NO_NEED for black
                // and white, gives NOPPOSITE here.
                switch (comboBox_OriQuality_colorValue)
                {
                    case 0:
                        ColorG.originalImage = WorkflowSettingsValue.OriginalImage.High;
                        break;
                    case 1:
                        ColorG.originalImage = WorkflowSettingsValue.OriginalImage.Mid;
                        break;
                    case 2:
                        ColorG.originalImage = WorkflowSettingsValue.OriginalImage.Low;
                        break;
                    default:
                        ColorG.originalImage = WorkflowSettingsValue.OriginalImage.NOPPOSITE;
                        break;
                }

                workflowSettingsValue.ColorGrayscaleData = ColorG;

                // Only SAGITTARIUS devices get a DisplaySheetList; for other types the passed
                // object's list is left as it was. Entries are added in a fixed order: colour
                // mode, resolution, file type, quality, file separation, then scan settings.
                if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SAGITTARIUS)
                {
                    displaySheetList = new List<WorkflowSettingsValue.DisplaySheet>();
                    if (checkBox_ColorModeValue)
                        displaySheetList.Add(WorkflowSettingsValue.DisplaySheet.COLORMODE);
                    if (checkBox_ResolutionValue)
                        displaySheetList.Add(WorkflowSettingsValue.DisplaySheet.RESOLUTION);
                    // A visible panelBlackWhite means the B/W checkboxes decide FILETYPE and
                    // JPEGQUARLITY; otherwise the colour checkboxes do. Each of these entries is
                    // therefore added at most once.
                    if (panelBlackWhiteValue)
                    {
                        if (checkBox_BWFiletypeValue)
                            displaySheetList.Add(WorkflowSettingsValue.DisplaySheet.FILETYPE);
                        if (checkBox_BWOriginalImageValue)
                            displaySheetList.Add(WorkflowSettingsValue.DisplaySheet.JPEGQUARLITY);
                    }
                    else
                    {
                        if (checkBox_CFileTypeValue)
                            displaySheetList.Add(WorkflowSettingsValue.DisplaySheet.FILETYPE);
                        if (checkBox_COriginalImageValue)
                            displaySheetList.Add(WorkflowSettingsValue.DisplaySheet.JPEGQUARLITY);
                    }
                    if (checkBox_FileSeparationValue)
                        displaySheetList.Add(WorkflowSettingsValue.DisplaySheet.FILESEPARATION);
                    if (checkBox_ScanningValue)
                        displaySheetList.Add(WorkflowSettingsValue.DisplaySheet.SCANSETTING);

                    workflowSettingsValue.DisplaySheetList = displaySheetList;
                }

                // Each DataTable2 row yields one WorkflowData: column 0 is the item name, column 1
                // the category index, column 2 the instruction message and column 3 the property
                // bits. Convert.ToInt32 throws on a non-numeric column 1 or 3, which stops the
                // list from being built.
                workflowDataList = new List<WorkflowSettingsValue.WorkflowData>();
                foreach (DataRow dr in workflowSettingsDataSet.DataTable2.Rows)
                {
                    workflowData = new WorkflowSettingsValue.WorkflowData();
                    m_strItems.Name = workflowData.sItemName = dr[0].ToString();
                    m_strItems.IndexItemCategory = Convert.ToInt32(dr[1]);
                    // Category indexes 0 to 3 map to USER, DEPARTMENT, PROJECT and COST_CENTER;
                    // any other number gives OTHERS.
                    switch (Convert.ToInt32(dr[1]))
                    {
                        case 0:
                            workflowData.indexCategory = WorkflowSettingsValue.IndexCategory.USER;
                            break;
                        case 1:
                            workflowData.indexCategory = WorkflowSettingsValue.IndexCategory.DEPARTMENT;
                            break;
                        case 2:
                            workflowData.indexCategory = WorkflowSettingsValue.IndexCategory.PROJECT;
                            break;
                        case 3:
                            workflowData.indexCategory = WorkflowSettingsValue.IndexCategory.COST_CENTER;
                            break;
                        default:
                            workflowData.indexCategory = WorkflowSettingsValue.IndexCategory.OTHERS;
                            break;
                    }
                    m_strItems.InstructionMessage = dr[2].ToString();
                    workflowData.sInstructionMessage = dr[2].ToString();
                    m_strItems.Property = Convert.ToInt32(dr[3]);
                    // Bit 0x01 turns multiple selection on, while bit 0x10 works inversely: when
                    // set, selection is optional (bMustSelect OFF). For example, Property 0x11
                    // gives multiple ON and must-select OFF, and Property 0 gives multiple OFF and
                    // must-select ON.
                    if ((m_strItems.Property & 0x01) != 0)
                    {
                        workflowData.bMultipleSelected = WorkflowSettingsValue.OnOff.ON;
                    }
                    else
                    {
                        workflowData.bMultipleSelected = WorkflowSettingsValue.OnOff.OFF;
                    }
                    if ((m_strItems.Property & 0x10) != 0)
                    {
                        workflowData.bMustSelect = WorkflowSettingsValue.OnOff.OFF;
                    }
                    else
                    {
                        workflowData.bMustSelect = WorkflowSettingsValue.OnOff.ON;
                    }
                    // nNEWITEM is a further mask on the same property value and sets bNewItem.
                    if ((m_strItems.Property & nNEWITEM) != 0)
                    {
                        workflowData.bNewItem = WorkflowSettingsValue.OnOff.ON;
                    }
                    else
                    {
                        workflowData.bNewItem = WorkflowSettingsValue.OnOff.OFF;
                    }
                    itemDataList = new List<string>();
                    // The item values are looked up in m_Items under the row's name and cast to
                    // List<string>. The cast attaches that same list object to workflowData rather
                    // than a copy.
                    itemDataList = (List<string>)m_Items[m_strItems.Name];
                    workflowData.itemDataList = itemDataList;
                    itemNames.Add(m_strItems);
                    workflowDataList.Add(workflowData);
                }
                // This list replaces any previous WorkFlowList and is empty when DataTable2 has no
                // rows.
                workflowSettingsValue.WorkFlowList = workflowDataList;

                logger.Debug("FrontPanelTemplateDlg : generateSettingValue() Finish");
            }
            catch (System.Threading.ThreadAbortException ee)
            {
                // A thread abort is logged as a cancelled progress bar and rethrown, so the
                // general catch below never reports it as an error.
                logger.Debug("FrontPanelTemplate : generateSettingValue() : Progress bar canceled.");
                throw ee;
            }
            catch (System.Exception ex)
            {
                // Other failures are logged and reported in a modal box showing the
                // IDS_INSTALL_REASON_UNKNOWN resource text, shown on the UI thread. Execution then
                // falls through to return the object.
                logger.Error("FrontPanelTemplateDlg : generateSettingValue(): ex = " + ex.Message);
                this.Invoke(new MethodInvoker(() =>
                {
                    MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }));
            }

            return workflowSettingsValue;
        }

        #endregion

        #region Check Authentication

        /// <summary>
        /// Returns false only in authentication mode for a caller with USER access level. That
        /// happens always for a create (neither flag set), and for an update or delete when the
        /// owner name box differs from the connected user name. Administrators, and any caller
        /// outside authentication mode, always pass. When both flags are true, the delete rule
        /// applies.
        /// </summary>
        bool checkAccessCondition(bool update, bool delete)
        {
            try
            {
                if (m_bAuthenticationMode)
                {
                    if (m_AccessLevel == AccessLevel.USER)
                    {
                        if ((update == false) && (delete == false))
                        {
                            logger.Error("FrontPanelTemplateDlg : checkAccessCondition(): Don't Admin User");
                            // A USER may not create workflows. bNewWorkflowError records the
                            // refusal for the caller, and the progress bar, if showing, is hidden
                            // on its own thread.
                            bNewWorkflowError = true;
                            if (progressBar.Showed)
                                progressBar.Invoke(new MethodInvoker(() =>
                                {
                                    progressBar.Hide();
                                }));
                            return false;
                        }
                        else
                        {
                            string ownerNameValue = "";
                            this.Invoke(new MethodInvoker(() =>
                            {
                                // The owner name is read on the UI thread, like the controls in
                                // generateSettingValue.
                                ownerNameValue = textBox_OwnerName.Text;
                            }));

                            if (delete)
                            {
                                logger.Error("FrontPanelTemplateDlg : checkAccessCondition(): Don't Admin User");
                                // The != comparison with strUserName is ordinal and
                                // case-sensitive. An owner 'abc' and a user 'ABC' therefore count
                                // as different, and the delete is refused with
                                // bDeleteWorkflowError set.
                                if (ownerNameValue != m_deviceSettingsValue.CommunicationData.strUserName)
                                {
                                    bDeleteWorkflowError = true;
                                    if (progressBar.Showed)
                                        progressBar.Invoke(new MethodInvoker(() =>
                                        {
                                            progressBar.Hide();
                                        }));
                                    return false;
                                }
                            }
                            else
                            {
                                logger.Error("FrontPanelTemplateDlg : checkAccessCondition(): Don't Admin User");
                                // The same owner check applies to updates; a refusal is recorded
                                // in bUpdateWorkflowError.
                                if (ownerNameValue != m_deviceSettingsValue.CommunicationData.strUserName)
                                {
                                    bUpdateWorkflowError = true;
                                    if (progressBar.Showed)
                                        progressBar.Invoke(new MethodInvoker(() =>
                                        {
                                            progressBar.Hide();
                                        }));
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ee)
            {
                // Only thread aborts are caught here; any other exception from the Invoke calls
                // propagates to the caller.
                logger.Debug("FrontPanelTemplate : checkAccessCondition() : Progress bar canceled.");
                throw ee;
            }

            return true;
        }
        #endregion
    }
}
