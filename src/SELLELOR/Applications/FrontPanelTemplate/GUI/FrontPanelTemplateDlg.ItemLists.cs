/*
 * Event handlers for a dialog with two grids: a workflow data list backed by DataTable2 and an
 * item list backed by DataTable3, which holds the choices of the selected workflow entry. The
 * m_Items collection keeps each entry's choice list, keyed by the name in cell 2 of its workflow
 * row. Selecting a workflow row loads that entry's items into DataTable3 and sets the radio
 * buttons and check boxes from the row's mode bits. The reorder buttons swap cell values between
 * adjacent grid rows, move the selection with them and rerun the selection logic; removal deletes
 * DataTable2 rows together with their m_Items entries. Removing and reordering entries set
 * bChangedItem, and the file also handles share-folder browsing and checking a workflow number
 * against DataTable1.
 */
namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Text;
	using System.IO;
	using System.Resources;
	using System.Windows.Forms;
	using System.Xml.Schema;
	using log4net;
	using log4net.Config;
	using SELLELOR.Applications.MainDialog.GUI;
	using SELLELOR.Data.FolderOperator;
	using SELLELOR.Controller.SendFileController;
	using SELLELOR.Applications.FrontPanelTemplate.Properties;
	using System.Collections.Generic;

	public partial class FrontPanelTemplateDlg : System.Windows.Forms.Form
	{
		#region Event Handlers

		/// <summary>
		/// Moves the selected choice one row down by swapping only the item-text cell with the row
		/// below; the DataTable3 rows are not reordered directly.
		/// </summary>
		private void button_itemDown_Click(object sender, System.EventArgs e)
		{
			logger.Debug("FrontPanelTemplateDlg : button_itemDown_Click() was called...");
			string strItemName = null;
			int nModeSelect = -1;
			try
			{
				// Swapping needs at least two items; with zero or one item the handler does
				// nothing.
				if (this.workflowSettingsDataSet.DataTable3.Rows.Count > 1)
				{
					nModeSelect = dataGridView_ItemList.SelectedRows[0].Index;
					strItemName = (string)dataGridView_ItemList.SelectedRows[0].Cells[ItemDlg.INDEX_ITEM].Value;
				}
				else
				{
					return;
				}

				// Nothing to swap below the last row; e.g. with 3 items and index 2 selected, 2 >=
				// 3 - 1 and the handler returns.
				if (nModeSelect >= this.workflowSettingsDataSet.DataTable3.Rows.Count - 1)
					return;

				// The sort arrow is cleared because the list now has a manual order rather than a
				// sorted one.
				dataGridView_ItemList.Columns[0].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;

				// The selected row takes the next row's text, then the saved strItemName goes into
				// the next row, completing the swap.
				this.dataGridView_ItemList.Rows[nModeSelect].Cells[ItemDlg.INDEX_ITEM].Value = this.dataGridView_ItemList.Rows[nModeSelect + 1].Cells[ItemDlg.INDEX_ITEM].Value.ToString().Clone();

				this.dataGridView_ItemList.Rows[nModeSelect + 1].Cells[ItemDlg.INDEX_ITEM].Value = strItemName;

				// The selection follows the moved item, so pressing the button again keeps moving
				// the same choice down.
				foreach (DataGridViewRow row in dataGridView_ItemList.SelectedRows)
				{
					row.Selected = false;
				}

				dataGridView_ItemList.Rows[nModeSelect + 1].Selected = true;

				this.dataGridView_ItemList.FirstDisplayedScrollingRowIndex = nModeSelect + 1;

				// Refreshes the choice-related controls for the new selection, and the new order
				// is kept for the selected control, as in button_itemUP_Click.
				dataGridView_ItemList_Click(sender, e);
				// The key is the name in cell 2 of the selected workflow row, the same key the
				// workflow selection handler reads the list back with; with no workflow row
				// selected this line throws and the catch below reports it.
				m_Items[dataGridView_WorkflowDataList.SelectedRows[0].Cells[2].Value.ToString()] = getNewItemsFromDataSet();

			}
			catch (Exception ex1)
			{
				// Any failure is logged and shown as one generic error message; changes already
				// made to the grid are not undone.
				logger.Error("FrontPanelTemplateDlg : button_itemDown_Click(): ex = " + ex1.Message);
				MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// A selection change is handled the same way as a click on the item list.
		/// </summary>
		private void dataGridView_ItemList_SelectionChanged(object sender, System.EventArgs e)
		{
			dataGridView_ItemList_Click(sender, e);
		}

		/// <summary>
		/// Rebuilds the item list and all entry-related controls from the selected workflow row,
		/// reading the name from cell 2, the type from cell 1 and the mode flags from cell 4.
		/// </summary>
		private void dataGridView_WorkflowDataList_SelectionChanged(object sender, System.EventArgs e)
		{
			logger.Debug("FrontPanelTemplateDlg : dataGridView_WorkflowDataList_SelectionChanged() was called...");
			try
			{

				// Any earlier validation error on the selection list label is cleared whenever the
				// selection changes.
				this.errorProvider1.SetError(this.labelSelectionList, "");


				// With no workflow row selected, every control that acts on a row is disabled and
				// the item table is emptied.
				if (this.dataGridView_WorkflowDataList.SelectedRows.Count <= 0)
				{
					this.itemlist(false);
					this.button_DataListUP.Enabled = false;
					this.button_DataListDown.Enabled = false;
					this.buttonEditControl.Enabled = false;
					this.btnRemove.Enabled = false;

					this.workflowSettingsDataSet.DataTable3.Clear();
					return;	// expected not found
				}

				String name = this.dataGridView_WorkflowDataList.SelectedRows[0].Cells[2].Value.ToString();

				// The mode value is a bit set: 0x01 picks multiple-choice, 0x10 ticks the
				// no-select box and nNEWITEM ticks the new-item box; e.g. mode 0x11 checks the
				// multiple-item radio button and the no-select box.
				int mode = Convert.ToInt32(this.dataGridView_WorkflowDataList.SelectedRows[0].Cells[4].Value);

				// Both check boxes are reset first so flags from the previously selected row do
				// not carry over when their bits are clear.
				this.checkBox_NewItem.Checked = this.checkBox_noselect.Checked = false;
				buttonEditControl.Enabled = btnRemove.Enabled = radioButton_oneitem.Checked = true;

				if ((mode & 0x01) != 0)
				{
					// bPropertyChanged stays true only while the radio button is set and is reset
					// to false right after the if/else.
					this.bPropertyChanged = true;
					this.radioButton_multipleitem.Checked = true;
				}
				else
				{
					this.bPropertyChanged = true;

					this.radioButton_oneitem.Checked = true;
				}

				this.bPropertyChanged = false;

				if ((mode & 0x10) != 0)
				{
					this.checkBox_noselect.Checked = true;
				}

				if ((mode & nNEWITEM) != 0)
				{
					this.checkBox_NewItem.Checked = true;
				}

				
				List <string>  listItems = new List<string> ();
				
				// The entry's stored list is cast to List<string>; if it is null or empty, the
				// table below stays empty.
				listItems = (List<string>)this.m_Items[name];

				// DataTable3 is cleared before refilling so items of the previous entry never stay
				// in the list.
				this.workflowSettingsDataSet .DataTable3.Clear ();

				// Only entries whose type cell reads "0" get an editable item list; the string
				// comparison works whether the cell holds an int or the string written by the
				// reorder handlers.
				if (this.dataGridView_WorkflowDataList.SelectedRows[0].Cells[1].Value.ToString() == "0")
				{
					if (listItems != null && listItems.Count > 0)
					{
						foreach (string item in listItems)
						{
							workflowSettingsDataSet.DataTable3.AddDataTable3Row(item);
						}
					}
					// Accepting changes marks the loaded rows as unchanged, so they do not count
					// as pending edits.
					this.workflowSettingsDataSet.DataTable3.AcceptChanges();
					this.itemlist(true);
				}
				else
				{
					this.itemlist (false ) ;
				}

				itemListSelect(sender, e);

				disableAddItem();

				// Selecting several workflow rows overrides the single-row setup above: the item
				// list, edit and both reorder buttons are disabled.
				if (this.dataGridView_WorkflowDataList.SelectedRows.Count > 1)	//select multiitems 
				{
					this.itemlist(false);
					buttonEditControl.Enabled = false;
					this.button_DataListUP.Enabled = false;
					this.button_DataListDown.Enabled = false;
				}
				else if(this.dataGridView_WorkflowDataList.SelectedRows.Count == 1)	//select one item.
				{
					buttonEditControl.Enabled = true;

					// Up is disabled on the first row and Down on the last row, with DataTable2's
					// row count taken as the grid's row count.
					if (this.dataGridView_WorkflowDataList.SelectedRows[0].Index == 0)
						this.button_DataListUP.Enabled = false;
					else
						this.button_DataListUP.Enabled = true;

					if (this.dataGridView_WorkflowDataList.SelectedRows[0].Index == workflowSettingsDataSet.DataTable2.Rows.Count - 1)
						this.button_DataListDown.Enabled = false;
					else
						this.button_DataListDown.Enabled = true;
				}

			}
			catch (Exception ex1)
			{
				logger.Error("FrontPanelTemplateDlg : dataGridView_WorkflowDataList_SelectionChanged(): ex = " + ex1.Message);
				MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion



		#region General method
		/// <summary>
		/// Switching tabs empties and disables the item list before workFlowListSelect refreshes
		/// the workflow list.
		/// </summary>
		private void tabControl_workflow_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
		{
			workflowSettingsDataSet.DataTable3.Clear();
			this.itemlist(false);
			workFlowListSelect(sender, e);
		}

		/// <summary>
		/// Deletes every selected workflow entry from DataTable2 and drops its choice list from
		/// m_Items.
		/// </summary>
		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			logger.Debug("FrontPanelTemplateDlg : btnRemove_Click() was called...");
			try
			{
				if (this.dataGridView_WorkflowDataList.SelectedRows.Count <= 0)
					return;	// expected not found

				// Names are gathered before anything is deleted, because deleting rows changes the
				// grid's selected rows.
				List<string> itemToDelete = new List<string>();
				for (int index = 0; index < dataGridView_WorkflowDataList.SelectedRows.Count; index++)
				{
					itemToDelete.Add(this.dataGridView_WorkflowDataList.SelectedRows[index].Cells[2].Value.ToString());
				}

				foreach (string name in itemToDelete)
				{
					System.Data.DataRowCollection rows = workflowSettingsDataSet.DataTable2.Rows;
						foreach (WorkflowSettingsDataSet.DataTable2Row itemRow in rows)
						{
							// Only the first row with a matching name is deleted; the loop breaks
							// right after the row collection changes and does not continue
							// enumerating it.
							if (itemRow.ItemName == name)
							{
								m_Items.Remove(name);
								itemRow.Delete();
								workflowSettingsDataSet.DataTable2.AcceptChanges();
								break;
							}
						}
				}

				workflowSettingsDataSet.DataTable2.AcceptChanges();

				this.workFlowListSelect(sender, e);

				this.disableAddControls();

				// bChangedItem records that the workflow list was modified.
				bChangedItem = true;
				

			}
			catch (Exception ex1)
			{
				logger.Error("FrontPanelTemplateDlg : btnRemove_Click(): ex = " + ex1.Message);
				MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Moves the selected workflow entry up one row by swapping cells 1 to 4 with the row
		/// above.
		/// </summary>
		private void button_DataListUP_Click(object sender, System.EventArgs e)
		{
			logger.Debug("FrontPanelTemplateDlg : button_DataListUP_Click() was called...");

			string itemName = null;
			int typenumber = -1;
			String promptlabel = null;
			int nModeSelect = -1;
			int mode = -1;
			try
			{
				// At least two entries are needed; the selected row's type, name, prompt label and
				// mode are saved before they are overwritten.
				if (this.workflowSettingsDataSet.DataTable2.Rows.Count > 1)
				{
					nModeSelect = dataGridView_WorkflowDataList.SelectedRows[0].Index;

					itemName = this.dataGridView_WorkflowDataList.SelectedRows[0].Cells[2].Value.ToString();
					typenumber = Convert.ToInt32(this.dataGridView_WorkflowDataList.SelectedRows[0].Cells[1].Value);
					promptlabel = this.dataGridView_WorkflowDataList.SelectedRows[0].Cells[3].Value.ToString();
					mode = Convert.ToInt32(this.dataGridView_WorkflowDataList.SelectedRows[0].Cells[4].Value);
				}
				else
				{
					return;
				}

				// The first row cannot move up.
				if (nModeSelect == 0)
					return;

				this.dataGridView_WorkflowDataList.ReadOnly = false;

				// All five sort arrows are cleared because the list order is now set by hand.
				dataGridView_WorkflowDataList.Columns[0].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
				dataGridView_WorkflowDataList.Columns[1].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
				dataGridView_WorkflowDataList.Columns[2].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
				dataGridView_WorkflowDataList.Columns[3].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
				dataGridView_WorkflowDataList.Columns[4].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;

				// Cell 0 is not swapped, so whatever it holds stays with the row position; the
				// values copied from the neighbour are written as strings.
				this.dataGridView_WorkflowDataList.Rows[nModeSelect].Cells[1].Value = this.dataGridView_WorkflowDataList.Rows[nModeSelect - 1].Cells[1].Value.ToString().Clone();
				this.dataGridView_WorkflowDataList.Rows[nModeSelect].Cells[2].Value = this.dataGridView_WorkflowDataList.Rows[nModeSelect - 1].Cells[2].Value.ToString().Clone();
				this.dataGridView_WorkflowDataList.Rows[nModeSelect].Cells[3].Value = this.dataGridView_WorkflowDataList.Rows[nModeSelect - 1].Cells[3].Value.ToString().Clone();
				this.dataGridView_WorkflowDataList.Rows[nModeSelect].Cells[4].Value = this.dataGridView_WorkflowDataList.Rows[nModeSelect - 1].Cells[4].Value.ToString().Clone();

				// The saved values are written back into the upper row; type and mode go in as
				// ints, which is why other handlers convert or compare these cells via ToString.
				this.dataGridView_WorkflowDataList.Rows[nModeSelect - 1].Cells[1].Value = typenumber;
				this.dataGridView_WorkflowDataList.Rows[nModeSelect - 1].Cells[2].Value = itemName;
				this.dataGridView_WorkflowDataList.Rows[nModeSelect - 1].Cells[3].Value = promptlabel;
				this.dataGridView_WorkflowDataList.Rows[nModeSelect - 1].Cells[4].Value = mode;

				foreach (DataGridViewRow row in dataGridView_WorkflowDataList.SelectedRows)
				{
					row.Selected = false;
				}

				dataGridView_WorkflowDataList.Rows[nModeSelect - 1].Selected = true;

				this.dataGridView_WorkflowDataList.FirstDisplayedScrollingRowIndex = nModeSelect - 1;

				// Called directly so the buttons and item list match the entry at its new index.
				dataGridView_WorkflowDataList_SelectionChanged(sender, e);

				bChangedItem = true;

				// RefreshEdit reloads the current cell's displayed value from the grid after the
				// programmatic writes.
				this.dataGridView_WorkflowDataList.RefreshEdit();
			}
			catch (Exception ex1)
			{
				logger.Error("FrontPanelTemplateDlg : button_DataListUP_Click(): ex = " + ex1.Message);
				MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Mirror of button_DataListUP_Click, moving the selected entry down one row.
		/// </summary>
		private void button_DataListDown_Click(object sender, System.EventArgs e)
		{
			logger.Debug("FrontPanelTemplateDlg : button_DataListDown_Click() was called...");

			string itemName = null;
			int typenumber = -1;
			String promptlabel = null;
			int nModeSelect = -1;
			int mode = -1;
			try
			{
				if (this.workflowSettingsDataSet.DataTable2.Rows.Count > 1)
				{
					nModeSelect = dataGridView_WorkflowDataList.SelectedRows[0].Index;

					itemName = this.dataGridView_WorkflowDataList.SelectedRows[0].Cells[2].Value.ToString();
					typenumber = Convert.ToInt32(this.dataGridView_WorkflowDataList.SelectedRows[0].Cells[1].Value);
					promptlabel = this.dataGridView_WorkflowDataList.SelectedRows[0].Cells[3].Value.ToString();
					mode = Convert.ToInt32(this.dataGridView_WorkflowDataList.SelectedRows[0].Cells[4].Value);
				}
				else
				{
					return;
				}

				// The last row cannot move down; e.g. with 4 entries and index 3 selected, 3 >= 3
				// and the handler returns.
				if (nModeSelect >= this.workflowSettingsDataSet.DataTable2.Rows.Count - 1)
					return;

				this.dataGridView_WorkflowDataList.ReadOnly = false;

				dataGridView_WorkflowDataList.Columns[0].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
				dataGridView_WorkflowDataList.Columns[1].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
				dataGridView_WorkflowDataList.Columns[2].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
				dataGridView_WorkflowDataList.Columns[3].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
				dataGridView_WorkflowDataList.Columns[4].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;

				// As in the Up handler, cells 1 to 4 are swapped with the row below and cell 0
				// stays with the position.
				this.dataGridView_WorkflowDataList.Rows[nModeSelect].Cells[1].Value = this.dataGridView_WorkflowDataList.Rows[nModeSelect + 1].Cells[1].Value.ToString().Clone();
				this.dataGridView_WorkflowDataList.Rows[nModeSelect].Cells[2].Value = this.dataGridView_WorkflowDataList.Rows[nModeSelect + 1].Cells[2].Value.ToString().Clone();
				this.dataGridView_WorkflowDataList.Rows[nModeSelect].Cells[3].Value = this.dataGridView_WorkflowDataList.Rows[nModeSelect + 1].Cells[3].Value.ToString().Clone();
				this.dataGridView_WorkflowDataList.Rows[nModeSelect].Cells[4].Value = this.dataGridView_WorkflowDataList.Rows[nModeSelect + 1].Cells[4].Value.ToString().Clone();

				this.dataGridView_WorkflowDataList.Rows[nModeSelect + 1].Cells[1].Value = typenumber;
				this.dataGridView_WorkflowDataList.Rows[nModeSelect + 1].Cells[2].Value = itemName;
				this.dataGridView_WorkflowDataList.Rows[nModeSelect + 1].Cells[3].Value = promptlabel;
				this.dataGridView_WorkflowDataList.Rows[nModeSelect + 1].Cells[4].Value = mode;

				foreach (DataGridViewRow row in dataGridView_WorkflowDataList.SelectedRows)
				{
					row.Selected = false;
				}

				dataGridView_WorkflowDataList.Rows[nModeSelect + 1].Selected = true;

				this.dataGridView_WorkflowDataList.FirstDisplayedScrollingRowIndex = nModeSelect + 1;

				dataGridView_WorkflowDataList_SelectionChanged(sender, e);

				bChangedItem = true;

				this.dataGridView_WorkflowDataList.RefreshEdit();
			}
			catch (Exception ex1)
			{
				logger.Error("FrontPanelTemplateDlg : button_DataListDown_Click(): ex = " + ex1.Message);
				MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Lets the user pick a folder and replaces it with its share name in textBox_ShareFolder.
		/// </summary>
		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			try
			{
				FolderBrowserDialog selectfoldername= new FolderBrowserDialog();

				selectfoldername.Description= resmgr.GetString("IDS_SELECT_FOLDER");

				selectfoldername.RootFolder = System.Environment.SpecialFolder.MyComputer;

                // The browser starts at the folder already in the text box when one is entered.
                if (textBox_ShareFolder.Text != "")
                {
                    selectfoldername.SelectedPath = textBox_ShareFolder.Text;
                }

				DialogResult intResult= selectfoldername.ShowDialog();

				if(intResult == DialogResult.OK)
				{
					SELLELOR.Controller.SendFileController.SendFileController send = new SELLELOR.Controller.SendFileController.SendFileController();

					// A folder that SendFileController.IsMapFolder reports as mapped is rejected
					// with a warning and the text box is cleared.
					if (send.IsMapFolder(selectfoldername.SelectedPath.ToString()))
					{
						MessageBox.Show(this, resmgr.GetString("exc_enter_network_address"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						textBox_ShareFolder.Text = "";
						return;
					}
					
					// FolderOpration(common function)

					SELLELOR.Data.FolderOperator.FolderOperatorController folder = new SELLELOR.Data.FolderOperator.FolderOperatorController();
					
					string strNetworkDir = null;

					// The chosen path is replaced by the share name from FolderOperatorController;
					// a null or empty result is rejected with a warning and clears the text box.
					strNetworkDir = folder.GetShareName(selectfoldername.SelectedPath.ToString());

					if (strNetworkDir == null || strNetworkDir == string.Empty)
					{
                        MessageBox.Show(this, resmgr.GetString("exc_sharename"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						textBox_ShareFolder.Text = "";
						return;
					}

					textBox_ShareFolder.Text = strNetworkDir;
					textBox_ShareFolder.Select();

				}

			}//try
			catch (System.IO.PathTooLongException PathEx)
			{
				// Only path-too-long failures are caught here; this message text comes from
				// MainList.resmgr instead of the dialog's resmgr.
				logger.Error("FrontPanelTemplate : buttonBrowse_Click ex = " + PathEx.Message);
				MessageBox.Show(this, MainList.resmgr.GetString("exc_path_too_long"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		/// <summary>
		/// Returns true when any DataTable1 row's first column equals the workflow number text
		/// exactly and case-sensitively; with an empty table it returns false.
		/// </summary>
		private bool checkUpdateMainList()
		{
			foreach (System.Data.DataRow row in workflowSettingsDataSet.DataTable1.Rows)
			{
				if (row[0].ToString().Equals(textBox_WorkflowNumber.Text))
				{
					return true;
				}
			}

			return false;
		}
	}
}
