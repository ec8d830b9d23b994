/*
 * Runs three background routines for the template dialog, each off the UI thread, so every control
 * access is marshalled through Invoke or progressBar.Invoke. Run prepares the dialog on open: it
 * lays out the grids, trims combo options the model does not support, checks the device support
 * type and loads the workflow list. Run_New resets the form for a new template after login, an
 * access check and a capacity check against models.Workflow_Max. Run_Delete authenticates, then
 * removes each selected template on the device through a SOAP session and drops the matching row
 * from DataTable1. Outcomes are reported through shared flags such as authenticationError,
 * bFailedToConnect, bAccessError and bChangedItem.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Resources;
using System.Security;
using System.Text;
using System.Windows.Forms;
using log4net;
using SELLELOR.Controller.SoapController;
using SELLELOR.Controller.SoapController.Exceptions;
using SELLELOR.Controller.SoapController.ValueObject;
using SELLELOR.Data.DeviceInfoData.ValueObject;
using SELLELOR.Data.SupportModels;
using SELLELOR.Applications.FrontPanelTemplate;
using SELLELOR.Controller.SendFileController;
using SELLELOR.Controller.EncryptFile;
namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
    public partial class FrontPanelTemplateDlg : Form
    {
        /// <summary>
        /// Background process.
        /// </summary>
        private void Run()
        {
            // ThreadAbortException and InvalidOperationException are logged as a progress bar
            // cancel and otherwise swallowed, so the method simply stops at whatever step it had
            // reached.
            try
            {
                // Adjust of items list grid View Size
                this.Invoke(new MethodInvoker(delegate ()
                {
                    // Fixed sizes and positions are set inside Invoke because this method runs on
                    // a background thread; Invoke blocks until the UI thread has applied them.
                    dataGridView_WorkflowDataList.Size = new Size(443, 145);
                    dataGridView_WorkflowSettings.Size = new Size(609, 145);
                    dataGridView_ItemList.Size = new Size(251, 145);
                    button_ApplyToList.Location = new Point(454, 642);
                    button_Close.Location = new Point(536, 642);
                    ItemList_location_adjust();
                    footerButtons_size_adjust();
                    // In right-to-left layout the two footer buttons move to the left edge, Apply
                    // at x=82 and Close at x=0, overriding the positions set just above, so this
                    // check must come after them.
                    if (RightToLeftLayout)
                    {
                        button_ApplyToList.Location = new Point(82, 642);
                        button_Close.Location = new Point(0, 642);
                    }

                    //Check Default Value
                    foreach (string strDQuality in comboBox_quality_Color.Items)
                    {
                        // Records every quality entry as the default list; the quality combo is
                        // not trimmed, so this copies its full contents.
                        slstDefaultQuality.Add(strDQuality);
                    }
                    
                    // Models without HiPDF lose the fourth file type entry (index 3); the Count >=
                    // 4 guard keeps RemoveAt from throwing on a shorter list. The AutoColor check
                    // below does the same for the fourth color mode.
                    if (!models.HiPDF && comboBox_filetype_Color.Items.Count >= 4)
                    {
                        comboBox_filetype_Color.Items.RemoveAt(3);
                    }
                    if (!models.AutoColor && comboBox_Color_mode.Items.Count >= 4)
                    {
                        comboBox_Color_mode.Items.RemoveAt(3);
                    }
                    // Captured after the removal above, so slstDefaultFileType holds the trimmed
                    // list, e.g. three entries when HiPDF is unsupported.
                    foreach (string strDFT in comboBox_filetype_Color.Items)
                    {
                        slstDefaultFileType.Add(strDFT);
                    }
                }));


                // Check HyPAS installation
                DeviceSettingsValue.SUPPORT_TYPE eSupportType = checkHyPasSupport(m_deviceSettingsValue);
                // UNKNOWN sets authenticationError only when bFailedToConnect is false, so a
                // connection failure is not also reported as an authentication error; NOT_SUPPORT
                // sets notInstalledError instead.
                if (eSupportType == DeviceSettingsValue.SUPPORT_TYPE.UNKNOWN || eSupportType == DeviceSettingsValue.SUPPORT_TYPE.NOT_SUPPORT)
                {
                    logger.Error("FrontPanelTemplateDlg : FrontPanelTemplateDlg_Load() : NotInstalled");
                    if (eSupportType == DeviceSettingsValue.SUPPORT_TYPE.UNKNOWN)
                    {
                        if (!bFailedToConnect) authenticationError = true;
                    }
                    else
                    {
                        notInstalledError = true;
                    }
                    // The progress bar is hidden through its own Invoke, and only when Showed is
                    // true.
                    if (progressBar.Showed) progressBar.Invoke(new MethodInvoker(delegate () { progressBar.Hide(); }));
                    return;
                }

                // get Local WorkflowSettings Data
                if (!getWorkFlowData())
                {
                    // If the workflow list cannot be loaded the method returns here, before
                    // bOpened is set and before the editing controls and child dialogs are
                    // prepared.
                    bChangedItem = false;
                    return;
                }

                // Only SHEET_EXTENSION devices get these check boxes enabled here; other support
                // types leave them as they were.
                if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SHEET_EXTENSION)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        this.checkBox_Scanning.Enabled = this.checkBox_FileSeparation.Enabled = true;
                        checkBox_COriginalImage.Enabled = checkBox_CFileType.Enabled = checkBox_BWOriginalImage.Enabled = checkBox_BWFiletype.Enabled = checkBox_Resolution.Enabled = checkBox_ColorMode.Enabled = true;
                    }));
                }

                //It is necessary to close when there is an error.
                bOpened = true;
                // The form gives up TopMost and takes focus, and editing stays disabled until a
                // later step such as Run_New enables the tab control and Apply button.
                this.Invoke(new MethodInvoker(delegate () { 
                    TopMost = false;
                    Activate();
                    tabControl_workflow.Enabled = button_ApplyToList.Enabled = button_DeleteWorkflow.Enabled = false;
                    disableNewWorkflow();
                }));

                // workflow object
                m_bPublicityPWChanged =  m_bLoginUserPWChanged = false;
                // Cleared before the child dialogs are built so the freshly opened dialog counts
                // as unchanged.
                bChangedItem = false;
                this.Invoke(new MethodInvoker(delegate ()
                {
                    // Both child dialogs are created on the UI thread and share the same device
                    // settings object.
                    m_workflowControlDlg = new ControlDlg(m_deviceSettingsValue);
                    m_workflowItemDlg = new ItemDlg(m_deviceSettingsValue);
                    m_workflowItemDlg.DialogLabel = resmgr.GetString("IDS_ITEM_LABEL");
                }));

                // Once setup is done the progress bar is hidden and the grid selection cleared, so
                // no template appears selected at start.
                if (progressBar.Showed) progressBar.Invoke(new MethodInvoker(delegate () { progressBar.Hide(); }));
                this.Invoke(new MethodInvoker(delegate () { dataGridView_WorkflowSettings.ClearSelection(); }));
            }
            catch (System.Threading.ThreadAbortException)
            {
                logger.Debug("FrontPanelTemplateDlg : FrontPanelTemplateDlg_Load() : Progress bar canceled.");
            }
            catch (System.InvalidOperationException)
            {
                logger.Debug("FrontPanelTemplateDlg : FrontPanelTemplateDlg_Load() : Progress bar canceled.");
            }
        }

        /// <summary>
        /// Background process.
        /// When you press the front panel template starts button.
        /// </summary>
        private void Run_New()
        {
            // Steps run in a fixed order: login, reading the access restriction setting, the
            // access check, then the count check; any failure returns before the form is reset.
            try
            {
                // errorCancel runs first on the UI thread together with clearing the grid
                // selection.
                this.Invoke(new MethodInvoker(delegate () { dataGridView_WorkflowSettings.ClearSelection(); errorCancel(); }));
                // Authentication 
                if (!getLoginUser(true))
                {
                    // A failed login sets authenticationError; a message box appears only when the
                    // failure was a connection failure, and bFailedToConnect is reset afterwards
                    // so the same failure is not reported again.
                    authenticationError = true;
                    if (progressBar.Showed) progressBar.Invoke(new MethodInvoker(delegate () { progressBar.Hide(); }));
                    if (bFailedToConnect)
                    {
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            Activate();
                            MessageBox.Show(this, resmgr.GetString("exc_cannot_access_device"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));
                        bFailedToConnect = false;
                    }
                    return;
                }

                //Get the setting of "Specify restrictions on access."
                checkAuthentication(true);

                if (!checkAccessCondition(false, false)) return;

                //Count Create template.
                int nSetCounts = getDataCountOnDevice(true);

                if (nSetCounts >= models.Workflow_Max)
                {
                    logger.Error("FrontPanelTemplateDlg : getDataCountOnDevice(): Device have MAX ITEM");
                    if (progressBar.Showed) progressBar.Invoke(new MethodInvoker(delegate () { progressBar.Hide(); }));
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        MessageBox.Show(this, resmgr.GetString("exc_list_max"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }));
                    return;
                }
                else if (nSetCounts < 0)
                {
                    return;
                }

                if (progressBar.Showed) progressBar.Invoke(new MethodInvoker(delegate () { progressBar.Hide(); }));
                // Focus and z-order are restored on the UI thread once the progress bar is gone.
                this.Invoke(new MethodInvoker(delegate () { Activate(); }));
                this.Invoke(new MethodInvoker(delegate () { this.BringToFront(); }));

                // A fresh empty Hashtable means the new template starts with no items.
                m_Items = new Hashtable();

                this.Invoke(new MethodInvoker(delegate ()
                {
                    textBox_WorkflowNumber.Text = "";

                    toDefault();
                    textBox_IPaddress.Text = getLocalPCAddress();
                    textBox_LoginUserName.Text = getFullUsername();

                    // Without authentication mode the access check box is locked, unchecked for
                    // SHEET_EXTENSION and checked otherwise, and the owner box is disabled. With
                    // it, SHEET_EXTENSION fills the owner from the communication user name and
                    // locks it, other types leave the owner editable, and the check box starts
                    // unchecked but editable.
                    if (!m_bAuthenticationMode)
                    {
                        if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SHEET_EXTENSION)
                        {
                            checkBoxAccessSettings.Checked = false;
                        }
                        else
                        {
                            checkBoxAccessSettings.Checked = true;
                        }
                        checkBoxAccessSettings.Enabled = false;
                        textBox_OwnerName.Enabled = false;
                    }
                    else
                    {
                        if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SHEET_EXTENSION)
                        {
                            textBox_OwnerName.Text = m_deviceSettingsValue.CommunicationData.strUserName;
                            textBox_OwnerName.Enabled = false;
                        }
                        else textBox_OwnerName.Enabled = true;
                        checkBoxAccessSettings.Checked = false;
                        checkBoxAccessSettings.Enabled = true;
                    }
                    tabControl_workflow.Enabled = button_ApplyToList.Enabled = true;
                    // The chained assignment disables the up and down buttons and also sets
                    // m_bPublicityPWChanged to false.
                    button_DataListUP.Enabled = button_DataListDown.Enabled = m_bPublicityPWChanged = false;

                    // Focus goes to the name box and the first tab so entry starts there.
                    textBox_WorkflowName.Select();
                    tabControl_workflow.SelectedIndex = 0;
                }));

                // Cleared after the form is filled so the reset values are not treated as user
                // edits.
                bChangedItem = false;
            }
            catch (System.Threading.ThreadAbortException)
            {
                logger.Debug("FrontPanelTemplateDlg : button_AddWorkflow_Click() : Progress bar canceled.");
            }
            catch (Exception ex)
            {
                // Any other exception is logged by message only.
                logger.Error("FrontPanelTemplateDlg : button_AddWorkflow_Click(): ex = " + ex.Message);
            }
        }

        /// <summary>
        /// Background process.
        /// When you press the delete template button.
        /// </summary>
        private void Run_Delete()
        {
            // Steps run in order: device authentication check, login, access check, detail load
            // for the first selected row, then one device deletion per selected row.
            try
            {
                this.Invoke(new MethodInvoker(delegate () { errorCancel(); }));

                // check 応答
                if (!checkAuthentication(true))
                {
                    bChangedItem = false;
                    if (progressBar.Showed) progressBar.Invoke(new MethodInvoker(delegate () { progressBar.Hide(); }));
                    if (bFailedToConnect)
                    {
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            Activate();
                            MessageBox.Show(this, resmgr.GetString("exc_cannot_access_device"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));
                        bFailedToConnect = false;
                    }
                    this.Invoke(new MethodInvoker(delegate () { Activate(); }));
                    return;
                }
                // Authentication 
                if (!getLoginUser(true))
                {
                    // A login failure sets authenticationError and returns without a message from
                    // this method.
                    authenticationError = true;
                    if (progressBar.Showed) progressBar.Invoke(new MethodInvoker(delegate () { progressBar.Hide(); }));
                    return;
                }

                //Get and check the setting of "Specify restrictions on access."
                if (!checkAccessCondition(false, true)) return;

                // get Local WorkflowSettings Data
                WorkflowSettingsValue wfs = new WorkflowSettingsValue();
                // Details are loaded only for the first selected row, from cells 0, 4, 18 and 19,
                // with cell 0 converted to int and cell 19 to bool; a failure stops before any
                // device call.
                if (!getWorkFlowDitailData(System.Convert.ToInt32(dataGridView_WorkflowSettings.SelectedRows[0].Cells[0].Value.ToString()), dataGridView_WorkflowSettings.SelectedRows[0].Cells[4].Value.ToString(),
                                    dataGridView_WorkflowSettings.SelectedRows[0].Cells[18].Value.ToString(),
                                    System.Convert.ToBoolean(dataGridView_WorkflowSettings.SelectedRows[0].Cells[19].Value), ref wfs))
                {
                    return;
                }
                
                // 削除ボタンを押したとき、一個一個のItemを消す処理が入る
                foreach (DataGridViewRow row in dataGridView_WorkflowSettings.SelectedRows)
                {
                    // DataTable2 and DataTable3 are cleared once per selected row, before the
                    // cancel check.
                    this.Invoke(new MethodInvoker(delegate () { this.workflowSettingsDataSet.DataTable2.Clear(); }));
                    this.Invoke(new MethodInvoker(delegate () { this.workflowSettingsDataSet.DataTable3.Clear(); }));
                    // A cancel returns mid-loop, so rows already deleted stay deleted and no
                    // success message is shown.
                    if (!progressBar.Cancelled)
                    {
                        progressBar.Invoke(new MethodInvoker(delegate () { progressBar.DisableCloseButton(); }));

                        #region HP
                        // HYPAS devices use nPortNum and SHEET_EXTENSION devices use
                        // nSheetExtensionPort.
                        ISoapContoller soapController = null;
                        if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.HYPAS)
                        {
                            soapController = new HPSoapController(m_deviceSettingsValue, nPortNum);
                        }
                        else if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SHEET_EXTENSION)
                        {
                            soapController = new SESoapController(m_deviceSettingsValue, nSheetExtensionPort);
                        }

                        // Each row gets its own session: init, delete, logout. A failed init or
                        // logout returns at once, skipping the remaining rows and the success
                        // message.
                        if (!controllerInit(soapController, true))
                        {
                            return;
                        }                     

                        // The device entry is identified by cell 0 as an int and cell 4 as a
                        // string; bDeleteProcess is set once the call returns and cleared only
                        // after all rows succeed.
                        soapController.DeleteWorkflowData(System.Convert.ToInt32(row.Cells[0].Value), row.Cells[4].Value.ToString());
                        bDeleteProcess = true;

                        if (!controllerLogout(soapController, true))
                        {
                            return;
                        }
                        #endregion

                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            // The local row is found by primary key from cell 0, deleted, then
                            // AcceptChanges removes it from the table instead of leaving it marked
                            // Deleted.
                            WorkflowSettingsDataSet.DataTable1Row row2 =
                                (WorkflowSettingsDataSet.DataTable1Row)this.workflowSettingsDataSet.DataTable1.Rows.Find(
                                    System.Convert.ToInt32(row.Cells[0].Value));
                            row2.Delete();
                            workflowSettingsDataSet.DataTable1.AcceptChanges();
                            dataGridView_WorkflowSettings.ClearSelection();
                            toDefault();
                        }));
                    }
                    else
                    {
                        return;
                    }
                }

                // Scrolls back to the top only when rows remain, since the index is invalid on an
                // empty grid.
                if (dataGridView_WorkflowSettings.RowCount > 0) this.Invoke(new MethodInvoker(delegate () { dataGridView_WorkflowSettings.FirstDisplayedScrollingRowIndex = 0; }));

                #region CloseProgressBar
                if (progressBar.Showed) progressBar.Invoke(new MethodInvoker(delegate () { progressBar.Hide(); }));
                #endregion

                this.Invoke(new MethodInvoker(delegate ()
                {
                    Activate();
                    MessageBox.Show(this, resmgr.GetString("IDS_SET_SUCSESS"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }));

                bDeleteProcess = false;
                // An empty grid resets the form to defaults; otherwise the first row is selected
                // and scrolled into view.
                if (!(dataGridView_WorkflowSettings.RowCount > 0))
                {
                    this.Invoke(new MethodInvoker(delegate () { toDefault(); }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        dataGridView_WorkflowSettings.Rows[0].Selected = true;
                        dataGridView_WorkflowSettings.FirstDisplayedScrollingRowIndex = 0;
                    }));
                }

                // New-workflow controls are disabled and the change flag cleared as the last steps
                // of a completed deletion.
                this.Invoke(new MethodInvoker(delegate () { disableNewWorkflow(); }));
                bChangedItem = false;
            }
            catch (SoapControllerException ex)
            {
                logger.Error("FrontPanelTemplateDlg : button_DeleteWorkflow_Click(): ex = " + ex.Message);
                // ACCESS_ERROR sets bAccessError and MAXIMUM_INFORMATION_ERROR sets bMaxInfoError,
                // each hiding the progress bar; other result codes are only logged.
                if (ex.ResultCode == "ACCESS_ERROR")
                {
                    bAccessError = true;
                    if (progressBar.Showed) progressBar.Invoke(new MethodInvoker(delegate () { progressBar.Hide(); }));
                }
                else if (ex.ResultCode == "MAXIMUM_INFORMATION_ERROR")
                {
                    bMaxInfoError = true;
                    if (progressBar.Showed) progressBar.Invoke(new MethodInvoker(delegate () { progressBar.Hide(); }));
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // A thread abort is logged as a cancel and the progress bar hidden if still shown.
                logger.Debug("FrontPanelTemplateDlg : button_DeleteWorkflow_Click() : Progress bar canceled.");
                if (progressBar.Showed) progressBar.Invoke(new MethodInvoker(delegate () { progressBar.Hide(); }));
            }
        }
    }
}
