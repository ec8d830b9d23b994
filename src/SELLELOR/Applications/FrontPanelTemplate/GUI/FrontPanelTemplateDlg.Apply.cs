/*
 * Validates the workflow edit form and sends workflow settings to a device over SOAP. It also
 * reloads a workflow when the user picks a row in the settings grid. The apply handler and the
 * selection handler share one pattern: check inputs on the UI thread, clear the shared error
 * flags, start a background STA thread (Run_Apply or Run_SelectWorkflow) and block on a modal
 * ProgressBarForm, then read the flags to choose a single message. The device helpers build an
 * HPSoapController for WORKFLOW devices or an SESoapController for SHEET_ACTION devices, then call
 * controllerInit, one operation and controllerLogout, in that order. Authentication and
 * access-level results are cached in fields and exposed through read-only properties.
 */
namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
    using SELLELOR.Applications.MainDialog;
    using SELLELOR.Applications.MainDialog.Application;
    using SELLELOR.Applications.MainDialog.Application.Discovery;
    using SELLELOR.Data.FolderOperator;
    using SELLELOR.Controller.SoapController;
    using SELLELOR.Controller.SoapController.Exceptions;
    using SELLELOR.Controller.SoapController.ValueObject;
    using SELLELOR.Data.DeviceInfoData.ValueObject;
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// メインダイアログ
    /// </summary>
    public partial class FrontPanelTemplateDlg : Form
    {
        /// <summary>
        /// Runs every field check before anything is sent. Each check sets or clears its own
        /// ErrorProvider icon, so all faulty fields are marked in one click instead of stopping at
        /// the first. Only when every check passes does it start Run_Apply on a background thread.
        /// bErrorSettings records whether the last attempt stopped on input errors, so other code
        /// can tell a rejected apply from a sent one.
        /// </summary>
        private void button_ApplyToList_Click(object sender, System.EventArgs e)
        {
            logger.Debug("FrontPanelTemplateDlg : button_ApplyToList_Click() was called...");

            try
            {
                // Collects failures from all checks; the method returns only after every check has
                // run and marked its label.
                bool errorWarning = false; ;
                //Project name
                if (textBox_WorkflowName.Text.Trim().Equals(""))
                {
                    // A non-empty message shows the icon beside the label, and the empty string in
                    // the else branch removes it, so a field fixed since the last click loses its
                    // old icon.
                    this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                    this.errorProvider1.SetError(label_WorkflowName, resmgr.GetString("exc_required_item"));
                    // Later failing checks also call Select, so focus ends on the last failing
                    // field in check order, not the first.
                    this.textBox_WorkflowName.Select();

                    errorWarning = true;
                }
                else
                {
                    this.errorProvider1.SetError(label_WorkflowName, "");
                }

                //IPAddress
                if (textBox_IPaddress.Text.Equals(""))
                {
                    this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                    this.errorProvider1.SetError(label_Ipaddress, resmgr.GetString("exc_required_item"));
                    this.textBox_IPaddress.Select();

                    errorWarning = true;
                }
                else
                {
                    IPAddress ipAddress;
                    if (!IPAddress.TryParse(textBox_IPaddress.Text, out ipAddress)
                        || (ipAddress.AddressFamily == AddressFamily.InterNetwork && textBox_IPaddress.Text.Split('.').Length < 4))
                    {
                        // Only the host-name path trims the text; the TryParse path above works on
                        // the raw text.
                        string targetHost = textBox_IPaddress.Text.Trim();
                        // A host name is rejected when Uri.CheckHostName cannot classify it or
                        // DiscoveryHelper.IsHostNameValid refuses it. For example, "printer 1"
                        // contains a space, so CheckHostName returns Unknown and the label is
                        // flagged.
                        if (Uri.CheckHostName(targetHost) == UriHostNameType.Unknown || !DiscoveryHelper.IsHostNameValid(targetHost))
                        {
                            this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                            this.errorProvider1.SetError(label_Ipaddress, resmgr.GetString("IDS_Input_value"));
                            // Switches to the first tab so the flagged field is visible before it
                            // takes focus.
                            this.tabControl_workflow.SelectedIndex = 0;
                            this.textBox_IPaddress.Select();

                            errorWarning = true;
                        }
                        else
                            this.errorProvider1.SetError(label_Ipaddress, "");
                    }
                    else
                    {
                        this.errorProvider1.SetError(label_Ipaddress, "");
                    }
                }

                //Share Folder 
                if (textBox_ShareFolder.Text.Equals(""))
                {
                    this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                    this.errorProvider1.SetError(label_ShareFolder, resmgr.GetString("exc_required_item"));
                    this.tabControl_workflow.SelectedIndex = 0;
                    this.textBox_ShareFolder.Select();
                    errorWarning = true;
                }
                else
                {
                    this.errorProvider1.SetError(label_ShareFolder, "");
                }

                //Owner Name
                if (textBox_OwnerName.Text.Equals("")
                    && m_bAuthenticationMode
                    && textBox_OwnerName.Enabled)
                {
                    this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                    this.errorProvider1.SetError(label_OwnerName, resmgr.GetString("exc_required_item"));
                    this.tabControl_workflow.SelectedIndex = 0;

                    errorWarning = true;
                    this.textBox_OwnerName.Select();

                }
                else
                {
                    this.errorProvider1.SetError(label_OwnerName, "");
                }

                //File Name
                if (textBox_FileName.Text.Trim().Equals(""))
                {
                    this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                    this.errorProvider1.SetError(label_FileName, resmgr.GetString("exc_required_item"));
                    this.tabControl_workflow.SelectedIndex = 0;
                    errorWarning = true;
                    this.textBox_FileName.Select();
                }
                else
                {
                    this.errorProvider1.SetError(label_FileName, "");
                }

                //check existed Workflow name
                if (!dgvWorkflowName.Equals(this.textBox_WorkflowName.Text.Trim()))
                {
                    foreach (DataRow row in this.workflowSettingsDataSet.DataTable1.Rows)
                    {
                        // When checkUpdateMainList() is true, a row whose number equals
                        // textBox_WorkflowNumber is skipped, so a workflow does not clash with
                        // itself. Otherwise any row with the same name is a clash. The call is
                        // made again for each row.
                        if (checkUpdateMainList())
                        {
                            if (!(row[0].ToString().Equals(this.textBox_WorkflowNumber.Text)) && row[1].ToString().Equals(this.textBox_WorkflowName.Text.Trim()))
                            {
                                this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                                this.errorProvider1.SetError(label_WorkflowName, resmgr.GetString("exc_list_ovewrite"));
                                this.tabControl_workflow.SelectedIndex = 0;
                                errorWarning = true;
                                this.textBox_WorkflowName.Select();
                            }
                        }
                        else
                        {

                            if (row[1].ToString().Equals(this.textBox_WorkflowName.Text.Trim()))
                            {
                                this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                                this.errorProvider1.SetError(label_WorkflowName, resmgr.GetString("exc_list_ovewrite"));
                                this.tabControl_workflow.SelectedIndex = 0;
                                errorWarning = true;
                                this.textBox_WorkflowName.Select();
                            }
                        }
                    }
                }

                // SHEET_ACTION devices also need at least one row in the control list on the
                // second tab (index 1).
                if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SHEET_ACTION)
                {
                    // check empty workflow needs to send
                    if (dataGridView_WorkflowDataList.RowCount <= 0)
                    {
                        // Mono's ErrorProvider refuses a rate of 0 once an error is shown; NeverBlink keeps the icon still.
                        this.errorProvider1.BlinkRate = 250;
                        this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                        this.errorProvider1.SetError(labelControlList, resmgr.GetString("exc_required_item"));
                        this.tabControl_workflow.SelectedIndex = 1;
                        errorWarning = true;
                    }
                    else
                    {
                        this.errorProvider1.SetError(labelControlList, "");
                    }
                }

                // All checks have run by now; any failure ends the click here with bErrorSettings
                // set and nothing sent to the device.
                if (errorWarning)
                {
                    // Exists input errors
                    bErrorSettings = true;
                    return;
                }
                bErrorSettings = false;

                // Second stage: each grid row whose column 1 value equals "0" must have a
                // non-empty string list, stored in m_Items under the key in column 2.
                if (dataGridView_WorkflowDataList.Rows.Count > 0)
                {
                    string sKey = string.Empty;
                    List<string> list = new List<string>();
                    // ドラッグアンドドロップ
                    foreach (DataGridViewRow row in dataGridView_WorkflowDataList.Rows)
                    {
                        sKey = row.Cells[2].Value.ToString();
                        if (row.Cells[1].Value.ToString() == 0.ToString())
                        {
                            // drag & drop
                            if (bReorderedItems)
                            {
                                // Reorder finished, check DataTable3(old item list) to get new reordered item list
                                list = new List<string>();
                                if (this.workflowSettingsDataSet.DataTable3.Rows.Count > 0)
                                {
                                    foreach (DataRow tableRow in this.workflowSettingsDataSet.DataTable3.Rows)
                                    {
                                        list.Add(tableRow[0].ToString());
                                    }
                                }
                                m_Items.Remove(sKey);
                                m_Items.Add(sKey, list);

                                // Reset DataTable3 to match reordered list
                                if (list != null && list.Count != 0)
                                {
                                    // DataTable3 is refilled from the same values. AcceptChanges
                                    // then commits the pending deletes and adds, so the table
                                    // reports no pending changes afterwards.
                                    this.workflowSettingsDataSet.DataTable3.Clear();
                                    foreach (string multiSelectionFile in list)
                                    {
                                        this.workflowSettingsDataSet.DataTable3.AddDataTable3Row(multiSelectionFile);
                                    }
                                }
                                this.workflowSettingsDataSet.DataTable3.AcceptChanges();
                            }
                            else
                            {
                                // Without a reorder the stored entry is used; the cast requires it
                                // to be a List<string> or null, and a missing key yields a null
                                // list that the check below treats as empty.
                                list = (List<string>)m_Items[sKey];
                                bReorderedItems = false;
                            }

                            // A missing or empty list stops the apply. The code switches to tab 1,
                            // selects only column 1 of the offending row so the user can see which
                            // entry it is, flags labelSelectionList and returns with
                            // bErrorSettings true. Only the first such row is reported.
                            if (list == null || list.Count == 0)
                            {
                                // Selected button list is Empty
                                this.tabControl_workflow.SelectedIndex = 1;
                                foreach (DataGridViewRow otherRow in dataGridView_WorkflowDataList.Rows)
                                {
                                    if (row == otherRow)
                                    {
                                        row.Cells[1].Selected = true;
                                    }
                                    else
                                        otherRow.Cells[1].Selected = false;
                                }
                                this.errorProvider1.BlinkRate = 250;
                                this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                                this.errorProvider1.SetError(labelSelectionList, resmgr.GetString("exc_required_item"));
                                bErrorSettings = true;
                                return;
                            }
                            else
                            {
                                this.errorProvider1.SetError(labelSelectionList, "");
                                bErrorSettings = false;
                            }
                        }
                    }
                }

                // Writes the trimmed values back, so the text boxes hold the names that were
                // validated above.
                this.textBox_WorkflowName.Text = this.textBox_WorkflowName.Text.Trim();
                this.textBox_FileName.Text = this.textBox_FileName.Text.Trim();

                // Every outcome flag is cleared before the worker starts, so the chain of checks
                // after ShowDialog reflects only this run.
                authenticationError = false;
                this.bUpdateWorkflowError = false;
                this.bAccessError = false;
                this.bPasswordLockError = false;
                this.bPasswordPolicyError = false;
                this.bPasswordExpiredError = false;
                this.bMaxInfoError = false;

                // new thread start
                param = new SelectWorkflowParam(sender, e);
                // progressBar must be assigned before the thread starts, because
                // sendAddDataToDevice and sendUpdateDatatoDevice read progressBar.Cancelled.
                progressBar = new ProgressBarForm(this);
                thread = new Thread(new ThreadStart(this.Run_Apply));
                thread.IsBackground = true;
                // SetApartmentState has to come before Start; calling it on a running thread
                // throws ThreadStateException.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();

                // ShowDialog blocks this handler but keeps the UI message loop running, and
                // returns when the progress form closes.
                progressBar.ShowDialog(this);

                #region 例外処理
                // ScanCancelled
                if (progressBar.Cancelled)
                {
                    // On cancel the worker gets up to 5 seconds to finish before it is aborted.
                    // bChangedItem is cleared before deselecting, so the SelectionChanged event
                    // that the deselection raises skips the save-changes prompt and blanks the
                    // form.
                    if (!thread.Join(5000)) thread.Abort();

                    this.Activate();
                    if (dataGridView_WorkflowSettings.SelectedRows.Count > 0)
                    {
                        bChangedItem = false;
                        dataGridView_WorkflowSettings.SelectedRows[0].Selected = false;
                    }
                    toDefault();
                }
                else if (bPasswordLockError)
                {
                    MessageBox.Show(this, resmgr.GetString("IDS_PASSWORD_LOCK_ERROR"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bPasswordLockError = false;
                    if (dataGridView_WorkflowSettings.SelectedRows.Count > 0)
                    {
                        bChangedItem = false;
                        dataGridView_WorkflowSettings.SelectedRows[0].Selected = false;
                    }
                    toDefault();
                }
                else if (bPasswordPolicyError)
                {
                    MessageBox.Show(this, resmgr.GetString("IDS_PASSWORD_POLICY_ERROR"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bPasswordPolicyError = false;
                    if (dataGridView_WorkflowSettings.SelectedRows.Count > 0)
                    {
                        bChangedItem = false;
                        dataGridView_WorkflowSettings.SelectedRows[0].Selected = false;
                    }
                    toDefault();
                }
                else if (bPasswordExpiredError)
                {
                    MessageBox.Show(this, resmgr.GetString("IDS_PASSWORD_EXPIRED_ERROR"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bPasswordExpiredError = false;
                    this.Activate();
                    if (dataGridView_WorkflowSettings.SelectedRows.Count > 0)
                    {
                        bChangedItem = false;
                        dataGridView_WorkflowSettings.SelectedRows[0].Selected = false;
                    }
                    toDefault();
                }
                else if (authenticationError)
                {
                    //changed the authentication of the setting
                    MessageBox.Show(this, resmgr.GetString("exc_authenticate_error"),
                       this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    authenticationError = false;
                }
                else if (bUpdateWorkflowError)
                {
                    MessageBox.Show(this, resmgr.GetString("exc_edit_error"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    bUpdateWorkflowError = false;
                }
                else if (bAccessError)
                {
                    MessageBox.Show(this, resmgr.GetString("IDS_SET_ERROR"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    bAccessError = false;
                }
                else if (bMaxInfoError)
                {
                    MessageBox.Show(this, resmgr.GetString("exc_list_max"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    bMaxInfoError = false;
                }
                else
                {
                    // No flag set means the apply finished, so focus simply returns to this
                    // dialog.
                    Activate();
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure logs the message and rebuilds DataTable1 through getWorkFlowData, so
                // the list again matches what that call loads. Hide goes through Invoke so it runs
                // on the thread that owns the progress form.
                logger.Error("FrontPanelTemplateDlg : button_ApplyToList_Click(): ex = " + ex.Message);
                workflowSettingsDataSet.DataTable1.Clear();
                this.getWorkFlowData();

                if (progressBar.Showed)
                    progressBar.Invoke(new MethodInvoker(delegate
                    {
                        progressBar.Hide();
                    }));
            }
        }

        // delete all workflow data
        public void deleteAllWorkflow(bool isEnableMessageBox)
        {
            logger.Debug("FrontPanelTemplateDlg : deleteAllWorkflow(): was called...");

            ISoapContoller workflowController = null;

            if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.WORKFLOW)
            {
                workflowController = new HPSoapController(m_deviceSettingsValue, nPortNum);
            }
            else if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SHEET_ACTION)
            {
                workflowController = new SESoapController(m_deviceSettingsValue, nSheetExtensionPort);
            }

            if (!controllerInit(workflowController, isEnableMessageBox)) return;

            if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.WORKFLOW)
            {
                workflowController.DeleteAllWorkflowData();
            }
            else
            {
                // The empty list is replaced by the result of GetWorkflowList; a null or empty
                // result means there is nothing to delete.
                List<WorkflowSettingsValue> workflowValueList = new List<WorkflowSettingsValue>();
                workflowValueList = workflowController.GetWorkflowList();

                if (workflowValueList != null && workflowValueList.Count > 0)
                {
                    foreach (WorkflowSettingsValue workflowValue in workflowValueList)
                    {
                        workflowController.DeleteWorkflowData(workflowValue.WorkflowNumber, workflowValue.SharePassword);
                    }
                }
            }

            // A logout failure returns before the finish log; the deletions already made stay in
            // effect.
            if (!controllerLogout(workflowController, isEnableMessageBox)) return;
            logger.Debug("FrontPanelTemplateDlg : deleteAllWorkflow() Finish");
        }

        // Add workflow Data to device
        public int sendAddDataToDevice(WorkflowSettingsValue workflowSettingsValue, bool isMessageEnabled)
        {
            int result = -1;
            try
            {
                logger.Debug("FrontPanelTemplateDlg : sendDataToDevice(): was called...");
                ISoapContoller insSoapController = null;

                // Checking cancellation before building a controller means a cancelled run makes
                // no device contact at all.
                if (progressBar.Cancelled)
                    return 0;

                if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.WORKFLOW)
                {
                    // Send selected workflow data to device
                    insSoapController = new HPSoapController(m_deviceSettingsValue, nPortNum);
                }
                else if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SHEET_ACTION)
                {
                    insSoapController = new SESoapController(m_deviceSettingsValue, nSheetExtensionPort);
                }

                if (!controllerInit(insSoapController, isMessageEnabled)) return -1;

                result = insSoapController.SetWorkflowData(workflowSettingsValue);

                // If logout fails, the result of SetWorkflowData is dropped and -1 is returned.
                if (!controllerLogout(insSoapController, isMessageEnabled)) return -1;

                logger.Debug("FrontPanelTemplateDlg : sendAddDataToDevice() Finish");
            }
            catch (SoapControllerException exc)
            {
                logger.Error("FrontPanelTemplateDlg : sendAddDataToDevice(): ex = " + exc.Message);

                // Only this result code maps to -2; it is returned at the end without a logout
                // call. Any other controller error returns -1.
                if (exc.ResultCode == "MAXIMUM_INFORMATION_ERROR")
                {
                    result = -2;
                }
                else
                    return -1;
            }
            catch (Exception ex)
            {
                logger.Error("FrontPanelTemplateDlg : sendAddDataToDevice(): ex = " + ex.Message);
                return -1;
            }

            return result;
        }

        /// <summary>
        /// Update workflow Data
        /// </summary>
        /// <param name="workflowSettingsValue"></param>
        /// <returns></returns>
        private bool sendUpdateDatatoDevice(WorkflowSettingsValue workflowSettingsValue)
        {
            try
            {
                logger.Debug("FrontPanelTemplateDlg : sendUpdateDatatoDevice(): was called...");
                ISoapContoller insSoapController = null;

                // A cancelled run returns false before any device contact.
                if (progressBar.Cancelled)
                    return false;

                if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.WORKFLOW)
                {
                    // Send selected workflow data to device
                    insSoapController = new HPSoapController(m_deviceSettingsValue, nPortNum);
                }
                else if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SHEET_ACTION)
                {
                    insSoapController = new SESoapController(m_deviceSettingsValue, nSheetExtensionPort);
                }

                if (!controllerInit(insSoapController, true)) return false;

                insSoapController.UpdateWorkflowData(workflowSettingsValue, dataGridView_WorkflowSettings.SelectedRows[0].Cells[4].Value.ToString());

                if (!controllerLogout(insSoapController, true)) return false;
                logger.Debug("FrontPanelTemplateDlg : sendUpdateDatatoDevice() Finish");
            }
            catch (SoapControllerException soapExc)
            {
                logger.Error("FrontPanelTemplateDlg : sendUpdateDatatoDevice(): ex = " + soapExc.Message);
                return false;
            }
            catch (ThreadAbortException threadExc)
            {
                throw threadExc;
            }
            catch (Exception ex)
            {
                logger.Error("FrontPanelTemplateDlg : sendUpdateDatatoDevice(): ex = " + ex.Message);
                // Invoke shows the message box on the thread that owns this dialog, with the
                // dialog as owner, when this method runs on the worker thread.
                this.Invoke(new MethodInvoker(delegate
                {
                    MessageBox.Show(this, resmgr.GetString("exc_cannot_access_device"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }));

                return false;
            }

            return true;
        }
        /// <summary>
        /// Check Authentication from MFP
        /// </summary>
        /// <param name="enableMesssageBox">flag a connection failure for the user</param>
        /// <returns>Result</returns>
        public bool checkAuthentication(bool enableMesssageBox)
        {
            try
            {
                logger.Debug("FrontPanelTemplateDlg : checkAuthentication() was called...");
                ISoapContoller insSoapController = null;

                if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.WORKFLOW)
                {
                    insSoapController = new HPSoapController(m_deviceSettingsValue, nPortNum);
                }
                else if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SHEET_ACTION)
                {
                    insSoapController = new SESoapController(m_deviceSettingsValue, nSheetExtensionPort);
                }

                // LOCAL is the default, so when neither controller type applies the status stays
                // LOCAL and authentication mode ends up true.
                m_DeviceAuthentication = AuthenticationStatus.LOCAL;

                if (insSoapController != null)
                    insSoapController.GetAuthStatus(ref m_DeviceAuthentication);

                switch (m_DeviceAuthentication)
                {
                    case AuthenticationStatus.NETWORK:
                        logger.Debug("FrontPanelTemplateDlg : checkAuthentication() == NETWORK");
                        m_bAuthenticationMode = true;
                        break;
                    case AuthenticationStatus.LOCAL:
                        logger.Debug("FrontPanelTemplateDlg : checkAuthentication() == LOCAL");
                        m_bAuthenticationMode = true;
                        break;
                    case AuthenticationStatus.OFF:
                        logger.Debug("FrontPanelTemplateDlg : checkAuthentication() == OFF");
                        m_bAuthenticationMode = false;
                        break;
                }
            }
            catch (ThreadAbortException threadEx)
            {
                logger.Debug("FrontPanelTemplate : checkAuthentication() : Progress bar canceled.");
                logger.Debug("FrontPanelTemplateDlg : checkAuthentication() Finish");
                throw threadEx;
            }
            catch (NullReferenceException nullrefex)
            {
                logger.Debug("FrontPanelTemplateDlg : checkAuthentication(): ex = " + nullrefex.Message);
            }
            catch (Exception ex)
            {
                // When PostEndProcess() returns true, the method returns false without logging or
                // setting bFailedToConnect.
                if (PostEndProcess()) return false;

                logger.Error("FrontPanelTemplateDlg : checkAuthentication(): ex = " + ex.Message);
                logger.Debug("FrontPanelTemplateDlg : checkAuthentication() Finish");
                if (enableMesssageBox)
                    this.bFailedToConnect = true;
                return false;
            }

            logger.Debug("FrontPanelTemplateDlg : checkAuthentication() Finish");

            return true;
        }

        /// <summary>
        /// Get MFP Authentication status
        /// </summary>
        public AuthenticationStatus DeviceAuthentication
        {
            get
            {
                return m_DeviceAuthentication;
            }
        }

        /// <summary>
        /// If MFP authentication is Off, this value will be false
        /// Included for backwards compartiblility with legacy code
        /// </summary>
        public bool AuthenticationMode
        {
            get
            {
                return m_bAuthenticationMode;
            }
        }

        /// <summary>
        /// Get MFP device Access Level (Assert by username and pwd)
        /// </summary>
        public AccessLevel DeviceAccessLevel
        {
            get
            {
                return m_AccessLevel;
            }
        }

        /// <summary>
        /// Get Login user's authentication, Permission value
        /// </summary>
        /// <returns></returns>
        public bool getLoginUser(bool enableMesssageBox)
        {
            try
            {
                logger.Debug("FrontPanelTemplateDlg : getLoginUser(): was called...");
                ISoapContoller insSoapController = null;

                if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.WORKFLOW)
                {
                    insSoapController = new HPSoapController(m_deviceSettingsValue, nPortNum);
                }
                else if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SHEET_ACTION)
                {
                    insSoapController = new SESoapController(m_deviceSettingsValue, nSheetExtensionPort);
                }
                UserInformation userInformation = new UserInformation();

                if (!controllerInit(insSoapController, false)) return false;

                insSoapController.GetUserInfomation(ref userInformation);

                if (!controllerLogout(insSoapController, false)) return false;

                m_AccessLevel = userInformation.accessLevel;
                logger.Debug("FrontPanelTemplateDlg : getLoginUser() = " + m_AccessLevel.ToString());
            }
            catch (ThreadAbortException threadEx)
            {
                logger.Debug("FrontPanelTemplate : getLoginUser() : Progress bar canceled.");
                throw threadEx;
            }
            catch (Exception ex)
            {
                // When PostEndProcess() returns true, the method returns false without logging or
                // setting bFailedToConnect.
                if (PostEndProcess()) return false;

                logger.Error("FrontPanelTemplateDlg : getLoginUser(): ex = " + ex.Message);
                if (enableMesssageBox)
                    this.bFailedToConnect = true;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Get MFP setting Access Level
        /// </summary>
        public AccessLevel AccessLevelSetting
        {
            get
            {
                return m_AccessLevel;
            }
        }

        /// <summary>
        /// Check the given file exists or not.
        /// </summary>
        /// <param name="sFilePath">file path</param>
        /// <returns>Result</returns>
        private bool CheckFileExist(string sFilePath)
        {
            bool result = false;
            try
            {
                result = File.Exists(sFilePath);
            }
            catch (Exception ex)
            {
                logger.Error("DeviceInfoData CheckFileExist(): ex.Message:" + ex.Message);
                return false;
            }

            return result;
        }

        // User select Row in list
        private void dataGridView_WorkflowSettings_SelectionChanged(object sender, System.EventArgs e)
        {
            logger.Debug("FrontPanelTemplateDlg : dataGridView_WorkflowSettings_SelectionChanged() was called...");

            if (this.bDeleteProcess || this.bFirstLoad || bNewWorkflow) return;

            // When the user cancels the save prompt, the code reselects a row, which raises this
            // event again. The flag makes that nested call return at once and clears itself, so
            // the prompt appears only once.
            if (bShowChangesWarning)
            {
                bShowChangesWarning = false;
                return;
            }

            // The password-changed flags are cleared on every selection change that passes the
            // guards above.
            m_bLoginUserPWChanged = false;
            m_bPublicityPWChanged = false;
            try
            {
                this.errorCancel();
                if (bChangedItem)
                {
                    Activate();
                    if (MessageBox.Show(this, resmgr.GetString("IDS_SAVE_LIST_CHANGE_OK"),
                        this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        bShowChangesWarning = true;
                        // Reselects Rows[index] and returns, leaving the unsaved edits in the
                        // form.
                        if ((dataGridView_WorkflowSettings.RowCount > 0 || dataGridView_WorkflowSettings.SelectedRows.Count == 0) && bChangedItem)
                        {
                            dataGridView_WorkflowSettings.Rows[index].Selected = true;
                        }
                        return;
                    }
                    else
                    {
                        bChangedItem = false;
                    }
                }

                // With no selection, the tab and both buttons are disabled, every field is
                // blanked, the side tables are cleared and bChangedItem is reset.
                if (dataGridView_WorkflowSettings.RowCount <= 0 || dataGridView_WorkflowSettings.SelectedRows.Count == 0)
                {
                    this.tabControl_workflow.Enabled =
                    this.button_ApplyToList.Enabled =
                    this.button_DeleteWorkflow.Enabled = false;

                    this.textBox_WorkflowNumber.Text =
                    this.textBox_WorkflowName.Text =
                    this.textBox_OwnerName.Text =
                    this.textBox_Password.Text =
                    this.textBox_ShareFolder.Text =
                    this.textBox_FileName.Text =
                    this.textBox_IPaddress.Text =
                    this.textBox_LoginUserName.Text =
                    this.textBox_LoginPassword.Text = "";

                    this.workflowSettingsDataSet.DataTable2.Clear();
                    this.workflowSettingsDataSet.DataTable3.Clear();
                    bChangedItem = false;
                }
                else
                {
                    this.tabControl_workflow.Enabled =
                    this.button_ApplyToList.Enabled =
                    this.button_DeleteWorkflow.Enabled = true;
                }

                if (!(dataGridView_WorkflowSettings.SelectedRows.Count > 0))
                    return;
                // If the form already shows this row's workflow number and has a name, there is
                // nothing to reload, and the device round trip is skipped.
                if (this.textBox_WorkflowNumber.Text == this.dataGridView_WorkflowSettings.SelectedRows[0].Cells[0].Value.ToString() &&
                    this.textBox_WorkflowName.Text != "")
                    return;

                // For Free Workflow setting : Create secure pw by default
                if (dataGridView_WorkflowSettings.SelectedRows[0].Cells[18].Value.ToString().Equals(FREE))
                {
                    dataGridView_WorkflowSettings.SelectedRows[0].Cells[19].Value = true;
                }

                if (!checkPublicityPassword(dataGridView_WorkflowSettings.SelectedRows[0].Cells[18].Value.ToString(),
                    Convert.ToBoolean(dataGridView_WorkflowSettings.SelectedRows[0].Cells[19].Value))) return;

                // Same background-thread pattern as the apply handler. Only the password flags are
                // cleared here, and controlInitError is read below without being cleared first.
                param = new SelectWorkflowParam(sender, e);
                this.bPasswordLockError = false;
                this.bPasswordPolicyError = false;
                this.bPasswordExpiredError = false;
                progressBar = new ProgressBarForm(this);
                thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.Run_SelectWorkflow));
                thread.IsBackground = true;
                thread.SetApartmentState(System.Threading.ApartmentState.STA);
                thread.Start();

                progressBar.ShowDialog(this);

                #region 例外処理
                this.Activate(); this.BringToFront();

                if (progressBar.Cancelled)
                {
                    // On cancel the worker gets 3 seconds here, against 5 in the apply handler,
                    // before it is aborted. The reset then follows the same steps as in the apply
                    // handler.
                    if (!thread.Join(3000)) thread.Abort();

                    if (dataGridView_WorkflowSettings.SelectedRows.Count > 0)
                    {
                        bChangedItem = false;
                        dataGridView_WorkflowSettings.SelectedRows[0].Selected = false;
                    }
                    toDefault();
                }
                else if (bPasswordLockError)
                {
                    MessageBox.Show(this, resmgr.GetString("IDS_PASSWORD_LOCK_ERROR"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bPasswordLockError = false;

                    if (dataGridView_WorkflowSettings.SelectedRows.Count > 0)
                    {
                        bChangedItem = false;
                        dataGridView_WorkflowSettings.SelectedRows[0].Selected = false;
                    }
                    toDefault();
                }
                else if (bPasswordPolicyError)
                {
                    MessageBox.Show(this, resmgr.GetString("IDS_PASSWORD_POLICY_ERROR"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bPasswordPolicyError = false;

                    if (dataGridView_WorkflowSettings.SelectedRows.Count > 0)
                    {
                        bChangedItem = false;
                        dataGridView_WorkflowSettings.SelectedRows[0].Selected = false;
                    }
                    toDefault();
                }
                else if (bPasswordExpiredError)
                {
                    MessageBox.Show(this, resmgr.GetString("IDS_PASSWORD_EXPIRED_ERROR"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bPasswordExpiredError = false;
                    this.Activate();

                    if (dataGridView_WorkflowSettings.SelectedRows.Count > 0)
                    {
                        bChangedItem = false;
                        dataGridView_WorkflowSettings.SelectedRows[0].Selected = false;
                    }
                    toDefault();
                }
                else if (this.controlInitError)
                {
                    //changed the authentication of the setting
                    MessageBox.Show(this, resmgr.GetString("exc_authenticate_error"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.controlInitError = false;
                }
                else
                {
                    // On success the row's name (column 1) becomes dgvWorkflowName, the value the
                    // duplicate-name check compares against. bChangedItem is cleared because the
                    // form now matches the loaded workflow.
                    if (this.dataGridView_WorkflowSettings.SelectedRows != null)
                        this.dgvWorkflowName = this.dataGridView_WorkflowSettings.SelectedRows[0].Cells[1].Value.ToString();
                    bChangedItem = false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure shows a general error, then gives the worker up to 5 seconds before
                // aborting it.
                logger.Error("FrontPanelTemplateDlg : dataGridView_WorkflowSettings_SelectionChanged(): ex = " + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                if (!thread.Join(5000)) thread.Abort();

                Activate();
            }
            finally
            {
                // Runs on every exit, including the early returns, so the dialog regains focus and
                // comes to the front in all cases.
                Activate();
                BringToFront();
            }
        }
    }
}
