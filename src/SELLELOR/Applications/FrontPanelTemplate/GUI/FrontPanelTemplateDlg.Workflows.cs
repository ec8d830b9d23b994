/*
 * Workflow handlers for the workflow settings dialog. They load the device's workflow list through
 * a SOAP controller into the data table behind the workflow grid, and they delete a workflow on a
 * worker thread while a modal progress form waits. They also keep the scan-option combo boxes
 * consistent with one another. The bChangedItem flag is shared state: the edit handlers set it, a
 * load or a successful delete clears it, and changing rows or deleting asks the user before
 * unsaved edits are dropped. The file-type, color-mode and output-by-page handlers call into or
 * set one another, so the quality list is rebuilt whenever the file type or color mode changes.
 */
namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
/// <summary>
/// プロパティ設定ダイアログのクラス
/// </summary>

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Sockets;
    using System.Resources;
    using System.Security.Cryptography;
    using System.Threading;
    using System.Windows.Forms;
    using log4net;
    using System.Text.RegularExpressions;
    using System.Text;
    using SELLELOR.Controller.SoapController;
    using SELLELOR.Controller.SoapController.Exceptions;
    using SELLELOR.Controller.SoapController.ValueObject;
    using SELLELOR.Data.DeviceInfoData;
    using SELLELOR.Data.DeviceInfoData.ValueObject;
    using SELLELOR.Controller.SendFileController;
    using SELLELOR.Data.FolderOperator;
    using SELLELOR.Controller.EncryptFile;
    using Microsoft.Win32;

    /// <summary>
    /// プロパティ設定ダイヤログ

    /// </summary>
    public partial class FrontPanelTemplateDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills workflowSettingsDataSet.DataTable1 with one row per workflow on the device and
        /// returns true, or returns false when the controller gives no list or an error is handled.
        /// It can run on a worker thread, so every touch of the form or data table is routed
        /// through Invoke when InvokeRequired.
        /// </summary>
        private bool getWorkFlowData()
        {
            List<WorkflowSettingsValue> lstWorkflowSettingsValue;

            try
            {
                logger.Debug("FrontPanelTemplateDlg : getWorkFlowData() was called...");

                lstWorkflowSettingsValue = new List<WorkflowSettingsValue>();

                // Message boxes are enabled, so a login failure inside the controller call can
                // tell the user itself; a null result means login failed.
                lstWorkflowSettingsValue = getWorkFlowData_from_controller(lstWorkflowSettingsValue, true);

                if (lstWorkflowSettingsValue == null) return false;

                // From a worker thread the form is reset and the table cleared in a single UI call
                // before rows are added.
                if (this.InvokeRequired)
                    this.Invoke((MethodInvoker)(() => { toDefault(); workflowSettingsDataSet.DataTable1.Clear(); }));
                else
                    toDefault();

                foreach (WorkflowSettingsValue settingsValue in lstWorkflowSettingsValue)
                {
                    // A publicity value outside PUBLIC and PRIVATE leaves sPublishString null. Any
                    // permission other than the two known ones falls back to OTHER.
                    string sPublishString = null;
                    string sPermittion = null;
                    // The same mapping as the else branch, marshalled to the UI thread so resmgr
                    // and the form fields are read there when a worker calls this method.
                    if (this.InvokeRequired)
                    {
                        this.Invoke((MethodInvoker)(() =>
                        {
                            switch (settingsValue.PublicityData)
                            {
                                case WorkflowSettingsValue.Publicity.PUBLIC:
                                    sPublishString = resmgr.GetString("IDS_ACCESS_SETTINGS_PUBLISHED");
                                    break;
                                case WorkflowSettingsValue.Publicity.PRIVATE:
                                    sPublishString = resmgr.GetString("IDS_ACCESS_SETTINGS_NONE");
                                    break;
                                default:
                                    break;
                            }

                            switch (settingsValue.AccessPermissionData)
                            {

                                case WorkflowSettingsValue.AccessPermission.PASSWORD_NEED:
                                    sPermittion = PASSWORD;
                                    break;
                                case WorkflowSettingsValue.AccessPermission.NOPASSWORD_NEED:
                                    sPermittion = FREE;
                                    break;
                                default:
                                    sPermittion = OTHER;
                                    break;
                            }
                        }));
                    }
                    else
                    {
                        switch (settingsValue.PublicityData)
                        {
                            case WorkflowSettingsValue.Publicity.PUBLIC:
                                sPublishString = resmgr.GetString("IDS_ACCESS_SETTINGS_PUBLISHED");
                                break;
                            case WorkflowSettingsValue.Publicity.PRIVATE:
                                sPublishString = resmgr.GetString("IDS_ACCESS_SETTINGS_NONE");
                                break;
                            default:
                                break;
                        }

                        switch (settingsValue.AccessPermissionData)
                        {

                            case WorkflowSettingsValue.AccessPermission.PASSWORD_NEED:
                                sPermittion = PASSWORD;
                                break;
                            case WorkflowSettingsValue.AccessPermission.NOPASSWORD_NEED:
                                sPermittion = FREE;
                                break;
                            default:
                                sPermittion = OTHER;
                                break;
                        }

                    }

                    // The row takes the number, name, owner and publicity from the device. Every
                    // other column gets a fixed default, except that the 19th argument is the
                    // permission string and the 20th is false; the delete handler later reads
                    // cells 18 and 19 of the selected row.
                    if (this.InvokeRequired)
                        this.Invoke((MethodInvoker)(() => { workflowSettingsDataSet.DataTable1.AddDataTable1Row(settingsValue.WorkflowNumber, settingsValue.WorkflowName, settingsValue.OwnerName, sPublishString, "", "", "", "", "", 1, 1, "", 0, 1, 0, 0, 0, 2, sPermittion, false, ""); }));
                    else
                        workflowSettingsDataSet.DataTable1.AddDataTable1Row(settingsValue.WorkflowNumber, settingsValue.WorkflowName, settingsValue.OwnerName, sPublishString, "", "", "", "", "", 1, 1, "", 0, 1, 0, 0, 0, 2, sPermittion, false, "");

                }

                // Clears the selection in the data list grid so that no workflow looks chosen once
                // the reload finishes.
                if (this.InvokeRequired)
                    this.Invoke((MethodInvoker)(() =>
                    {
                        foreach (DataGridViewRow row in dataGridView_WorkflowDataList.SelectedRows)
                        {
                            row.Selected = false;
                        }
                    }));
                else
                {
                    foreach (DataGridViewRow row in dataGridView_WorkflowDataList.SelectedRows)
                    {
                        row.Selected = false;
                    }
                }
                // The freshly loaded list counts as unchanged, so later row changes or deletes
                // don't prompt about unsaved edits.
                bChangedItem = false;

                logger.Debug("FrontPanelTemplateDlg : getWorkFlowData() Finish");
                return true;
            }
            catch (ThreadAbortException te)
            {
                logger.Debug("FrontPanelTemplateDlg : getWorkFlowData(): Progress bar canceled.");
                // A thread abort comes from a cancelled progress bar, so it is logged and rethrown
                // rather than reported as a device error.
                throw te;
            }
            catch (Exception ex)
            {
                // If PostEndProcess returns true, the method returns false without logging,
                // showing a message or setting getWorkflowDataError.
                if (PostEndProcess())
                    return false;

                logger.Error("FrontPanelTemplateDlg : getWorkFlowData(): ex = " + ex.Message);
                this.Invoke(new MethodInvoker(delegate() { this.Activate(); }));
                // Set so the caller can tell the load failed. The progress bar is hidden before
                // the warning so the warning isn't covered.
                getWorkflowDataError = true;
                if (progressBar.Showed)
                    progressBar.Invoke(new MethodInvoker(delegate() { progressBar.Hide(); }));
                // On the dialog's first load no warning is shown; only later reloads tell the user
                // the device couldn't be reached.
                if (!bFirstLoad)
                    this.Invoke(new MethodInvoker(delegate() { System.Windows.Forms.MessageBox.Show(this, resmgr.GetString("exc_cannot_access_device"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }));
                return false;
            }
        }

        /// <summary>
        /// Logs in, fetches the workflow list and logs out, returning the list or null when login
        /// fails. The controller type depends on the device's support type: HP devices use nPortNum
        /// and SE devices use nSheetExtensionPort.
        /// </summary>
        public List<WorkflowSettingsValue> getWorkFlowData_from_controller(List<WorkflowSettingsValue> lstWorkflowSettingsValue, bool isMessageBoxEnabled)
        {
            logger.Debug("FrontPanelTemplate : getWorkFlowData_from_controller() was called...");

            ISoapContoller objSoapController = null;
            if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.HP_SUPPORT)
            {
                objSoapController = new HPSoapController(m_deviceSettingsValue, nPortNum);
            }
            else if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.SE_SUPPORT)
            {
                objSoapController = new SESoapController(m_deviceSettingsValue, nSheetExtensionPort);
            }
            // A failed controllerInit ends the call with null, which getWorkFlowData treats as a
            // failed load.
            if (!controllerInit(objSoapController, isMessageBoxEnabled))
            {
                lstWorkflowSettingsValue = null;
                return null;
            }

            lstWorkflowSettingsValue = objSoapController.GetWorkflowList();

            // A failed logout doesn't discard the list that was already fetched; it is returned as
            // on success, only without the finish log line.
            if (!controllerLogout(objSoapController, isMessageBoxEnabled)) return (lstWorkflowSettingsValue);

            logger.Debug("FrontPanelTemplate : getWorkFlowData_from_controller() Finish");
            return (lstWorkflowSettingsValue);
        }

        /// <summary>
        /// Rebuilds the colour quality list for the chosen file type, and enables or disables
        /// original-quality and resolution to match. The special file type is index 3 while output
        /// by page is on and index 2 while it is off. These are the same entry, because
        /// outputByPageCheckedChanged drops the third default file type from the list in that mode.
        /// </summary>
        private void comboBox_filetype_Color_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nIndex = comboBox_quality_Color.SelectedIndex;
            bool bExist = false;

            if (comboBox_quality_Color.Items.Count > 0)
            {
                // bExist is true when the list being replaced is the three-entry list for the
                // special type, judged by its first item being IDS_QUALITY5.
                if (comboBox_quality_Color.Items[0].ToString().Equals(resmgr.GetString("IDS_QUALITY5"))) { bExist = true; }
            }

            // Original quality is re-enabled first for non-zero colour modes. The branches below
            // may disable it again.
            if (comboBox_Color_mode.SelectedIndex != 0)
                comboBox_OriQuality_color.Enabled = true;
            comboBox_quality_Color.Items.Clear();
            comboBox_Resolution.Enabled = true;

            if (radioButtonOutputByPageOn.Checked)
            {
                // The special type offers three qualities with the middle one selected. Original
                // quality is disabled, and for colour modes other than 0 resolution is locked as
                // well.
                if (comboBox_filetype_Color.SelectedIndex == 3)
                {
                    comboBox_quality_Color.Items.Add(resmgr.GetString("IDS_QUALITY5"));
                    comboBox_quality_Color.Items.Add(resmgr.GetString("IDS_QUALITY3"));
                    comboBox_quality_Color.Items.Add(resmgr.GetString("IDS_QUALITY1"));
                    comboBox_quality_Color.SelectedIndex = 1;
                    comboBox_OriQuality_color.Enabled = false;
                    if (comboBox_Color_mode.SelectedIndex != 0)
                    {
                        comboBox_Resolution.Enabled = false;
                    }
                }
                else
                {
                    foreach (string item in slstDefaultQuality)
                    {
                        comboBox_quality_Color.Items.Add(item);
                    }
                    // Coming back from the three-entry list, index 2 of the default list is chosen
                    // instead of the old index, because the old index belonged to the other list.
                    // Otherwise the previous index is kept; for example, index 1 stays 1.
                    if (bExist) comboBox_quality_Color.SelectedIndex = 2;
                    else comboBox_quality_Color.SelectedIndex = nIndex;
                }
            }
            else
            {
                if (comboBox_filetype_Color.SelectedIndex == 2)
                {
                    comboBox_quality_Color.Items.Add(resmgr.GetString("IDS_QUALITY5"));
                    comboBox_quality_Color.Items.Add(resmgr.GetString("IDS_QUALITY3"));
                    comboBox_quality_Color.Items.Add(resmgr.GetString("IDS_QUALITY1"));
                    comboBox_quality_Color.SelectedIndex = 1;
                    comboBox_OriQuality_color.Enabled = false;

                    // With output by page off, original quality is also forced to index 0 and, for
                    // non-zero colour modes, resolution to index 3 before it is locked.
                    comboBox_OriQuality_color.SelectedIndex = 0;
                    if (comboBox_Color_mode.SelectedIndex != 0)
                    {
                        comboBox_Resolution.SelectedIndex = 3;
                        comboBox_Resolution.Enabled = false;
                    }
                }
                else
                {
                    foreach (string item in slstDefaultQuality)
                    {
                        comboBox_quality_Color.Items.Add(item);
                    }
                    if (bExist) comboBox_quality_Color.SelectedIndex = 2;
                    else comboBox_quality_Color.SelectedIndex = nIndex;                
                }
            }

            bChangedItem = true;
        }

        private void dataGridView_WorkflowSettings_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Deletes the selected workflow from the device after up to two confirmations and a
        /// publicity password check. Run_Delete does the work on an STA background thread while
        /// ProgressBarForm is shown modally, and the outcome is read afterwards from the error
        /// flags.
        /// </summary>
        private void button_DeleteWorkflow_Click(object sender, EventArgs e)
        {
            logger.Debug("FrontPanelTemplateDlg : button_DeleteWorkflow_Click() was called...");

            try
            {
                bool bListChanged = false;
                int nSelectRow = -1;

                // With unsaved edits pending, the user must accept losing them first; Cancel stops
                // the delete. The selected row index is kept so the selection can be restored if
                // the delete is declined.
                if (bChangedItem)
                {
                    if (System.Windows.Forms.MessageBox.Show(this, resmgr.GetString("IDS_SAVE_LIST_CHANGE_OK"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                    bListChanged = true;
                    nSelectRow = dataGridView_WorkflowSettings.SelectedRows[0].Index;
                    bChangedItem = false;
                }

                if (System.Windows.Forms.MessageBox.Show(this, resmgr.GetString("IDS_REMOVE_SURE_ITEM"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                {
                    // Declining the delete after the edits were dropped puts the selection back on
                    // the remembered row.
                    if (bListChanged)
                    {
                        dataGridView_WorkflowSettings.ClearSelection();
                        dataGridView_WorkflowSettings.Rows[nSelectRow].Selected = true;
                    }
                    return;
                }

                // Cells 18 and 19 hold the permission string and the boolean filled in by
                // getWorkFlowData. If checkPublicityPassword returns false, nothing is deleted.
                if (!checkPublicityPassword(dataGridView_WorkflowSettings.SelectedRows[0].Cells[18].Value.ToString(), Convert.ToBoolean(dataGridView_WorkflowSettings.SelectedRows[0].Cells[19].Value))) return;

                // The flags are read after the progress form closes, so they are cleared first to
                // keep results from an earlier run from being reported again.
                bAccessError = false;
                bDeleteWorkflowError = false;
                bPasswordLockError = false;
                bPasswordPolicyError = false;
                bPasswordExpiredError = false;
                authenticationError = false;
                bMaxInfoError = false;

                progressBar = new ProgressBarForm(this);
                thread = new Thread(new ThreadStart(Run_Delete));
                thread.IsBackground = true;
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                // ShowDialog blocks here until the progress form closes, either on cancel or when
                // the worker closes it.
                progressBar.ShowDialog(this);

                // Outcomes are checked in a fixed order: cancel, password lock, password policy
                // and expired password reset the form and deselect the row, then authentication,
                // delete, access and list-maximum errors only show a message.
                if (progressBar.Cancelled)
                {
                    // The worker gets half a second to finish on its own before it is aborted.
                    if (!thread.Join(500)) thread.Abort();

                    if (dataGridView_WorkflowSettings.SelectedRows.Count > 0)
                    {
                        bChangedItem = false;
                        dataGridView_WorkflowSettings.SelectedRows[0].Selected = false;
                    }

                    toDefault();
                }
                else if (bPasswordLockError)
                {
                    System.Windows.Forms.MessageBox.Show(this, resmgr.GetString("IDS_PASSWORD_LOCK_ERROR"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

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
                    System.Windows.Forms.MessageBox.Show(this, resmgr.GetString("IDS_PASSWORD_POLICY_ERROR"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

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
                    System.Windows.Forms.MessageBox.Show(this, resmgr.GetString("IDS_PASSWORD_EXPIRED_ERROR"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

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
                    // An authentication error returns straight away, so bChangedItem and the
                    // selection are left as they are.
                    if (authenticationError)
                    {
                        System.Windows.Forms.MessageBox.Show(this, resmgr.GetString("exc_authenticate_error"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        authenticationError = false;
                        return;
                    }

                    if (bDeleteWorkflowError)
                    {
                        System.Windows.Forms.MessageBox.Show(this, resmgr.GetString("exc_delete_error"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        bDeleteWorkflowError = false;
                    }
                    else if (bAccessError)
                    {
                        System.Windows.Forms.MessageBox.Show(this, resmgr.GetString("IDS_SET_ERROR"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        bAccessError = false;
                    }
                    else if (bMaxInfoError)
                    {
                        System.Windows.Forms.MessageBox.Show(this, resmgr.GetString("exc_list_max"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        bMaxInfoError = false;
                    }
                    else
                    {
                        // No error flag set means the delete succeeded, so pending edits are
                        // considered gone.
                        bChangedItem = false;
                        Activate();
                    }
                }

            }
            catch (SoapControllerException ex)
            {
                logger.Error("FrontPanelTemplateDlg : button_DeleteWorkflow_Click(): ex = " + ex.Message);

                if (progressBar.Showed) progressBar.Close();
                Activate();
                // Only an ACCESS_ERROR result code shows a message; other SOAP controller errors
                // are only logged.
                if (ex.ResultCode == "ACCESS_ERROR")
                {
                    System.Windows.Forms.MessageBox.Show(this, resmgr.GetString("IDS_SET_ERROR"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                logger.Error("FrontPanelTemplateDlg : button_DeleteWorkflow_Click(): ex = " + ex.Message);
                
                // Any other failure clears the table and reloads the list from the device so the
                // grid matches the device again.
                workflowSettingsDataSet.DataTable1.Clear();

                getWorkFlowData();
            }
        }

        /// <summary>
        /// The delete item is enabled only while a workflow row is selected.
        /// </summary>
        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            if (dataGridView_WorkflowSettings.SelectedRows.Count <= 0)
            {
                deleteWorkflowToolStripMenuItem.Enabled = false;
            }
            else
            {
                deleteWorkflowToolStripMenuItem.Enabled = true;
            }
        }

        private void deleteWorkflowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button_DeleteWorkflow_Click(sender, e);
        }

        /// <summary>
        /// Menus 2 and 3 disable the whole strip instead of single items when their grid has no
        /// selection.
        /// </summary>
        private void contextMenuStrip2_Opened(object sender, EventArgs e)
        {
            if (dataGridView_WorkflowDataList.SelectedRows.Count <= 0)
            {
                contextMenuStrip2.Enabled = false;
            }
            else
            {
                contextMenuStrip2.Enabled = true;
            }
        }

        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button_DataListUP_Click(sender, e);
        }

        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button_DataListDown_Click(sender, e);
        }

        private void deleteWorkflowItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnRemove_Click(sender, e);
        }

        private void contextMenuStrip3_Opened(object sender, EventArgs e)
        {
            if (dataGridView_ItemList.SelectedRows.Count <= 0)
            {
                contextMenuStrip3.Enabled = false;
            }
            else
            {
                contextMenuStrip3.Enabled = true;
            }
        }

        private void moveUpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            button_itemUP_Click(sender, e);
        }

        private void moveDownToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            button_itemDown_Click(sender, e);
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button_Delete_Click(sender, e);
        }

        private void dataGridView_WorkflowSettings_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < -1)
                return;
        }

        /// <summary>
        /// Removes any NUL character typed or pasted into the field, then marks the form as
        /// changed. The pattern is applied to one character at a time, so only U+0000 fails it.
        /// </summary>
        private void textBox_WorkflowName_TextChanged(object sender, EventArgs e)
        {
            Regex r = new Regex(@"^[\u0001-\uFFFF]*$");

            for (int i = 0; i < ((TextBox)sender).TextLength; ++i)
            {
                if (!r.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }			
            }

            bChangedItem = true;
        }

        private void textBox_OwnerName_TextChanged(object sender, EventArgs e)
        {
            Regex r = new Regex(@"^[\u0001-\uFFFF]*$");

            for (int i = 0; i < ((TextBox)sender).TextLength; ++i)
            {
                if (!r.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }

            bChangedItem = true;
        }

        private void textBox_Password_TextChanged(object sender, EventArgs e)
        {
            // Recorded so that later code can tell whether the publicity password was edited.
            m_bPublicityPWChanged = true;

            Regex r = new Regex(@"^[\u0001-\uFFFF]*$");

            for (int i = 0; i < ((TextBox)sender).TextLength; ++i)
            {
                if (!r.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }

            bChangedItem = true;
        }

        private void textBox_IPaddress_TextChanged(object sender, EventArgs e)
        {
            Regex r = new Regex(@"^[\u0001-\uFFFF]*$");

            for (int i = 0; i < ((TextBox)sender).TextLength; ++i)
            {
                if (!r.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }

            bChangedItem = true;
        }

        /// <summary>
        /// Keeps the share folder path to at most 80 bytes in Shift-JIS. The handler unsubscribes
        /// itself while trimming, because each Text assignment would otherwise re-enter it.
        /// </summary>
        private void textBox_ShareFolder_TextChanged(object sender, EventArgs e)
        {
            ((TextBox)sender).TextChanged -= new EventHandler(textBox_ShareFolder_TextChanged);
            Encoding enc = Encoding.GetEncoding("shift-jis");

            // Characters are removed just before the caret until the byte count fits. For example,
            // an 82-byte paste ending in a full-width character loses that one character, since it
            // counts as two bytes.
            while (80 < enc.GetByteCount(((TextBox)sender).Text))
            {
                int sel = ((TextBox)sender).SelectionStart - 1;
                if (sel < 0)
                {
                    sel = 0;
                }
                ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(sel, 1);
                ((TextBox)sender).SelectionStart = sel;
            }
            ((TextBox)sender).TextChanged += new EventHandler(textBox_ShareFolder_TextChanged);

            bChangedItem = true;
        }

        private void textBox_LoginUserName_TextChanged(object sender, EventArgs e)
        {
            Regex r = new Regex(@"^[\u0001-\uFFFF]*$");
            
            for (int i = 0; i < ((TextBox)sender).TextLength; ++i)
            {
                if (!r.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }

            bChangedItem = true;
        }

        private void textBox_LoginPassword_TextChanged(object sender, EventArgs e)
        {
            // Recorded so that later code can tell whether the login password was edited.
            m_bLoginUserPWChanged = true;

            Regex r = new Regex(@"^[\u0001-\uFFFF]*$");

            for (int i = 0; i < ((TextBox)sender).TextLength; ++i)
            {
                if (!r.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }

            bChangedItem = true;
        }

        private void textBox_FileName_TextChanged(object sender, EventArgs e)
        {
            // Strips the characters / * ? " < > | from the file name, one position at a time, and
            // leaves the caret where the character was removed.
            Regex r = new Regex(@"[\x2F\x2A\x3F\x22\x3C\x3E\x7C]+");

            for (int i = 0; i < ((TextBox)sender).TextLength; ++i)
            {
                if (r.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }

            bChangedItem = true;
        }

        private void FrontPanelTemplateDlg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                showHELP();
            }
        }

        /// <summary>
        /// Opens a fixed topic of the help file found at the application base directory plus the
        /// help_path resource. Failures are only logged.
        /// </summary>
        private void showHELP()
        {
            try
            {
                string filePath = AppDomain.CurrentDomain.BaseDirectory + resmgr.GetString("help_path");
                Help.ShowHelp(new Form(), filePath,
                              HelpNavigator.Topic, "108516.html");
            }
            catch (Exception ex)
            {
                logger.Error("MainList: button_Help_Click : ex = " + ex.Message);
            }
        }

        /// <summary>
        /// Switches between the black-and-white and colour/grayscale panels and copies settings
        /// across when the mode changes. Index 0 is black and white. The colour quality list is
        /// rebuilt through the file-type handler.
        /// </summary>
        private void comboBox_Color_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nIndex = comboBox_Color_mode.SelectedIndex;
            int nQuality;

            switch (nIndex)
            {
                case 0:
                    panelBlackWhite.Visible = true;
                    panelColorGrayscale.Visible = false; 
                    break;

                default:
                    panelBlackWhite.Visible = false;
                    panelColorGrayscale.Visible = true;
                    break;
            }

            // On HP-supported devices these option checkboxes are always disabled.
            if (m_deviceSettingsValue.SupportType == DeviceSettingsValue.SUPPORT_TYPE.HP_SUPPORT)
            {
                checkBox_ColorMode.Enabled = checkBox_Resolution.Enabled = checkBox_BWFiletype.Enabled = checkBox_BWOriginalImage.Enabled = checkBox_CFileType.Enabled = checkBox_COriginalImage.Enabled = checkBox_FileSeparation.Enabled = checkBox_Scanning.Enabled = false;
            }

            // The quality index is saved before the rebuild, because the rebuild can replace the
            // list and its selection.
            nQuality = comboBox_quality_Color.SelectedIndex;
            comboBox_filetype_Color_SelectedIndexChanged(sender, e); // quality UI 변경

            if (comboBox_Color_mode.SelectedIndex == 0)  // process colormode
            {
                comboBox_OriQuality_BW.SelectedIndex = comboBox_OriQuality_color.SelectedIndex;

                // When the colour file type is the special type, black and white falls back to
                // file type 1, if that combo is visible. bTODefault records the fallback so
                // switching back to colour copies the black-and-white type over as it is.
                if (((comboBox_filetype_Color.SelectedIndex == 3 || comboBox_filetype_Color.SelectedIndex == 2) && radioButtonOutputByPageOn.Checked) || (comboBox_filetype_Color.SelectedIndex == 2 && !radioButtonOutputByPageOn.Checked))
                {
                    if (comboBox_FileType_BW.Visible) comboBox_FileType_BW.SelectedIndex = 1;
                    bTODefault = true;
                }
                else
                {
                    // Otherwise the colour file type is copied to black and white only when black
                    // and white is still at index 0.
                    if (comboBox_FileType_BW.SelectedIndex == 0)
                    {
                        comboBox_FileType_BW.SelectedIndex = comboBox_filetype_Color.SelectedIndex;
                        bTODefault = false;
                    }
                }
            }
            else
            {
                // Black-and-white original quality index 3 maps to colour index 0, and any other
                // index is copied unchanged.
                if (comboBox_OriQuality_BW.SelectedIndex == 3)
                {
                    comboBox_OriQuality_color.SelectedIndex = 0;
                }
                else
                {
                    comboBox_OriQuality_color.SelectedIndex = comboBox_OriQuality_BW.SelectedIndex;
                }

                // After a fallback the black-and-white file type always overrides the colour one.
                // Without a fallback, it does so only when it isn't index 0.
                if (bTODefault)
                {
                    comboBox_filetype_Color.SelectedIndex = comboBox_FileType_BW.SelectedIndex;
                }
                else
                {
                    if (comboBox_FileType_BW.SelectedIndex != 0)
                    {
                        comboBox_filetype_Color.SelectedIndex = comboBox_FileType_BW.SelectedIndex;
                    }
                }

                // If the colour file type ends up as the special type, the quality saved before
                // the rebuild is restored instead of the middle entry the rebuild picks.
                if ((comboBox_filetype_Color.SelectedIndex == 3 && radioButtonOutputByPageOn.Checked) || (comboBox_filetype_Color.SelectedIndex == 2 && !radioButtonOutputByPageOn.Checked))
                {
                    comboBox_quality_Color.SelectedIndex = nQuality;  
                }
                bTODefault = false;
            }

            bChangedItem = true;
        }

        /// <summary>
        /// Rebuilds the colour file-type list for the output-by-page setting and remaps the old
        /// index to the same entry in the new list. The quality index is then put back.
        /// </summary>
        private void outputByPageCheckedChanged(object sender, EventArgs e)
        {
            int FileType = -1;
            int nQuality = -1;

            FileType = comboBox_filetype_Color.SelectedIndex;
            nQuality = comboBox_quality_Color.SelectedIndex;

            comboBox_filetype_Color.Items.Clear();

            if (radioButtonOutputByPageOn.Checked)
            {
                foreach (string item in slstDefaultFileType)
                {
                    comboBox_filetype_Color.Items.Add(item);
                }

                // With the mode on the list has every default, so old index 2, which was the
                // fourth default in the shorter list, becomes 3. Indexes 0 and 1 stay the same.
                if (FileType == 2) FileType = 3;
            }
            else
            {
                foreach (string item in slstDefaultFileType)
                {
                    if (item != slstDefaultFileType[2]) comboBox_filetype_Color.Items.Add(item);
                }

                // With the mode off the third default is left out. Old index 2 has no place in the
                // new list and falls back to 0, and old index 3 moves up to 2.
                if (FileType == 2) 
                    FileType = 0;
                else if (FileType == 3) FileType = 2;
            }

            comboBox_filetype_Color.SelectedIndex = FileType;

            comboBox_quality_Color.SelectedIndex = nQuality;
            bChangedItem = true;
        }

        private void comboBox_Resolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            bChangedItem = true;
        }

        private void comboBox_FileType_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            bChangedItem = true;
            // Mirrors the black-and-white file type into the colour combo, which in turn rebuilds
            // the quality list.
            comboBox_filetype_Color.SelectedIndex = comboBox_FileType_BW.SelectedIndex;
        }

        private void comboBox_OriQuality_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            bChangedItem = true;
        }

        private void comboBox_quality_Color_SelectedIndexChanged(object sender, EventArgs e)
        {
            bChangedItem = true;
        }

        private void checkBox_Continuous_scanning_CheckedChanged(object sender, EventArgs e)
        {
            bChangedItem = true;
        }

        /// <summary>
        /// Asks about unsaved edits only when the user moves rows inside the workflow grid itself.
        /// Row changes caused by code while another control is active pass without a prompt.
        /// </summary>
        private void dataGridView_WorkflowSettings_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (this.ActiveControl != dataGridView_WorkflowSettings) return;

            if (bChangedItem)
            {
                if (System.Windows.Forms.MessageBox.Show(this, resmgr.GetString("IDS_SAVE_LIST_CHANGE_OK"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Cancel)
                {
                    // Cancelling the prompt cancels validation, which keeps the current row
                    // selected so its edits remain.
                    e.Cancel = true;
                }
                else
                {
                    bChangedItem = false;
                }
            }
        }
    }
}
