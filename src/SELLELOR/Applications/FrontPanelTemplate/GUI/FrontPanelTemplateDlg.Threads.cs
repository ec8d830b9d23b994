/*
 * Loads the selected workflow's details into the editing controls and sends edited settings back
 * to the device, with the work written to run on a worker thread. Every control read or write, and
 * every progress bar call, is passed through Invoke to the thread that owns the control.
 * Run_SelectWorkflow fills the controls from the selected grid row and from the
 * WorkflowSettingsValue that getWorkFlowDitailData returns. Run_Apply checks authentication, login
 * user and access, builds a value with generateSettingValue, and then either adds a workflow or
 * updates its row in DataTable1. Flags such as bChangedItem, bNewWorkflow, bAccessError and
 * bMaxInfoError record outcomes for other handlers, and EndProcess stops the worker with a timed
 * join followed by an abort, which both Run methods catch.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using SELLELOR.Controller.SendFileController;
using SELLELOR.Controller.EncryptFile;
using SELLELOR.Controller.SoapController.ValueObject;

namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
	/// <summary>
	/// Summary description for FrontPanelTemplateDlg.
	/// </summary>
	public partial class FrontPanelTemplateDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the editing controls for the workflow selected in dataGridView_WorkflowSettings.
        /// It sets the lock state of the access and owner controls, disables the editor, fetches
        /// the details from the device and writes them into the controls in one UI-thread block. It
        /// then rebuilds the item list, hides the progress bar and clears bChangedItem. It reads
        /// SelectedRows[0], so it expects exactly one selected row.
        /// </summary>
        private void Run_SelectWorkflow()
        {
            try
            {
                Thread.Sleep(1000);

                // When m_bAuthenticationMode is false, the access checkbox is forced on, or off
                // for FUJITSU, and both the checkbox and the owner name are locked. When it is
                // true, the checkbox starts unchecked and editable, and the owner name is editable
                // except on FUJITSU.
                if (!m_bAuthenticationMode)
                {
                    if (m_deviceSettingsValue.SupportType == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.SUPPORT_TYPE.FUJITSU)
                    {
                        Invoke((MethodInvoker)(() =>
                        {
                            this.checkBoxAccessSettings.Checked = false;
                        }));
                    }
                    else
                    {
                        Invoke((MethodInvoker)(() =>
                        {
                            this.checkBoxAccessSettings.Checked = true;
                        }));
                    }
                    Invoke((MethodInvoker)(() =>
                    {
                        this.checkBoxAccessSettings.Enabled = false;
                        this.textBox_OwnerName.Enabled = false;
                    }));
                }
                else
                {
                    Invoke((MethodInvoker)(() =>
                    {
                        this.checkBoxAccessSettings.Checked = false;
                        this.checkBoxAccessSettings.Enabled = true;
                    }));
                    if (m_deviceSettingsValue.SupportType == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.SUPPORT_TYPE.FUJITSU)
                        Invoke((MethodInvoker)(() => this.textBox_OwnerName.Enabled = false));
                    else
                        Invoke((MethodInvoker)(() =>
                        {
                            this.textBox_OwnerName.Enabled = true;
                        }));
                }
                // Starts empty and is filled by getWorkFlowDitailData through its ref parameter.
                // Every switch below reads from it.
                WorkflowSettingsValue workflowSettingsValue = new WorkflowSettingsValue();

                // Disables the tab control and the apply button and resets the controls with
                // toDefault before any device data arrives, so fields left over from the previous
                // workflow are not shown during the fetch.
                Invoke((MethodInvoker)(() =>
                {
                    this.tabControl_workflow.Enabled = this.button_ApplyToList.Enabled = false;
                    toDefault();
                }));

                // If the user has already cancelled the progress bar, nothing is fetched and the
                // controls keep the defaults set above.
                if (!progressBar.Cancelled)
                {
                    this.progressBar.Invoke((MethodInvoker)(() =>
                    {
                        this.progressBar.DisableCloseButton();
                    }));
                    // Passes grid columns 0 (number, converted to int), 4 (password), 18 (access
                    // permission) and 19 (converted to bool) of the selected row. A false result
                    // returns at once. The controls stay disabled and the progress bar is not
                    // hidden in this method.
                    if (!getWorkFlowDitailData(
                            Convert.ToInt32(this.dataGridView_WorkflowSettings.SelectedRows[0].Cells[0].Value.ToString()),   //workflow number					
                            this.dataGridView_WorkflowSettings.SelectedRows[0].Cells[4].Value.ToString(),                                      //workflow password
                            this.dataGridView_WorkflowSettings.SelectedRows[0].Cells[18].Value.ToString(),                   //access parmittion
                            Convert.ToBoolean(dataGridView_WorkflowSettings.SelectedRows[0].Cells[19].Value),
                            ref workflowSettingsValue))
                    {
                        return;
                    }

                    Invoke((MethodInvoker)(() =>
                    {
                        this.Activate();
                        this.textBox_WorkflowNumber.Text = this.dataGridView_WorkflowSettings.SelectedRows[0].Cells[0].Value.ToString();
                        this.textBox_WorkflowName.Text = this.dataGridView_WorkflowSettings.SelectedRows[0].Cells[1].Value.ToString();
                        this.textBox_OwnerName.Text = this.dataGridView_WorkflowSettings.SelectedRows[0].Cells[2].Value.ToString();
                        this.textBox_Password.Text = this.dataGridView_WorkflowSettings.SelectedRows[0].Cells[4].Value.ToString();
                        // Overrides the checked state set above. The checkbox is cleared only when
                        // column 3 equals the localized IDS_ACCESS_SETTINGS_NONE text; any other
                        // text checks it.
                        if (resmgr.GetString("IDS_ACCESS_SETTINGS_NONE") == this.dataGridView_WorkflowSettings.SelectedRows[0].Cells[3].Value.ToString())
                        {
                            this.checkBoxAccessSettings.Checked = false;
                        }
                        else
                        {
                            this.checkBoxAccessSettings.Checked = true;
                        }

                        // Sets column 19 to true, the same value Run_Apply stores in that column
                        // for added and updated rows. Column 20 records the owner type returned by
                        // the device.
                        this.dataGridView_WorkflowSettings.SelectedRows[0].Cells[19].Value = true;
                        this.dataGridView_WorkflowSettings.SelectedRows[0].Cells[20].Value = workflowSettingsValue.OwnerTypeData.ToString();

                        // The device's share password replaces the grid value written a few lines
                        // above. On SHARP an empty password is shown as the DUMMY_PASSWORD
                        // constant rather than left blank.
                        this.textBox_Password.Text = workflowSettingsValue.SharePassword;
                        if (this.textBox_Password.Text == "" && this.m_deviceSettingsValue.SupportType == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.SUPPORT_TYPE.SHARP)
                        {
                            this.textBox_Password.Text = DUMMY_PASSWORD;
                        }
                        this.textBox_IPaddress.Text = workflowSettingsValue.IPAddress;
                        if (this.m_deviceSettingsValue.SupportType == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.SUPPORT_TYPE.SHARP)
                        {
                            // On SHARP, square brackets are removed from the address, so "[x]" is
                            // shown as "x".
                            this.textBox_IPaddress.Text = this.textBox_IPaddress.Text.Replace("[", "");
                            this.textBox_IPaddress.Text = this.textBox_IPaddress.Text.Replace("]", "");
                        }
                        this.textBox_ShareFolder.Text = workflowSettingsValue.ShareFolder;
                        this.textBox_LoginUserName.Text = workflowSettingsValue.LoginUserName;
                        this.textBox_LoginPassword.Text = workflowSettingsValue.LoginPassword;
                        // Same rule as the share password: an empty login password on SHARP is
                        // displayed as DUMMY_PASSWORD.
                        if (this.textBox_LoginPassword.Text == "" && this.m_deviceSettingsValue.SupportType == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.SUPPORT_TYPE.SHARP)
                        {
                            this.textBox_LoginPassword.Text = DUMMY_PASSWORD;
                        }

                        //Common
                        //color mode
                        label_Color_mode.Enabled = comboBox_Color_mode.Enabled = true;
                        // Index 0 is monochrome, 1 color, 2 grayscale, and all three auto modes
                        // share index 3. Any other value leaves the index as toDefault set it and
                        // disables both the label and the combo box.
                        switch (workflowSettingsValue.ImageModeData)
                        {
                            case WorkflowSettingsValue.ImageMode.Color:
                                this.comboBox_Color_mode.SelectedIndex = 1;
                                break;
                            case WorkflowSettingsValue.ImageMode.Grayscale:
                                this.comboBox_Color_mode.SelectedIndex = 2;
                                break;
                            case WorkflowSettingsValue.ImageMode.Monochrome:
                                this.comboBox_Color_mode.SelectedIndex = 0;
                                break;
                            case WorkflowSettingsValue.ImageMode.AutoColor:
                            case WorkflowSettingsValue.ImageMode.AutoGrayscale:
                            case WorkflowSettingsValue.ImageMode.AutoMonochrome:
                                this.comboBox_Color_mode.SelectedIndex = 3;
                                break;
                            default:
                                label_Color_mode.Enabled = comboBox_Color_mode.Enabled = false;
                                break;
                        }
                        // Calls the handler directly with the stored sender and event arguments.
                        // Its work therefore runs even when SelectedIndex did not change and no
                        // event fired.
                        comboBox_Color_mode_SelectedIndexChanged(param.Sender, param.UIEvent);

                        //Include resolution
                        this.comboBox_Resolution.Enabled = true;
                        // Index 0..5 stands for 200x400, 300, 400, 600, 200 and 200x100 dpi, as
                        // generateSettingValue writes them (Dpi1200 is 200x400). An unknown
                        // value falls back to index 3 (600 dpi) and disables the box. The
                        // EnabledChanged handler forces 3 as well.
                        switch (workflowSettingsValue.CommonSettingsData.resolution)
                        {
                            case WorkflowSettingsValue.Resolution.Dpi100:
                                this.comboBox_Resolution.SelectedIndex = 5;
                                break;
                            case WorkflowSettingsValue.Resolution.Dpi200:
                                this.comboBox_Resolution.SelectedIndex = 4;
                                break;
                            case WorkflowSettingsValue.Resolution.Dpi300:
                                this.comboBox_Resolution.SelectedIndex = 1;
                                break;
                            case WorkflowSettingsValue.Resolution.Dpi400:
                                this.comboBox_Resolution.SelectedIndex = 2;
                                break;
                            case WorkflowSettingsValue.Resolution.Dpi600:
                                this.comboBox_Resolution.SelectedIndex = 3;
                                break;
                            case WorkflowSettingsValue.Resolution.Dpi1200:
                                this.comboBox_Resolution.SelectedIndex = 0;
                                break;
                            default:
                                comboBox_Resolution.SelectedIndex = 3;
                                comboBox_Resolution.Enabled = false;
                                break;
                        }

                        //Filename
                        this.textBox_FileName.Text = workflowSettingsValue.CommonSettingsData.sFileName;

                        //By Page
                        this.radioButtonOutputByPageOn.Enabled = true;
                        // Enables only the On button. An unknown value disables the whole
                        // panelOutputByPage and leaves both buttons as they were.
                        switch (workflowSettingsValue.CommonSettingsData.bOutputPerPage)
                        {
                            case WorkflowSettingsValue.OnOff.On:
                                this.radioButtonOutputByPageOn.Checked = true;
                                break;
                            case WorkflowSettingsValue.OnOff.Off:
                                this.radioButtonOutputByPageOff.Checked = true;
                                break;
                            default:
                                this.panelOutputByPage.Enabled = false;
                                break;
                        }
                        //Continuous Scan
                        this.radioButtonContinuousScanOn.Enabled = true;
                        // Same pattern as output by page: On or Off checks the matching radio
                        // button, and any other value disables panelContinuousScan.
                        switch (workflowSettingsValue.CommonSettingsData.bContinueScan)
                        {
                            case WorkflowSettingsValue.OnOff.On:
                                this.radioButtonContinuousScanOn.Checked = true;
                                break;
                            case WorkflowSettingsValue.OnOff.Off:
                                this.radioButtonContinuousScanOff.Checked = true;
                                break;
                            default:
                                this.panelContinuousScan.Enabled = false;
                                break;
                        }

                        //B/W
                        //FileType
                        this.comboBox_FileType_BW.Enabled = true;
                        // PDF is 0 and TIFF is 1. Unknown types fall back to PDF and the box stays
                        // enabled.
                        switch (workflowSettingsValue.BlackAndWhiteData.fileType)
                        {
                            case WorkflowSettingsValue.FileType.PDF:
                                this.comboBox_FileType_BW.SelectedIndex = 0;
                                break;
                            case WorkflowSettingsValue.FileType.TIFF:
                                this.comboBox_FileType_BW.SelectedIndex = 1;
                                break;
                            default:
                                this.comboBox_FileType_BW.SelectedIndex = 0;
                                break;
                        }

                        //Color/ Grayscale
                        //filetype        
                        if (workflowSettingsValue.CommonSettingsData.bOutputPerPage == WorkflowSettingsValue.OnOff.On)
                        {
                            // With output by page On, the list has four entries and JPEG sits at
                            // 2, so PDFa2b is 3. An unknown type falls back to TIFF (1).
                            switch (workflowSettingsValue.ColorGrayscaleData.fileType)
                            {
                                case WorkflowSettingsValue.FileType.PDF:
                                    this.comboBox_filetype_Color.SelectedIndex = 0;
                                    break;
                                case WorkflowSettingsValue.FileType.TIFF:
                                    this.comboBox_filetype_Color.SelectedIndex = 1;
                                    break;
                                case WorkflowSettingsValue.FileType.JPEG:
                                    this.comboBox_filetype_Color.SelectedIndex = 2;
                                    break;
                                case WorkflowSettingsValue.FileType.PDFa2b:
                                    this.comboBox_filetype_Color.SelectedIndex = 3;
                                    break;
                                default:
                                    this.comboBox_filetype_Color.SelectedIndex = 1;
                                    break;
                            }
                        }
                        else
                        {
                            // Without output by page, the list has no JPEG entry, so PDFa2b moves
                            // to index 2. For example, a stored PDFa2b with per-page Off selects
                            // 2, not 3.
                            switch (workflowSettingsValue.ColorGrayscaleData.fileType)
                            {
                                case WorkflowSettingsValue.FileType.PDF:
                                    this.comboBox_filetype_Color.SelectedIndex = 0;
                                    break;
                                case WorkflowSettingsValue.FileType.TIFF:
                                    this.comboBox_filetype_Color.SelectedIndex = 1;
                                    break;
                                case WorkflowSettingsValue.FileType.PDFa2b:
                                    this.comboBox_filetype_Color.SelectedIndex = 2;
                                    break;
                                default:
                                    this.comboBox_filetype_Color.SelectedIndex = 1;
                                    break;
                            }
                        }

                        //original imate quility        
                        switch (workflowSettingsValue.ColorGrayscaleData.originalImage)
                        {
                            // High 0, Standard 1, Low 2. An unknown value selects 0 and disables
                            // the box, and this method never re-enables it.
                            case WorkflowSettingsValue.OriginalImage.High:
                                this.comboBox_OriQuality_color.SelectedIndex = 0;
                                break;
                            case WorkflowSettingsValue.OriginalImage.Standard:
                                this.comboBox_OriQuality_color.SelectedIndex = 1;
                                break;
                            case WorkflowSettingsValue.OriginalImage.Low:
                                this.comboBox_OriQuality_color.SelectedIndex = 2;
                                break;
                            default:
                                this.comboBox_OriQuality_color.SelectedIndex = 0;
                                this.comboBox_OriQuality_color.Enabled = false;
                                break;
                        }

                        //Original image quality
                        this.comboBox_OriQuality_BW.Enabled = true;
                        // Set after the color original image, whose handler copies its index into
                        // this box. An unknown original quality falls back to High (0) but stays
                        // enabled, unlike the color quality box above.
                        switch (workflowSettingsValue.BlackAndWhiteData.originalImage)
                        {
                            // Unlike the color list, the B/W list has a fourth entry,
                            // NoCompression, at index 3.
                            case WorkflowSettingsValue.OriginalImage.High:
                                this.comboBox_OriQuality_BW.SelectedIndex = 0;
                                break;
                            case WorkflowSettingsValue.OriginalImage.Standard:
                                this.comboBox_OriQuality_BW.SelectedIndex = 1;
                                break;
                            case WorkflowSettingsValue.OriginalImage.Low:
                                this.comboBox_OriQuality_BW.SelectedIndex = 2;
                                break;
                            case WorkflowSettingsValue.OriginalImage.NoCompression:
                                this.comboBox_OriQuality_BW.SelectedIndex = 3;
                                break;
                            default:
                                this.comboBox_OriQuality_BW.SelectedIndex = 0;
                                break;
                        }
                        // The quality list also depends on file type. Non-PDFa2b has five JPEG
                        // levels (0..4). PDFa2b has the three compression qualities NORMAL, HIGH
                        // and HIGH1 at 0..2, which generateSettingValue writes to highCompressPDF.
                        // Both defaults pick index 2.
                        if (workflowSettingsValue.ColorGrayscaleData.fileType != WorkflowSettingsValue.FileType.PDFa2b)
                        {
                            switch (workflowSettingsValue.ColorGrayscaleData.jpegImage)
                            {
                                // For example, a stored LowLow selects index 3. The list is only
                                // used this way when the color file type is not PDFa2b.
                                case WorkflowSettingsValue.JpegImage.High:
                                    this.comboBox_quality_Color.SelectedIndex = 0;
                                    break;
                                case WorkflowSettingsValue.JpegImage.Standard:
                                    this.comboBox_quality_Color.SelectedIndex = 1;
                                    break;
                                case WorkflowSettingsValue.JpegImage.Low:
                                    this.comboBox_quality_Color.SelectedIndex = 2;
                                    break;
                                case WorkflowSettingsValue.JpegImage.LowLow:
                                    this.comboBox_quality_Color.SelectedIndex = 3;
                                    break;
                                case WorkflowSettingsValue.JpegImage.LowLowLow:
                                    this.comboBox_quality_Color.SelectedIndex = 4;
                                    break;
                                default:
                                    this.comboBox_quality_Color.SelectedIndex = 2;
                                    break;
                            }
                        }
                        else
                        {
                            switch (workflowSettingsValue.ColorGrayscaleData.highCompressPDF)
                            {
                                case WorkflowSettingsValue.HighCompressionPDFQuality.NORMAL:
                                    this.comboBox_quality_Color.SelectedIndex = 0;
                                    break;
                                case WorkflowSettingsValue.HighCompressionPDFQuality.HIGH:
                                    this.comboBox_quality_Color.SelectedIndex = 1;
                                    break;
                                case WorkflowSettingsValue.HighCompressionPDFQuality.HIGH1:
                                    this.comboBox_quality_Color.SelectedIndex = 2;
                                    break;
                                default:
                                    this.comboBox_quality_Color.SelectedIndex = 2;
                                    break;
                            }
                        }
                        //Display section when smart operation panel
                        if (this.m_deviceSettingsValue.SupportType == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.SUPPORT_TYPE.FUJITSU)
                        {
                            // On FUJITSU all eight display checkboxes are cleared first, so only
                            // the sheets in DisplaySheetList end up checked. Other device types
                            // keep whatever state the checkboxes already had.
                            checkBox_ColorMode.Checked = false;
                            checkBox_Resolution.Checked = false;
                            checkBox_BWFiletype.Checked = false;
                            checkBox_BWOriginalImage.Checked = false;
                            checkBox_CFileType.Checked = false;
                            checkBox_COriginalImage.Checked = false;
                            checkBox_Scanning.Checked = false;
                            checkBox_FileSeparation.Checked = false;
                            // A null or empty DisplaySheetList leaves every checkbox cleared.
                            // Sheet values not named in the switch are ignored.
                            if ((workflowSettingsValue.DisplaySheetList != null) && (workflowSettingsValue.DisplaySheetList.Count > 0))
                            {
                                foreach (WorkflowSettingsValue.DisplaySheet displaySheet in workflowSettingsValue.DisplaySheetList)
                                {
                                    switch (displaySheet)
                                    {
                                        case WorkflowSettingsValue.DisplaySheet.ColorModeSetting:
                                            this.checkBox_ColorMode.Checked = true;
                                            break;
                                        case WorkflowSettingsValue.DisplaySheet.ResolutionSetting:
                                            this.checkBox_Resolution.Checked = true;
                                            break;
                                        // A single FileTypeSetting entry checks both the B/W and
                                        // the color file type boxes, and OriginalImageQuality
                                        // likewise checks both quality boxes. A round trip cannot
                                        // set them separately.
                                        case WorkflowSettingsValue.DisplaySheet.FileTypeSetting:
                                            this.checkBox_BWFiletype.Checked = true;
                                            this.checkBox_CFileType.Checked = true;
                                            break;
                                        case WorkflowSettingsValue.DisplaySheet.OriginalImageQuality:
                                            this.checkBox_BWOriginalImage.Checked = true;
                                            this.checkBox_COriginalImage.Checked = true;
                                            break;
                                        case WorkflowSettingsValue.DisplaySheet.ScanningSettings:
                                            this.checkBox_Scanning.Checked = true;
                                            break;
                                        case WorkflowSettingsValue.DisplaySheet.FileSeparation:
                                            this.checkBox_FileSeparation.Checked = true;
                                            break;
                                    }
                                }
                            }
                        }

                        //Item list
                        this.m_Items = new Hashtable();
                        // Rebuilds the item list from nothing: m_Items is a new Hashtable,
                        // DataTable2 and DataTable3 are cleared, and the item options and grid
                        // selections are reset before the loop adds the device's items.
                        this.workflowSettingsDataSet.DataTable2.Clear();
                        this.radioButton_oneitem.Checked = true;
                        this.checkBox_NewItem.Checked = this.checkBox_noselect.Checked = false;
                        this.workflowSettingsDataSet.DataTable3.Clear();
                        this.dataGridView_WorkflowDataList.ClearSelection();
                        this.dataGridView_ItemList.ClearSelection();

                        // Each workflow item adds one row to DataTable2, and its value list is
                        // stored in m_Items under the item name.
                        foreach (WorkflowSettingsValue.WorkflowData workflowData in workflowSettingsValue.WorkFlowList)
                        {
                            int iCategoryIndex = 0;
                            // Maps the category to the combo index used in DataTable2: CabinetAll
                            // 0, CabinetNumber 1, CabinetName 2, List 3. Unknown categories become
                            // 0.
                            switch (workflowData.indexCategory)
                            {
                                case WorkflowSettingsValue.IndexCategory.CabinetAll:
                                    iCategoryIndex = 0;
                                    break;
                                case WorkflowSettingsValue.IndexCategory.CabinetNumber:
                                    iCategoryIndex = 1;
                                    break;
                                case WorkflowSettingsValue.IndexCategory.CabinetName:
                                    iCategoryIndex = 2;
                                    break;
                                case WorkflowSettingsValue.IndexCategory.List:
                                    iCategoryIndex = 3;
                                    break;
                                default:
                                    iCategoryIndex = 0;
                                    break;
                            }

                            // Packs the item's options into a bit set: 1 for multiple selection,
                            // 16 when selection is not mandatory, nNEWITEM when new items are
                            // allowed. For example, multiple On, must-select Off and new item Off
                            // gives 1 | 16 = 17.
                            int attribute = 0;
                            if (workflowData.bMultipleSelected == WorkflowSettingsValue.OnOff.On)
                            {
                                attribute = attribute | 1;
                            }
                            if (workflowData.bMustSelect == WorkflowSettingsValue.OnOff.Off)
                            {
                                attribute = attribute | 16;
                            }
                            if (workflowData.bNewItem == WorkflowSettingsValue.OnOff.On)
                            {
                                attribute = attribute | nNEWITEM;
                            }
                            this.workflowSettingsDataSet.DataTable2.AddDataTable2Row(workflowData.sItemName, iCategoryIndex, workflowData.sInstructionMessage, attribute);

                            // If two items share a name, DataTable2 gets two rows but m_Items
                            // keeps only the later value list, because the earlier entry is
                            // removed before Add. Without the removal, Hashtable.Add would throw
                            // on the duplicate key.
                            if (m_Items.Contains(workflowData.sItemName))
                            {
                                m_Items.Remove(workflowData.sItemName);
                            }
                            m_Items.Add(workflowData.sItemName, workflowData.itemDataList);
                        }
                        // Called directly after the table is rebuilt, so the item selection logic
                        // runs against the new rows.
                        this.workFlowListSelect(param.Sender, param.UIEvent);

                        //init value
                        m_bPublicityPWChanged = m_bLoginUserPWChanged = false;

                        //disable controls
                        disableAddControls();
                    }));
                    // Hides the progress bar only if it is shown, through the bar's own Invoke,
                    // then brings the dialog back to the front.
                    if (progressBar.Showed)
                        progressBar.Invoke((MethodInvoker)(() =>
                        {
                            progressBar.Hide();
                        }));
                    Invoke((MethodInvoker)(() =>
                    {
                        this.Activate();
                    }));
                    // Cleared last, so the values just loaded count as unchanged, and the
                    // row-change prompt in dataGridView_WorkflowSettings_Click is not triggered by
                    // the load itself.
                    bChangedItem = false;
                }
            }
            catch (ThreadAbortException)
            {
                // Reached when EndProcess aborts this thread. The runtime rethrows
                // ThreadAbortException at the end of the catch block unless the abort is reset, so
                // the thread still ends after logging.
                logger.Debug("FrontPanelTemplate : dataGridView_WorkflowSettings_SelectionChanged() : Progress bar canceled.");
            }

        }     

        /// <summary>
        /// Sends the edited workflow to the device. checkUpdateMainList decides between adding and
        /// updating. Authentication, login user and access condition must pass first, in that
        /// order. On success the local DataTable1 row is added or rewritten from the controls and a
        /// success message is shown. On failure, error flags are set for the caller.
        /// </summary>
        private void Run_Apply()
        {
            try
            {
                WorkflowSettingsValue workflowSettingsValueToDevice = new WorkflowSettingsValue();   //value for send to device 
                // True means the controls describe an existing workflow to update. False means a
                // new workflow to add.
                bool isUpdateWorkflow = checkUpdateMainList();

                //check autentication
                if (!checkAuthentication(true))
                {
                    // Authentication failed: pending changes are dropped. Nothing more is shown if
                    // the user cancelled. Otherwise the bar is hidden, and a connection error
                    // message appears only when bFailedToConnect was set. The flag is then cleared
                    // so the message shows once per failure.
                    bChangedItem = false;
                    if (progressBar.Cancelled) return;
                    else if (progressBar.Showed)
                        progressBar.Invoke((MethodInvoker)(() =>
                        {
                            progressBar.Hide();
                        }));

                    if (bFailedToConnect)
                    {
                        Invoke((MethodInvoker)(() =>
                        {
                            Activate();
                            MessageBox.Show(
                                    this,
                                    resmgr.GetString("exc_cannot_access_device"),
                                    this.Text,
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error);
                        }));
                        bFailedToConnect = false;
                    }
                    return;
                }
                //get login user
                else if (!getLoginUser(true))
                {
                    // A failed login user lookup sets authenticationError for other handlers and
                    // returns without a message from this method.
                    authenticationError = true;
                    if (progressBar.Cancelled) return;
                    else if (progressBar.Showed)
                        progressBar.Invoke((MethodInvoker)(() =>
                        {
                            progressBar.Hide();
                        }));
                    return;
                }

                //check access condition
                if (!checkAccessCondition(isUpdateWorkflow, false)) return;

                // -1 is only the initial value. generateSettingValue sets it through ref, and it
                // is stored as the ImageMode column (9) of the added or updated row.
                int radio = -1;
                workflowSettingsValueToDevice = generateSettingValue(workflowSettingsValueToDevice, ref radio, isUpdateWorkflow);

                /* 
                 * add workflow
                 */
                bChangedItem = false;
                // Add path: rejects a name that already exists, sends the new workflow, and on
                // success appends a row to DataTable1.
                if (!isUpdateWorkflow)
                {
                    string workflowName = ""; //name of workflow to add

                    // The name is read inside Invoke because the text box belongs to the UI
                    // thread. Trim means "  A " is compared as "A".
                    this.Invoke((MethodInvoker)(() =>
                    {
                        workflowName = this.textBox_WorkflowName.Text.Trim();
                    }));

                    // Compares the trimmed name with column 1 of every row, exactly and
                    // case-sensitively. A match shows an overwrite error on the name label,
                    // switches to the first tab and returns before anything is sent to the device.
                    foreach (DataRow updateRow in workflowSettingsDataSet.DataTable1.Rows)
                    {
                        if (updateRow[1].ToString().Equals(workflowName))
                        {

                            // Set to true so the edits still count as unsaved after the rejected
                            // add.
                            bChangedItem = true;
                            if (progressBar.Cancelled) return;
                            else if (progressBar.Showed)
                                progressBar.Invoke((MethodInvoker)(() =>
                                {
                                    progressBar.Hide();
                                }));
                            Invoke((MethodInvoker)(() =>
                            {
                                this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                                this.errorProvider1.SetError(this.label_WorkflowName, resmgr.GetString("exc_list_ovewrite"));
                                this.tabControl_workflow.SelectedIndex = 0;
                            }));
                            return;
                        }
                    }
                    if (!progressBar.Cancelled)
                    {
                        this.progressBar.Invoke((MethodInvoker)(() =>
                        {
                            this.progressBar.DisableCloseButton();
                        }));
                        //send add Workflow datat to ClientController
                        int workflowNumber = sendAddDataToDevice(workflowSettingsValueToDevice, true);

                        // A workflow number of zero or less means failure. -2 sets bMaxInfoError
                        // and any other value sets bAccessError. The list is then reloaded from
                        // the device, and the new-workflow state is reset.
                        if (workflowNumber <= 0)
                        {
                            if (progressBar.Cancelled) return;
                            else
                            {
                                bNewWorkflow = true;
                                if (workflowNumber == -2)
                                    this.bMaxInfoError = true;
                                else
                                    this.bAccessError = true;
                                // Reloads the workflow list so the grid matches the device after
                                // the failed add. bNewWorkflow stays true from before this call
                                // until the controls are reset.
                                getWorkFlowData();  //Get latest data
                                if (progressBar.Showed)
                                    progressBar.Invoke((MethodInvoker)(() =>
                                    {
                                        progressBar.Hide();
                                    }));
                                Invoke((MethodInvoker)(() =>
                                {
                                    this.Activate();
                                    disableNewWorkflow();
                                    this.dataGridView_WorkflowSettings.ClearSelection();
                                }));
                                bNewWorkflow = false;
                                return;
                            }
                        }
                        // Appends the new row using the number the device returned and the current
                        // control values. The access permission is always FREE, column 19 is true
                        // and the last column is empty.
                        Invoke((MethodInvoker)(() =>
                        {
                            bNewWorkflow = true;
                            this.workflowSettingsDataSet.DataTable1.AddDataTable1Row(
                                workflowNumber,
                                this.textBox_WorkflowName.Text.Trim(),						//workflow name
                                this.textBox_OwnerName.Text,                                //workflow owner
                                this.getAccessSettingsFromControl(),                           //workflow access settings
                                this.textBox_Password.Text,                                    //workflow password
                                this.textBox_IPaddress.Text,                                   //IP address
                                this.textBox_ShareFolder.Text,                                 //share folder
                                this.textBox_LoginUserName.Text,                               //login user name
                                this.textBox_LoginPassword.Text,                               //login password
                                radio,													//ImageMode
                                comboBox_Resolution.SelectedIndex,						//Image Resolution
                                this.textBox_FileName.Text.Trim(),                             //filename
                                Convert.ToInt32(this.radioButtonOutputByPageOn.Checked),       //output by page
                                Convert.ToInt32(this.radioButtonContinuousScanOn.Checked),     //contnuous scan
                                this.comboBox_FileType_BW.SelectedIndex,                       //black and white file type
                                this.comboBox_OriQuality_BW.SelectedIndex,                     //Black and white original image quility
                                this.comboBox_filetype_Color.SelectedIndex,                    //color/grayscale file type
                                this.comboBox_quality_Color.SelectedIndex,                     //color/grayscale jpeg image quility
                                FREE,                                                    //access permittion: free
                                true,													//authentication mode: update
                                ""                                                          //url of login page file
                                );

                            this.dataGridView_WorkflowSettings.ClearSelection();

                            //show msg
                            if (progressBar.Showed)
                                progressBar.Invoke((MethodInvoker)(() =>
                                {
                                    progressBar.Hide();
                                }));
                            Activate();
                            this.BringToFront();
                            MessageBox.Show(
                                this,
                                resmgr.GetString("IDS_SET_SUCSESS"),
                                this.Text,
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Information);

                            bNewWorkflow = false;
                            // Selects and scrolls to the last grid row, then clears bChangedItem
                            // and resets the new-workflow controls with disableNewWorkflow.
                            this.dataGridView_WorkflowSettings.Rows[this.dataGridView_WorkflowSettings.Rows.Count - 1].Selected = true;
                            this.dataGridView_WorkflowSettings.FirstDisplayedScrollingRowIndex = this.dataGridView_WorkflowSettings.Rows.Count - 1;

                            bChangedItem = false;
                            disableNewWorkflow();
                        }));
                    }
                }
                else
                {
                    /*
                    update workflow	
                    */
                    //update local list
                    string textBox_WorkflowNumberValue = "";
                    string textBox_PasswordValue = "";
                    // Update path: finds the DataTable1 row whose column 0 text equals the
                    // workflow number text box, sends the update, and rewrites that row from the
                    // controls.
                    foreach (DataRow updateRow in workflowSettingsDataSet.DataTable1.Rows)
                    {
                        String sAccessParmittion = null;
                        // Reads the number and password on the UI thread on every iteration. If
                        // the form is disposed, both stay empty, no row matches, and nothing is
                        // sent.
                        Invoke((MethodInvoker)(() =>
                        {
                            if (!this.IsDisposed)
                            {
                                textBox_WorkflowNumberValue = textBox_WorkflowNumber.Text;
                                textBox_PasswordValue = textBox_Password.Text;
                            }
                        }));
                        if (updateRow[0].ToString().Equals(textBox_WorkflowNumberValue))
                        {
                            // PASSWORD is stored only outside authentication mode with a non-empty
                            // password. For example, authentication mode on with password "x"
                            // still stores FREE.
                            if (!m_bAuthenticationMode && textBox_PasswordValue != "")
                            {
                                sAccessParmittion = PASSWORD;
                            }
                            else
                            {
                                sAccessParmittion = FREE;
                            }
                            // If the user cancelled, the matching row is neither sent nor changed,
                            // but the loop still stops at the break below.
                            if (!progressBar.Cancelled)
                            {
                                progressBar.Invoke((MethodInvoker)(() =>
                                    {
                                        progressBar.DisableCloseButton();
                                    }));
                                // A failed device update sets bAccessError, hides the bar and
                                // returns. The local row keeps its old values.
                                if (!sendUpdateDatatoDevice(workflowSettingsValueToDevice))
                                {
                                    bAccessError = true;
                                    if (progressBar.Showed)
                                        progressBar.Invoke((MethodInvoker)(() =>
                                        {
                                            progressBar.Hide();
                                        }));
                                    Invoke((MethodInvoker)(() =>
                                        {
                                            this.Activate();
                                        }));
                                    return;
                                }
                                // Writes columns 1 to 19 on the UI thread, in the same column
                                // order the add path passes to AddDataTable1Row. Column 0, the
                                // number, is kept.
                                Invoke((MethodInvoker)(() =>
                                    {
                                        updateRow[1] = this.textBox_WorkflowName.Text.Trim();						//workflow name
                                        updateRow[2] = this.textBox_OwnerName.Text;                                 //workflow owner
                                        updateRow[3] = getAccessSettingsFromControl();                                     //workflow access settings
                                        updateRow[4] = this.textBox_Password.Text;                                     //workflow password
                                        updateRow[5] = this.textBox_IPaddress.Text;                                    //IP address
                                        updateRow[6] = this.textBox_ShareFolder.Text;                                  //share folder
                                        updateRow[7] = this.textBox_LoginUserName.Text;                                //login user name
                                        updateRow[8] = this.textBox_LoginPassword.Text;                                //login password
                                        updateRow[9] = radio;													//ImageMode
                                        updateRow[10] = this.comboBox_Resolution.SelectedIndex;						//Image Resolution
                                        updateRow[11] = this.textBox_FileName.Text.Trim();                             //filename
                                        updateRow[12] = Convert.ToInt32(this.radioButtonOutputByPageOn.Checked);       //output by page
                                        updateRow[13] = Convert.ToInt32(this.radioButtonContinuousScanOn.Checked);     //contnuous scan
                                        updateRow[14] = this.comboBox_FileType_BW.SelectedIndex;                       //black and white file type
                                        updateRow[15] = this.comboBox_OriQuality_BW.SelectedIndex;                     //Black and white original image quility
                                        updateRow[16] = this.comboBox_filetype_Color.SelectedIndex;                    //color/grayscale file type
                                        updateRow[17] = this.comboBox_quality_Color.SelectedIndex;                     //color/grayscale jpeg image quility
                                        updateRow[18] = sAccessParmittion;                                       //access permittion
                                        updateRow[19] = true;													//authentication mode: true
                                        // Reloads the controls from the device through the
                                        // selection handler, so they show what was stored rather
                                        // than what was typed.
                                        dataGridView_WorkflowSettings_SelectionChanged(param.Sender, param.UIEvent);
                                        if (progressBar.Showed)
                                            progressBar.Invoke((MethodInvoker)(() =>
                                            {
                                                progressBar.Hide();
                                            }));
                                        Activate();
                                        this.BringToFront();
                                        MessageBox.Show(
                                            this,
                                            resmgr.GetString("IDS_SET_SUCSESS"),
                                            this.Text,
                                            System.Windows.Forms.MessageBoxButtons.OK,
                                            System.Windows.Forms.MessageBoxIcon.Information);

                                        bChangedItem = false;
                                    }));
                            }
                            // Workflow numbers are matched one row at a time, and the loop stops
                            // at the first match, so at most one row is sent and rewritten.
                            break;
                        }
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // Same abort handling as Run_SelectWorkflow. The message names the button handler
                // that the log already uses.
                logger.Debug("FrontPanelTemplateDlg : button_ApplyToList_Click() : Progress bar canceled.");
            }
        }

        /// <summary>
        /// Only when fromRtoL is set and index differs from prevIndex does it ask whether unsaved
        /// changes (bChangedItem) may be dropped. Cancel clears fromRtoL and returns with the edits
        /// kept. OK clears bChangedItem. A click with the same index, or with fromRtoL unset,
        /// changes nothing.
        /// </summary>
        private void dataGridView_WorkflowSettings_Click(object sender, System.EventArgs e)
        {
            if (fromRtoL)
            {
                if (index != prevIndex)
                {
                    if (bChangedItem)
                    {
                        if (MessageBox.Show(
                            this,
                            resmgr.GetString("IDS_SAVE_LIST_CHANGE_OK"),
                            this.Text,
                            System.Windows.Forms.MessageBoxButtons.OKCancel,
                            System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.Cancel)
                        {
                            fromRtoL = false;
                            return;
                        }
                        else
                        {
                            bChangedItem = false;
                        }
                    }
                }
                else
                {
                    return;
                }
            }
        }
        #region Method for ending process
        /// <summary>
        /// ending background thread
        /// </summary>
        public void EndProcess()
        {
            // Gives the worker one second to finish on its own, then aborts it. The abort surfaces
            // as the ThreadAbortException caught in Run_SelectWorkflow and Run_Apply.
            if (!thread.Join(1000))
                thread.Abort();
        }

        /// <summary>
        /// process after finish running thread
        /// </summary>
        /// <returns>if flag is true,exit method</returns>
        private bool PostEndProcess()
        {
            // Returns true when the progress bar was cancelled, and then also clears bChangedItem
            // so the cancelled edits are not reported as pending. Returns false otherwise, with
            // the flag untouched.
            if (progressBar.Cancelled)
            {
                bChangedItem = false;
                return true;
            }
            else
                return false;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// if Enable of comboBox_Resolution is false, SelectedIndex of this is 3
        /// </summary>
        private void comboBox_Resolution_EnabledChanged(object sender, System.EventArgs e)
        {
            // Keeps the rule that a disabled resolution box always shows index 3, the same
            // fallback the loader uses for unknown resolutions. Under Mono a modal dialog
            // disables this whole form as well, which does not disable the box.
            if (!comboBox_Resolution.Enabled && this.Enabled)
            {
                comboBox_Resolution.SelectedIndex = 3;
            }
        }

        #endregion
    }
}
