using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using SELLELOR.Applications.MainDialog.Application;

namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
    partial class FrontPanelTemplateDlg
    {
        private void FrontPanelTemplateDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bChangedItem)
            {
                ConfirmationDlg content = new ConfirmationDlg(resmgr.GetString("IDS_SAVE_SETTINGS"), resmgr.GetString("IDS_WORKFLOW"));
                DialogResult dialogResult = content.ShowDialog(this);
                if (dialogResult == DialogResult.Yes)
                {
					button_ApplyToList_Click(sender, e);
					if (bErrorSettings){ e.Cancel = true; }
				}
                else if (dialogResult == DialogResult.No) bChangedItem = false;
                else e.Cancel = true;
            }
		}

		private void textBox_WorkflowName_Validated(object sender, EventArgs e)
		{
			string work = this.textBox_WorkflowName.Text;
            work = work.Trim();
        }

		private void textBox_OwnerName_Validated(object sender, EventArgs e)
		{
			string work = this.textBox_OwnerName.Text;
            work = work.Trim();
        }

		private void textBox_ShareFolder_Validated(object sender, EventArgs e)
		{
			string work = this.textBox_ShareFolder.Text;
            work = work.Trim();
        }

		private void textBox_FileName_Validated(object sender, EventArgs e)
		{
			string work = this.textBox_FileName.Text;
            work = work.Trim();
        }

		private void textBox_Password_Validated(object sender, EventArgs e)
		{
			string work = this.textBox_Password.Text;
            work = work.Trim();
        }

		private void textBox_IPaddress_Validated(object sender, EventArgs e)
		{
			string work = this.textBox_IPaddress.Text;
            work = work.Trim();
        }

		private void textBox_LoginUserName_Validated(object sender, EventArgs e)
		{
			string work = this.textBox_LoginUserName.Text;
            work = work.Trim();
        }

		private void textBox_LoginPassword_Validated(object sender, EventArgs e)
		{
			string work = this.textBox_LoginPassword.Text;
            work = work.Trim();
        }

        private void comboBox_OriQuality_color_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_OriQuality_BW.SelectedIndex = comboBox_OriQuality_color.SelectedIndex;
            bChangedItem = true;
        }
      
        private void checkBox3_CheckedChanged(object sender, System.EventArgs e)
        {
            bChangedItem = true;
        }
        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            bChangedItem = true;
        }
        private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
        {
            bChangedItem = true;
        }
        private void checkBox4_CheckedChanged(object sender, System.EventArgs e)
        {
            bChangedItem = true;
        }
        private void checkBox5_CheckedChanged(object sender, System.EventArgs e)
        {
            bChangedItem = true;
        }
        private void checkBox9_CheckedChanged(object sender, System.EventArgs e)
        {
            bChangedItem = true;
        }
        private void checkBox6_CheckedChanged(object sender, System.EventArgs e)
        {
            bChangedItem = true;
        }
        private void checkBox7_CheckedChanged(object sender, System.EventArgs e)
        {
            bChangedItem = true;
        }
        private void checkBox8_CheckedChanged(object sender, System.EventArgs e)
        {
            bChangedItem = true;
        }

        public static string getLocalPCAddress()
        {
            string retVal = "";
            try{
                System.Net.IPHostEntry localip = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
                foreach(System.Net.IPAddress ip in localip.AddressList){
                    if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork){
                        // If the IP address is 127.0.0.1, try the next address.
                        if (ip.ToString() != "127.0.0.1"){ retVal = ip.ToString(); break; }
                    }else if(ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6){
                        retVal = ip.ToString();
                    }                            
                }

            }catch(ArgumentNullException exception){
                logger.Error("FrontPanelTemplateDlg : getLocalPCAddress(): ArgumentNullException = "+exception.Message);
            }catch(ArgumentOutOfRangeException exception){
                logger.Error("FrontPanelTemplateDlg : getLocalPCAddress(): ArgumentOutOfRangeException = "+exception.Message);
            }catch(System.Net.Sockets.SocketException exception){
                logger.Error("FrontPanelTemplateDlg : getLocalPCAddress(): SocketException = "+exception.Message);
            }catch(ArgumentException exception){
                logger.Error("FrontPanelTemplateDlg : getLocalPCAddress(): ArgumentException = "+exception.Message);
		    }catch(System.Exception exception){
                logger.Error("FrontPanelTemplateDlg : getLocalPCAddress(): Exception = "+exception.Message);
            }

            return retVal;
        }

        public static string getFullUsername()
        {
            string fullUsername = string.Empty;

            try {
                string username = System.Environment.GetEnvironmentVariable("USERNAME");
                string domain = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().DomainName;
                if (domain == string.Empty)
                    domain = System.Environment.MachineName;
                fullUsername = username;
            } catch (System.Net.NetworkInformation.NetworkInformationException ex) {
                logger.Error("FrontPanelTemplateDlg : getFullUsername() : NetworkInformationException: " + ex.Message);
                return string.Empty;
            } catch (System.Exception ex) {
                logger.Error("FrontPanelTemplateDlg : getFullUsername() : Exception: " + ex.Message);
                return string.Empty;
            }

            return fullUsername;
        }

        private void FrontPanelTemplateDlg_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            showHELP();
        }

        private void checkBoxAccessSettings_CheckedChanged(object sender, EventArgs e)
        {
            if (PostEndProcess()) return;

            label_Password.Enabled = textBox_Password.Enabled = false;

            if (m_deviceSettingsValue.SupportType == SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.SUPPORT_TYPE.SELLELOR) {
                if (checkBoxAccessSettings.Checked) { label_Password.Enabled = textBox_Password.Enabled = true; }
            } else {
                if (m_bAuthenticationMode) { if (checkBoxAccessSettings.Checked) { label_Password.Enabled = textBox_Password.Enabled = true;} }
            }

            bChangedItem = true;
        }

        private void buttonAddControl_Click(System.Object sender, System.EventArgs e)
        {
			logger.Debug("FrontPanelTemplateDlg : buttonAddControl_Click() was called...");

			try {
                DataGridViewRow selectedControl = null;
				if (dataGridView_WorkflowDataList.SelectedRows.Count > 0) selectedControl = dataGridView_WorkflowDataList.SelectedRows[0];
				m_workflowControlDlg.Mode = ControlDlg.mode.ADD_CONTROL;
				m_workflowControlDlg.Control = selectedControl;
				m_workflowControlDlg.ControlValuesList = ControlValues;

                DialogResult result = m_workflowControlDlg.ShowDialog(this);
                if (result == DialogResult.OK){
                    if (isMaxNumberOfControlsReached()) return;
                    if (!isNewControlTitleUnique(m_workflowControlDlg.Title)) return;
					if(m_workflowControlDlg.Type == 0) m_Items.Add(m_workflowControlDlg.Title, setDefaultItems());
                    else m_Items.Add(m_workflowControlDlg.Title, new List<string>()); 

					workflowSettingsDataSet.DataTable2.AddDataTable2Row(m_workflowControlDlg.Title, m_workflowControlDlg.Type, m_workflowControlDlg.Instruction, 0);
                    m_workflowControlDlg.saveComboListData();

                    dataGridView_WorkflowDataList.ClearSelection();
                    dataGridView_WorkflowDataList.Rows[dataGridView_WorkflowDataList.Rows.Count - 1].Selected = true;
                    dataGridView_WorkflowDataList.FirstDisplayedScrollingRowIndex = dataGridView_WorkflowDataList.Rows.Count - 1;
                    disableAddControls();
                    bChangedItem = true;
                }
            }catch(Exception exception){
                logger.Error("FrontPanelTemplateDlg : buttonAddControl_Click(): ex = "+exception.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }finally{
                m_workflowControlDlg.resetProperties();
			} 
        }
        private void buttonEditControl_Click(System.Object sender, System.EventArgs e)
        {
			logger.Debug("FrontPanelTemplateDlg : buttonEditControl_Click() was called...");
			try {
				if (dataGridView_WorkflowDataList.SelectedRows.Count <= 0) return;

				DataGridViewRow selectedControl = null;
                selectedControl = dataGridView_WorkflowDataList.SelectedRows[0];
                int nCount = dataGridView_WorkflowDataList.SelectedRows[0].Index;

				int nIndex = getIndexOfControlFromDataSet(selectedControl);
                if (nIndex == -1) return;

				m_workflowControlDlg.Mode = ControlDlg.mode.EDIT_CONTROL;
				m_workflowControlDlg.Control = selectedControl;
                m_workflowControlDlg.InstructionMessage = getInstruction(selectedControl.Cells[2].Value.ToString());
                m_workflowControlDlg.ControlValuesList = EditControlValues;
                DialogResult result = m_workflowControlDlg.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    if(!isEditedControlTitleUnique(m_workflowControlDlg.Title, nIndex)) return;
                    // Item List is replaced.
                    if (m_workflowControlDlg.Type == 0 ) {
						if (m_Items.Contains(selectedControl.Cells[2].Value)) m_Items.Remove(selectedControl.Cells[2].Value);
						m_Items.Add(m_workflowControlDlg.Title, setDefaultItems());
						itemlist(true);
					} else {
						if (m_Items.Contains(selectedControl.Cells[2].Value)) m_Items.Remove(selectedControl.Cells[2].Value);
						m_Items.Add(m_workflowControlDlg.Title, new List<string>() );
						workflowSettingsDataSet.DataTable3.Clear();
						itemlist(false);
					}
                    setNewControlValuesFromDialog(selectedControl.Cells[2].Value);
                    m_workflowControlDlg.saveComboListData();

					if (m_workflowControlDlg.ItemChanged) {
						bChangedItem = true;
					}
				}
				dataGridView_WorkflowDataList.ClearSelection();
				dataGridView_WorkflowDataList.Rows[nCount].Selected = true;
				dataGridView_WorkflowDataList.FirstDisplayedScrollingRowIndex = nCount;
			}catch(Exception exception){
                logger.Error("FrontPanelTemplateDlg : buttonEditControl_Click(): ex = "+exception.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }finally{
                m_workflowControlDlg.resetProperties();
			}
        }

        private List<string> setDefaultItems()
        {
            List<string> workitems = new List<string>();

            if (m_workflowControlDlg.Mode == ControlDlg.mode.ADD_CONTROL || ( m_workflowControlDlg.Mode == ControlDlg.mode.EDIT_CONTROL && workflowSettingsDataSet.DataTable3.Count <= 0 ) ) {
                workitems.Add("item1");
                workflowSettingsDataSet.DataTable3.AddDataTable3Row("item1");
            } else {
                foreach (DataRow row in workflowSettingsDataSet.DataTable3.Rows) workitems.Add(row[0].ToString());
            }
            return workitems;
        }

        private string getAccessSettingsFromControl()
        {
            return checkBoxAccessSettings.Checked == true ? resmgr.GetString("IDS_ACCESS_SETTINGS_PUBLISHED") : resmgr.GetString("IDS_ACCESS_SETTINGS_NONE");
        }

        private bool isMaxNumberOfControlsReached()
        {
            bool fullbool = false;
            if(workflowSettingsDataSet.DataTable2.Rows.Count >= models.Workflow_item_max){
                fullbool = true;
                MessageBox.Show(this, resmgr.GetString("exc_list_max"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return fullbool;
        }
        private void disableAddControls()
        {
            if (workflowSettingsDataSet.DataTable2.Rows.Count >= models.Workflow_item_max) buttonAddControl.Enabled = false;
            else buttonAddControl.Enabled = true;
        }
        private bool isNewControlTitleUnique(string newControlTitle)
        {
            bool bUnique = true;
            foreach(DataRow row in workflowSettingsDataSet.DataTable2.Rows){
                if(row[0].ToString().Equals(newControlTitle)){
                    bUnique = false;
                    MessageBox.Show(this, resmgr.GetString("exc_list_ovewrite"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            return bUnique;
        }
        private bool isEditedControlTitleUnique(string sNewControlTitle, int nEditedControlIndex)
        {
            bool bResult = true;
            int nDataTableIndex = 0;

            foreach (DataRow row in workflowSettingsDataSet.DataTable2.Rows)
            {
                if (row[0].ToString().Equals(sNewControlTitle) && nEditedControlIndex != nDataTableIndex)
                {
                    MessageBox.Show(this, resmgr.GetString("exc_list_ovewrite"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bResult = false;
                    break;
                }
                nDataTableIndex++;
            }

            return bResult;
        }

        private int getControlProperty()
        {
            int tmpControlProperty = 0;
            if (!radioButton_oneitem.Checked) if (radioButton_multipleitem.Checked) tmpControlProperty |= 1;
            if (checkBox_NewItem.Checked) tmpControlProperty |= nNEWITEM;
            if (checkBox_noselect.Checked) tmpControlProperty |= 16;
            return tmpControlProperty;
        }

        private int getIndexOfControlFromDataSet(DataGridViewRow selectedControl)
        {
            int nIndex = -1;

			if (selectedControl != null) {
				foreach( DataRow row in workflowSettingsDataSet.DataTable2.Rows ){
					nIndex ++;
					if( row[0].ToString().Equals( selectedControl.Cells[2].Value ) )                {
						break;
					}
				}
			} 
            return nIndex;
        }

        private string getInstruction(string itemName)
        {
            string instructMsg = "";
            foreach (DataRow row in workflowSettingsDataSet.DataTable2.Rows)
            {
                if (row[0].ToString().Equals(itemName))
                {
                    instructMsg = row[2].ToString();
                    break;
                }
            }

            return instructMsg;
        }

        private void setNewControlValuesFromDialog(Object sTitle)
        {
            foreach (DataRow row in workflowSettingsDataSet.DataTable2.Rows)
            {
                if (row[0] == sTitle)
                {
                    row[1] = m_workflowControlDlg.Type;
                    row[0] = m_workflowControlDlg.Title;
                    row[2] = m_workflowControlDlg.Instruction;
                    row[3] = getControlProperty();
                    workflowSettingsDataSet.DataTable2.AcceptChanges();
                    break;
                }
            }
        }

        private void buttonAddItem_Click(System.Object sender, System.EventArgs e)
        {
			logger.Debug("FrontPanelTemplateDlg : buttonAddItem_Click() was called...");
			try {
				if (dataGridView_WorkflowDataList.SelectedRows.Count <= 0) return;

				string sKey = dataGridView_WorkflowDataList.SelectedRows[0].Cells[2].Value.ToString();
				m_workflowItemDlg.Mode = InputDlg.mode.ADD_ITEM;
				m_workflowItemDlg.DialogTitle = resmgr.GetString("IDS_ADD_ITEM_TITLE");
                m_workflowItemDlg.InputValuesList = ItemValues;
                DialogResult result = m_workflowItemDlg.ShowDialog();
				if (result == DialogResult.OK){
					if(isMaxNumberofItemsReached()) return;
					if(!isNewItemNameUnique(m_workflowItemDlg.InputValue)) return;
                    workflowSettingsDataSet.DataTable3.AddDataTable3Row(m_workflowItemDlg.InputValue);
					m_Items.Remove(sKey);
					m_Items.Add(sKey, getNewItemsFromDataSet());
					dataGridView_ItemList.ClearSelection();
					dataGridView_ItemList.Rows[dataGridView_ItemList.Rows.Count - 1].Selected = true;
					dataGridView_ItemList.FirstDisplayedScrollingRowIndex = dataGridView_ItemList.Rows.Count - 1;
					disableAddItem();
                    bChangedItem = true;
				}
			}catch(Exception exception){
                logger.Error("FrontPanelTemplateDlg : buttonAddItem_Click(): ex = "+exception.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}finally{
				m_workflowItemDlg.InputValue = string.Empty;
			}
        }

        private bool isMaxNumberofItemsReached()
        {
            bool fullbool = false;
            if(workflowSettingsDataSet.DataTable3.Rows.Count >= models.Workflow_itemlist_max){
                fullbool = true;
                MessageBox.Show(this, resmgr.GetString("exc_list_max"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return fullbool;
        }
        private void disableAddItem()
        {
            if(dataGridView_WorkflowDataList.SelectedRows[0].Cells[1].Value.ToString( ) == 0.ToString()){
                if (workflowSettingsDataSet.DataTable3.Rows.Count >= models.Workflow_itemlist_max) buttonAddItem.Enabled = false;
                else buttonAddItem.Enabled = true;
            }else{
                buttonAddItem.Enabled = false;
            }
        }
        private bool isNewItemNameUnique(string sName)
        {
			bool bUnique = true;
			foreach(DataRow row in  workflowSettingsDataSet.DataTable3.Rows){
                if(row[0].ToString().Equals(sName)){
                    bUnique = false;
                    MessageBox.Show(this, resmgr.GetString("exc_list_ovewrite"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            return bUnique;
        }

        private void disableNewWorkflow()
        {
			int nTmp = getDataCountOnDevice(true);
            if(nTmp >= models.Workflow_Max) button_AddWorkflow.Enabled = false;
            else button_AddWorkflow.Enabled = true;
        }

        private void buttonEditItem_Click(System.Object sender, System.EventArgs e)
        {
			logger.Debug("FrontPanelTemplateDlg : buttonEditItem_Click() was called...");
			try {
				if (dataGridView_ItemList.SelectedRows.Count <= 0) return;

				string sKey = dataGridView_WorkflowDataList.SelectedRows[0].Cells[2].Value.ToString();
				DataGridViewRow selectedItem = null;
                selectedItem = dataGridView_ItemList.SelectedRows[0];
                int nIndex = getIndexOfItemFromDataSet(selectedItem);
                if (nIndex == -1) return;

				m_workflowItemDlg.Mode = InputDlg.mode.EDIT_ITEM;
				m_workflowItemDlg.DialogTitle = resmgr.GetString("IDS_EDIT_ITEM_TITLE");
				m_workflowItemDlg.InputValue = selectedItem.Cells[ItemDlg.INDEX_ITEM].Value.ToString();
                m_workflowItemDlg.InputValuesList = ItemValues;

                DialogResult result = m_workflowItemDlg.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    if(!isEditedItemNameUnique(m_workflowItemDlg.InputValue, nIndex)) return;

					// Item List is replaced.
					setNewItemValueFromDialog(selectedItem.Cells[ItemDlg.INDEX_ITEM].Value);
					m_Items.Remove(sKey);
					m_Items.Add(sKey, getNewItemsFromDataSet() );
					if (m_workflowItemDlg.ValueChanged) bChangedItem = true;
				}
				dataGridView_ItemList.Refresh();
				dataGridView_ItemList.FirstDisplayedScrollingRowIndex = selectedItem.Index;
            }catch(Exception exception){
                logger.Error("FrontPanelTemplateDlg : buttonEditItem_Click(): ex = "+exception.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }finally{
                m_workflowItemDlg.InputValue = string.Empty;
			}
        }

        private int getIndexOfItemFromDataSet(DataGridViewRow editedItem)
        {
            int nIndex = -1;

			if (editedItem != null) {
				foreach( DataRow row in workflowSettingsDataSet.DataTable3.Rows ){
					nIndex ++;
					if( row[0].ToString().Equals( editedItem.Cells[ItemDlg.INDEX_ITEM].Value.ToString() ) ){
						break;
					}
				}
			} 
            return nIndex;
        }

        private bool isEditedItemNameUnique(string sNewItemName, int nEditedItemIndex)
        {
            bool bResult = true;
            int nDataTableIndex = 0;

		    foreach (DataRow row in workflowSettingsDataSet.DataTable3.Rows)
            {
                if (row[0].ToString().Equals(sNewItemName) && nEditedItemIndex != nDataTableIndex)
                {
                    MessageBox.Show(this, resmgr.GetString("exc_list_ovewrite"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bResult = false;
                    break;
                }
                nDataTableIndex++;

            }

            return bResult;
        }

        private void setNewItemValueFromDialog(Object sName)
        {
            foreach (DataRow row in workflowSettingsDataSet.DataTable3.Rows)
            {
                if (row[0] == sName)
                {
                    row[0] = m_workflowItemDlg.InputValue;
                    break;
                }
            }
        }

        private List<string> getNewItemsFromDataSet()
        {
			List<string> workitems = new List<string>();

			if(workflowSettingsDataSet.DataTable3.Rows.Count > 0) {
				foreach(DataRow row in workflowSettingsDataSet.DataTable3.Rows)
				{
					workitems.Add(row[0].ToString());
				}
			}
			return workitems;
        }

        private void dataGridView_WorkflowDataList_CellFormatting(Object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0) {
                e.Value = e.RowIndex + 1;
            }
            if (e.ColumnIndex == 1) {
                if (e.Value != null){
                    e.Value = ControlDlg.getTypeName(System.Convert.ToInt32(e.Value.ToString()));
                }
            }
        }

        private void dataGridView_ItemList_CellFormatting(Object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0) {
                e.Value = e.RowIndex + 1;
            }
        }

        private void radioButtonOutputByPageOn_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            outputByPageCheckedChanged(sender, e);
        }

        private void radioButtonOutputByPageOff_CheckedChanged(System.Object sender, System.EventArgs e)
        {
		}

        private void radioButton_oneitem_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            setItemControlSettings();
            //  For the radio button checknanged dose not call the changedsetting, thereby the MultiLimit-no setting change was not draw.
            bPropertyChanged = true;
        }

        private void radioButton_multipleitem_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            setItemControlSettings();
            //  For the radio button checknanged dose not call the changedsetting, thereby the MultiLimit-no setting change was not draw.
            bPropertyChanged = true;
        }

        private void checkBox_noselect_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            setItemControlSettings();
        }

        private void checkBox_NewItem_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            setItemControlSettings();
        }

        private void setItemControlSettings()
        {
            if (dataGridView_WorkflowDataList.SelectedRows.Count > 0){
                dataGridView_WorkflowDataList.SelectedRows[0].Cells[4].Value = getControlProperty();
            }
        }

        private void checkBoxAccessSettings_EnabledChanged(System.Object sender, System.EventArgs e)
        {
            if (checkBoxAccessSettings.Enabled) {
                labelPublished.Enabled = true;
            } else {
                labelPublished.Enabled = false;
            }
        }

        private void dataGridView_WorkflowSettings_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hitInfo = dataGridView_WorkflowSettings.HitTest(e.X, e.Y);

            if (e.Button == MouseButtons.Right)
            {
                if (hitInfo.RowIndex <  0) return;
				if (hitInfo.RowIndex >= dataGridView_WorkflowSettings.Rows.Count) return;

                bool bRow = false;
                if (dataGridView_WorkflowSettings.SelectedRows.Count == 1){
                    if ( hitInfo.RowIndex == dataGridView_WorkflowSettings.SelectedRows[0].Index){
                        bRow = true;
                    }
                }

                if (!bRow){
                    if (bChangedItem){
                        if (MessageBox.Show(this, resmgr.GetString("IDS_SAVE_LIST_CHANGE_OK"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel) {
                            fromRtoL = true;
                            return;
                        }
                        bChangedItem = false;
                    }
                }

                dataGridView_WorkflowSettings.Rows[hitInfo.RowIndex].Selected = true;
                Activate();
                contextMenuStrip1.Show(this.dataGridView_WorkflowSettings, e.Location);
            }

            prevIndex = hitInfo.RowIndex;
        }

        private void dataGridView_WorkflowDataList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hitInfo = dataGridView_WorkflowDataList.HitTest(e.X, e.Y);
                if (hitInfo.RowIndex < 0)    return;
                if (hitInfo.RowIndex >= dataGridView_WorkflowDataList.Rows.Count)  return;
                dataGridView_WorkflowDataList.ClearSelection();
                dataGridView_WorkflowDataList.Rows[hitInfo.RowIndex].Selected = true;
            }		
        }

        private void dataGridView_ItemList_MouseDown(object sender, MouseEventArgs e)
        {
			if( e.Button == MouseButtons.Right ){
				DataGridView.HitTestInfo hitInfo = dataGridView_ItemList.HitTest( e.X, e.Y );
				if (hitInfo.RowIndex < 0)       return;
				if (hitInfo.RowIndex >= dataGridView_ItemList.Rows.Count) return;
				dataGridView_ItemList.ClearSelection();
				dataGridView_ItemList.Rows[hitInfo.RowIndex].Selected = true;
			}
        }

		private void button_Close_Click(object sender, EventArgs e)
		{
		}

		private void checkBox_noselect_Click(object sender, EventArgs e)
		{
			bChangedItem = true;
		}

		private void checkBox_NewItem_Click(object sender, EventArgs e)
		{
			bChangedItem = true;
		}

		private void radioButton_multipleitem_Click(object sender, EventArgs e)
		{
			if (bPropertyChanged) bChangedItem = true;
		}

		private void radioButton_oneitem_Click(object sender, EventArgs e)
		{
			if (bPropertyChanged) bChangedItem = true;
		}
    }
}
