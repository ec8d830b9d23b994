/*
 * Implements the dialog's device side, talking to the device over SOAP through either a HyPAS or a
 * Sheet Extension controller. checkHyPasSupport probes the device and sets SupportType, and most
 * later calls use that value to pick the controller class and port. Each device call sits between
 * controllerInit and controllerLogout. Loading the dialog and adding a workflow run their work on
 * a background STA thread while a modal progress form blocks the UI thread. Failures are recorded
 * in shared flags, which the UI thread checks in a fixed priority order once the progress form
 * closes. toDefault returns the workflow editor to its default state after a cancel, an error or
 * an unusable selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using SELLELOR.Applications.FrontPanelTemplate;
using SELLELOR.Controller.SoapController;
using SELLELOR.Controller.SoapController.Exceptions;
using SELLELOR.Controller.SoapController.ValueObject;
using SELLELOR.Data.DeviceInfoData.ValueObject;
using log4net.Config;
using log4net;

namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
    /// <summary>
    ///  FrontPanelTemplate's GUI functions.
    /// </summary>
    public partial class FrontPanelTemplateDlg : Form
    {
        #region Constant
        #endregion

        #region Method

        #region public

        /// <summary>
        /// For AboutDlg : HelpDialogDF custom value
        /// </summary>
        /// <param name="isEnableMessageBox"></param>
        /// <returns></returns>
        public int getDataCountOnDevice(bool isEnableMessageBox)
        {
            // rc starts at -1 and stays -1 if login fails or anything throws before
            // GetWorkflowCount returns. A failed logout also returns -1, even though the count was
            // read. An exception thrown during logout is caught below and leaves the count already
            // stored in rc.
            int rc = -1;
            try
            {
                logger.Debug("FrontPanelTemplate : getDataCountOnDevice was called...");

                ISoapContoller controller = null;
                // The controller follows SupportType, which checkHyPasSupport sets: HyPAS uses
                // nPortNum and Sheet Extension uses nSheetExtensionPort.
                if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.HyPASType)
                    controller = new HPSoapController(m_deviceSettingsValue, nPortNum);
                else if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SESType)
                    controller = new SESoapController(m_deviceSettingsValue, nSheetExtensionPort);

                // SOAPプロトコルのログインするため
                if (controllerInit(controller, isEnableMessageBox) == false) return -1;

                // The count is requested only after controllerInit returns true. With
                // authentication off and an empty user name, controllerInit skips InitProc
                // altogether.
                rc = controller.GetWorkflowCount();

                // SOAPのログアウト
                if (controllerLogout(controller, isEnableMessageBox) == false) return -1;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // A ThreadAbortException comes from the cancel path, which aborts the worker
                // thread if it has not finished within 5000 ms. It is logged and rethrown so the
                // aborted thread unwinds instead of returning a count.
                logger.Debug("FrontPanelTemplateDlg : getDataCountOnDevice() : Progress bar canceled.");

                logger.Debug("FrontPanelTemplate : getDataCountOnDevice Finish");

                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure is logged and swallowed, so the caller sees only the returned
                // value.
                logger.Error("FrontPanelTemplateDlg : getDataCountOnDevice(): ex = " + ex.Message);

                logger.Debug("FrontPanelTemplate : getDataCountOnDevice Finish");

                if (isEnableMessageBox)
                {
                    // The dialog is brought to the front before the message box, which is owned by
                    // this form.
                    Activate();

                    // 'Cannot access the MFP' が表示される
                    MessageBox.Show(this,
                                    resmgr.GetString("exc_cannot_access_device"),
                                    this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            logger.Debug("FrontPanelTemplate : getDataCountOnDevice Finish");

            return rc;

        }

        /// <summary>
        /// ストレージカウント情報のログイン処理
        /// </summary>
        /// <returns></returns>
        public bool controllerInit(ISoapContoller soapController, bool enableMessegeBox)
        {
            logger.Debug("FrontPanelTemplate : controllerInit was called...");

            // With the password policy on, a failing checkUserStatus ends the attempt before any
            // SOAP call. In that case false is returned without setting controlInitError or hiding
            // the progress form.
            if (models.Password_Policy && !checkUserStatus(m_deviceSettingsValue)) return false;

            checkAuthentication(false);
            if (m_bAuthenticationMode)
            {
                // In authentication mode a failed login is fatal. The flags set below are read by
                // the Load handler to pick its message. The Sheet Extension controller reports a
                // refused user or password by a SoapControllerException rather than by false.
                bool bInit;
                // The exception filter catches only result codes that start with INVALID_, for
                // example INVALID_PASSWORD_ERROR. A null code, any other SoapControllerException
                // or any other exception type passes through to the caller.
                try
                {
                    bInit = soapController.InitProc();
                }
                catch (SoapControllerException ex) when (ex.ResultCode != null && ex.ResultCode.StartsWith("INVALID_"))
                {
                    bInit = false;
                }
                if (bInit == false)
                {
                    logger.Error("FrontPanelTemplateDlg : controllerInit() : InitProc() ERROR");

                    // With message boxes enabled, the failure is recorded for the UI thread:
                    // pending edits are dropped and controlInitError is set. The progress form is
                    // hidden through Invoke because it belongs to the UI thread, while this method
                    // can run on a worker thread.
                    if (enableMessegeBox)
                    {
                        bChangedItem = false;
                        controlInitError = true;
                        if (progressBar.Showed)
                            progressBar.Invoke((MethodInvoker)delegate
                            {
                                progressBar.Hide();
                            });
                    }

                    return false;
                }
            }
            else
            {
                // Without authentication mode, login is attempted only when a user name is
                // configured. Its result is ignored and the method still returns true.
                if (m_deviceSettingsValue.CommunicationData.strUserName != string.Empty)
                    soapController.InitProc();
            }

            logger.Debug("FrontPanelTemplate : controllerInit was Finish");

            return true;

        }
        /// <summary>
        /// ストレージカウント情報のログアウト処理
        /// </summary>
        /// <returns></returns>
        public bool controllerLogout(ISoapContoller soapController, bool enableMessageBox)
        {
            // Mirrors controllerInit. In authentication mode a failed Logout returns false, and
            // controllerLogoutError is set for the Load handler only when message boxes are
            // enabled. Otherwise Logout runs only for a non-empty user name, and its result is
            // ignored.
            if (m_bAuthenticationMode)
            {
                // ログアウト処理
                if (soapController.Logout() == false)
                {
                    logger.Error("FrontPanelTemplateDlg : controllerLogout() : Logout() ERROR");

                    if (enableMessageBox) controllerLogoutError = true;

                    return false;
                }
            }
            else
            {
                if (m_deviceSettingsValue.CommunicationData.strUserName != string.Empty)
                    soapController.Logout();

            }

            return true;
        }
        #endregion

        #region private

        /// <summary>
        ///  プロパティー変気のエラーメッセージ消し
        /// </summary>
        private void errorCancel()
        {
            // Clears the error icons on the five editable text boxes; passing an empty string
            // removes an ErrorProvider message.
            errorProvider1.SetError(textBox_WorkflowName, "");
            errorProvider1.SetError(textBox_IPaddress, "");
            errorProvider1.SetError(textBox_ShareFolder, "");
            errorProvider1.SetError(textBox_OwnerName, "");
            errorProvider1.SetError(textBox_FileName, "");
        }
        private void button_AddWorkflow_Click(object sender, EventArgs e)
        {
            // Starts a new workflow entry. After confirming that unsaved edits may be discarded,
            // Run_New runs on a background thread while the progress form blocks here. When the
            // form closes, the flags set by the worker are tested in order, and the first one that
            // is set decides the message and the resulting UI state.
            logger.Debug("FrontPanelTemplateDlg : button_AddWorkflow_Click() was called...");

            try
            {
                if (bChangedItem == true)
                {
                    // Choosing Cancel in the confirmation keeps the current edits and ends the
                    // handler with nothing else changed.
                    if (MessageBox.Show(this,
                                        resmgr.GetString("IDS_SAVE_LIST_CHANGE_OK"),
                                        Text,
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                        return;

                    bChangedItem = false;
                }

                // デバイスからフロントパネルテンプレートの取得
                bPasswordLockError = false;
                // The error flags are cleared before the worker starts, so only this run's results
                // are read after ShowDialog. bNewWorkflowError is cleared only after it has been
                // reported below.
                bPasswordPolicyError = false;
                bPasswordExpiredError = false;
                authenticationError = false;
                // A new progress form is created for each run and stored in the shared progressBar
                // field, which controllerInit and the detail fetch use to hide it.
                progressBar = new ProgressBarForm(this);
                thread = new Thread(new ThreadStart(this.Run_New));
                thread.IsBackground = true;
                // The apartment state can only be set before Start. IsBackground keeps the thread
                // from holding the process open.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();

                // ShowDialog blocks the UI thread until the progress form closes; this is the
                // point where the worker's flags become ready to read.
                progressBar.ShowDialog(this);

                if (progressBar.Cancelled == true)
                {
                    // After a cancel, the worker gets up to 5000 ms to finish and is then aborted.
                    // The abort surfaces as ThreadAbortException in the device methods, which
                    // rethrow it.
                    if (!thread.Join(5000)) thread.Abort();

                    Activate();
                    // Deselecting the current row and calling toDefault leaves the editor empty,
                    // with no workflow chosen.
                    if (dataGridView_WorkflowSettings.SelectedRows.Count > 0)
                    {
                        bChangedItem = false;
                        dataGridView_WorkflowSettings.SelectedRows[0].Selected = false;
                    }

                    toDefault();
                }
                else if (bPasswordLockError)
                {
                    // The three password errors share one pattern: show the matching message,
                    // clear the flag, then reset the editor as a cancel does.
                    MessageBox.Show(this,
                                    resmgr.GetString("IDS_PASSWORD_LOCK_ERROR"),
                                    this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bPasswordLockError = false;

                    Activate();

                    if (dataGridView_WorkflowSettings.SelectedRows.Count > 0)
                    {
                        bChangedItem = false;
                        dataGridView_WorkflowSettings.SelectedRows[0].Selected = false;
                    }

                    toDefault();
                }
                else if (bPasswordPolicyError)
                {
                    MessageBox.Show(this,
                                    resmgr.GetString("IDS_PASSWORD_POLICY_ERROR"),
                                    this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bPasswordPolicyError = false;

                    Activate();

                    if (dataGridView_WorkflowSettings.SelectedRows.Count > 0)
                    {
                        bChangedItem = false;
                        dataGridView_WorkflowSettings.SelectedRows[0].Selected = false;
                    }

                    toDefault();
                }
                else if (bPasswordExpiredError)
                {
                    MessageBox.Show(this,
                                    resmgr.GetString("IDS_PASSWORD_EXPIRED_ERROR"),
                                    this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bPasswordExpiredError = false;

                    Activate();

                    if (dataGridView_WorkflowSettings.SelectedRows.Count > 0)
                    {
                        bChangedItem = false;
                        dataGridView_WorkflowSettings.SelectedRows[0].Selected = false;
                    }

                    toDefault();
                }
                else
                {
                    if (authenticationError)
                    {
                        // An authentication failure returns at once. Unlike the password branches,
                        // it neither deselects the row nor calls toDefault.
                        MessageBox.Show(this,
                                        resmgr.GetString("exc_authenticate_error"),
                                        Text,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        authenticationError = false;

                        return;
                    }

                    if (bNewWorkflowError)
                    {
                        MessageBox.Show(this,
                                        resmgr.GetString("exc_UserError"),
                                        Text,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        bNewWorkflowError = false;
                    }
                    else
                    {
                        // Get workflow data Ok
                        dgvWorkflowName = "";

                        // On success the flag for pending edits is cleared and buttonAddControl is
                        // enabled.
                        bChangedItem = false;
                        buttonAddControl.Enabled = true;
                        Activate();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in this handler hides the progress form, empties DataTable1 and
                // reloads the list with getWorkFlowData, then shows the unknown-reason message.
                logger.Error("FrontPanelTemplateDlg : button_AddWorkflow_Click(): ex = " + ex.Message);

                if (progressBar.Showed)
                    progressBar.Invoke((MethodInvoker)delegate
                    {
                        progressBar.Hide();
                    });

                workflowSettingsDataSet.DataTable1.Clear();

                getWorkFlowData();

                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                                Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }
        }
        private void toDefault()
        {
            // Resets the editor. It clears every error icon, sets the access and owner controls by
            // mode and device type, empties all text boxes, checks every scan-setting box and
            // selects default combo entries, then clears DataTable2 and the flag for pending
            // edits.
            errorProvider1.SetError(labelSelectionList, "");
            errorProvider1.SetError(dataGridView_ItemList, "");
            errorProvider1.SetError(label_WorkflowName, "");
            errorProvider1.SetError(label_Ipaddress, "");
            errorProvider1.SetError(label_ShareFolder, "");
            errorProvider1.SetError(label_OwnerName, "");
            errorProvider1.SetError(label_FileName, "");
            errorProvider1.SetError(labelControlList, "");
            errorCancel();

            // Without authentication, the access checkbox and the owner name are both locked. With
            // authentication the checkbox is editable, and the owner name is editable on every
            // type except Sheet Extension.
            if (!m_bAuthenticationMode)
            {
                if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SESType)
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
                checkBoxAccessSettings.Checked = false;
                checkBoxAccessSettings.Enabled = true;

                if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SESType)
                    textBox_OwnerName.Enabled = false;
                else
                    textBox_OwnerName.Enabled = true;
            }

            // This chained assignment disables the tab control and the Apply button and unchecks
            // checkBox_noselect.
            tabControl_workflow.Enabled = button_ApplyToList.Enabled = checkBox_noselect.Checked = false;

            // 定義値設定
            textBox_WorkflowNumber.Text =
            textBox_WorkflowName.Text =
            textBox_OwnerName.Text =
            textBox_Password.Text =
            textBox_IPaddress.Text =
            textBox_ShareFolder.Text =
            textBox_LoginUserName.Text =
            textBox_LoginPassword.Text =
            textBox_FileName.Text = "";

            /*************Scan setting****************/
            checkBox_ColorMode.Checked =
            checkBox_Resolution.Checked =
            checkBox_BWFiletype.Checked =
            checkBox_BWOriginalImage.Checked =
            checkBox_CFileType.Checked =
            checkBox_COriginalImage.Checked =
            checkBox_FileSeparation.Checked =
            checkBox_Scanning.Checked = true;

            comboBox_Color_mode.SelectedIndex = 1;
            radioButton_oneitem.Checked = true;
            // Index 3 is tried first. SelectedIndex throws ArgumentOutOfRangeException when the
            // list has fewer than four items, and the catch then falls back to the first entry.
            try
            {
                comboBox_Color_mode.SelectedIndex = 3;

            }
            catch
            {
                comboBox_Color_mode.SelectedIndex = 0;
            }
            finally
            {
                logger.Debug("FrontPanelTemplate : toDefault was called... : comboBox_Color_mode = " + comboBox_Color_mode.SelectedIndex);
            }

            checkBoxAccessSettings.Checked = false;

            radioButtonOutputByPageOn.Checked = true;

            radioButtonContinuousScanOff.Checked = true;

            // set default B/W
            comboBox_FileType_BW.SelectedIndex = comboBox_OriQuality_color.SelectedIndex = comboBox_OriQuality_BW.SelectedIndex = 0;

            // set default color
            try
            {
                // The same fallback applies here: index 1 needs at least two file types, otherwise
                // the first one is used.
                comboBox_filetype_Color.SelectedIndex = 1;

            }
            catch
            {
                comboBox_filetype_Color.SelectedIndex = 0;
            }
            finally
            {
                logger.Debug("FrontPanelTemplate : toDefault was called... : comboBox_filetype_Color = " + comboBox_filetype_Color.SelectedIndex);
            }

            // These two indices are set without a fallback, so the resolution list needs at least
            // four entries and the quality list at least three.
            comboBox_Resolution.SelectedIndex = 3;
            comboBox_quality_Color.SelectedIndex = 2;

            // Only DataTable2 is emptied here; DataTable1 is left unchanged.
            workflowSettingsDataSet.DataTable2.Clear();

            if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SESType)
            {
                // Sheet Extension limits the password box to 16 characters; for any other type
                // MaxLength keeps its current value.
                textBox_Password.MaxLength = 16;
            }
            // Delete is disabled when no row is selected. When a row is selected, its enabled
            // state is left as it was.
            if (dataGridView_WorkflowSettings.SelectedRows.Count == 0)
            {
                button_DeleteWorkflow.Enabled = false;
            }

            // Cleared last, after every control above has been reset.
            bChangedItem = false;

        }
        private void FrontPanelTemplateDlg_Load(object sender, EventArgs e)
        {
            // Runs the first device query. Run executes on a background STA thread while the modal
            // progress form blocks the UI thread. bFirstLoad stays true unless every check below
            // passes.
            bFirstLoad = true;

            progressBar = new ProgressBarForm(this);
            thread = new Thread(new ThreadStart(this.Run));
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();

            // The selection is cleared before the blocking ShowDialog call.
            dataGridView_WorkflowDataList.ClearSelection();

            // デバイスからフロントパネルテンプレートの取得
            progressBar.ShowDialog(this);

            // The flags are tested in priority order and the first one that is set decides the
            // message; every failure closes the dialog. getWorkflowDataError and bFailedToConnect
            // share the cannot-access message. controlInitError and controllerLogoutError, set by
            // controllerInit and controllerLogout, use the authentication message.
            if (progressBar.Cancelled == true)
            {
                // A cancel closes the dialog without joining the worker, which is a background
                // thread.
                Close();
            }
            else if (bPasswordLockError)
            {
                MessageBox.Show(this, resmgr.GetString("IDS_PASSWORD_LOCK_ERROR"), Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            else if (bPasswordPolicyError)
            {
                MessageBox.Show(this, resmgr.GetString("IDS_PASSWORD_POLICY_ERROR"), Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            else if (bPasswordExpiredError)
            {
                MessageBox.Show(this, resmgr.GetString("IDS_PASSWORD_EXPIRED_ERROR"), Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            else if (authenticationError)
            {
                MessageBox.Show(this, resmgr.GetString("exc_authenticate_error"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
            }
            else if (notInstalledError)
            {
                MessageBox.Show(this, resmgr.GetString("exc_NotInstalled"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
            }
            else if (getWorkflowDataError || bFailedToConnect)
            {
                MessageBox.Show(this, resmgr.GetString("exc_cannot_access_device"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
            }
            else if (controlInitError)
            {
                MessageBox.Show(this, resmgr.GetString("exc_authenticate_error"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
            }
            else if (controllerLogoutError)
            {
                MessageBox.Show(this, resmgr.GetString("exc_authenticate_error"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
            }
            else
            {
                // Only a load that passes every check clears bFirstLoad.
                bFirstLoad = false;
            }
        }

        /// <summary>
        /// デバイスにあるHyPASアプリケーションがフロントパネルテンプレートをサポートするないかチェックの処理
        /// </summary>
        /// <param name="settingsValue"></param>
        /// <returns></returns>
        public DeviceSettingsValue.SUPPORT_TYPE checkHyPasSupport(DeviceSettingsValue settingsValue)
        {
            // Probes the device. A Sheet Extension login and workflow count are tried first; any
            // other SOAP error moves the probe to a HyPAS service-information call. The
            // controllers are built from settingsValue, but the result is written to
            // m_deviceSettingsValue.SupportType and also returned. checkBox_NewItem is hidden for
            // Sheet Extension and shown for HyPAS and HyPASNotInstall.
            logger.Debug("FrontPanelTemplate : checkHyPasSupport was called...");

            // SupportType is reset first, so a failed login returns NotKnoun.
            m_deviceSettingsValue.SupportType = DeviceSettingsValue.SUPPORT_TYPE.NotKnoun;

            ISoapContoller controller = null;

            try
            {
                // 本体機器の名称はHyPASかSeetExtentionか確認の処理
                controller = new SESoapController(settingsValue, nSheetExtensionPort);

                // SOAPプロトコルのログインするため
                if (controllerInit(controller, false) == false)
                    return DeviceSettingsValue.SUPPORT_TYPE.NotKnoun;

                // A count of -1 raises a plain Exception, which no catch below handles. It leaves
                // the method after finally has logged out, with SupportType still NotKnoun.
                int workflowCount = controller.GetWorkflowCount();
                if (workflowCount == -1)
                {
                    throw new Exception();
                }

                m_deviceSettingsValue.SupportType = DeviceSettingsValue.SUPPORT_TYPE.SESType;

                checkBox_NewItem.Visible = false;

                logger.Debug("FrontPanelTemplateDlg: checkHyPasSupport SUPPORT_TYPE = SeetExtention");
            }
            catch (SoapControllerException soapex)
            {
                try
                {
                    // These three login-error codes stop the probe with NotKnoun.
                    // authenticationError is left set for the Load handler only in authentication
                    // mode. The Sheet Extension controller is still logged out by finally.
                    if (soapex.ResultCode == "INVALID_USERID_ERROR" || soapex.ResultCode == "INVALID_PASSWORD_ERROR" || soapex.ResultCode == "INVALID_PASSWORD_OR_USERID_ERROR")
                    {
                        logger.Error("FrontPanelTemplateDlg: checkHyPasSupport SeetExtention LoginError = " + soapex.ResultCode);

                        authenticationError = true;

                        // 認証しなかったら
                        if (!m_bAuthenticationMode)
                        {
                            authenticationError = false;
                        }

                        return DeviceSettingsValue.SUPPORT_TYPE.NotKnoun;
                    }

                    logger.Debug("FrontPanelTemplate : get service information...");

                    // Any other result code moves the probe to HyPAS on nPortNum.
                    // GetServiceInformation is called with no controllerInit before it.
                    controller = new HPSoapController(settingsValue, nPortNum);

                    controller.GetServiceInformation();

                    m_deviceSettingsValue.SupportType = DeviceSettingsValue.SUPPORT_TYPE.HyPASType;

                    checkBox_NewItem.Visible = true;

                    logger.Debug("FrontPanelTemplateDlg: checkHyPasSupport SUPPORT_TYPE = HyPAS");
                }
                catch (Exception)
                {
                    // Any failure of the HyPAS call marks the application as not installed.
                    // controller is set to null so finally skips the logout, and this return still
                    // passes through finally.
                    controller = null;

                    m_deviceSettingsValue.SupportType = DeviceSettingsValue.SUPPORT_TYPE.HyPASNotInstall;

                    checkBox_NewItem.Visible = true;

                    logger.Debug("FrontPanelTemplateDlg: checkHyPasSupport SUPPORT_TYPE = HyPASNotInstall");

                    return m_deviceSettingsValue.SupportType;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // Rethrown so a cancelled run stops the probe; the finally block still runs its
                // logout first.
                logger.Debug("FrontPanelTemplateDlg : checkHyPasSupport(): Progress bar canceled.");
                throw ex;
            }
            finally
            {
                // SOAPのログアウト
                if (controller != null) controllerLogout(controller, false);
                logger.Debug("FrontPanelTemplateDlg : checkHyPasSupport(): Finish");
            }

            return m_deviceSettingsValue.SupportType;

        }
        #endregion

        #region Evet_Process
        /// <summary>
        /// FormClosedイベント 
        /// </summary>
        private void ProgressDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            logger.Debug("FrontPanelTemplateDlg: DiscoveryProgressDlg_FormClosed Called...");
            // Brings the main form back to the front and re-enables it once the progress form
            // closes.
            Activate();
            Enabled = true;
            logger.Debug("FrontPanelTemplateDlg: DiscoveryProgressDlg_FormClosed Finish");
        }
        #endregion

        #region Other_Method

        public bool Opened
        {
            // Wraps bOpened. While it is false, getWorkFlowDitailData returns false without
            // contacting the device.
            get
            {
                return bOpened;
            }
            set
            {
                bOpened = value;
            }
        }

        /// <summary>
        /// 共有ワークフローのパスワードチェック
        /// </summary>
        private bool checkPublicityPassword(string accessPermission, bool bAuthFlag)
        {
            // Traced case by case, the prompt appears exactly when bAuthFlag is false, whatever
            // accessPermission holds. When bAuthFlag is true, the method returns true with no
            // prompt.
            if (accessPermission != FREE || bAuthFlag == false)
            {
                if (bAuthFlag != true)
                {
                    // Reads the first selected row, so a row must be selected.
                    // label_WorkflowID.Text and the value of cell 0 are passed to the prompt.
                    PublicityPassword passwordDialog = new PublicityPassword(label_WorkflowID.Text, dataGridView_WorkflowSettings.SelectedRows[0].Cells[0].Value.ToString());
                    if (passwordDialog.ShowDialog(this) == DialogResult.Cancel)
                    {
                        // A cancelled prompt resets the editor and returns false.
                        tabControl_workflow.Enabled = button_ApplyToList.Enabled = false;
                        toDefault();
                        bChangedItem = false;
                        return false;
                    }
                    else
                    {
                        // The entered password is written into cell 4 of the selected row, and the
                        // method then returns true.
                        dataGridView_WorkflowSettings.SelectedRows[0].Cells[4].Value = passwordDialog.EnterPassword;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// ワークフロー詳細情報の取得処理
        /// </summary>
        public bool getWorkFlowDitailData(int workflowNumber, string password, string accessPermittion, bool bAuthFlag, ref WorkflowSettingsValue workflowSettingsValue)
        {

            try
            {
                // Fetches one workflow's details in its own SOAP session and stores them in
                // workflowSettingsValue. The editor controls stay disabled until the data arrives.
                // Control changes go through Invoke when the method is called off the UI thread.
                logger.Debug("FrontPanelTemplateDlg : getWorkFlowDitailData() was called...");

                if (this.InvokeRequired)
                    this.Invoke((MethodInvoker)delegate
                    {
                        tabControl_workflow.Enabled = button_ApplyToList.Enabled = false;
                    });
                else
                {
                    tabControl_workflow.Enabled = button_ApplyToList.Enabled = false;
                }

                // This early return leaves the controls disabled.
                if (bOpened == false) return false;

                ISoapContoller controller = null;
                if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.HyPASType)
                {
                    controller = new HPSoapController(m_deviceSettingsValue, nPortNum);
                }
                else if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SESType)
                {
                    controller = new SESoapController(m_deviceSettingsValue, nSheetExtensionPort);
                }

                // SOAPプロトコルのログインするため
                if (controllerInit(controller, true) == false)
                {
                    // Login failure hides the progress form here. In authentication mode
                    // controllerInit has already set controlInitError, because message boxes are
                    // enabled for this call.
                    if (progressBar.Showed)
                        progressBar.Invoke((MethodInvoker)delegate
                        {
                            progressBar.Hide();
                        });

                    return false;
                }

                // The ref argument is replaced only when the call returns; on an exception the
                // caller's value stays as it was passed in.
                workflowSettingsValue = controller.GetWorkflowDetailData(workflowNumber, password);

                // Controls are re-enabled before logout, so a failed logout returns false with the
                // controls enabled and workflowSettingsValue already filled.
                if (this.InvokeRequired)
                    this.Invoke((MethodInvoker)delegate
                    {
                        tabControl_workflow.Enabled = button_ApplyToList.Enabled = true;
                    });
                else
                {
                    tabControl_workflow.Enabled = button_ApplyToList.Enabled = true;
                }

                // For HyPAS, the share password in the result is overwritten with the password
                // passed in; Sheet Extension keeps what the device returned.
                if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.HyPASType)
                    workflowSettingsValue.SharePassword = password;

                // SOAPのログアウト
                if (controllerLogout(controller, true) == false) return false;
                logger.Debug("FrontPanelTemplateDlg : getWorkFlowDitailData() Finish");
            }
            catch (SoapControllerException soapex)
            {
                logger.Error("FrontPanelTemplateDlg : getWorkFlowDitailData(): ex = " + soapex.Message);

                // A SOAP error drops pending edits. If PostEndProcess returns true, the method
                // returns false at once and skips the reset and message below.
                bChangedItem = false;

                if (PostEndProcess())
                {
                    return false;
                }

                if (progressBar.Showed)
                    progressBar.Invoke((MethodInvoker)delegate
                    {
                        progressBar.Hide();
                    });

                // The reset and message run on the UI thread, through Invoke when needed, because
                // toDefault and MessageBox act on form controls.
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        tabControl_workflow.Enabled = button_ApplyToList.Enabled = false;

                        // 'Cannot access the MFP' が表示さる
                        toDefault();

                        Activate();

                        MessageBox.Show(this, resmgr.GetString("exc_cannot_access_device"),
                                        Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    });
                }
                else
                {
                    tabControl_workflow.Enabled = button_ApplyToList.Enabled = false;

                    // 'Cannot access the MFP' が表示さる
                    toDefault();

                    Activate();

                    MessageBox.Show(this,
                                    resmgr.GetString("exc_cannot_access_device"),
                                    Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                return false;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                logger.Debug("FrontPanelTemplateDlg : getWorkFlowDitailData() : Progress bar canceled.");
                // Rethrown so a cancelled run unwinds the worker thread instead of returning
                // false.
                throw ex;
            }
            catch (Exception ex)
            {
                // For any other exception, PostEndProcess is checked first, as in the SOAP-error
                // path.
                if (PostEndProcess())
                {
                    return false;
                }

                logger.Error("FrontPanelTemplateDlg : getWorkFlowDitailData(): ex = " + ex.Message);

                // bOpened is cleared while getWorkFlowData reloads the list, so any call to this
                // method during the reload returns false at its guard. If the reload fails, false
                // is returned and bOpened stays false.
                bOpened = false;

                if (getWorkFlowData() == false)
                {
                    return false;
                }

                bOpened = true;

                bChangedItem = false;

                if (progressBar.Showed)
                    progressBar.Invoke((MethodInvoker)delegate
                    {
                        progressBar.Hide();
                    });

                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        tabControl_workflow.Enabled = button_ApplyToList.Enabled = false;

                        // 'Cannot access the MFP' が表示さる
                        toDefault();

                        // Unlike the SOAP-error path, this path also empties DataTable1 after the
                        // reload.
                        workflowSettingsDataSet.DataTable1.Clear();

                        Activate();

                        MessageBox.Show(this, resmgr.GetString("exc_cannot_access_device"),
                                        Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    });
                }
                else
                {
                    tabControl_workflow.Enabled = button_ApplyToList.Enabled = false;

                    // 'Cannot access the MFP' が表示さる
                    toDefault();

                    workflowSettingsDataSet.DataTable1.Clear();

                    Activate();

                    MessageBox.Show(this,
                                    resmgr.GetString("exc_cannot_access_device"),
                                    Text,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                }
                return false;
            }

            // Reached only when login, fetch and logout all succeed.
            return true;
        }

        /// <summary>
        /// デバイスからワークフロー名一覧の取得
        /// </summary>
        public List<string> getWorkflowNamesFromDevice()
        {
            // Collects just the names, in the order returned, with duplicates kept. A null result
            // from the controller call returns null, and so does any other exception once the
            // message has been shown. An empty list therefore means a successful call with no
            // entries.
            List<string> workflowList = new List<string>();

            try
            {
                logger.Debug("FrontPanelTemplateDlg : getWorkflowNamesFromDevice() was called...");

                List<WorkflowSettingsValue> workflows = new List<WorkflowSettingsValue>();
                workflows = getWorkFlowData_from_controller(workflows, true);

                if (workflows == null)
                    return null;

                foreach (WorkflowSettingsValue value in workflows)
                {
                    workflowList.Add(value.WorkflowName);
                }

                logger.Debug("FrontPanelTemplateDlg : getWorkflowNamesFromDevice() Finish");

                return workflowList;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                logger.Debug("FrontPanelTemplateDlg : getWorkflowNamesFromDevice(): Progress bar canceled.");
                // Rethrown so the cancel path's abort is not reported as a device error.
                throw ex;
            }
            catch (Exception ex)
            {
                logger.Error("FrontPanelTemplateDlg : getWorkflowNamesFromDevice(): ex = " + ex.Message);
                Activate();
                // The cannot-access message is shown here directly, not through a flag.
                MessageBox.Show(this,
                                resmgr.GetString("exc_cannot_access_device"),
                                Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return null;
        }
        #endregion
        #endregion
    }
}
