/*
 * Edits a list of distribution rules and saves them through the environment data store. Each rule
 * pairs input filters with up to ten target folders and one action. Load reads the stored rules
 * and drops targets whose folder no longer exists. It then writes each rule back or deletes it,
 * and fills the main grid and five hashtables. The hashtables are keyed by the rule ID as a string
 * and hold the target, login, file-name and user-defined lists. Selecting a main grid row reloads
 * the three editor tabs from that row's cells and those hashtables. Apply validates the editor,
 * writes the rule, and then refreshes the caches and the grid row, while the bChangedItem flag
 * drives the unsaved-change prompts on row changes, add, delete and closing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using Microsoft.Win32;
using System.Text.RegularExpressions;

using log4net;

using SELLELOR.Data.EnvironmentData;
using SELLELOR.Data.EnvironmentData.ValueObject;

namespace SELLELOR.Applications.DistributionSettings.GUI
{
    /// <summary>
    /// <p>Distribution settings dialog form class.<br>
    /// <p>class file name : DistributionSettingsDlg.cs</p>
    /// </summary>    
    public class DistributionSettingsDlg : Form
    {
        #region Define constant

        /// <summary>
        /// Log
        /// </summary>
        internal static ILog logger = LogManager.GetLogger("SELLELOR.log");

        /// <summary>
        /// String resources
        /// </summary>
        public static System.Resources.ResourceManager resmgr = new System.Resources.ResourceManager("SELLELOR.Applications.DistributionSettings.Resources.StringResources", Assembly.GetExecutingAssembly());

        #endregion

        /// <summary>
        /// distinatin ID -> output ID hash table
        /// </summary>
        Hashtable m_hashOutputconditionList = new Hashtable();

        /// <summary>
        /// distinatin ID -> username hash table
        /// </summary>
        Hashtable m_hashUserName = new Hashtable();

        /// <summary>
        /// distinatin ID -> password hash table
        /// </summary>
        Hashtable m_hashPassword = new Hashtable();

        /// <summary>
        /// distinatin ID -> file name hash table
        /// </summary>
        Hashtable m_hashFileName = new Hashtable();

        /// <summary>
        /// distinatin ID -> user defined hash table
        /// </summary>
        Hashtable m_UserDefined = new Hashtable();

        /// <summary>
        /// current year,moth,day
        /// </summary>
        DateTime m_CurrentDate = new DateTime();

        /// <summary>
        /// current time
        /// </summary>
        DateTime m_CurrentTime = new DateTime();

        /// <summary>
        /// The first load
        /// </summary>
        private bool firstLoad;

        /// <summary>
        /// bChangedItem
        /// </summary>
        private bool bChangedItem = false;

        /// <summary>
        /// error exist production settings
        /// </summary>
        private bool bErrorSettings = false;

        /// <summary>
        /// Settings lost message flg
        /// </summary>
        private bool bShowChangesWarning = false;

        /// <summary>
        /// Right click flg
        /// </summary>
        private bool bRightClick = false;

        /// <summary>
        /// flg to move cell position to top
        /// </summary>
        private bool InitFlag = false;

        /// <summary>
        /// flg to send value if dialog is to be closed
        /// </summary>
        private bool bformClosing = false;

        /// <summary>
        /// right to left flag
        /// </summary>
        bool fromRtoL = false;

        /// <summary>
        /// Created in Load and reused by every add and edit of file names.
        /// </summary>
        private FileNameDlg filenameDlg;
        
        /// <summary>
        /// Created in Load and reused by every add and edit of user-defined values.
        /// </summary>
        private UserDefinedDlg userDefinedDlg;

        /// <summary>
        /// Current index selected
        /// </summary>
        int index = 0;

        /// <summary>
        /// Previous index selected
        /// </summary>
        int prevIndex = 0;

        /// <summary>
        /// Current distination
        /// </summary>
        private string m_CurrentDistination = string.Empty;

        /// <summary>
        /// Distination Dialog
        /// </summary>
        FolderDlg folderDlg = new FolderDlg();

        #region Controls

        /// <summary>
        /// Designer container for the context menus, error provider and binding sources. The
        /// constructor also passes it to the replacement error provider, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource dataTable1BindingSource;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.Button button_DeleteDistibution;
        private System.Windows.Forms.Button button_AddDistribution;
        /// <summary>
        /// Created by the designer with EnableRaisingEvents set and this form as its synchronizing
        /// object. None of the handlers in this class read it.
        /// </summary>
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem fToolStripMenuItem;
        /// <summary>
        /// Backs the main rule grid through its DataTable1, one row per listed rule. Apply looks
        /// rows up in it with Rows.Find, so the table needs a primary key on the ID.
        /// </summary>
        private DistrubutionSettingsDataSet distrubutionSettingsDataSet;
        private System.Windows.Forms.BindingSource outPutConditionbindingSource;
        /// <summary>
        /// Holds only the targets of the rule now in the editor. The row click handler rebuilds it
        /// from the caches, the target handlers change it, and Apply reads it to build the saved
        /// rule.
        /// </summary>
        private DistributionSettingsOutputDataSet distributionSettingsOutputDataSet1;
        /// <summary>
        /// Replaced in the constructor right after InitializeComponent, so the checks below set
        /// BlinkStyle themselves each time they mark a control.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button buttonApplyToList;
        private System.Windows.Forms.TabControl tabControl_Condition;
        private System.Windows.Forms.TabPage tabPage_Input;
        private System.Windows.Forms.Label label_DistinatinID;
        private System.Windows.Forms.TextBox textBox_DisplayName;
        private System.Windows.Forms.TextBox textBox_DistinationID;
        private System.Windows.Forms.Label labelDisplayName;
        private System.Windows.Forms.TabPage tabPage_Output;
        private System.Windows.Forms.DataGridView dataGridView_DistributionMain;
        private System.Windows.Forms.DataGridView dataGridView_OutputCondition;
        private System.Windows.Forms.Button button_DeleteDestination;
        private System.Windows.Forms.CheckBox checkBox_Daily;
        private System.Windows.Forms.Label label_End_Date;
        private System.Windows.Forms.DateTimePicker dateTime_Start_Time;
        private System.Windows.Forms.DateTimePicker dateTime_End_Time;
        private System.Windows.Forms.DateTimePicker dateTime_End_Date;
        private System.Windows.Forms.DateTimePicker dateTime_Start_Date;
        private System.Windows.Forms.Label label_Start_Date;
        private System.Windows.Forms.CheckBox checkBox_Receiving_folder_ID;
        private System.Windows.Forms.TextBox textBox_Receiving_folder_ID;
        private System.Windows.Forms.CheckBox checkBox_File_name;
        private System.Windows.Forms.TextBox textBoxHostName;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.CheckBox checkBox_Host_name;
        private System.Windows.Forms.CheckBox checkBox_User_name;
        private System.Windows.Forms.CheckBox checkBox_User_defined;
        private System.Windows.Forms.TextBox textBoxExtension;
        private System.Windows.Forms.CheckBox checkBox_Extension;
        private System.Windows.Forms.Button buttonAddFileName;
        private System.Windows.Forms.ListBox listBoxUserDefined;
        private System.Windows.Forms.ListBox listBoxFileName;
        private System.Windows.Forms.Button buttonDeleteFileName;
        private System.Windows.Forms.Button buttonAddUserDefined;
        private System.Windows.Forms.CheckBox checkBox_Date;
        private System.Windows.Forms.Button button_UserDefined_Delete;
        private System.Windows.Forms.ComboBox comboBox_Actions;
        private System.Windows.Forms.Label label_Actions;
        private System.Windows.Forms.CheckBox checkBox_AttachedInformationfile;
        private System.Windows.Forms.Button button_select;
        private System.Windows.Forms.Button buttonEditFileName;
        private System.Windows.Forms.Button buttonEditUserDefined;
        private System.Windows.Forms.Label labelDistributionFolder;
        private System.Windows.Forms.Button buttonAddDistributionFolder;
        private System.Windows.Forms.TabPage tabPage_Output1;
        private System.Windows.Forms.Label separator;
        private System.Windows.Forms.Label labelSeparatorWorkflowSettings;
        private System.Windows.Forms.Button buttonEditDistributionFolder;
        private System.Windows.Forms.Label labelFilter;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;
        /// <summary>
        /// Unbound column 0 of the target grid. CellFormatting fills each cell with the 1-based row
        /// number, so its value never comes from the table.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn No;
        /// <summary>
        /// Column 1 of the target grid, after the unbound number column. Handlers read the
        /// destination from Cells[1], while the target table keeps the same value in its column 0.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn destinationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        /// <summary>
        /// Column 3 of the target grid, bound to the Password field. CellFormatting shows a fixed
        /// mask here, and the real value stays in the table and the password cache.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Password;
        /// <summary>
        /// Column 0 of the main grid. Delete and the row click handler read the rule ID from
        /// Cells[0], and Apply compares the table's first column with the ID box.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn distributionIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn displayNameDataGridViewTextBoxColumn;
        /// <summary>
        /// Column 2 of the main grid. It holds the localized action text rather than a flag, and
        /// the row click handler turns that text back into a combo index.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn deleteFileDataGridViewTextBoxColumn;
        /// <summary>
        /// Column 3 of the main grid. It holds the receiving folder ID, or the resource text for
        /// all when the folder filter is off.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn MonitoringFolder;
        private System.Windows.Forms.DataGridViewCheckBoxColumn AttachedFile;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Overwrite;
        private System.Windows.Forms.DataGridViewTextBoxColumn Extension;
        private System.Windows.Forms.DataGridViewTextBoxColumn User_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Host_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        /// <summary>
        /// Column 11 of the main grid. The row click handler casts it straight to bool to restore
        /// the Daily check box.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Daily;
        /// <summary>
        /// Column 12 of the main grid. It records whether the date filter was on, separately from
        /// the stored start and end, and the row click handler casts it to bool.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Date;

        #endregion

        /// <summary>
        /// Filenames
        /// </summary>
        public List<string> Filenames
        {
            get
            {
                // Returns a new list on each call; OfType keeps only string items.
                return listBoxFileName.Items.OfType<string>().ToList();
            }
        }

        /// <summary>
        /// UserDefinedValues
        /// </summary>
        public List<string> UserDefinedValues
        {
            get
            {
                // Same snapshot rule as Filenames. Each call builds a new list of the string
                // items, so changes to the returned list do not reach the list box.
                return listBoxUserDefined.Items.OfType<string>().ToList();
            }
        }

        /// <summary>
        /// List of folders to be displayed in the Distribution Dialog
        /// </summary>
        public List<string> FolderListValues
        {
            get
            {
                // Built fresh on each call, with one entry per target row in grid order. It is
                // handed to the folder dialog as FolderLists before each add or edit.
                List<string> folderList = new List<string>();

                foreach (DataGridViewRow dataGridViewRow in dataGridView_OutputCondition.Rows)
                {
                    // Cell 1 holds the destination, upper-cased for the folder dialog; every row
                    // needs a value there.
                    folderList.Add(dataGridViewRow.Cells[1].Value.ToString().ToUpper());
                }
                return folderList;
            }
        }

        /// <summary>
        /// Window to adjust the position of the buttons displayed in the bottom of the Distribution Setting Dialog
        /// </summary>
        private void footerButtons_size_adjust()
        {
            // The culture is read on a freshly started thread that is joined at once. A new thread
            // starts with the process default culture, or the user's system culture when no
            // default is set. The result therefore ignores any culture this UI thread may have
            // been switched to.
            Thread t = new Thread((ParameterizedThreadStart)((s) =>
                ((State)s).Result = Thread.CurrentThread.CurrentCulture
            ));

            // State carries the culture out of the lambda, since a ParameterizedThreadStart
            // delegate returns nothing.
            State state = new State();
            // Join blocks until the worker has written state.Result, so the value is complete when
            // it is read below.
            t.Start(state);
            t.Join();

            CultureInfo Culture = state.Result;
            // Only cultures whose LCID is in this fixed list get wider buttons. For them both
            // footer buttons auto-size and sit four pixels left of the positions Load sets (355 to
            // 351 and 437 to 433). Every other culture keeps Load's positions.
            int[] cultures = new int[] { 7, 3079, 1031, 5127, 4103, 2055 };
            // The test uses the integer LCID alone. A culture whose LCID is not in the array keeps
            // the positions Load has just set.
            bool isExists = cultures.Contains(Culture.LCID);

            if (isExists)
            {
                // AutoSize lets each footer button grow to fit its caption text instead of keeping
                // the designer width.
                buttonApplyToList.AutoSize = true;
                button_Close.AutoSize = true;
                buttonApplyToList.Location = new Point(351, 535);
                button_Close.Location = new Point(433, 535);

            }

        }

        /// <summary>
        /// DistributionSettingsDlg constructor.
        /// </summary>   
        public DistributionSettingsDlg()
        {
            // InitializeComponent creates every control and the components container. It must run
            // before anything below touches errorProvider1 or components.
            InitializeComponent();

            // The designer's ErrorProvider is replaced after InitializeComponent. Settings the
            // designer gave the old instance, such as BlinkStyle, are not carried over by this
            // assignment, so the checks set BlinkStyle themselves before SetError.
            this.errorProvider1 = new SELLELOR.Applications.MainDialog.CustomErrorProvider(components);
            // ContainerControl ties the new provider to this form, so its icons are drawn beside
            // the form's controls.
            errorProvider1.ContainerControl = this;
            // Icons mirror with the form layout.
            errorProvider1.RightToLeft = this.RightToLeftLayout;
        }

        /// <summary>
        /// Button Add folder click event process.<br>
        /// <br>
        /// When 'button_Add' clicked, this method is executed.
        /// </summary>
        /// <param name="sender">A object that is target to event send for the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>
        private void button_AddDestination_Click(object sender, EventArgs e)
        {
            try
            {
                // Called from the add-folder handler only after the folder dialog returned OK. The
                // dialog's Destination, Username and Password are the values checked and added
                // here.
                logger.Debug("DistributionSettings : button_AddDestination_Click() was called...");
                // The target table of the rule in the editor. Its row count is the number of
                // targets the rule would be saved with.
                DataRowCollection row = distributionSettingsOutputDataSet1.Tables[0].Rows;

                // A rule has at most ten targets; disableAddFolder disables the button at the same
                // count.
                if (row.Count >= 10)
                {
                    // The message is shown and nothing is added, so the folder dialog's values are
                    // simply dropped.
                    MessageBox.Show(this, resmgr.GetString("exc_list_max"), 
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                //format of data
                foreach (DistributionSettingsOutputDataSet.DataTable1Row dataTable1Row in row)
                {
                    // A duplicate needs the same folder, user and password. The same folder with a
                    // different login is accepted.
                    if ((dataTable1Row.Destination == folderDlg.Destination) &&
                        (dataTable1Row.UserName == folderDlg.Username) &&
                        (dataTable1Row.Password == folderDlg.Password))
                    {
                        logger.Error("DistributionSettings : button_AddDestination_Click : Overlap");
                        MessageBox.Show(this, resmgr.GetString("exc_list_ovewrite"),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }

                // The values come from the folder dialog, which the add-folder handler fills
                // before this runs.
                distributionSettingsOutputDataSet1.DataTable1.AddDataTable1Row(folderDlg.Destination, folderDlg.Username, folderDlg.Password);

                // After the add the new row is the last grid row. The loop clears every other
                // selection, so exactly one target ends up selected.
                if (dataGridView_OutputCondition.Rows.Count > 0)
                {
                    foreach (DataGridViewRow aRow in dataGridView_OutputCondition.Rows)
                    {
                        aRow.Selected = false;
                    }
                    // Selects the new row, which is the last one.
                    dataGridView_OutputCondition.Rows[dataGridView_OutputCondition.Rows.Count - 1].Selected = true;

                }
                else
                {
                    // With no rows the folder dialog's stored values are blanked, so the next add
                    // or edit does not start from them.
                    folderDlg.Username = folderDlg.Password = folderDlg.Destination = "";
                }

                // Reloads the folder dialog fields and the change baseline from the new selection.
                dataGridViewOutputCondition_Click(sender, e);
                // Scrolls the target grid so the newly added last row is in view.
                dataGridView_OutputCondition.FirstDisplayedScrollingRowIndex = dataGridView_OutputCondition.Rows.Count - 1;

                // Disables the add button once ten targets are listed.
                disableAddFolder();
                // Set last, after the reload above, so the new target counts as an unsaved rule
                // edit until Apply writes it.
                bChangedItem = true;

            }
            catch (Exception ex)
            {
                // Any exception is logged and reported with a generic message. A row already added
                // to the target table before the failure stays there.
                logger.Error("DistributionSettings : button1_Click() : ex :" + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return;
        }

        /// <summary>
        /// dataGridView2_MouseClick. Verify if cell has a value in dataGridView2 before enabling delete the folder functionality.
        /// </summary>
        private void mouseClick_dataGridView2(object sender, MouseEventArgs e)
        {
	        if(dataGridView_OutputCondition.SelectedRows.Count <= 0)
	        {
                fToolStripMenuItem.Enabled = false;
	        }
	        else
	        {
                fToolStripMenuItem.Enabled = true;
	        }
        }

        /// <summary>
        /// button_AddDistribution_Click()
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void button_AddDistribution_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel keeps the current edits and creates nothing.
                if (bChangedItem == true)
                {
                    // OK discards the unsaved edits, returns to the first tab and goes on to
                    // prepare a blank rule. Cancel returns before anything is cleared.
                    if (MessageBox.Show(this, resmgr.GetString("IDS_SAVE_LIST_CHANGE_OK"),//"Changes are not saved."
                        this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        return;
                    }
                    this.tabControl_Condition.SelectedTab = tabPage_Input;
                    bChangedItem = false;
                }

                logger.Debug("DistributionSettings : button_AddDistribution_Click() called...");                
                // Clearing the selection raises SelectionChanged, which disables the editor, so
                // all_Enable must come after it.
                dataGridView_DistributionMain.ClearSelection();
                all_Enable();
                // Emptied first, so the loop below leaves it empty when no free ID exists and the
                // check after the loop can see that.
                this.textBox_DistinationID.Text = "";
                // Drops the targets of the rule that was shown before, so the new rule starts with
                // none.
                distributionSettingsOutputDataSet1.Clear();
                //the found id
                for (int i = 1; i <= 10; i++)
                {
                    // The lowest number from 1 to 10 that no cached rule uses becomes the new ID.
                    // With IDs 1, 2 and 4 in use, 3 is chosen, and with all ten in use the box
                    // stays empty.
                    if (!m_hashOutputconditionList.Contains(i.ToString()))
                    {
                        this.textBox_DistinationID.Text = i.ToString();
                        break;
                    }
                }

                //can not get the id
                if (this.textBox_DistinationID.Text.Equals("")
                    || distrubutionSettingsDataSet.DataTable1.Rows.Count >= 10)
                {
                    // Either all ten IDs are taken or ten rules are listed. The handler stops here
                    // with the editor enabled but holding the ID box empty.
                    MessageBox.Show(this, resmgr.GetString("exc_list_max"), //Maximum number of records(10 cases).
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Resetting controls raises their change handlers, which set bChangedItem, so it
                // is cleared again afterwards.
                toUIdefault();
                // Focus moves to the name box, so typing goes straight into the new rule's display
                // name.
                textBox_DisplayName.Select();
                bChangedItem = false;

            }
            catch (Exception ex)
            {
                // Failures are logged and reported with a generic message. The editor is left in
                // whatever state the failed step reached.
                logger.Error("DistributionSettings : button_AddDistribution_Click() : ex :" + ex.Message); 
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);               
            }
            return;
        }

        /// <summary>
        /// Object initialization method.
        /// </summary>
        private void toUIdefault()
        {
            // Resets the editor to a blank rule, including the folder dialog's stored target and
            // login.
            logger.Info("DistributionSettings : toUIdefault() called...");
            //text box
            this.textBox_DisplayName.Text = folderDlg.Destination=folderDlg.Username=folderDlg.Password = 
                this.textBox_Receiving_folder_ID.Text = this.textBoxExtension.Text = this.textBoxHostName.Text =
                this.textBoxUserName.Text = String.Empty;
            //combo box
            this.comboBox_Actions.SelectedIndex = 0;
            //list box
            this.listBoxFileName.Items.Clear();
            // Both list boxes are emptied directly. The shared input dialogs get fresh lists the
            // next time they are opened.
            this.listBoxUserDefined.Items.Clear();
            //output
            this.distributionSettingsOutputDataSet1.Clear();

            //check box
            this.checkBox_Receiving_folder_ID.Checked =this.checkBox_File_name.Checked = this.checkBox_User_name.Checked = false;
            this.checkBox_Host_name.Checked = this.checkBox_User_defined.Checked = this.checkBox_Date.Checked = false;

            this.checkBox_Receiving_folder_ID.Checked = this.checkBox_Extension.Checked = this.checkBox_File_name.Checked = this.checkBox_User_name.Checked = this.checkBox_Host_name.Checked = this.checkBox_User_defined.Checked = this.checkBox_Date.Checked = false;
            //buttion
            this.textBox_Receiving_folder_ID.Enabled=this.textBoxExtension.Enabled=this.buttonAddFileName.Enabled = this.buttonEditFileName.Enabled = this.listBoxFileName.Enabled = this.buttonDeleteFileName.Enabled = this.textBoxHostName.Enabled = this.textBoxUserName.Enabled= this.buttonAddUserDefined.Enabled = this.buttonEditUserDefined.Enabled = this.listBoxUserDefined.Enabled =this.button_UserDefined_Delete.Enabled = false;

            //Folder'V button		
            this.buttonEditDistributionFolder.Enabled = this.button_DeleteDestination.Enabled = false;

            // Matches the designer's checked default.
            this.checkBox_AttachedInformationfile.Checked = true;
            // If Daily was checked, unchecking it raises its handler, which sets bChangedItem.
            // Every caller shown here clears the flag after this method returns.
            this.checkBox_Daily.Checked = false;
            // With the date filter now unchecked, this leaves all date controls disabled.
            this.date_Disable();

            //date time picker
            this.dateTime_Start_Date.Value = this.dateTime_End_Date.Value = m_CurrentDate;
            // Pickers return to the date and time captured at load.
            this.dateTime_Start_Time.Value = this.dateTime_End_Time.Value = m_CurrentTime;

            // Removes every validation icon, so the blank rule starts with no errors showing.
            clearErrorIcons();

            return;
        }

        /// <summary>
        /// Method for clearing error icons
        /// </summary>
        private void clearErrorIcons()
        {
            // An empty message hides the icon for that control. The list covers every control a
            // validation check in this class can mark, plus the name box.
            errorProvider1.SetError(this.textBox_Receiving_folder_ID, "");

            errorProvider1.SetError(this.textBoxExtension, "");

            errorProvider1.SetError(this.listBoxFileName, "");

            errorProvider1.SetError(this.textBoxUserName, "");

            errorProvider1.SetError(this.textBoxHostName, "");

            errorProvider1.SetError(this.listBoxUserDefined, "");

            // Date validation marks the start and end labels. The four picker entries are cleared
            // as well.
            errorProvider1.SetError(this.label_Start_Date, "");

            errorProvider1.SetError(this.dateTime_Start_Time, "");

            errorProvider1.SetError(this.dateTime_Start_Date, "");

            errorProvider1.SetError(this.label_End_Date, "");

            errorProvider1.SetError(this.dateTime_End_Time, "");

            errorProvider1.SetError(this.dateTime_End_Date, "");

            errorProvider1.SetError(this.labelFilter, "");

            errorProvider1.SetError(this.labelDistributionFolder, "");

            errorProvider1.SetError(this.textBox_DisplayName, "");            
        }
        /// <summary>
        /// Button Delete distibution click event process.<br>
        /// <br>
        /// When 'button_Delete' clicked, this method is executed.
        /// </summary>
        /// <param name="sender">A object that is target to event send for the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>
        private void button_DeleteDistribution_Click(object sender, EventArgs e)
        {
            try
            {
                logger.Debug("DistributionSettings : button_DeleteDistibution_Click() called...");

                // With unsaved changes, OK discards them before deleting.
                if (bChangedItem == true)
                {
                    // Cancel returns at once and leaves both the unsaved edits and the stored
                    // rules untouched.
                    if (MessageBox.Show(this, resmgr.GetString("IDS_SAVE_LIST_CHANGE_OK"),//"Changes are not saved."
                        this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                        return;
                    bChangedItem = false;

                    // The selection is narrowed to the first selected row, so after discarding
                    // changes only that rule is deleted. The flag is cleared first so this
                    // selection change does not prompt again.
                    int index = dataGridView_DistributionMain.SelectedRows[0].Index;
                    dataGridView_DistributionMain.ClearSelection();
                    dataGridView_DistributionMain.Rows[index].Selected = true;
                }

                // To get the current user id.
                if (dataGridView_DistributionMain.SelectedRows.Count <= 0)
                {
                    // Nothing is selected, so nothing can be deleted. The handler stops after the
                    // message.
                    MessageBox.Show(this, resmgr.GetString("IDS_SELECT_ITEMS"), //Select the items to be deleted
                                   this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // A No answer returns before the store is touched. If OK was chosen above, the
                // unsaved edits have already been discarded at this point.
                if (MessageBox.Show(this, resmgr.GetString("IDS_REMOVE_SURE_ITEM"), //Delete not be able to restore what you selected.Are you sure?
                    this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    return;
                // Once FormClosing has accepted the close, nothing is deleted.
                if (bformClosing)
                    return;

                //get selected item from data grid view
                foreach (DataGridViewRow row in dataGridView_DistributionMain.SelectedRows)
                {
                    // Cell 0 holds DistributionID.
                    int iDis = Convert.ToInt32(row.Cells[0].Value);
                    //update database
                    SELLELOR.Data.EnvironmentData.DistributionSettings settings = new SELLELOR.Data.EnvironmentData.DistributionSettings();
                    // Only the ID is filled in before the delete call. The other fields of the
                    // value object keep their defaults.
                    DistributionSettingsValue settingsData = new DistributionSettingsValue();
                    settingsData.DistributionID = iDis;

                    // The store is changed first. The grid row and caches are removed only when
                    // that succeeds, so both stay in step with the store.
                    if (settings.DeleteDistributionSettings(settingsData) == true)
                    {
                        //update display
                        DataRowCollection rows = distrubutionSettingsDataSet.Tables[0].Rows;
                        // Removes the matching row from the bound table, which removes it from the
                        // main grid. The loop stops at the first row with that ID.
                        foreach (DistrubutionSettingsDataSet.DataTable1Row dataTable1Row in rows)
                        {
                            if (dataTable1Row.DistributionID == iDis)
                            {
                                dataTable1Row.Delete();
                                break;
                            }
                        }
                        //update information
                        m_hashFileName.Remove(iDis.ToString());
                        m_hashUserName.Remove(iDis.ToString());
                        m_hashPassword.Remove(iDis.ToString());
                        m_hashOutputconditionList.Remove(iDis.ToString());
                        m_UserDefined.Remove(iDis.ToString());
                    }
                    else
                    {
                        // A failed store delete leaves that rule listed with its cache entries in
                        // place. The loop goes on with the other selected rows.
                        logger.Error("DistributionSettings : button_DeleteDistibution_Click(): settings.UpdateDistributionSettings()");
                        MessageBox.Show(this, resmgr.GetString("exc_cannot_access_data"),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                // After deleting, the first remaining rule is shown. With none left, the editor is
                // reset and disabled.
                dataGridView_DistributionMain.ClearSelection();
                // Selecting the first row raises SelectionChanged, which reloads the editor. The
                // direct call below then reloads it again from the same row.
                if (dataGridView_DistributionMain.Rows.Count > 0)
                {
                    dataGridView_DistributionMain.Rows[0].Selected = true;

                }
                else
                {
                    toUIdefault();
                    all_Disable();
                    bChangedItem = false;
                }
                // Reloads the editor for the new selection.
                dataGridViewDistirivutionMain_Click(sender, e);

                // Re-enables Add once fewer than ten rules remain.
                disableNewButton();

            }
            catch (Exception exp)
            {
                // An exception is logged and reported generically. Rules deleted before it stay
                // deleted, and the selection and Add state are not refreshed.
                logger.Error("DistributionSettings : button_DeleteDistibution_Click() : ex :" + exp.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// date_Disable.
        /// </summary>
        private void date_Disable()
        {
            // The final state follows checkBox_Date: every date control is disabled, then enabled
            // again when that box is checked.
            this.label_End_Date.Enabled = this.checkBox_Daily.Enabled = this.dateTime_Start_Time.Enabled =
                this.dateTime_Start_Date.Enabled = this.dateTime_End_Time.Enabled = dateTime_End_Date.Enabled = label_Start_Date.Enabled = false;

            // This is the branch that gives the date controls their final state. Its first
            // assignment, above, only clears them.
            if (this.checkBox_Date.Checked == true)
            {
                this.label_End_Date.Enabled = this.checkBox_Daily.Enabled = this.dateTime_Start_Time.Enabled =
                    this.dateTime_Start_Date.Enabled = this.dateTime_End_Time.Enabled = dateTime_End_Date.Enabled = label_Start_Date.Enabled = true;
            }
            return;
        }

        /// <summary>
        /// date_Enable.
        /// </summary>
        private void date_Enable()
        {           
            // Also enables the date check box itself, which date_Disable leaves alone.
            this.checkBox_Date.Enabled = true;

            this.label_End_Date.Enabled = this.checkBox_Daily.Enabled = this.dateTime_Start_Time.Enabled =
                this.dateTime_Start_Date.Enabled = this.dateTime_End_Time.Enabled = dateTime_End_Date.Enabled = label_Start_Date.Enabled = false;

            if (this.checkBox_Date.Checked == true)
            {
                this.label_End_Date.Enabled = this.checkBox_Daily.Enabled = this.dateTime_Start_Time.Enabled =
                    this.dateTime_Start_Date.Enabled = this.dateTime_End_Time.Enabled = dateTime_End_Date.Enabled = label_Start_Date.Enabled = true;
            }
            return;
        }

        /// <summary>
        /// all_UI_Disable.
        /// </summary>
        private void all_Disable()
        {            
            // Disables the tabs and Apply, and empties the ID, folder ID and name boxes.
            this.tabControl_Condition.Enabled = this.buttonApplyToList.Enabled = false;
            this.textBox_DistinationID.Text = this.textBox_Receiving_folder_ID.Text = this.textBox_DisplayName.Text = "";

            // The target table is cleared unless exactly one row is selected in a non-empty grid.
            // No rows, or two selected rows, clear it; one selected row keeps it.
            if (!((dataGridView_DistributionMain.RowCount >= 1) && (dataGridView_DistributionMain.SelectedRows.Count >= 1)) || (dataGridView_DistributionMain.SelectedRows.Count > 1))
                distributionSettingsOutputDataSet1.DataTable1.Clear();
            // Emptying the text boxes above raises their change handlers, so the flag is reset
            // afterwards.
            bChangedItem = false;            
            return;
        }

        /// <summary>
        /// all_UI_Enable.
        /// </summary>
        private void all_Enable()
        {
            // Enables only the tab control and Apply. Controls inside the tabs keep the enabled
            // state that their check box handlers gave them.
            this.tabControl_Condition.Enabled = this.buttonApplyToList.Enabled = true;
            return;
        }

        /// <summary>
        /// Distribution Setting Dlg Load.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void distributionSettingsDlg_Load(object sender, EventArgs e)
        {
            try
            {
                // Set for the whole load so the Ctrl-click prompts in the selection and click
                // handlers stay silent while rows are added and selected.
                firstLoad = true;
                logger.Debug("DistributionSettings : DistributionSettingsDlg_Load() called...");
                //initialization
                this.all_Disable();

                // Captured once. toUIdefault restores these values later, so a new rule gets the
                // date and time the dialog opened, not the time of the click.
                m_CurrentDate = DateTime.Today;
                // Now keeps the time of day for the two time pickers, while Today is midnight for
                // the two date pickers.
                m_CurrentTime = DateTime.Now;
                this.dateTime_Start_Date.Value = this.dateTime_End_Date.Value = m_CurrentDate;
                this.dateTime_Start_Time.Value = this.dateTime_End_Time.Value = m_CurrentTime;

                // Fixed sizes and footer positions are set first, then the culture adjustment,
                // then the right-to-left positions. Each later step overrides the earlier ones.
                dataGridView_DistributionMain.Size = new Size(509, 145);
                dataGridView_OutputCondition.Size = new Size(383, 175);
                buttonApplyToList.Location = new Point(355, 535);
                button_Close.Location = new Point(437, 535);

                // Runs after the fixed footer positions are set, so the culture adjustment can
                // move the buttons from there.
                footerButtons_size_adjust();

                //For right to left language settings
                if (this.RightToLeftLayout == true)
                {
                    // Under right-to-left layout the buttons move to the left edge, replacing any
                    // culture adjustment.
                    buttonApplyToList.Location = new Point(82, 535);
                    button_Close.Location = new Point(0, 535);
                }

                //Check if folder type has registered in Environment.mdb or not
                SELLELOR.Data.EnvironmentData.DistributionSettings settings = new SELLELOR.Data.EnvironmentData.DistributionSettings();

                // Replaced by the store's list on the next statement. A null result is handled
                // below.
                List<DistributionSettingsValue> settingsValueList = new List<DistributionSettingsValue>();
                string sFilename = resmgr.GetString("IDS_ALL");

                // A null list leaves the grid empty and the editor disabled.
                settingsValueList = settings.GetDistributionSettingsList();



                // Target : Distribution ID Error 
                errorProvider1.SetIconAlignment(this.textBox_Receiving_folder_ID, ErrorIconAlignment.BottomLeft); //Target : Distribution ID Error 
                errorProvider1.SetIconAlignment(this.textBoxExtension, ErrorIconAlignment.BottomLeft); // Extension Input Error
                errorProvider1.SetIconAlignment(this.listBoxFileName, ErrorIconAlignment.BottomLeft); // Filename Input Error 
                errorProvider1.SetIconAlignment(this.textBoxUserName, ErrorIconAlignment.BottomLeft); // Username Input Error 
                errorProvider1.SetIconAlignment(this.textBoxHostName, ErrorIconAlignment.BottomLeft); // Host name Input Error
                errorProvider1.SetIconAlignment(this.listBoxUserDefined, ErrorIconAlignment.BottomLeft); // User defined Input Error
                errorProvider1.SetIconAlignment(this.label_Start_Date, ErrorIconAlignment.BottomLeft); // Date Start Time, Date Input Error 
                errorProvider1.SetIconAlignment(this.dateTime_Start_Time, ErrorIconAlignment.BottomLeft); // Date Start Time Input Error 
                errorProvider1.SetIconAlignment(this.dateTime_Start_Date, ErrorIconAlignment.BottomLeft); // Date Start Date Input Error
                errorProvider1.SetIconAlignment(this.label_End_Date, ErrorIconAlignment.BottomLeft); // Date Start Time, Date Input Error
                errorProvider1.SetIconAlignment(this.dateTime_End_Time, ErrorIconAlignment.BottomLeft); // Date Start Time Input Error 
                errorProvider1.SetIconAlignment(this.dateTime_End_Date, ErrorIconAlignment.BottomLeft); // Date Start Date Input Error

                // all_Enable runs whenever the store returned a list, even an empty one. An empty
                // list then reaches the no-row branch below, which disables the editor again.
                if (settingsValueList != null)
                {
                    all_Enable();
                    // Clears any rows from an earlier load before the stored rules are added.
                    distrubutionSettingsDataSet.DataTable1.Clear();
                    //set distrubutionsetting data to dataset
                    foreach (DistributionSettingsValue dValue in settingsValueList)
                    {
                        // Per-rule lists. After a successful write they become this rule's cache
                        // entries, so new ones are created for every rule and none are shared.
                        List<string> idList = new List<string>();
                        List<string> username = new List<string>();
                        List<string> password = new List<string>();
                        List<string> fileNameList = new List<string>();
                        List<string> userDefinedList = new List<string>();
                        string extension = string.Empty;
                        string hostName = string.Empty;
                        string receivingFolderID = string.Empty;
                        bool bOnlyTime = false;
                        bool bSetDate = false;
                        // Defaults for a rule without a date condition. The grid's date cells then
                        // hold the load date rather than being empty.
                        DateTime startDate = m_CurrentDate;
                        DateTime endDate = m_CurrentDate;

                        // Reset for each rule. The resource text for all is both the default shown
                        // in the folder column and the marker the row click handler compares
                        // against to leave the folder ID filter off.
                        sFilename = resmgr.GetString("IDS_ALL");
                        //set record value from input condition
                        foreach (DistributionSettingsValue.InputCondition serachRst in dValue.InputConditionList)
                        {
                            // For folder ID, extension and date, a later condition of the same
                            // type overwrites an earlier one. File names and user-defined values
                            // accumulate in stored order.
                            switch (serachRst.conditionType)
                            {
                                case DistributionSettingsValue.ConditionType.c_FolderID:
                                    // The folder ID replaces the all text in the grid's folder
                                    // column for this rule.
                                    sFilename = serachRst.sValue;
                                    break;
                                case DistributionSettingsValue.ConditionType.c_FileName:
                                    fileNameList.Add(serachRst.sValue);
                                    break;
                                case DistributionSettingsValue.ConditionType.c_Extension:
                                    extension = serachRst.sValue;
                                    break;
                                case DistributionSettingsValue.ConditionType.c_UserDefined:
                                    userDefinedList.Add(serachRst.sValue);
                                    break;
                                case DistributionSettingsValue.ConditionType.c_UserName:
                                    hostName = serachRst.sValue;
                                    break;
                                case DistributionSettingsValue.ConditionType.c_HostName:
                                    receivingFolderID = serachRst.sValue;
                                    break;
                                case DistributionSettingsValue.ConditionType.c_DateTime:
                                    // bSetDate records that a date condition exists. It fills the
                                    // grid's Date column, which the row click handler reads back
                                    // into the date check box.
                                    bOnlyTime = serachRst.bOnlyTime;
                                    bSetDate = true;
                                    startDate = serachRst.startDateTime;
                                    endDate = serachRst.endDateTime;
                                    break;
                            }
                        }
                        //get action value
                        string action;
                        // Delete wins when both the delete and overwrite flags are set. The grid
                        // stores the localized text, and the row click handler maps it back to a
                        // combo index by comparing against the same resource strings.
                        if (dValue.DeleteFile == true)
                            action = resmgr.GetString("IDS_DELETE");
                        else if (dValue.OverWrite == true)
                            action = resmgr.GetString("IDS_OVERWRITE");
                        else
                            action = resmgr.GetString("IDS_DEFAULT");

                        //show the distrubution on data grid view 1
                        {
                            // count is the number of targets kept, meaning those whose folder
                            // exists on disk. It decides below whether the rule is kept or
                            // deleted.
                            int count = 0;
                            List<DistributionSettingsValue.OutputCondition> deleteList
                                = new List<DistributionSettingsValue.OutputCondition>();
                            // The shared target table is cleared for each rule. Whatever is left
                            // in it is replaced when the row click handler rebuilds it for the
                            // selected rule.
                            distributionSettingsOutputDataSet1.DataTable1.Clear();
                            //set output value							
                            foreach (DistributionSettingsValue.OutputCondition outputCondition in dValue.OutputConditionList)
                            {
                                //check forder
                                if (!Directory.Exists(outputCondition.sDestination))
                                {
                                    // A target whose folder is missing is collected for removal.
                                    // Directory.Exists also returns false for a path the process
                                    // cannot reach or read.
                                    deleteList.Add(outputCondition);
                                    continue;
                                }
                                // The destination, user and password lists are read by index
                                // together when the row click handler rebuilds the target table.
                                idList.Add(outputCondition.sDestination);
                                if (outputCondition.sUserName != null)
                                    username.Add(outputCondition.sUserName);
                                if (outputCondition.sPassword != null)
                                    password.Add(outputCondition.sPassword);

                                if (count == 0)
                                {
                                    distributionSettingsOutputDataSet1.DataTable1.AddDataTable1Row(idList[count], username[count], password[count]);
                                }
                                count = count + 1;
                            }

                            //apply new output condition
                            foreach (DistributionSettingsValue.OutputCondition dCondition in deleteList)
                            {
                                // Removed after the loop, because removing from a List while a
                                // foreach enumerates it throws.
                                dValue.OutputConditionList.Remove(dCondition);
                            }
                            // A rule left with no existing targets is deleted from the store
                            // unless its action is delete, which needs no target. Apply makes the
                            // same exception when it requires a target.
                            if (count <= 0 && dValue.DeleteFile != true)
                            {
                                // A failed delete is only logged. Either way the rule is not
                                // listed and gets no cache entries.
                                if (settings.DeleteDistributionSettings(dValue) == false)
                                {
                                    logger.Error("DistributionSettings : DistributionSettingsDlg_Load : DeleteDistributionSettings ERROR");
                                }
                            }
                            else
                            {
                                // The rule is written back even when no target was dropped.
                                if (settings.UpdateDistributionSettings(dValue) == false)
                                {
                                    // The failing rule's ID is written to the log, so the record
                                    // that stopped the load can be found.
                                    logger.Error("DistributionSettings : DistributionSettingsDlg_Load : UpdateDistributionSettings ERROR = " + dValue.DistributionID.ToString());
                                    // A failed write ends the load at this rule. Rules after it
                                    // are not listed, and the selection and dialog setup below is
                                    // skipped.
                                    return;
                                }
                                else
                                {
                                    // All five caches are keyed by the ID as a string.
                                    // Hashtable.Add throws on a key already present, so two rules
                                    // with the same ID end the load in the catch below.
                                    m_hashUserName.Add(dValue.DistributionID.ToString(), username);
                                    m_hashPassword.Add(dValue.DistributionID.ToString(), password);
                                    m_hashOutputconditionList.Add(dValue.DistributionID.ToString(), idList);
                                    m_hashFileName.Add(dValue.DistributionID.ToString(), fileNameList);
                                    m_UserDefined.Add(dValue.DistributionID.ToString(), userDefinedList);
                                    //display the dispatching content
                                    distrubutionSettingsDataSet.DataTable1.AddDataTable1Row(dValue.DistributionID, dValue.DisplayName, action,
                                        sFilename, dValue.AttachInfoFile, dValue.OverWrite, extension, hostName, receivingFolderID,
                                        startDate, endDate, bOnlyTime, bSetDate);
                                }
                            }
                        }
                    }
                }
                // The input dialogs are created once here and reused. Both list boxes are still
                // empty at this point, and later handlers refresh the dialogs' lists before each
                // show.
                filenameDlg = new FileNameDlg(Filenames);
                userDefinedDlg = new UserDefinedDlg(UserDefinedValues);

                // Selecting a row raises SelectionChanged. The direct call below loads the editor
                // even when no row exists.
                if (dataGridView_DistributionMain.Rows.Count > 0)
                {
                    dataGridView_DistributionMain.Rows[0].Selected = true;
                }
                else
                {
                    // With no rules listed, the editor is disabled and the main delete button is
                    // turned off.
                    all_Disable();
                    button_DeleteDistibution.Enabled = false;
                }

                // Loads the editor from the selected row. With no selection it only disables the
                // delete menu item and leaves the editor as it is.
                dataGridViewDistirivutionMain_Click(sender, e);

                // Sets the Add button from the number of rules now listed, disabling it at ten.
                disableNewButton();

                // Cleared last, because filling controls above raises change handlers that set it.
                bChangedItem = false;
                firstLoad = false;


            }
            catch (Exception ex)
            {
                // An exception ends the load with a generic message, including a duplicate ID in
                // the caches. Rules added before it stay listed, and the dialog creation and
                // selection steps after the loop are skipped.
                logger.Error("DistributionSettings : DistributionSettingsDlg_Load() : ex :" + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return;
        }

        /// <summary>
        /// radioButton_FolderID_CheckedChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_FolderID_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Receiving_folder_ID.Checked == true || checkBox_Extension.Checked == true || checkBox_File_name.Checked == true || checkBox_User_defined.Checked == true || checkBox_User_name.Checked == true || checkBox_Host_name.Checked == true)
            {
                date_Disable();
            }
            else
            {
                date_Enable();
            }
            return;
        }

        /// <summary>
        /// radioButton_extention_CheckedChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_extention_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Receiving_folder_ID.Checked == true || checkBox_Extension.Checked == true || checkBox_File_name.Checked == true || checkBox_User_defined.Checked == true || checkBox_User_name.Checked == true || checkBox_Host_name.Checked == true)
            {
                date_Disable();
            }
            else
            {
                date_Enable();
            }
            return;
        }

        /// <summary>
        /// radioButton_FileName_CheckedChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_FileName_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Receiving_folder_ID.Checked == true || checkBox_Extension.Checked == true || checkBox_File_name.Checked == true || checkBox_User_defined.Checked == true || checkBox_User_name.Checked == true || checkBox_Host_name.Checked == true)
            {
                date_Disable();
            }
            else
            {
                date_Enable();
            }
            return;
        }

        /// <summary>
        /// radioButton_UserDefined_CheckedChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_UserDefined_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Receiving_folder_ID.Checked == true || checkBox_Extension.Checked == true || checkBox_File_name.Checked == true || checkBox_User_defined.Checked == true || checkBox_User_name.Checked == true || checkBox_Host_name.Checked == true)
            {
                date_Disable();
            }
            else
            {
                date_Enable();
            }
            return;
        }

        /// <summary>
        /// radioButton_UserName_CheckedChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_UserName_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Receiving_folder_ID.Checked == true || checkBox_Extension.Checked == true || checkBox_File_name.Checked == true || checkBox_User_defined.Checked == true || checkBox_User_name.Checked == true || checkBox_Host_name.Checked == true)
            {
                date_Disable();
            }
            else
            {
                date_Enable();
            }
            return;
        }

        /// <summary>
        /// radioButton_SourceMFP_CheckedChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_SourceMFP_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Receiving_folder_ID.Checked == true || checkBox_Extension.Checked == true || checkBox_File_name.Checked == true || checkBox_User_defined.Checked == true || checkBox_User_name.Checked == true || checkBox_Host_name.Checked == true)
            {
                date_Disable();
            }
            else
            {
                date_Enable();
            }
            return;
        }

        /// <summary>
        /// radioButton_DateTime_CheckedChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_DateTime_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Date.Checked == true)
            {
                date_Enable();
            }

            if (checkBox_Daily.Checked == true)
            {
                this.dateTime_Start_Date.Enabled = this.dateTime_End_Date.Enabled = (false);
            }
            else
            {
                this.dateTime_Start_Date.Enabled = this.dateTime_End_Date.Enabled = (true);
            }
            return;
        }
        
        /// <summary>
        /// checkBox_Daily_CheckedChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Daily_CheckedChanged(object sender, EventArgs e)
        {
            // The date pickers are off when Daily is set, since only the time of day applies, or
            // when the date filter is off.
            if (checkBox_Daily.Checked == true || checkBox_Date.Checked == false)
            {
                // Both date pickers are off here. The time pickers keep the state the date check
                // box gave them.
                this.dateTime_Start_Date.Enabled = this.dateTime_End_Date.Enabled = false;
            }
            else
            {
                this.dateTime_Start_Date.Enabled = this.dateTime_End_Date.Enabled = true;
            }
            // Any toggle marks the rule unsaved, including one made by code during a row load. The
            // row click handler clears the flag when it finishes.
            bChangedItem = true;
            return;
        }
               
        /// <summary>
        /// 'Apply' button is clicked the distribution settings screen
        /// processing events.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Events.</param>
        private void button_ApplyToList_Click(object sender, EventArgs e)
        {
            try
            {
                // Every step runs inside the try. An exception anywhere sets bErrorSettings in the
                // catch, so a close that ran this handler stays cancelled.
                logger.Debug("DistributionSettings : button_ApplyToList_Click() called...");
                // Default action text. It is replaced below when the delete or overwrite action is
                // chosen.
                string action = resmgr.GetString("IDS_DEFAULT");
                string filename = resmgr.GetString("IDS_ALL");
                bool bCheckTime;
                bool bEmptyField = false;

                // Without the date filter, the start and end written to the grid row stay at the
                // date captured at load.
                DateTime startDate = m_CurrentDate;
                DateTime endDate = m_CurrentDate;
                var filenameList = new List<string>();
                var userDefinedList = new List<string>();

                SELLELOR.Data.EnvironmentData.DistributionSettings settings = new SELLELOR.Data.EnvironmentData.DistributionSettings();
                DistributionSettingsValue settingsData = new DistributionSettingsValue();
                DistributionSettingsValue.InputCondition iCondition = new DistributionSettingsValue.InputCondition();
                List<DistributionSettingsValue.InputCondition> inputConditionList
                    = new List<DistributionSettingsValue.InputCondition>();
                DistributionSettingsValue.OutputCondition oCondition = new DistributionSettingsValue.OutputCondition();
                List<DistributionSettingsValue.OutputCondition> outputConditionList
                    = new List<DistributionSettingsValue.OutputCondition>();

                // At least one filter is required. Tab index 0 holds the name and targets. Index 1
                // holds action, folder ID, extension and file names. Index 2 holds user-defined
                // values, user name, host name and date.
                if ((this.checkBox_Receiving_folder_ID.Checked == false)
                    && (this.checkBox_Extension.Checked == false) && (this.checkBox_User_name.Checked == false)
                    && (this.checkBox_Host_name.Checked == false) && (this.checkBox_Date.Checked == false)
                    && (this.checkBox_File_name.Checked == false) && (this.checkBox_User_defined.Checked == false))
                {
                    errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;

                    errorProvider1.SetError(this.labelFilter, resmgr.GetString("exc_required_item"));

                    // Switches to the filter tab, so the marked filter label is visible.
                    this.tabControl_Condition.SelectedIndex = 1;

                    bEmptyField = true;

                }
                else
                {
                    // bErrorSettings is reset here, before the later checks. A passing run
                    // therefore clears a failure left by an earlier attempt.
                    errorProvider1.SetError(this.labelFilter, "");
                    bErrorSettings = false;
                }


                //Check the output condition.
                if (this.dataGridView_OutputCondition.RowCount <= 0
                    && !(this.comboBox_Actions.SelectedIndex == 1))
                {                    
                    errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;

                    errorProvider1.SetError(this.labelDistributionFolder, resmgr.GetString("exc_required_item"));

                    // The target list is on the first tab, so it is brought to the front.
                    this.tabControl_Condition.SelectedIndex = 0;

                    bEmptyField = true;
                }
                else
                {
                    errorProvider1.SetError(this.labelDistributionFolder, "");
                    bErrorSettings = false;
                }

                // Every check runs, with no early exit, so all failing fields get their icons in
                // one pass. The tab left showing is the one chosen by the last failing check.
                if (textBox_Receiving_folder_ID_Check() == false) bEmptyField = true;
                if (textBox_Extension_Check() == false) bEmptyField = true;
                if (listBox_FileName_checked() == false) bEmptyField = true;
                if (checkBox_User_name_checked() == false) bEmptyField = true;
                if (textBox_Host_name_checked() == false) bEmptyField = true;
                if (listBox_Userdefined_checked() == false) bEmptyField = true;
                if (date_checked() == false) bEmptyField = true;

                if (bEmptyField)
                {
                    // FormClosing reads this flag after calling this handler and cancels the close
                    // while it is set.
                    bErrorSettings = true;
                    // Nothing is saved. The editor keeps its values and the error icons stay
                    // visible.
                    return;
                }

                // Clears every icon left by earlier failed attempts before saving.
                errorProvider1.SetError(this.textBox_DisplayName, "");

                errorProvider1.SetError(this.labelFilter, "");

                errorProvider1.SetError(this.labelDistributionFolder, "");

                errorProvider1.SetError(this.textBox_Receiving_folder_ID, "");

                errorProvider1.SetError(this.textBoxExtension, "");

                errorProvider1.SetError(this.listBoxFileName, "");

                errorProvider1.SetError(this.textBoxUserName, "");

                errorProvider1.SetError(this.textBoxHostName, "");

                errorProvider1.SetError(this.listBoxUserDefined, "");

                errorProvider1.SetError(this.label_Start_Date, "");

                errorProvider1.SetError(this.dateTime_Start_Time, "");

                errorProvider1.SetError(this.dateTime_Start_Date, "");

                errorProvider1.SetError(this.label_End_Date, "");

                errorProvider1.SetError(this.dateTime_End_Time, "");

                errorProvider1.SetError(this.dateTime_End_Date, "");

                //input condition
                if (this.checkBox_Receiving_folder_ID.Checked)
                    filename = this.textBox_Receiving_folder_ID.Text;
                else
                    filename = resmgr.GetString("IDS_ALL");
                // Combo index 0 is the plain action, 1 is delete and 2 is overwrite; the row click
                // handler uses the same mapping.
                if (this.comboBox_Actions.SelectedIndex == 1)
                {
                    // The localized delete text goes into the grid's action column, the same text
                    // Load writes for a delete rule.
                    action = resmgr.GetString("IDS_DELETE");
                    settingsData.DeleteFile = true;
                }
                else
                {
                    settingsData.DeleteFile = false;
                }
                bCheckTime = this.checkBox_AttachedInformationfile.Checked;
                if (this.comboBox_Actions.SelectedIndex == 2)
                {
                    action = resmgr.GetString("IDS_OVERWRITE");
                    settingsData.OverWrite = true;
                }
                else
                {
                    settingsData.OverWrite = false;
                }
                settingsData.DisplayName = this.textBox_DisplayName.Text;
                // The ID comes from the read-only box. Add fills it with the lowest free number; a
                // row click fills it from the selected row.
                settingsData.DistributionID = System.Convert.ToInt32(this.textBox_DistinationID.Text);
                // bCheckTime holds the attach-information choice that is written to the grid row
                // when a new rule is added.
                bCheckTime = settingsData.AttachInfoFile = this.checkBox_AttachedInformationfile.Checked;
                //InputCondition
                iCondition = new DistributionSettingsValue.InputCondition();
                if (this.checkBox_Receiving_folder_ID.Checked)
                {
                    // Conditions are appended in a fixed type order: folder ID, extension, file
                    // names, user name, host name, user-defined values, then date.
                    iCondition.conditionType = DistributionSettingsValue.ConditionType.c_FolderID;
                    iCondition.sValue = this.textBox_Receiving_folder_ID.Text;
                    inputConditionList.Add(iCondition);
                }
                if (this.checkBox_Extension.Checked)
                {
                    iCondition.conditionType = DistributionSettingsValue.ConditionType.c_Extension;
                    iCondition.sValue = this.textBoxExtension.Text;
                    inputConditionList.Add(iCondition);
                }
                if (this.checkBox_File_name.Checked)
                {
                    // One condition is added per listed file name, in list order.
                    for (int i = 0; i < this.listBoxFileName.Items.Count; i++)
                    {
                        iCondition.conditionType = DistributionSettingsValue.ConditionType.c_FileName;
                        iCondition.sValue = this.listBoxFileName.Items[i].ToString();

                        inputConditionList.Add(iCondition);
                        // filenameList becomes this rule's file-name cache entry after a
                        // successful save.
                        filenameList.Add(this.listBoxFileName.Items[i].ToString());
                    }
                }
                if (this.checkBox_User_name.Checked)
                {
                    iCondition.conditionType = DistributionSettingsValue.ConditionType.c_UserName;
                    iCondition.sValue = this.textBoxUserName.Text;
                    inputConditionList.Add(iCondition);
                }
                if (this.checkBox_Host_name.Checked)
                {
                    iCondition.conditionType = DistributionSettingsValue.ConditionType.c_HostName;
                    iCondition.sValue = this.textBoxHostName.Text;
                    inputConditionList.Add(iCondition);
                }
                if (this.checkBox_User_defined.Checked)
                {
                    for (int i = 0; i < this.listBoxUserDefined.Items.Count; i++)
                    {
                        iCondition.conditionType = DistributionSettingsValue.ConditionType.c_UserDefined;
                        iCondition.sValue = this.listBoxUserDefined.Items[i].ToString();

                        inputConditionList.Add(iCondition);
                        // userDefinedList becomes this rule's user-defined cache entry after a
                        // successful save.
                        userDefinedList.Add(this.listBoxUserDefined.Items[i].ToString());
                    }
                }

                if (this.checkBox_Date.Checked)
                {
                    iCondition.conditionType = DistributionSettingsValue.ConditionType.c_DateTime;
                    // A date condition carries no text value. Its data is in the start and end
                    // fields and in bOnlyTime.
                    iCondition.sValue = "";

                    // The stored start and end each combine the day of the date picker with the
                    // time of the time picker. The date picker's own hours, minutes and seconds
                    // are subtracted first, then the time picker's are added. For example, a date
                    // picker at 14:05:30 drops to midnight of its day, and a time picker at
                    // 09:15:00 then gives 09:15:00 on that day.
                    startDate = this.dateTime_Start_Date.Value;
                    endDate = this.dateTime_End_Date.Value;
                    startDate = startDate.AddHours(dateTime_Start_Date.Value.Hour * -1);
                    startDate = startDate.AddMinutes(dateTime_Start_Date.Value.Minute * -1);
                    startDate = startDate.AddSeconds(dateTime_Start_Date.Value.Second * -1);
                    endDate = endDate.AddHours(dateTime_End_Date.Value.Hour * -1);
                    endDate = endDate.AddMinutes(dateTime_End_Date.Value.Minute * -1);
                    endDate = endDate.AddSeconds(dateTime_End_Date.Value.Second * -1);
                    startDate = startDate.AddHours(dateTime_Start_Time.Value.Hour);
                    startDate = startDate.AddMinutes(dateTime_Start_Time.Value.Minute);
                    startDate = startDate.AddSeconds(dateTime_Start_Time.Value.Second);
                    iCondition.startDateTime = startDate;
                    endDate = endDate.AddHours(dateTime_End_Time.Value.Hour);
                    endDate = endDate.AddMinutes(dateTime_End_Time.Value.Minute);
                    endDate = endDate.AddSeconds(dateTime_End_Time.Value.Second);
                    iCondition.endDateTime = endDate;

                    // With Daily set, only the time of day is meant to apply; the dates are still
                    // stored as picked.
                    if (this.checkBox_Daily.Checked == true)
                        iCondition.bOnlyTime = true;
                    else
                        iCondition.bOnlyTime = false;

                    inputConditionList.Add(iCondition);
                }
                //output condition
                DataRowCollection rows = this.distributionSettingsOutputDataSet1.Tables[0].Rows;
                // These three lists follow the target table in row order. They replace the rule's
                // cache entries after a successful save.
                List<string> idList = new List<string>();
                List<string> username = new List<string>();
                List<string> password = new List<string>();
                
                foreach (DistributionSettingsOutputDataSet.DataTable1Row dataTable1Row in rows)
                {
                    // A new object for each target, so every output condition in the list is a
                    // separate instance.
                    oCondition = new DistributionSettingsValue.OutputCondition();
                    oCondition.sDestination = dataTable1Row.Destination;
                    oCondition.sUserName = dataTable1Row.UserName;
                    oCondition.sPassword = dataTable1Row.Password;

                    outputConditionList.Add(oCondition);
                    idList.Add(dataTable1Row.Destination);
                    username.Add(dataTable1Row.UserName);
                    password.Add(dataTable1Row.Password);
                }
                // Both condition lists are attached before the store call, so the stored rule
                // holds exactly what the editor shows.
                settingsData.InputConditionList = inputConditionList;
                settingsData.OutputConditionList = outputConditionList;

                //check id
                bool bFind = false;
                // An existing grid row with this ID means the rule is updated; otherwise it is
                // added.
                foreach (DataRow row in distrubutionSettingsDataSet.DataTable1.Rows)
                {
                    // row[0] is DistributionID and is compared as text with the ID box. For
                    // example, the ID 3 matches the box text "3".
                    if (row[0].ToString() == this.textBox_DistinationID.Text)
                    {
                        bFind = true;
                        break;
                    }
                }

                //check and reset
                if (bFind == true)
                {
                   
                    //update record
                    if(settings.UpdateDistributionSettings(settingsData)==true)
                    {
                        // Each cache entry is removed before it is added again, since
                        // Hashtable.Add throws on an existing key.
                        m_hashUserName.Remove(this.textBox_DistinationID.Text);
                        m_hashPassword.Remove(this.textBox_DistinationID.Text);
                        m_hashOutputconditionList.Remove(this.textBox_DistinationID.Text);
                        m_hashFileName.Remove(this.textBox_DistinationID.Text);
                        m_UserDefined.Remove(this.textBox_DistinationID.Text);
                        m_hashUserName.Add(this.textBox_DistinationID.Text, username);
                        m_hashPassword.Add(this.textBox_DistinationID.Text, password);
                        m_hashOutputconditionList.Add(this.textBox_DistinationID.Text, idList);
                        m_hashFileName.Add(this.textBox_DistinationID.Text, filenameList);
                        m_UserDefined.Add(this.textBox_DistinationID.Text, userDefinedList);
                       
                        // Cleared once the store holds the edits. The grid row updated below is
                        // bound data, not an editor control.
                        bChangedItem = false;

                        // Find looks up by the table's primary key, so the table needs one on
                        // DistributionID.
                        DistrubutionSettingsDataSet.DataTable1Row distbituionRow = (DistrubutionSettingsDataSet.DataTable1Row)distrubutionSettingsDataSet.Tables[0].Rows.Find(this.textBox_DistinationID.Text);
                        // BeginEdit and EndEdit apply all column changes as one edit.
                        distbituionRow.BeginEdit();
                        distbituionRow.DistributionID = System.Convert.ToInt32(this.textBox_DistinationID.Text);
                        distbituionRow.DisplayName = this.textBox_DisplayName.Text;
                        distbituionRow.DeleteFile = action;
                        // filename is the folder ID or the all text, matching what Load writes to
                        // this column.
                        distbituionRow.MonitoringFolder = filename;
                        distbituionRow.AttachedFile = this.checkBox_AttachedInformationfile.Checked;
                        distbituionRow.Overwrite = settingsData.OverWrite;

                        distbituionRow.Extension = this.textBoxExtension.Text;
                        distbituionRow.User_name = this.textBoxUserName.Text;
                        distbituionRow.Host_name = this.textBoxHostName.Text;
                        // When the date filter is off, these keep the load-time date set at the
                        // top of the handler.
                        distbituionRow.StartDate = startDate;
                        distbituionRow.EndDate = endDate;

                        // Daily and Date restore the two check boxes when the row is loaded into
                        // the editor again.
                        distbituionRow.Daily = this.checkBox_Daily.Checked;
                        distbituionRow.Date = this.checkBox_Date.Checked;
                        distbituionRow.EndEdit();

                        // Keeps the edited row in view.
                        dataGridView_DistributionMain.FirstDisplayedScrollingRowIndex = dataGridView_DistributionMain.SelectedRows[0].Index;
                        // Reported only after the store, the caches and the grid row have all been
                        // updated.
                        MessageBox.Show(this, resmgr.GetString("IDS_NOTIFY_MSG"),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    }
                    else
                    {
                        // The store rejected the update, so only the log and the message record
                        // the failure.
                        logger.Error("DistributionSettings : button_ApplyToList_Click(): settings.UpdateDistributionSettings()");
                        MessageBox.Show(this, resmgr.GetString("exc_cannot_access_data"),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // The store was not changed, so caches and grid stay as they were. The
                        // flag keeps the form open if this ran from closing.
                        bErrorSettings = true;
                    }
                }
                else
                {
                    //add record
                    if (settings.AddDistributionSettings(settingsData) == true)
                    {
                        // Added without removing first. A new ID has no entries, because delete
                        // removes them and the add handler only picks IDs that no cache holds.
                        m_hashUserName.Add(this.textBox_DistinationID.Text, username);
                        m_hashPassword.Add(this.textBox_DistinationID.Text, password);
                        m_hashOutputconditionList.Add(this.textBox_DistinationID.Text, idList);
                        m_hashFileName.Add(this.textBox_DistinationID.Text, filenameList);
                        m_UserDefined.Add(this.textBox_DistinationID.Text, userDefinedList);

                        // Cleared before the new row is selected. The reload below clears it again
                        // after it refills the controls.
                        bChangedItem = false;
                        // The new row is appended; the code below takes it to be the last grid
                        // row.
                        distrubutionSettingsDataSet.DataTable1.AddDataTable1Row(Convert.ToInt32(this.textBox_DistinationID.Text), this.textBox_DisplayName.Text, action,
                            filename, bCheckTime, settingsData.OverWrite, this.textBoxExtension.Text,
                            this.textBoxUserName.Text, this.textBoxHostName.Text, startDate, endDate,
                            this.checkBox_Daily.Checked, this.checkBox_Date.Checked);
                        // After the add the grid has at least the new row. That row is selected
                        // and scrolled into view.
                        if (dataGridView_DistributionMain.Rows.Count > 0)
                        {
                            foreach (DataGridViewRow aRow in dataGridView_DistributionMain.Rows)
                            {
                                aRow.Selected = false;
                            }
                            // Selecting the new last row raises SelectionChanged, which enables
                            // the editor and reloads it from that row.
                            dataGridView_DistributionMain.Rows[dataGridView_DistributionMain.Rows.Count - 1].Selected = true;
                            dataGridView_DistributionMain.FirstDisplayedScrollingRowIndex = dataGridView_DistributionMain.Rows.Count - 1;
                        }
                        else
                        {
                            // Reached only when the grid shows no rows. The editor is then
                            // disabled and its boxes emptied.
                            all_Disable();
                        }
                        // Reloads the editor from the new selection, which also clears
                        // bChangedItem.
                        dataGridViewDistirivutionMain_Click(sender, e);

                        MessageBox.Show(this, resmgr.GetString("IDS_NOTIFY_MSG"),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        logger.Error("DistributionSettings : button_ApplyToList_Click(): settings.AddDistributionSettings()");
                        MessageBox.Show(this, resmgr.GetString("exc_cannot_access_data"),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // The store rejected the add. No cache entry or grid row is created, and
                        // the flag keeps the form open if this ran from closing.
                        bErrorSettings = true;
                    }
                }
                // Add stays disabled while ten rules are listed.
                disableNewButton();
               
            }
            catch (Exception ex)
            {
                logger.Error("DistributionSettings : button_ApplyToList_Click() : ex :" + ex.Message);
                // An exception also blocks closing when this handler runs from FormClosing,
                // because the flag is read there afterwards.
                bErrorSettings = true;
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return;
        }

        /// <summary>
        /// Button Delete Destination click event process.<br>
        /// <br>
        /// When 'button_Destination_Delete' clicked, this method is executed.
        /// </summary>
        /// <param name="sender">A object that is target to event send for the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>      
        private void button_DeleteDestination_Click(object sender, EventArgs e)
        {
            try
            {
                logger.Debug("DistributionSettings : button_DeleteDestination_Click() called...");
                if (dataGridView_OutputCondition.SelectedRows.Count <= 0)
                {
                    MessageBox.Show(this, resmgr.GetString("IDS_SELECT_ITEMS"), //"Select the items to be deleted."
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Each selected target is looked up by its destination text and deleted from the
                // target table.
                foreach (DataGridViewRow row in dataGridView_OutputCondition.SelectedRows)
                {
                    // Cell 1 is the destination; Find looks it up in the target table's primary
                    // key.
                    string rowId = row.Cells[1].Value.ToString();
                    // Find returns null when no row has that key, and Delete on null then throws
                    // into the catch below.
                    DataRow dr = distributionSettingsOutputDataSet1.Tables[0].Rows.Find(rowId);
                    // Delete only marks the row. AcceptChanges below removes the marked rows for
                    // good.
                    dr.Delete();
                }

                //apply and updata dataset 
                distributionSettingsOutputDataSet1.Tables[0].AcceptChanges();

                // Clearing raises SelectionChanged, which turns the target edit and delete buttons
                // off until a row is selected again.
                dataGridView_OutputCondition.ClearSelection();
                
                //set focus to a record after deletion
                if (dataGridView_OutputCondition.Rows.Count > 0)
                {
                    // Selecting the first remaining target raises SelectionChanged, which reloads
                    // the folder dialog's values from it.
                    dataGridView_OutputCondition.Rows[0].Selected = true;
                    enableFolderListButtons(true);
                }
                else
                {
                    // With no targets left, the folder dialog's stored values are cleared so the
                    // next add starts blank.
                    folderDlg.Username = folderDlg.Password = folderDlg.Destination = "";
                    enableFolderListButtons(false);
                } 
                
                // With a selection this reloads the folder dialog from it. With none it only
                // disables the target menu item.
                dataGridViewOutputCondition_Click(sender, e);
                // Re-enables the add-folder button once fewer than ten targets remain.
                disableAddFolder();
                // Target edits count as unsaved rule changes until Apply.
                bChangedItem = true;

            }
            catch (Exception ex)
            {
                // An exception is logged and reported. Rows deleted before it stay deleted, and
                // the rule is not marked unsaved.
                logger.Error("DistributionSettings : button_DeleteDestination_Click() : ex :" + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return;
        }

        /// <summary>
        /// Button apply destination click event process.<br>
        /// <br>
        /// When 'button_Destination_Apply' clicked, this method is executed.
        /// </summary>
        /// <param name="sender">A object that is target to event send for the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>
        private void button_ApplyDestination_Click(object sender, EventArgs e)
        {
            try
            {
                logger.Debug("DistributionSettings : button_ApplyDestination_Click() called...");
                int index = 0;
                // Editing needs a selected target, since the new values replace that row.
                if (dataGridView_OutputCondition.SelectedRows.Count <= 0)
                {
                    MessageBox.Show(this, resmgr.GetString("IDS_SELECT_ITEMS"), //Select the items to be deleted.
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The row position is saved so the selection can be restored after the table
                // changes.
                index = dataGridView_OutputCondition.SelectedRows[0].Index;
                // The destination must be at least three characters long: "C:\" passes, "C:"
                // fails.
                if (folderDlg.Destination.Equals("") || folderDlg.Destination.Length <= 2)
                {
                    errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;

                    errorProvider1.SetError(this.labelDistributionFolder, resmgr.GetString("IDS_Input_value"));//Input values.

                    return;
                }
                else
                {
                    // The icon left by an earlier short destination is removed once the length
                    // passes.
                    errorProvider1.SetError(this.labelDistributionFolder, "");
                }

                // Monitoring folder check
                MonitoringFolderSettings monitor = new MonitoringFolderSettings();
                // The target must not be a monitored folder. Paths are compared after upper-casing
                // both, so "d:\out" matches "D:\OUT".
                List<MonitoringFolderValue> monitorList = monitor.GetMonitoringFolderList();
                // A null list from the store skips the monitored-folder check entirely.
                if (monitorList != null)
                {
                    foreach (MonitoringFolderValue mValue in monitorList)
                    {
                        if (mValue.FolderPath.ToUpper() == folderDlg.Destination.ToUpper())
                        {
                            MessageBox.Show(this, resmgr.GetString("IDS_PathErrorForDestination"),
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            
                            return;
                        }
                    }
                }
                

                // Error Folder check
                ErrorFolderSettings errSetting = new ErrorFolderSettings();
                // The error folder and the recycle bin folder are excluded the same way.
                ErrorFolderSettingValue errValue = errSetting.GetErrorFolderSettings();
                // Skipped when no error folder setting is returned or the destination is empty.
                if (errValue != null && this.folderDlg.Destination != "")
                {
                    if (folderDlg.Destination.ToUpper() == errValue.ErrorFolderPath.ToUpper())
                    {
                        MessageBox.Show(this, resmgr.GetString("IDS_PathDuplication"),
                           this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                // Recycle Bin check
                RecycleBinSettings recSetting = new RecycleBinSettings();
                RecycleBinValue recValue = recSetting.GetRecycleBinSettings();
                // Skipped when no recycle bin setting is returned or the destination is empty.
                if (recValue != null && this.folderDlg.Destination != "")
                {
                    if (folderDlg.Destination.ToUpper() == recValue.FolderPath.ToUpper())
                    {
                        MessageBox.Show(this, resmgr.GetString("IDS_PathDuplication"),
                           this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                // The duplicate test runs only when the folder changed. Changing only the login of
                // the current folder skips it.
                if (m_CurrentDistination != folderDlg.Destination)
                {
                    // Compared with every row, including the one being edited. Since the folder
                    // has changed, that row cannot match.
                    DataRowCollection row = this.distributionSettingsOutputDataSet1.Tables[0].Rows;

                    //format of data
                    foreach (DistributionSettingsOutputDataSet.DataTable1Row dataTable1Row in row)
                    {
                        if ((dataTable1Row.Destination == folderDlg.Destination) && (dataTable1Row.UserName == folderDlg.Username) && (dataTable1Row.Password == folderDlg.Password))
                        {
                            logger.Error("DistributionSettings : button_ApplyDestination_Click : Overlap");
                            MessageBox.Show(this, resmgr.GetString("exc_list_ovewrite"),
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }

                    // Becomes the baseline for the next edit.
                    m_CurrentDistination = folderDlg.Destination;
                }

                // The row being edited. Its destination cell identifies the table row to
                // overwrite.
                var selectedRow = dataGridView_OutputCondition.SelectedRows[0];

                foreach (DataRow row in distributionSettingsOutputDataSet1.DataTable1.Rows)
                {
                    if (row[0] == selectedRow.Cells[1].Value)
                    {
                        // Columns 0 to 2 of the target table are destination, user and password.
                        row[0] = folderDlg.Destination;
                        row[1] = folderDlg.Username;
                        row[2] = folderDlg.Password;
                        distributionSettingsOutputDataSet1.DataTable1.AcceptChanges();
                        break;
                    }
                }

                // Restores the selection and scroll position saved above.
                dataGridView_OutputCondition.ClearSelection();
                // index was saved before the edit. The row count has not changed, so it still
                // points at the edited row.
                dataGridView_OutputCondition.Rows[index].Selected = true;
                dataGridView_OutputCondition.FirstDisplayedScrollingRowIndex = index;

            }
            catch (Exception ex)
            {
                // An exception is logged and reported. The table keeps whatever was written before
                // it.
                logger.Error("DistributionSettings : button_ApplyDestination_Click() : ex :" + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return;
        }

        /// <summary>
        /// dataGridView1 click event process.<br>
        /// <br>
        /// When dataGridView1 clicked, this method is executed.
        /// </summary>
        /// <param name="sender">A object that is target to event send for the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>	
        private void dataGridViewDistirivutionMain_Click(object sender, EventArgs e)
        {
            try
            {

                logger.Debug("DistributionSettings : dataGridViewDestirivutionMain_Click() called...");

                // With no selection, only the delete menu item is disabled and the editor keeps
                // its content.
                if (dataGridView_DistributionMain.SelectedRows.Count <= 0)
                {
                    // This menu item is the delete entry of the main grid's context menu.
                    testToolStripMenuItem.Enabled = false;
                    return;
                }
                else
                {
                    testToolStripMenuItem.Enabled = true;
                }

                // The ID in cell 0 keys all five caches.
                string id = dataGridView_DistributionMain.SelectedRows[0].Cells[0].Value.ToString();
                // Filling the ID box decides which rule Apply updates, because Apply looks the
                // rule up by this text.
                this.textBox_DistinationID.Text = id;
                this.textBox_DisplayName.Text = dataGridView_DistributionMain.SelectedRows[0].Cells[1].Value.ToString();

                // Cell 3 holds the folder filter; the all text means the filter is off.
                if (dataGridView_DistributionMain.SelectedRows[0].Cells[3].Value.ToString().Equals(resmgr.GetString("IDS_ALL")))
                {
                    this.textBox_Receiving_folder_ID.Text = String.Empty;
                    checkBox_Receiving_folder_ID.Checked = textBox_Receiving_folder_ID.Enabled = button_select.Enabled =false;
                }
                else
                {
                    this.textBox_Receiving_folder_ID.Text = dataGridView_DistributionMain.SelectedRows[0].Cells[3].Value.ToString();
                    checkBox_Receiving_folder_ID.Checked = textBox_Receiving_folder_ID.Enabled = button_select.Enabled = true;
                }

                // Cell 4 holds the attach-information flag.
                if (Convert.ToBoolean(dataGridView_DistributionMain.SelectedRows[0].Cells[4].Value) == true)
                {
                    checkBox_AttachedInformationfile.Checked = true;
                }
                else
                {
                    checkBox_AttachedInformationfile.Checked = false;
                }

                // Whether the extension, user name and host name filters are on is not stored
                // separately; a non-empty value means the filter was set.
                if (dataGridView_DistributionMain.SelectedRows[0].Cells[6].Value.ToString() != "")
                {
                    this.textBoxExtension.Text = dataGridView_DistributionMain.SelectedRows[0].Cells[6].Value.ToString();
                    checkBox_Extension.Checked = textBoxExtension.Enabled = true;
                }
                else
                {
                    this.textBoxExtension.Text = String.Empty;
                    checkBox_Extension.Checked = textBoxExtension.Enabled = false;                    
                }

                // Cell 7 is shown in the user name filter box.
                if (dataGridView_DistributionMain.SelectedRows[0].Cells[7].Value.ToString() != "")
                {
                    this.textBoxUserName.Text = dataGridView_DistributionMain.SelectedRows[0].Cells[7].Value.ToString();
                    checkBox_User_name.Checked = textBoxUserName.Enabled = true;
                }
                else
                {
                    this.textBoxUserName.Text = String.Empty;
                    checkBox_User_name.Checked = textBoxUserName.Enabled = false;                    
                }    

                // Cell 8 is shown in the host name filter box.
                if (dataGridView_DistributionMain.SelectedRows[0].Cells[8].Value.ToString() != "")
                {
                    this.textBoxHostName.Text = dataGridView_DistributionMain.SelectedRows[0].Cells[8].Value.ToString();
                    checkBox_Host_name.Checked = textBoxHostName.Enabled = true;
                }
                else
                {
                    this.textBoxHostName.Text = String.Empty;
                    checkBox_Host_name.Checked = textBoxHostName.Enabled = false;                    
                }               
                
                // Both pickers of each pair get the same value; one shows the date part and the
                // other the time part.
                this.dateTime_Start_Time.Value = this.dateTime_Start_Date.Value = (DateTime)dataGridView_DistributionMain.SelectedRows[0].Cells[9].Value;
                this.dateTime_End_Time.Value = this.dateTime_End_Date.Value = (DateTime)dataGridView_DistributionMain.SelectedRows[0].Cells[10].Value;
                // Cells 11 and 12 are cast directly to bool, so they must hold booleans, as Load
                // and Apply write them.
                this.checkBox_Daily.Checked = (bool)dataGridView_DistributionMain.SelectedRows[0].Cells[11].Value;
                this.checkBox_Date.Checked = (bool)dataGridView_DistributionMain.SelectedRows[0].Cells[12].Value;
                // Assigning Checked an unchanged value raises no CheckedChanged, so the handlers
                // are called directly to recompute the enabled state.
                checkBox_Date_CheckedChanged(sender, e);
                checkBox_Daily_CheckedChanged(sender, e);

                List<string> idList = new List<string>();
                List<string> username = new List<string>();
                List<string> password = new List<string>();
                List<string> fileNameList = new List<string>();
                List<string> userDefinedList = new List<string>();

                // Every listed ID needs an entry in each cache. A missing entry yields null, which
                // throws when the lists are read below.
                idList = (List<string>)m_hashOutputconditionList[id];
                username = (List<string>)m_hashUserName[id];
                password = (List<string>)m_hashPassword[id];
                fileNameList = (List<string>)m_hashFileName[id];
                userDefinedList = (List<string>)m_UserDefined[id];

                // The list box is rebuilt from the cache, so its order matches the stored order of
                // the file-name conditions.
                this.listBoxFileName.Items.Clear();
                // The file-name filter is on exactly when the cached list has an entry; the loop
                // turns it on at the first one.
                this.buttonAddFileName.Enabled = this.buttonEditFileName.Enabled = this.listBoxFileName.Enabled = this.buttonDeleteFileName.Enabled = checkBox_File_name.Checked= false;
                foreach (string s in fileNameList)
                {
                    listBoxFileName.Items.Add(s);
                    this.buttonAddFileName.Enabled = this.buttonEditFileName.Enabled = this.listBoxFileName.Enabled = this.buttonDeleteFileName.Enabled = checkBox_File_name.Checked = true;
                }
                // Called directly, since Checked may not have changed, so that the add, edit and
                // delete states follow the reloaded list.
                checkBox_File_name_CheckedChanged(sender, e);

                // User-defined values are restored the same way as file names, and the filter is
                // on exactly when the cached list has an entry.
                this.listBoxUserDefined.Items.Clear();
                this.buttonAddUserDefined.Enabled = this.buttonEditUserDefined.Enabled = this.listBoxUserDefined.Enabled = this.button_UserDefined_Delete.Enabled = checkBox_User_defined.Checked = false;

                foreach (string s in userDefinedList)
                {
                    listBoxUserDefined.Items.Add(s);
                    this.buttonAddUserDefined.Enabled = this.buttonEditUserDefined.Enabled = this.listBoxUserDefined.Enabled = this.button_UserDefined_Delete.Enabled = checkBox_User_defined.Checked = true;
                }
                checkBox_User_defined_CheckedChanged(sender, e);

                // The target table is rebuilt from the cached lists for this rule.
                distributionSettingsOutputDataSet1.DataTable1.Clear();
                // Rows are added in cached order, so target numbering matches the order the rule
                // was saved in.
                for (int i = 0; i < idList.Count; i++)
                {
                    distributionSettingsOutputDataSet1.DataTable1.AddDataTable1Row(idList[i], username[i], password[i]);
                }
               
                // The action text is matched against the same resource strings used when the row
                // was written. Text that matches none leaves the combo as it was.
                if (dataGridView_DistributionMain.SelectedRows[0].Cells[2].Value.ToString().Equals(resmgr.GetString("IDS_DEFAULT")))
                {
                    this.comboBox_Actions.SelectedIndex = 0;
                }
                else if (dataGridView_DistributionMain.SelectedRows[0].Cells[2].Value.ToString().Equals(resmgr.GetString("IDS_DELETE")))
                {
                    this.comboBox_Actions.SelectedIndex = 1;
                }
                else if (dataGridView_DistributionMain.SelectedRows[0].Cells[2].Value.ToString().Equals(resmgr.GetString("IDS_OVERWRITE")))
                {
                    this.comboBox_Actions.SelectedIndex = 2;
                }

                // Called directly, so the target controls follow the action even when the combo
                // index did not change.
                comboBox_Actions_SelectedIndexChanged(sender, e);
                // Brings the folder dialog and the target buttons in line with the rebuilt target
                // list.
                dataGridViewOutputCondition_Click(sender, e);
                disableAddFolder();
                disableAddFileName();
                disableAddUserDefine();
                // Runs after disableAddFolder, which can re-enable the add button, so a delete
                // rule keeps its target controls off.
                if (this.comboBox_Actions.SelectedIndex == 1)
                {
                    distribution_enable(false);
                }
                // Cleared last, because filling controls above raised handlers that set it.
                bChangedItem = false;
            }
            catch (Exception ex)
            {
                // An exception is logged and reported. The editor may then hold a mix of the old
                // and the new rule's values.
                logger.Error("DistributionSettings : dataGridView1_Click() : ex :" + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return;
        }

        /// <summary>
        /// dataGridViewOutputCondition_Click
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewOutputCondition_Click(object sender, EventArgs e)
        {
            try
            {
                logger.Debug("DistributionSettings : dataGridViewOutputCondition_Click() called...");

                if (dataGridView_OutputCondition.SelectedRows.Count <= 0)
                {
                    // With nothing selected the target delete menu item is off, and the folder
                    // dialog keeps its previous values.
                    fToolStripMenuItem.Enabled = false;
                    return;
                }
                else
                {
                    fToolStripMenuItem.Enabled = true;
                }

                // Cell 0 is the painted row number; cells 1 to 3 are destination, user and
                // password.
                folderDlg.Destination = dataGridView_OutputCondition.SelectedRows[0].Cells[1].Value.ToString();
                folderDlg.Username = dataGridView_OutputCondition.SelectedRows[0].Cells[2].Value.ToString();
                folderDlg.Password = dataGridView_OutputCondition.SelectedRows[0].Cells[3].Value.ToString();

                // Baseline for the duplicate test in button_ApplyDestination_Click.
                m_CurrentDistination = folderDlg.Destination;

                // Sets the edit and delete buttons from the number of targets and selected rows.
                updateListOfFoldersButtonState();
            }
            catch (Exception ex)
            {
                logger.Error("DistributionSettings : dataGridView2_Click() : ex :" + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return;
        }

        /// <summary>
        /// Button delete distibution click event process.<br>
        /// <br>
        /// When 'button_Delete' clicked, this method is executed.
        /// </summary>
        /// <param name="sender">A object that is target to event send for the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context menu's delete goes through the same prompts and checks as the delete
            // button.
            button_DeleteDistribution_Click(sender, e);
        }

        /// <summary>
        /// disableNewButton.
        /// </summary>
        private void disableNewButton()
        {
            // Ten rules at most, the same limit the add handler enforces.
            if (dataGridView_DistributionMain.Rows.Count >= 10)
                this.button_AddDistribution.Enabled = false;
            else
                this.button_AddDistribution.Enabled = true;
            // Called after load, add, apply and delete, so the button always reflects the current
            // rule count.
            return;
        }

        /// <summary>
        /// disableAddFolder.
        /// </summary>
        private void disableAddFolder()
        {
            // Ten targets at most, the same limit the add handler enforces.
            if (this.dataGridView_OutputCondition.RowCount >= 10)
                this.buttonAddDistributionFolder.Enabled = false;
            else
                this.buttonAddDistributionFolder.Enabled = true;
            return;
        }

        /// <summary>
        /// disableAddFileName.
        /// </summary>
        private void disableAddFileName()
        {
            // Add stays off while the file-name filter is unchecked, whatever the count.
            if (this.checkBox_File_name.Checked)
            {
                // Ten file names at most, the same limit addFilename enforces.
                if (this.listBoxFileName.Items.Count >= 10)
                    this.buttonAddFileName.Enabled = false;
                else
                    this.buttonAddFileName.Enabled = true;
            }
            else
            {
                this.buttonAddFileName.Enabled = false;
            }
            return;
        }

        /// <summary>
        /// disableAddUserDefine.
        /// </summary>
        private void disableAddUserDefine()
        {
            // Add stays off while the user-defined filter is unchecked, whatever the count.
            if (this.checkBox_User_defined.Checked)
            {
                // Ten values at most, the same limit addUserDefinedValue enforces.
                if (this.listBoxUserDefined.Items.Count >= 10)
                    this.buttonAddUserDefined.Enabled = false;
                else
                    this.buttonAddUserDefined.Enabled = true;
            }
            else
            {
                this.buttonAddUserDefined.Enabled = false;
            }
            return;
        }

        /// <summary>
        /// dataGridView1 mouse down event process.<br> 
        /// <br> 
        /// When dataGridView1 mouse down, this method is executed.
        /// </summary>
        /// <param name="sender">A object that is target to event send for the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>
        private void dataGridViewDistributionMain_MouseDown(object sender, MouseEventArgs e)
        {
            // The hit test runs for every button, but only a right-click is handled below.
            DataGridView.HitTestInfo hit = dataGridView_DistributionMain.HitTest(e.X, e.Y);

            if (e.Button == MouseButtons.Right)
            {
                // f becomes true when the user accepts discarding the unsaved changes.
                bool f = false;
                //Check that RowIndex is actually present.
                if ((hit.RowIndex < 0) || (hit.RowIndex >= dataGridView_DistributionMain.Rows.Count))
                    return;

                //Making additional checks if items are present in dataGridView prior to the right click
                if (bChangedItem && ((dataGridView_DistributionMain.SelectedRows.Count == 0) || (hit.RowIndex != dataGridView_DistributionMain.SelectedRows[0].Index)))
                {
                    // The prompt appears only when edits are unsaved and the click lands on a row
                    // other than the selected one.
                    if (MessageBox.Show(this, resmgr.GetString("IDS_SAVE_LIST_CHANGE_OK"),//"Changes are not saved."
                        this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        // Remembers the cancelled prompt for dataGridView_DistributionMain_Click.
                        fromRtoL = true;
                        return;
                    }

                    f = true;
                }

                // With no row, or one other row, selected, the selection moves to the clicked row.
                // With several selected, it moves only when the clicked row is not among them, so
                // a right-click inside a multi-selection keeps it for deletion.
                if (dataGridView_DistributionMain.SelectedRows.Count == 0 || (dataGridView_DistributionMain.SelectedRows.Count == 1 && (hit.RowIndex != dataGridView_DistributionMain.SelectedRows[0].Index)))
                {
                    bRightClick = true;
                    dataGridView_DistributionMain.ClearSelection();
                    bRightClick = f;
                    // Selecting the clicked row raises SelectionChanged, which reloads the editor
                    // for it.
                    dataGridView_DistributionMain.Rows[hit.RowIndex].Selected = true;

                }
                else if (dataGridView_DistributionMain.SelectedRows.Count > 1)
                {
                    // notFound ends true only if no selected row is the clicked row. A match
                    // breaks the loop with it false.
                    bool notFound = false;

                    for (int i = 0; i < dataGridView_DistributionMain.SelectedRows.Count; i++)
                    {
                        if (hit.RowIndex != dataGridView_DistributionMain.SelectedRows[i].Index)
                        {
                            notFound = true;
                        }
                        else
                        {
                            notFound = false;
                            break;
                        }
                    }

                    if (notFound == true)
                    {
                        bRightClick = true;
                        dataGridView_DistributionMain.ClearSelection();
                        bRightClick = f;
                        dataGridView_DistributionMain.Rows[hit.RowIndex].Selected = true;
                    }

                }
                // The menu opens at the click point, given in the grid's own coordinates.
                contextMenuStrip1.Show(dataGridView_DistributionMain, e.Location);

                if (dataGridView_DistributionMain.SelectedRows.Count <= 0)
                {
                    testToolStripMenuItem.Enabled = false;
                    return;
                }
                else
                {
                    testToolStripMenuItem.Enabled = true;
                    // Recorded so the click handler can recognise a repeat click on this row.
                    prevIndex = hit.RowIndex;
                }

            }
            return;
        }

        /// <summary>
        /// fToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Routes the target context menu's delete to the delete-target handler, which checks
            // the selection itself.
            button_DeleteDestination_Click(sender, e);
        }

        /// <summary>
        /// dataGridView_OutputCondition_SelectionChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_OutputCondition_SelectionChanged(object sender, EventArgs e)
        {
            // Edit is available for any selection. With none, edit and delete are off and the
            // folder dialog is not reloaded.
            if (this.dataGridView_OutputCondition.SelectedRows.Count > 0)
            {
                buttonEditDistributionFolder.Enabled = true;
            }
            else
            {
                buttonEditDistributionFolder.Enabled = false;
                button_DeleteDestination.Enabled = false;
                return;
            }

            // Reloads the folder dialog from the new selection and sets the button states.
            dataGridViewOutputCondition_Click(sender, e);
        }
               
        /// <summary>
        /// dataGridView_DistributionMain_SelectionChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_DistributionMain_SelectionChanged(object sender, EventArgs e)
        {
            // When set, bShowChangesWarning swallows exactly one selection change and is then
            // cleared.
            if(bShowChangesWarning)
            {
                bShowChangesWarning = false;
                return;
            }

            if (this.dataGridView_DistributionMain.CurrentCell != null)
            {
                // Remembered so a cancelled Ctrl-click can put the selection back on this row.
                index = dataGridView_DistributionMain.CurrentCell.RowIndex;
            }

            // Error icons belong to the rule being edited, so they go whenever the selection
            // changes.
            clearErrorIcons();

            // Only Ctrl-clicks are handled here; RowValidating guards plain moves between rows.
            if (System.Windows.Forms.Control.ModifierKeys == Keys.Control)
            {
                if (bChangedItem && !firstLoad)
                {
                    if ((dataGridView_DistributionMain.RowCount > 0 || dataGridView_DistributionMain.SelectedRows.Count == 0) && bChangedItem)
                    {
                        if (MessageBox.Show(this, resmgr.GetString("IDS_SAVE_LIST_CHANGE_OK"),//"Changes are not saved.
                            this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                        {
                            // InitFlag stops the editor reload at the end, so the unsaved edits
                            // stay in place.
                            InitFlag = true;
                            dataGridView_DistributionMain.Rows[index].Selected = true;
                            bChangedItem = true;
                            return;
                        }
                        // OK discards the edits, and the editor reloads from the new selection
                        // below.
                        InitFlag = false;
                        bChangedItem = false;
                    }
                }
            }

            // With no rows or no selection there is nothing to edit, so the editor is disabled and
            // delete is turned off.
            if (this.dataGridView_DistributionMain.RowCount <= 0 || this.dataGridView_DistributionMain.SelectedRows.Count <= 0)
            {
                all_Disable();
                button_DeleteDistibution.Enabled = false;
                
            }
            else if (this.dataGridView_DistributionMain.SelectedRows.Count > 1)
            {
                // Several selected rules can be deleted together but not edited.
                all_Disable();
                button_DeleteDistibution.Enabled = true;               
                return;
            }
            else
            {
                // Exactly one row is selected, so the editor is enabled and then reloaded from it.
                all_Enable();
                button_DeleteDistibution.Enabled = true;
               
            }
            if (InitFlag == true)
                return;
            dataGridViewDistirivutionMain_Click(sender, e);
        }

        /// <summary>
        /// textBox_DisplayName_TextChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_DisplayName_TextChanged(object sender, EventArgs e)
        {
            // Each character is tested on its own. Only U+0000 falls outside the range, so only
            // NUL characters are removed. Assigning Text here raises TextChanged again.
            Regex regStr = new Regex(@"^[\u0001-\uFFFF]*$"); //Regex
            for (int i = 0; i < ((TextBox)sender).TextLength; i++)
            {
                if (!regStr.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }
            // Every edit marks the rule unsaved.
            bChangedItem = true;
            // Every edit, including one made by code during a row load, marks the rule unsaved.
            return;
        }

        /// <summary>
        /// textBox_UserName_TextChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_UserName_TextChanged(object sender, EventArgs e)
        {
            Regex regStr = new Regex(@"^[\u0001-\uFFFF]*$"); //Regex
            for (int i = 0; i < ((TextBox)sender).TextLength; i++)
            {
                if (!regStr.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }
            return;
        }

        /// <summary>
        /// button_Help_Click
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Help_Click(object sender, EventArgs e)
        {
            showHELP();
        }

        /// <summary>
        /// DistributionSettingsDlg_KeyDown
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DistributionSettingsDlg_KeyDown(object sender, KeyEventArgs e)
        {
            // The form's KeyPreview is on, so F1 reaches this handler even while a child control
            // has focus.
            if (e.KeyCode == Keys.F1)
            {
                showHELP();
            }
        }

        /// <summary>
        /// showHELP
        /// />
        private void showHELP()
        {
            try
            {
                // The help file path is the resource value appended to the application base
                // directory.
                string path = AppDomain.CurrentDomain.BaseDirectory + resmgr.GetString("help_path");
                
                // A new form that is never shown serves as the parent for the help window.
                Form helpForm = new Form();
                // Opens the help file at a fixed topic. A failure is caught below and only logged.
                Help.ShowHelp(helpForm, path, HelpNavigator.Topic, "108743.html");
    
            }
            catch (Exception ex)
            {
                // Help failures are only logged.
                logger.Error("DistributionSettings: button_Help_Click : ex = " + ex.Message);
            }
            return;
        }

        /// <summary>
        /// textBox_Value_TextChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_Value_TextChanged(object sender, EventArgs e)
        {
            ((TextBox)sender).TextChanged -= new System.EventHandler(this.textBox_Value_TextChanged);

            Encoding enc = Encoding.GetEncoding("shift-jis");

            while (255 < enc.GetByteCount(((TextBox)sender).Text))
            {

                int point = ((TextBox)sender).SelectionStart - 1;
                if (point < 0)
                {
                    point = 0;
                }
                ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(point, 1);
                ((TextBox)sender).SelectionStart = point;
            }
            ((TextBox)sender).TextChanged += new System.EventHandler(this.textBox_Value_TextChanged);
        }

        /// <summary>
        /// checkBox_Receiving_folder_ID_CheckedChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Receiving_folder_ID_CheckedChanged(object sender, EventArgs e)
        {
            // The folder ID box and its select button follow the check box. The text is kept when
            // the box is unchecked.
            textBox_Receiving_folder_ID.Enabled = button_select.Enabled = checkBox_Receiving_folder_ID.Checked;
            bChangedItem = true;

            // An unchecked filter is skipped by its check, so its icon is removed at once.
            if (!checkBox_Receiving_folder_ID.Checked)
                errorProvider1.SetError(this.textBox_Receiving_folder_ID, "");
        }

        /// <summary>
        /// checkBox_Extension_CheckedChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Extension_CheckedChanged(object sender, EventArgs e)
        {
            // The extension box follows the check box, and its text is kept when unchecked.
            textBoxExtension.Enabled = checkBox_Extension.Checked;
            bChangedItem = true;

            if (!checkBox_Extension.Checked)
                errorProvider1.SetError(this.textBoxExtension, "");
        }

        /// <summary>
        /// checkBox_File_name_CheckedChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_File_name_CheckedChanged(object sender, EventArgs e)
        {
            buttonAddFileName.Enabled = listBoxFileName.Enabled = checkBox_File_name.Checked;
            // Edit and delete also need a selected entry, so they are set apart from add.
            updateFilenameButtonState();
            bChangedItem = true;

            // When unchecked, the error icon is cleared because the check skips this field. When
            // checked, the add button is limited to ten entries again after being enabled above.
            if (!checkBox_File_name.Checked)
                errorProvider1.SetError(this.listBoxFileName, "");
            else
                disableAddFileName();
        }

        /// <summary>
        /// checkBox_User_name_CheckedChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_User_name_CheckedChanged(object sender, EventArgs e)
        {
            // The user name box follows the check box, and its text is kept when unchecked.
            textBoxUserName.Enabled = checkBox_User_name.Checked;
            bChangedItem = true;

            if (!checkBox_User_name.Checked)
                errorProvider1.SetError(this.textBoxUserName, "");
        }

        /// <summary>
        /// checkBox_Host_name_CheckedChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Host_name_CheckedChanged(object sender, EventArgs e)
        {
            // The host name box follows the check box, and its text is kept when unchecked.
            textBoxHostName.Enabled = checkBox_Host_name.Checked;
            bChangedItem = true;

            if (!checkBox_Host_name.Checked)
                errorProvider1.SetError(this.textBoxHostName, "");
        }

        /// <summary>
        /// checkBox_User_defined_CheckedChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_User_defined_CheckedChanged(object sender, EventArgs e)
        {
            // Add and the list follow the check box. Edit and delete are set apart, since they
            // also need a selection.
            buttonAddUserDefined.Enabled = listBoxUserDefined.Enabled = checkBox_User_defined.Checked;
            updateUserDefinedButtonState();
            bChangedItem = true;

            // Same rule as the file-name filter: the icon is cleared when off, and the ten-entry
            // limit is re-applied when on.
            if (!checkBox_User_defined.Checked)
                errorProvider1.SetError(this.listBoxUserDefined, "");
            else
                disableAddUserDefine();
        }

        /// <summary>
        /// checkBox_Date_CheckedChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Date_CheckedChanged(object sender, EventArgs e)
        {
            // All seven date controls, including Daily, first follow the date check box.
            this.label_Start_Date.Enabled = this.checkBox_Daily.Enabled = this.dateTime_Start_Time.Enabled = this.dateTime_Start_Date.Enabled = this.dateTime_End_Time.Enabled = this.dateTime_End_Date.Enabled = label_End_Date.Enabled = this.checkBox_Date.Checked;
            bChangedItem = true;
            // With Daily set, the date pickers stay off; otherwise the date error icons are
            // cleared.
            if (this.checkBox_Daily.Checked == true)
            {
                this.dateTime_Start_Date.Enabled = this.dateTime_End_Date.Enabled = (false);
            }
            else
            {
                errorProvider1.SetError(this.label_Start_Date, "");
                errorProvider1.SetError(this.label_End_Date, "");
            }
            bChangedItem = true;
        }

        /// <summary>
        /// comboBox_Actions_SelectedIndexChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Actions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The delete action needs no target, so target controls are disabled. Other actions
            // re-enable them and re-apply the ten-target limit.
            if (comboBox_Actions.SelectedIndex == 1)
            {
                // Delete needs no target, so the target label, grid and buttons are all disabled.
                distribution_enable(false);
            }
            else
            {
                // The other actions use targets, so the controls come back and add is re-limited
                // to ten.
                distribution_enable(true);
                disableAddFolder();
            }
            // Also set when a row load calls this handler directly. The row click handler clears
            // the flag afterwards.
            bChangedItem = true;
        }

        /// <summary>
        /// distribution_enable
        /// />
        /// <param name="enabled"></param>
        private void distribution_enable(bool enabled)
        {
            // Covers the target label, the grid and its first two child controls, and the add,
            // edit and delete buttons.
            this.labelDistributionFolder.Enabled = this.buttonAddDistributionFolder.Enabled = this.dataGridView_OutputCondition.Enabled =
            this.dataGridView_OutputCondition.Controls[0].Enabled = this.dataGridView_OutputCondition.Controls[1].Enabled = this.button_DeleteDestination.Enabled =
            this.buttonEditDistributionFolder.Enabled = enabled;
        }

        /// <summary>
        /// Button File Name Delete click event process.<br>
        /// <br>
        /// When 'button_FileName_Delete' clicked, this method is executed.
        /// </summary>
        /// <param name="sender">A object that is target to event send for the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>
        private void buttonDeleteFileName_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes the selected entry, then selects the first remaining one.
                if (this.listBoxFileName.SelectedIndex >= 0)
                {
                    this.listBoxFileName.Items.RemoveAt(this.listBoxFileName.SelectedIndex);
                }
                if (this.listBoxFileName.Items.Count > 0)
                {
                    this.listBoxFileName.SelectedIndex = 0;
                }

                // Keeps the shared dialog's list in step with the list box.
                filenameDlg.InputValuesList = Filenames;
                // Edit and delete follow the new selection, and add is re-limited to ten.
                updateFilenameButtonState();
                disableAddFileName();
                bChangedItem = true;

            }
            catch (Exception ex)
            {
                // Failures here are only logged and are not reported to the user.
                logger.Error("DistributionSettings: button_FileName_Delete_Click : ex = " + ex.Message);
            }
            return;
        }
        /// <summary>
        /// listBoxUserDefined_SelectedIndexChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBox_UserDefined_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.listBoxUserDefined.SelectedItem != null)
                    this.listBoxUserDefined.SelectedItem.ToString();
                updateUserDefinedButtonState();
            }
            catch (Exception ex)
            {
                logger.Error("DistributionSettings: listBox_UserDefined_SelectedIndexChanged : ex = " + ex.Message);
            }
            return;
        }
        /// <summary>
        /// Button delete User defined value click event process.<br>
        /// <br>
        /// When 'button_UserDefined_Delete' clicked, this method is executed.
        /// </summary>
        /// <param name="sender">A object that is target to event send for the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>
        private void button_UserDefined_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.listBoxUserDefined.SelectedIndex >= 0)
                {
                    this.listBoxUserDefined.Items.RemoveAt(this.listBoxUserDefined.SelectedIndex);
                }
                if (this.listBoxUserDefined.Items.Count > 0)
                {
                    this.listBoxUserDefined.SelectedIndex = 0;
                }

                // Keeps the shared user-defined dialog's list in step with the list box.
                userDefinedDlg.InputValuesList = UserDefinedValues;
                updateUserDefinedButtonState();
                // Re-enables add once fewer than ten values remain.
                disableAddUserDefine();
                bChangedItem = true;

            }
            catch (Exception ex)
            {
                // Failures here are only logged and are not reported to the user.
                logger.Error("DistributionSettings: button_UserDefined_Delete_Click : ex = " + ex.Message);
            }
            return;
        }

        /// <summary>
        /// textBox_Receiving_folder_ID_Check
        /// />
        /// <returns></returns>
        private bool textBox_Receiving_folder_ID_Check()
        {
            // Cleared first so an icon from an earlier failed attempt does not remain.
            errorProvider1.SetError(this.textBox_Receiving_folder_ID, string.Empty);

            //Check Receiving folder ID
            if (checkBox_Receiving_folder_ID.Checked)
            {
                // An empty folder ID fails with the generic input message.
                if (textBox_Receiving_folder_ID.Text.Equals(string.Empty) && checkBox_Receiving_folder_ID.Checked == true)
                {
                    errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;

                    errorProvider1.SetError(this.textBox_Receiving_folder_ID, resmgr.GetString("IDS_Input_value"));

                    tabControl_Condition.SelectedIndex = 1;
 
                    return false;
                }
                else if (
                   (System.Convert.ToInt32(this.textBox_Receiving_folder_ID.Text) <= 0) ||
                   (System.Convert.ToInt32(this.textBox_Receiving_folder_ID.Text) > 10)
                   )
                {
                    // IDs outside 1 to 10 fail: 0 and 11 are rejected, while 1 and 10 go on to the
                    // folder lookup.
                    errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;

                    errorProvider1.SetError(this.textBox_Receiving_folder_ID, resmgr.GetString("IDS_Input_value"));
                    
                    tabControl_Condition.SelectedIndex = 1;

                    return false;
                }
                else
                {
                    //check if preset in evironment
                    MonitoringFolderSettings mFolderIt = new MonitoringFolderSettings();
                    // The ID must also belong to a configured monitoring folder.
                    List<MonitoringFolderValue> monitorList = mFolderIt.GetMonitoringFolderList();

                    if (monitorList != null)
                    {
                        foreach (MonitoringFolderValue mValue in monitorList)
                        {
                            // Matched on the folder ID's string form, so the text "03" would not
                            // match the ID 3.
                            if (mValue.FolderID.ToString().Equals(textBox_Receiving_folder_ID.Text))
                            {
                                return true;
                            }
                        }

                        // Reached when the list exists but no folder has this ID.
                        errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;

                        errorProvider1.SetError(this.textBox_Receiving_folder_ID, resmgr.GetString("IDS_INVALID_ID"));

                        tabControl_Condition.SelectedIndex = 1;
                    }

                    // When the monitoring folder list is null, the check fails without an icon.
                    return false;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// textBox_Extension_Check
        /// />
        /// <returns></returns>
        private bool textBox_Extension_Check()
        {
            errorProvider1.SetError(this.textBoxExtension, string.Empty);

            if (checkBox_Extension.Checked)
            {
                // An enabled extension filter needs a value; its field is on tab 1.
                if (textBoxExtension.Text.Equals(string.Empty) && checkBox_Extension.Checked == true)
                {
                    errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;

                    // The empty extension box is marked with the generic input message.
                    errorProvider1.SetError(this.textBoxExtension, resmgr.GetString("IDS_Input_value"));
                
                    tabControl_Condition.SelectedIndex = 1;
                    
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// listBox_FileName_checked
        /// />
        /// <returns></returns>
        private bool listBox_FileName_checked()
        {
            errorProvider1.SetError(this.listBoxFileName, string.Empty);

            if (checkBox_File_name.Checked)
            {
                // An enabled file-name filter needs at least one entry.
                if (this.listBoxFileName.Items.Count <= 0 && checkBox_File_name.Checked == true)
                {
                    errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;

                    // The empty file-name list is marked with the generic input message.
                    errorProvider1.SetError(this.listBoxFileName, resmgr.GetString("IDS_Input_value"));
                                        
                    tabControl_Condition.SelectedIndex = 1;
                    
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// checkBox_User_name_checked
        /// />
        /// <returns></returns>
        private bool checkBox_User_name_checked()
        {
            errorProvider1.SetError(this.textBoxUserName, string.Empty);

            if (checkBox_User_name.Checked)
            {
                // Only emptiness is checked, so any non-empty user name passes.
                if (textBoxUserName.Text.Equals(string.Empty) && checkBox_User_name.Checked == true)
                {
                    errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;

                    errorProvider1.SetError(this.textBoxUserName, resmgr.GetString("IDS_Input_value"));
                    
                    // User name, host name, user-defined values and date are on tab 2.
                    tabControl_Condition.SelectedIndex = 2;
                    
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// listBox_Userdefined_checked
        /// />
        /// <returns></returns>
        private bool listBox_Userdefined_checked()
        {
            errorProvider1.SetError(this.listBoxUserDefined, string.Empty);

            if (checkBox_User_defined.Checked)
            {
                // An enabled user-defined filter needs at least one value.
                if (!(this.listBoxUserDefined.Items.Count > 0))
                {
                    errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;

                    errorProvider1.SetError(this.listBoxUserDefined, resmgr.GetString("IDS_Input_value"));
 
                    tabControl_Condition.SelectedIndex = 2;                    
                    
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// textBox_Host_name_checked
        /// />
        /// <returns></returns>
        private bool textBox_Host_name_checked()
        {
            errorProvider1.SetError(this.textBoxHostName, string.Empty);

            if (checkBox_Host_name.Checked)
            {
                // An enabled host name filter needs a value. Its box is on tab 2.
                if (textBoxHostName.Text.Equals(string.Empty) && checkBox_Host_name.Checked == true)
                {
                    errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;

                    errorProvider1.SetError(this.textBoxHostName, resmgr.GetString("IDS_Input_value"));
                    
                    tabControl_Condition.SelectedIndex = 2;
                    
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// date_checked
        /// />
        /// <returns></returns>
        private bool date_checked()
        {
            // Both date label icons are cleared first, and every failure below sets the same
            // message on both.
            errorProvider1.SetError(this.label_Start_Date, string.Empty);
            errorProvider1.SetError(this.label_End_Date, string.Empty);

            if (checkBox_Date.Checked)
            {
                // Daily needs a start time of day strictly earlier than the end: 09:00 to 17:00
                // passes, while 17:00 to 09:00 and equal times fail. A window across midnight
                // cannot be set.
                if (checkBox_Daily.Checked)
                {
                    if (dateTime_Start_Time.Value.TimeOfDay >= dateTime_End_Time.Value.TimeOfDay)
                    {
                        errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;

                        errorProvider1.SetError(this.label_Start_Date, resmgr.GetString("IDS_Input_value"));
                        errorProvider1.SetError(this.label_End_Date, resmgr.GetString("IDS_Input_value"));
                        
                        tabControl_Condition.SelectedIndex = 2;

                        return false;
                    }                    
                }

                else
                {
                    // Otherwise date and time are checked as one span, and a later start date
                    // fails.
                    if (dateTime_Start_Date.Value.Date > dateTime_End_Date.Value.Date)
                    {
                        errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;

                        errorProvider1.SetError(this.label_Start_Date, resmgr.GetString("IDS_Input_value"));
                        errorProvider1.SetError(this.label_End_Date, resmgr.GetString("IDS_Input_value"));
                        
                        tabControl_Condition.SelectedIndex = 2;
                        
                        return false;
                    }
                    else
                        if (dateTime_Start_Time.Value.TimeOfDay == dateTime_End_Time.Value.TimeOfDay)
                        {
                            // Equal times need a later end date: 10:00 to 10:00 on the same day
                            // fails, and on the next day it passes.
                            if (dateTime_Start_Date.Value.Date >= dateTime_End_Date.Value.Date)
                            {
                                errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;

                                errorProvider1.SetError(this.label_Start_Date, resmgr.GetString("IDS_Input_value"));
                                errorProvider1.SetError(this.label_End_Date, resmgr.GetString("IDS_Input_value"));
                                
                                tabControl_Condition.SelectedIndex = 2;
                                
                                return false;
                            }
                        }
                        else
                            if (dateTime_Start_Time.Value.TimeOfDay > dateTime_End_Time.Value.TimeOfDay)
                            {
                                // A start time later than the end time needs different dates:
                                // 18:00 to 08:00 on one day fails, and ending the next day it
                                // passes.
                                if (dateTime_Start_Date.Value.Date == dateTime_End_Date.Value.Date)
                                {
                                    errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;

                                    errorProvider1.SetError(this.label_Start_Date, resmgr.GetString("IDS_Input_value"));
                                    errorProvider1.SetError(this.label_End_Date, resmgr.GetString("IDS_Input_value"));
                                    
                                    tabControl_Condition.SelectedIndex = 2;
                                    
                                    return false;
                                }
                            }
                }
            }
            return true;
        }

        /// <summary>
        /// textBox_Receiving_folder_ID_TextChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_Receiving_folder_ID_TextChanged(object sender, EventArgs e)
        {
            // Digits only. The designer makes this box read-only, so its text normally comes from
            // the select dialog.
            Regex regStr = new Regex(@"^[0-9]*$"); //Regex
            // Each character is tested alone. A rejected one is cut out and the caret is put where
            // it was.
            for (int i = 0; i < ((TextBox)sender).TextLength; i++)
            {
                if (!regStr.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }
            // Set even when the text is filled by code, as in a row load. The row click handler
            // clears it afterwards.
            bChangedItem = true;
            return;
        }

        /// <summary>
        /// textBox_Extension_TextChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_Extension_TextChanged(object sender, EventArgs e)
        {
            // Letters and digits only. A typed dot is dropped, so ".txt" is kept as "txt".
            Regex regStr = new Regex(@"^[A-Za-z0-9]*$"); //Regex

            for (int i = 0; i < ((TextBox)sender).TextLength; i++)
            {
                if (!regStr.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }
            // Set even when the text is filled by code during a row load.
            bChangedItem = true;
            return;
        }

        /// <summary>
        /// textBox_Host_name_TextChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_Host_name_TextChanged(object sender, EventArgs e)
        {
            // Only ASCII letters, digits, hyphen and dot are kept.
            Regex regStr = new Regex(@"^[a-zA-Z0-9\-\x2e]*$"); //Regex
            for (int i = 0; i < ((TextBox)sender).TextLength; i++)
            {
                if (!regStr.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }

            ((TextBox)sender).TextChanged -= new System.EventHandler(this.textBox_Host_name_TextChanged);

            Encoding enc = Encoding.GetEncoding("shift-jis");

            // The limit is 255 bytes in Shift-JIS. The characters allowed above take one byte
            // each, so the limit is 255 characters. Characters before the caret are removed until
            // the text fits.
            while (255 < enc.GetByteCount(((TextBox)sender).Text))
            {

                int point = ((TextBox)sender).SelectionStart - 1;
                if (point < 0)
                {
                    point = 0;
                }
                ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(point, 1);
                ((TextBox)sender).SelectionStart = point;
            }
            ((TextBox)sender).TextChanged += new System.EventHandler(this.textBox_Host_name_TextChanged);
            // Set after the limit is applied, whether the change came from the user or from code.
            bChangedItem = true;
            return;
        }
                
        /// <summary>
        /// button_select_Click
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_select_Click(object sender, EventArgs e)
        {
            // A new selection dialog is created for each click. Cancel leaves the folder ID
            // unchanged.
            SelectDlg selDlg = new SelectDlg();

            if (selDlg.ShowDialog(this) == DialogResult.OK)
            {
                // Setting the text runs the digits-only filter and marks the rule unsaved.
                this.textBox_Receiving_folder_ID.Text = selDlg.RecevingID;                
            }                
        }

        /// <summary>
        /// checkBox_AttachedInformationfile_CheckedChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_AttachedInformationfile_CheckedChanged(object sender, EventArgs e)
        {
            // Any change marks the rule unsaved, including one made by code while a row loads.
            bChangedItem = true;
        }

        /// <summary>
        /// dateTime_Start_Time_ValueChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTime_Start_Time_ValueChanged(object sender, EventArgs e)
        {
            // Every picker change, by the user or by code, marks the rule unsaved.
            bChangedItem = true;
        }

        /// <summary>
        /// dateTime_Start_Date_ValueChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTime_Start_Date_ValueChanged(object sender, EventArgs e)
        {
            // Marks the rule unsaved. Load and the row click handler set this picker by code and
            // clear the flag afterwards.
            bChangedItem = true;
        }

        /// <summary>
        /// dateTime_End_Time_ValueChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTime_End_Time_ValueChanged(object sender, EventArgs e)
        {
            // Marks the rule unsaved. Like the other pickers, it is also set by code during loads.
            bChangedItem = true;
        }

        /// <summary>
        /// dateTime_End_Date_ValueChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateTime_End_Date_ValueChanged(object sender, EventArgs e)
        {
            // Marks the rule unsaved. Like the other pickers, it is also set by code during loads.
            bChangedItem = true;
        }


        /// <summary>
        /// DistributionSettings_Closing
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DistributionSettingsDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only unsaved changes bring up the prompt.
            if (bChangedItem)
            {
                string message = resmgr.GetString("IDS_SAVE_DIST_SETTINGS");
                string caption = this.Text;

                // Yes saves, No discards, and any other result keeps the form open.
                SELLELOR.Applications.MainDialog.Application.ConfirmationDlg confirmationDlg = new SELLELOR.Applications.MainDialog.Application.ConfirmationDlg(message, caption);

                DialogResult result = confirmationDlg.ShowDialog(this);


                if (result == DialogResult.Yes)
                {
                    // Saves through the Apply handler. Its validation or store failures set
                    // bErrorSettings and keep the form open.
                    this.button_ApplyToList_Click(sender, e);
                    if (bErrorSettings)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // Marks the close as accepted; button_DeleteDistribution_Click checks this
                        // flag.
                        bformClosing = true;
                    }
                }
                else if (result == DialogResult.No)
                {
                    // Discarding clears the flag, so nothing else prompts while the form closes.
                    bChangedItem = false;
                    bformClosing = true;
                }
                else
                {
                    // Any other answer keeps the form open with its edits intact.
                    e.Cancel = true;
                }
            }
            else
            {
                // With nothing unsaved, the close goes ahead without a prompt.
                bformClosing = true;
            }
        }

        /// <summary>
        /// dataGridView_DistributionMain_RowValidating
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_DistributionMain_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Acts only when the grid itself has focus, so row changes made in code while another
            // control is active do not prompt.
            if (this.ActiveControl != dataGridView_DistributionMain)
                return;
            if (bChangedItem)
            {
                if (MessageBox.Show(this, resmgr.GetString("IDS_SAVE_LIST_CHANGE_OK"),//"Changes are not saved.
                            this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                {
                    // Cancelling keeps the current row and its edits.
                    e.Cancel = true;
                }
                else
                {
                    // OK discards the edits. The row change continues, and the new row loads.
                    bChangedItem = false;
                }
            }
        }

        /// <summary>
        /// buttonAddDistributionFolder_Click
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAddDistributionFolder_Click(object sender, EventArgs e)
        {
            // Opens the folder dialog blank except for the user name. The current destinations go
            // in as FolderLists, upper-cased.
            folderDlg.Mode = FolderDlg.mode.ADD_FOLDER;
            // getFullUsername supplies the default login name shown in the dialog.
            folderDlg.Username = FolderDlg.getFullUsername();
            folderDlg.Destination = folderDlg.Password = "";
            folderDlg.DialogTitle = resmgr.GetString("IDS_ADD_FOLDER");
            // FolderLists gives the dialog the upper-cased destinations already in the list.
            folderDlg.FolderLists = FolderListValues;
            folderDlg.DialogMode = FolderDialogMode.AddFolder;

            // The same FolderDlg instance is used for adds, edits and the selection sync, so its
            // fields carry over between uses.
            DialogResult result = folderDlg.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                // Only OK adds; the add handler reads the dialog's values.
                button_AddDestination_Click(sender, e);
            }
        }

        /// <summary>
        /// buttonEditDistributionFolder_Click
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEditDistributionFolder_Click(object sender, EventArgs e)
        {
            // Editing needs exactly one selected target.
            if (dataGridView_OutputCondition.SelectedRows.Count == 1)
            {
                // The row position is kept so the scroll position can be restored on Cancel.
                int index = dataGridView_OutputCondition.SelectedRows[0].Index;
                folderDlg.Mode = FolderDlg.mode.EDIT_FOLDER;
                folderDlg.FolderLists = FolderListValues;
                // The dialog opens with the selected target's destination, user and password from
                // cells 1 to 3.
                folderDlg.Destination = dataGridView_OutputCondition.SelectedRows[0].Cells[1].Value.ToString();
                folderDlg.Username = dataGridView_OutputCondition.SelectedRows[0].Cells[2].Value.ToString();
                folderDlg.Password = dataGridView_OutputCondition.SelectedRows[0].Cells[3].Value.ToString();
                folderDlg.DialogTitle = resmgr.GetString("IDS_EDIT_FOLDER");
                folderDlg.DialogMode = FolderDialogMode.EditFolder;

                DialogResult result= folderDlg.ShowDialog(this);

                // Any result other than Cancel applies the dialog's values.
                if (result != DialogResult.Cancel)
                {
                    // The apply handler validates the destination and writes the values back to
                    // the selected row.
                    button_ApplyDestination_Click(sender, e);
                }
                else
                {
                    // Cancel leaves the row unchanged and only restores its scroll position.
                    dataGridView_OutputCondition.FirstDisplayedScrollingRowIndex = index;
                }

                // Marked unsaved whenever the dialog reports a change.
                if (folderDlg.ValueChanged)
                    bChangedItem = true; 
            }            
        }

        /// <summary>
        /// dataGridView_OutputCondition_EditingControlShowing
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_OutputCondition_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Column 3 is the password; masking applies if it is edited.
            if (this.dataGridView_OutputCondition.CurrentCell.ColumnIndex == 3)
            {
                // as yields null for an editor that is not a TextBox, which is then left alone.
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.PasswordChar = '*';
                }
            }
        }
        /// <summary>
        /// dataGridView_OutputCondition_CellFormatting
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_OutputCondition_CellFormatting(object sender,
            DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                // Column 0 has no bound field and shows a 1-based row number.
                e.Value = e.RowIndex + 1;
            }
            else if (e.ColumnIndex == 3)
            {                
                if (e.Value != null)
                {
                    // Passwords always show as five asterisks, so their length is not visible.
                    e.Value = new string('*', 5);
                }
            }            
        }

        /// <summary>
        /// buttonAddFileName_Click
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAddFileName_Click(object sender, EventArgs e)
        {
            // The shared file-name dialog is set to add mode, given the current list and opened
            // with an empty value.
            filenameDlg.Mode = SELLELOR.Applications.MainDialog.Application.InputDlg.mode.ADD;
            filenameDlg.DialogTitle = resmgr.GetString("IDS_ADD_FILENAME");
            filenameDlg.DialogLabel = resmgr.GetString("IDS_FILENAME");
            filenameDlg.InputValuesList = Filenames;
            filenameDlg.InputValue = "";

            DialogResult result = ((Form)filenameDlg).ShowDialog(this);

            if (result == DialogResult.OK)
            {
                // addFilename rejects an eleventh entry and otherwise appends and selects the new
                // one.
                addFilename(filenameDlg.InputValue);
                updateFilenameButtonState();
                disableAddFileName();
            }
        }
        /// <summary>
        /// buttonEditFileName_Click
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEditFileName_Click(object sender, EventArgs e)
        {
            // Editing works on the first selected entry only.
            if (listBoxFileName.SelectedItems.Count > 0)
            {
                filenameDlg.Mode = SELLELOR.Applications.MainDialog.Application.InputDlg.mode.EDIT;
                filenameDlg.DialogTitle = resmgr.GetString("IDS_EDIT_FILENAME");
                filenameDlg.DialogLabel = resmgr.GetString("IDS_FILENAME");
                filenameDlg.InputValuesList = Filenames;
                filenameDlg.InputValue = listBoxFileName.SelectedItems[0].ToString();

                DialogResult result = ((Form)filenameDlg).ShowDialog(this);

                if (result == DialogResult.OK)
                {
                    editFilename(filenameDlg.InputValue);
                }
                // The dialog's ValueChanged flag marks the rule unsaved, whatever result the
                // dialog returned.
                if (filenameDlg.ValueChanged)
                    bChangedItem = true;
            }
        }

        /// <summary>
        /// addFilename
        /// />
        /// <param name="filenameVal"></param>
        private void addFilename(string filenameVal)
        {
            try
            {
                // At most ten file names; disableAddFileName disables the button at the same
                // count.
                if (listBoxFileName.Items.Count >= 10)
                {
                    MessageBox.Show(this, resmgr.GetString("exc_list_max"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                listBoxFileName.Items.Add(filenameVal);
                // Selecting the new entry raises SelectedIndexChanged, which updates the edit and
                // delete buttons.
                listBoxFileName.SelectedIndex = listBoxFileName.Items.Count - 1;

                // Refreshes the shared dialog's list after the add.
                filenameDlg.InputValuesList = Filenames;

                bChangedItem = true;
            }
            catch (Exception ex)
            {
                // Failures here are only logged and are not reported to the user.
                logger.Error("DistributionSettings: addFilename : ex = " + ex.Message); 
            }
            return;
        }

        /// <summary>
        /// editFilename
        /// />
        /// <param name="filenameVal"></param>
        private void editFilename(string filenameVal)
        {
            try
            {
                int selIndex;
                // The caller only gets here with an entry selected, so SelectedIndex is a valid
                // position.
                selIndex = listBoxFileName.SelectedIndex;
                // Replaces the entry at the same position, keeping the list order.
                listBoxFileName.Items.RemoveAt(selIndex);
                listBoxFileName.Items.Insert(selIndex, filenameVal);
                listBoxFileName.SelectedIndex = selIndex;

                // Refreshes the shared dialog's list after the replacement.
                filenameDlg.InputValuesList = Filenames;
            }
            catch (Exception ex)
            {
                logger.Error("DistributionSettings: editFilename: ex.Message" + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return;
        }
        /// <summary>
        /// addUserDefinedValue
        /// />
        /// <param name="userDefinedVal"></param>
        private void addUserDefinedValue(string userDefinedVal)
        {
            try
            {
                // An empty value is ignored.
                if (!userDefinedVal.Equals(""))
                {
                    // A value already in the list is rejected with a message.
                    if (listBoxUserDefined.Items.Contains(userDefinedVal))
                    {
                        //appears only when value already exist in the list
                        MessageBox.Show(this, resmgr.GetString("exc_list_ovewrite"),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else if (listBoxUserDefined.Items.Count >= 10)
                    {
                        // At most ten user-defined values.
                        MessageBox.Show(this, resmgr.GetString("exc_list_max"),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        // The new value is appended and selected, which updates the edit and
                        // delete buttons through SelectedIndexChanged.
                        listBoxUserDefined.Items.Add(userDefinedVal);
                        listBoxUserDefined.SelectedIndex = listBoxUserDefined.Items.Count - 1;

                        bChangedItem = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures here are only logged and are not reported to the user.
                logger.Error("DistributionSettings: addUserDefinedValue() : ex = " + ex.Message); 
            }
            return;
        }

        /// <summary>
        /// editUserDefinedValue
        /// />
        /// <param name="userDefinedVal"></param>
        private void editUserDefinedValue(string userDefinedVal)
        {
            try
            {
                if (!userDefinedVal.Equals("") && !userDefinedVal.Equals(null))
                {
                    // Without a selection the edit is refused with a message.
                    if (!(listBoxUserDefined.SelectedItems.Count > 0))
                    {
                        MessageBox.Show(this, resmgr.GetString("IDS_SELECT_ITEMS"), //Select the items to be deleted
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    int selIndex;
                    selIndex = listBoxUserDefined.SelectedIndex;
                    // Replaces the entry at the same position, keeping the list order.
                    listBoxUserDefined.Items.RemoveAt(selIndex);
                    listBoxUserDefined.Items.Insert(selIndex, userDefinedVal);
                    listBoxUserDefined.SelectedIndex = selIndex;
                }
                return;
            }
            catch (Exception ex)
            {
                logger.Error("editUserDefinedValue(): ex.Message" + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// buttonAddUserDefined_Click
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAddUserDefined_Click(object sender, EventArgs e)
        {
            // Same setup as the file-name add: add mode, an empty value and the current list.
            userDefinedDlg.Mode = SELLELOR.Applications.MainDialog.Application.InputDlg.mode.ADD;
            userDefinedDlg.DialogTitle = resmgr.GetString("IDS_ADD_VALUE");
            userDefinedDlg.DialogLabel = resmgr.GetString("IDS_USER_DEFINED_VALUE");
            userDefinedDlg.InputValuesList = UserDefinedValues;
            userDefinedDlg.InputValue = "";
            
            DialogResult result = ((Form)userDefinedDlg).ShowDialog(this);

            if (result == DialogResult.OK)
            {
                // addUserDefinedValue ignores an empty value and rejects a duplicate or an
                // eleventh entry.
                addUserDefinedValue(userDefinedDlg.InputValue);
                // Keeps the shared dialog's list in step after the add.
                userDefinedDlg.InputValuesList = UserDefinedValues;
                // Edit and delete follow the selection that the add may have changed.
                updateUserDefinedButtonState();
                disableAddUserDefine();
            }            
        }

        /// <summary>
        /// buttonEditUserDefined_Click
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEditUserDefined_Click(object sender, EventArgs e)
        {
            // Editing works on the first selected value only.
            if (listBoxUserDefined.SelectedItems.Count > 0)
            {
                userDefinedDlg.Mode = SELLELOR.Applications.MainDialog.Application.InputDlg.mode.EDIT;
                userDefinedDlg.DialogTitle = resmgr.GetString("IDS_EDIT_VALUE");
                userDefinedDlg.DialogLabel = resmgr.GetString("IDS_USER_DEFINED_VALUE");
                userDefinedDlg.InputValuesList = UserDefinedValues;
                userDefinedDlg.InputValue = listBoxUserDefined.SelectedItems[0].ToString();
                
                DialogResult result = ((Form)userDefinedDlg).ShowDialog(this);

                if (result == DialogResult.OK)
                {
                    // Replaces the selected value in place and keeps its position.
                    editUserDefinedValue(userDefinedDlg.InputValue);
                    userDefinedDlg.InputValuesList = UserDefinedValues;  
                }

                // The dialog's ValueChanged flag marks the rule unsaved, whatever result the
                // dialog returned.
                if (userDefinedDlg.ValueChanged)
                    bChangedItem = true;
            }
        }

        /// <summary>
        /// textBoxUserName_TextChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxUserName_TextChanged(object sender, EventArgs e)
        {
            ((TextBox)sender).TextChanged -= new System.EventHandler(this.textBoxUserName_TextChanged);

            Encoding enc = Encoding.GetEncoding("shift-jis");

            // The limit is 385 bytes in Shift-JIS, where ASCII characters take one byte and
            // full-width ones two. That allows 385 ASCII characters or 192 full-width ones.
            while (385 < enc.GetByteCount(((TextBox)sender).Text))
            {

                // Removes the character just before the caret, or the first one when the caret is
                // at the start, until the text fits.
                int point = ((TextBox)sender).SelectionStart - 1;
                if (point < 0)
                {
                    point = 0;
                }
                ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(point, 1);
                ((TextBox)sender).SelectionStart = point;
            }
            ((TextBox)sender).TextChanged += new System.EventHandler(this.textBoxUserName_TextChanged);
            // Every change, including one made during a row load, marks the rule unsaved.
            bChangedItem = true;
        }

        /// <summary>
        /// enableFolderListButtons
        /// />
        /// <param name="enable"></param>
        private void enableFolderListButtons(bool enable)
        {
            // Target edit and delete are switched together.
            buttonEditDistributionFolder.Enabled = button_DeleteDestination.Enabled = enable;
        }

        /// <summary>
        /// updateFilenameButtonState
        /// </summary>
        private void updateFilenameButtonState()
        {
            // Edit and delete need the filter on and an entry selected.
            if (checkBox_File_name.Checked && this.listBoxFileName.Items.Count > 0 && this.listBoxFileName.SelectedItems.Count > 0)
            {
                this.buttonEditFileName.Enabled = this.buttonDeleteFileName.Enabled = true;
            }
            else
            {
                this.buttonEditFileName.Enabled = this.buttonDeleteFileName.Enabled = false;
            }
        }

        /// <summary>
        /// updateUserDefinedButtonState
        /// />
        /// 
        private void updateUserDefinedButtonState()
        {
            // Edit and delete of user-defined values need the filter on and an entry selected.
            if (checkBox_User_defined.Checked && this.listBoxUserDefined.Items.Count > 0 && this.listBoxUserDefined.SelectedItems.Count > 0)
            {
                this.buttonEditUserDefined.Enabled = this.button_UserDefined_Delete.Enabled = true;
            }
            else
            {
                this.buttonEditUserDefined.Enabled = this.button_UserDefined_Delete.Enabled = false;
            }
        }

        /// <summary>
        /// updateListOfFoldersButtonState
        /// />
        private void updateListOfFoldersButtonState()
        {
            if (dataGridView_OutputCondition.Rows.Count > 0)
            {
                // With several targets selected, only delete stays on.
                if (dataGridView_OutputCondition.SelectedRows.Count > 1)
                {
                    // Only one target can be edited at a time, while several can be deleted
                    // together.
                    buttonEditDistributionFolder.Enabled = false;
                    button_DeleteDestination.Enabled = true;
                }
                else
                {
                    buttonEditDistributionFolder.Enabled = button_DeleteDestination.Enabled = true;
                }
            }
            else
            {
                buttonEditDistributionFolder.Enabled = button_DeleteDestination.Enabled = false;
            }
        }

        /// <summary>
        /// listBoxFileName_SelectedIndexChanged
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBoxFileName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps edit and delete in step with the file-name selection.
            updateFilenameButtonState();
        }

        /// <summary>
        /// distributionSettingsDlg_HelpButtonClicked
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DistributionSettingsDlg_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // The title-bar help button opens the same help as F1.
            showHELP();
        }

        /// <summary>
        /// deleteToolStripMenuItem
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file-name context menu's delete runs the delete button handler.
            buttonDeleteFileName_Click(sender, e);
        }

        /// <summary>
        /// deleteToolStripMenuItem1
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The user-defined context menu's delete runs the delete button handler.
            button_UserDefined_Delete_Click(sender, e);
        }
        /// <summary>
        /// contextMenuStrip2_Opened
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip2_Opened(object sender, EventArgs e)
        {
            // Without a selected file name the whole menu is disabled, so its delete item cannot
            // act on nothing.
            if (listBoxFileName.SelectedItems.Count > 0)
            {
                contextMenuStrip2.Enabled = true;
            }
            else
            {
                contextMenuStrip2.Enabled = false;
            }
        }

        /// <summary>
        /// contextMenuStrip4_Opened
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip4_Opened(object sender, EventArgs e)
        {
            // Same rule for the user-defined list's menu: no selected value disables the whole
            // menu.
            if (listBoxUserDefined.SelectedItems.Count > 0)
            {
                contextMenuStrip4.Enabled = true;
            }
            else
            {
                contextMenuStrip4.Enabled = false;
            }
        }

        private void tabPage_Output1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// listBoxFileName_MouseDown
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBoxFileName_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right-click selects the entry under the pointer so the context menu's delete
                // acts on it. IndexFromPoint returns -1 below the last entry.
                int index = this.listBoxFileName.IndexFromPoint(e.X, e.Y);
                if (index >= 0 && index < this.listBoxFileName.Items.Count)
                {
                    this.listBoxFileName.SetSelected(index, true);
                }
            }
        }

        /// <summary>
        /// listBoxUserDefined_MouseDown
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBoxUserDefined_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Same right-click selection for the user-defined list.
                int index = this.listBoxUserDefined.IndexFromPoint(e.X, e.Y);
                if (index >= 0 && index < this.listBoxUserDefined.Items.Count)
                {
                    this.listBoxUserDefined.SetSelected(index, true);
                }
            }
        }

        /// <summary>
        /// dataGridView_OutputCondition_MouseDown
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_OutputCondition_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click replaces any selection with the row under the pointer. Clicks outside
            // the rows are ignored.
            DataGridView.HitTestInfo hit = dataGridView_OutputCondition.HitTest(e.X, e.Y);

            if (e.Button == MouseButtons.Right)
            {
                //Check that RowIndex is actually present.
                if ((hit.RowIndex >= 0) && (hit.RowIndex < dataGridView_OutputCondition.Rows.Count))
                {
                    // Clearing and then selecting raises SelectionChanged, which reloads the
                    // folder dialog from the new row.
                    dataGridView_OutputCondition.ClearSelection();
                    dataGridView_OutputCondition.Rows[hit.RowIndex].Selected = true;
                    
                }
            }         
        }

        /// <summary>
        /// dataGridView_DistributionMain_Click
        /// />
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_DistributionMain_Click(object sender, EventArgs e)
        {
            // A Ctrl-click with unsaved changes prompts. OK deselects the row at index and
            // disables the editor.
            if (System.Windows.Forms.Control.ModifierKeys == Keys.Control)
            {
                if (bChangedItem && !firstLoad)
                {
                    if ((dataGridView_DistributionMain.RowCount > 0 || dataGridView_DistributionMain.SelectedRows.Count == 0) && bChangedItem)
                    {
                        if (MessageBox.Show(this, resmgr.GetString("IDS_SAVE_LIST_CHANGE_OK"),//"Changes are not saved.
                            this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                        {
                            // Cancel keeps the row at index selected and the edits unsaved.
                            dataGridView_DistributionMain.Rows[index].Selected = true;
                            bChangedItem = true;
                            return;
                        }
                        //set this item to invalid
                        dataGridView_DistributionMain.Rows[index].Selected = false;
                        // With the row deselected there is nothing to edit, so the editor and
                        // delete are turned off.
                        all_Disable();
                        button_DeleteDistibution.Enabled = false;

                        InitFlag = false;
                        bChangedItem = false;
                    }
                }
            }

            // Set after a cancelled right-click prompt. Clicking the same row again does nothing;
            // another row prompts again.
            if (fromRtoL)
            {

                // index is set by SelectionChanged, and prevIndex is set by the right-click
                // handler.
                if (index == this.prevIndex)
                {

                    return;
                }
                else
                {
                    if (bChangedItem == true)
                    {
                        if (MessageBox.Show(this, resmgr.GetString("IDS_SAVE_LIST_CHANGE_OK"),//"Changes are not saved.
                            this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                        {
                            fromRtoL = false;
                            return;
                        }
                        bChangedItem = false;
                    }
                }
            }
        }        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the context menus, error providers and binding sources created in
            // InitializeComponent and the constructor.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form then disposes its child controls.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DistributionSettingsDlg));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button_Close = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_DeleteDistibution = new System.Windows.Forms.Button();
            this.button_AddDistribution = new System.Windows.Forms.Button();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.tabControl_Condition = new System.Windows.Forms.TabControl();
            this.tabPage_Input = new System.Windows.Forms.TabPage();
            this.buttonEditDistributionFolder = new System.Windows.Forms.Button();
            this.buttonAddDistributionFolder = new System.Windows.Forms.Button();
            this.labelDistributionFolder = new System.Windows.Forms.Label();
            this.label_DistinatinID = new System.Windows.Forms.Label();
            this.button_DeleteDestination = new System.Windows.Forms.Button();
            this.textBox_DisplayName = new System.Windows.Forms.TextBox();
            this.textBox_DistinationID = new System.Windows.Forms.TextBox();
            this.labelDisplayName = new System.Windows.Forms.Label();
            this.dataGridView_OutputCondition = new System.Windows.Forms.DataGridView();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.destinationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Password = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.distributionSettingsOutputDataSet1 = new DistributionSettingsOutputDataSet();
            this.tabPage_Output = new System.Windows.Forms.TabPage();
            this.labelFilter = new System.Windows.Forms.Label();
            this.labelSeparatorWorkflowSettings = new System.Windows.Forms.Label();
            this.checkBox_AttachedInformationfile = new System.Windows.Forms.CheckBox();
            this.comboBox_Actions = new System.Windows.Forms.ComboBox();
            this.button_select = new System.Windows.Forms.Button();
            this.textBoxExtension = new System.Windows.Forms.TextBox();
            this.checkBox_Extension = new System.Windows.Forms.CheckBox();
            this.textBox_Receiving_folder_ID = new System.Windows.Forms.TextBox();
            this.checkBox_File_name = new System.Windows.Forms.CheckBox();
            this.checkBox_Receiving_folder_ID = new System.Windows.Forms.CheckBox();
            this.label_Actions = new System.Windows.Forms.Label();
            this.listBoxFileName = new System.Windows.Forms.ListBox();
            this.buttonDeleteFileName = new System.Windows.Forms.Button();
            this.buttonEditFileName = new System.Windows.Forms.Button();
            this.buttonAddFileName = new System.Windows.Forms.Button();
            this.tabPage_Output1 = new System.Windows.Forms.TabPage();
            this.checkBox_User_defined = new System.Windows.Forms.CheckBox();
            this.checkBox_User_name = new System.Windows.Forms.CheckBox();
            this.listBoxUserDefined = new System.Windows.Forms.ListBox();
            this.checkBox_Host_name = new System.Windows.Forms.CheckBox();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.buttonAddUserDefined = new System.Windows.Forms.Button();
            this.buttonEditUserDefined = new System.Windows.Forms.Button();
            this.button_UserDefined_Delete = new System.Windows.Forms.Button();
            this.checkBox_Date = new System.Windows.Forms.CheckBox();
            this.label_Start_Date = new System.Windows.Forms.Label();
            this.label_End_Date = new System.Windows.Forms.Label();
            this.dateTime_Start_Time = new System.Windows.Forms.DateTimePicker();
            this.dateTime_Start_Date = new System.Windows.Forms.DateTimePicker();
            this.dateTime_End_Time = new System.Windows.Forms.DateTimePicker();
            this.dateTime_End_Date = new System.Windows.Forms.DateTimePicker();
            this.textBoxHostName = new System.Windows.Forms.TextBox();
            this.checkBox_Daily = new System.Windows.Forms.CheckBox();
            this.buttonApplyToList = new System.Windows.Forms.Button();
            this.dataGridView_DistributionMain = new System.Windows.Forms.DataGridView();
            this.distributionIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.displayNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deleteFileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MonitoringFolder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AttachedFile = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Overwrite = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Extension = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Host_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Daily = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.distrubutionSettingsDataSet = new DistrubutionSettingsDataSet();
            this.separator = new System.Windows.Forms.Label();
            this.panelContent = new System.Windows.Forms.Panel();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.dataTable1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.outPutConditionbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.tabControl_Condition.SuspendLayout();
            this.tabPage_Input.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OutputCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distributionSettingsOutputDataSet1)).BeginInit();
            this.tabPage_Output.SuspendLayout();
            this.tabPage_Output1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DistributionMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distrubutionSettingsDataSet)).BeginInit();
            this.panelContent.SuspendLayout();
            this.contextMenuStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outPutConditionbindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Name = "button_Close";
            this.helpProvider1.SetShowHelp(this.button_Close, ((bool)(resources.GetObject("button_Close.ShowHelp"))));
            this.button_Close.UseCompatibleTextRendering = true;
            this.button_Close.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.helpProvider1.SetShowHelp(this.contextMenuStrip1, ((bool)(resources.GetObject("contextMenuStrip1.ShowHelp"))));
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            resources.ApplyResources(this.testToolStripMenuItem, "testToolStripMenuItem");
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // button_DeleteDistibution
            // 
            resources.ApplyResources(this.button_DeleteDistibution, "button_DeleteDistibution");
            this.button_DeleteDistibution.Name = "button_DeleteDistibution";
            this.helpProvider1.SetShowHelp(this.button_DeleteDistibution, ((bool)(resources.GetObject("button_DeleteDistibution.ShowHelp"))));
            this.button_DeleteDistibution.UseVisualStyleBackColor = true;
            this.button_DeleteDistibution.Click += new System.EventHandler(this.button_DeleteDistribution_Click);
            // 
            // button_AddDistribution
            // 
            resources.ApplyResources(this.button_AddDistribution, "button_AddDistribution");
            this.button_AddDistribution.Name = "button_AddDistribution";
            this.helpProvider1.SetShowHelp(this.button_AddDistribution, ((bool)(resources.GetObject("button_AddDistribution.ShowHelp"))));
            this.button_AddDistribution.UseVisualStyleBackColor = true;
            this.button_AddDistribution.Click += new System.EventHandler(this.button_AddDistribution_Click);
            // 
            // contextMenuStrip2
            // 
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.helpProvider1.SetShowHelp(this.contextMenuStrip2, ((bool)(resources.GetObject("contextMenuStrip2.ShowHelp"))));
            this.contextMenuStrip2.Opened += new System.EventHandler(this.contextMenuStrip2_Opened);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // contextMenuStrip3
            // 
            resources.ApplyResources(this.contextMenuStrip3, "contextMenuStrip3");
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.helpProvider1.SetShowHelp(this.contextMenuStrip3, ((bool)(resources.GetObject("contextMenuStrip3.ShowHelp"))));
            // 
            // fToolStripMenuItem
            // 
            this.fToolStripMenuItem.Name = "fToolStripMenuItem";
            resources.ApplyResources(this.fToolStripMenuItem, "fToolStripMenuItem");
            this.fToolStripMenuItem.Click += new System.EventHandler(this.fToolStripMenuItem_Click);
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // tabControl_Condition
            // 
            resources.ApplyResources(this.tabControl_Condition, "tabControl_Condition");
            this.tabControl_Condition.Controls.Add(this.tabPage_Input);
            this.tabControl_Condition.Controls.Add(this.tabPage_Output);
            this.tabControl_Condition.Controls.Add(this.tabPage_Output1);
            this.tabControl_Condition.MaximumSize = new System.Drawing.Size(511, 310);
            this.tabControl_Condition.MinimumSize = new System.Drawing.Size(511, 0);
            this.tabControl_Condition.Name = "tabControl_Condition";
            this.tabControl_Condition.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.tabControl_Condition, ((bool)(resources.GetObject("tabControl_Condition.ShowHelp"))));
            // 
            // tabPage_Input
            // 
            resources.ApplyResources(this.tabPage_Input, "tabPage_Input");
            this.tabPage_Input.Controls.Add(this.buttonEditDistributionFolder);
            this.tabPage_Input.Controls.Add(this.buttonAddDistributionFolder);
            this.tabPage_Input.Controls.Add(this.labelDistributionFolder);
            this.tabPage_Input.Controls.Add(this.label_DistinatinID);
            this.tabPage_Input.Controls.Add(this.button_DeleteDestination);
            this.tabPage_Input.Controls.Add(this.textBox_DisplayName);
            this.tabPage_Input.Controls.Add(this.textBox_DistinationID);
            this.tabPage_Input.Controls.Add(this.labelDisplayName);
            this.tabPage_Input.Controls.Add(this.dataGridView_OutputCondition);
            this.tabPage_Input.Name = "tabPage_Input";
            this.helpProvider1.SetShowHelp(this.tabPage_Input, ((bool)(resources.GetObject("tabPage_Input.ShowHelp"))));
            this.tabPage_Input.UseVisualStyleBackColor = true;
            // 
            // buttonEditDistributionFolder
            // 
            resources.ApplyResources(this.buttonEditDistributionFolder, "buttonEditDistributionFolder");
            this.buttonEditDistributionFolder.Name = "buttonEditDistributionFolder";
            this.helpProvider1.SetShowHelp(this.buttonEditDistributionFolder, ((bool)(resources.GetObject("buttonEditDistributionFolder.ShowHelp"))));
            this.buttonEditDistributionFolder.UseVisualStyleBackColor = true;
            this.buttonEditDistributionFolder.Click += new System.EventHandler(this.buttonEditDistributionFolder_Click);
            // 
            // buttonAddDistributionFolder
            // 
            resources.ApplyResources(this.buttonAddDistributionFolder, "buttonAddDistributionFolder");
            this.buttonAddDistributionFolder.Name = "buttonAddDistributionFolder";
            this.helpProvider1.SetShowHelp(this.buttonAddDistributionFolder, ((bool)(resources.GetObject("buttonAddDistributionFolder.ShowHelp"))));
            this.buttonAddDistributionFolder.UseVisualStyleBackColor = true;
            this.buttonAddDistributionFolder.Click += new System.EventHandler(this.buttonAddDistributionFolder_Click);
            // 
            // labelDistributionFolder
            // 
            resources.ApplyResources(this.labelDistributionFolder, "labelDistributionFolder");
            this.labelDistributionFolder.Name = "labelDistributionFolder";
            this.helpProvider1.SetShowHelp(this.labelDistributionFolder, ((bool)(resources.GetObject("labelDistributionFolder.ShowHelp"))));
            // 
            // label_DistinatinID
            // 
            resources.ApplyResources(this.label_DistinatinID, "label_DistinatinID");
            this.label_DistinatinID.Name = "label_DistinatinID";
            this.helpProvider1.SetShowHelp(this.label_DistinatinID, ((bool)(resources.GetObject("label_DistinatinID.ShowHelp"))));
            // 
            // button_DeleteDestination
            // 
            resources.ApplyResources(this.button_DeleteDestination, "button_DeleteDestination");
            this.button_DeleteDestination.Name = "button_DeleteDestination";
            this.helpProvider1.SetShowHelp(this.button_DeleteDestination, ((bool)(resources.GetObject("button_DeleteDestination.ShowHelp"))));
            this.button_DeleteDestination.UseVisualStyleBackColor = true;
            this.button_DeleteDestination.Click += new System.EventHandler(this.button_DeleteDestination_Click);
            // 
            // textBox_DisplayName
            // 
            resources.ApplyResources(this.textBox_DisplayName, "textBox_DisplayName");
            this.textBox_DisplayName.Name = "textBox_DisplayName";
            this.helpProvider1.SetShowHelp(this.textBox_DisplayName, ((bool)(resources.GetObject("textBox_DisplayName.ShowHelp"))));
            this.textBox_DisplayName.TextChanged += new System.EventHandler(this.textBox_DisplayName_TextChanged);
            // 
            // textBox_DistinationID
            // 
            resources.ApplyResources(this.textBox_DistinationID, "textBox_DistinationID");
            this.textBox_DistinationID.Name = "textBox_DistinationID";
            this.textBox_DistinationID.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.textBox_DistinationID, ((bool)(resources.GetObject("textBox_DistinationID.ShowHelp"))));
            this.textBox_DistinationID.TabStop = false;
            // 
            // labelDisplayName
            // 
            resources.ApplyResources(this.labelDisplayName, "labelDisplayName");
            this.labelDisplayName.Name = "labelDisplayName";
            this.helpProvider1.SetShowHelp(this.labelDisplayName, ((bool)(resources.GetObject("labelDisplayName.ShowHelp"))));
            // 
            // dataGridView_OutputCondition
            // 
            this.dataGridView_OutputCondition.AllowUserToAddRows = false;
            this.dataGridView_OutputCondition.AllowUserToDeleteRows = false;
            this.dataGridView_OutputCondition.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView_OutputCondition.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_OutputCondition.AutoGenerateColumns = false;
            this.dataGridView_OutputCondition.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_OutputCondition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_OutputCondition.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_OutputCondition.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.No,
            this.destinationDataGridViewTextBoxColumn,
            this.UserName,
            this.Password});
            this.dataGridView_OutputCondition.DataMember = "DataTable1";
            this.dataGridView_OutputCondition.DataSource = this.distributionSettingsOutputDataSet1;
            this.dataGridView_OutputCondition.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView_OutputCondition.GridColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.dataGridView_OutputCondition, "dataGridView_OutputCondition");
            this.dataGridView_OutputCondition.MaximumSize = new System.Drawing.Size(383, 175);
            this.dataGridView_OutputCondition.MinimumSize = new System.Drawing.Size(383, 0);
            this.dataGridView_OutputCondition.Name = "dataGridView_OutputCondition";
            this.dataGridView_OutputCondition.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridView_OutputCondition.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_OutputCondition.RowTemplate.Height = 30;
            this.dataGridView_OutputCondition.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_OutputCondition.ShowCellErrors = false;
            this.dataGridView_OutputCondition.ShowEditingIcon = false;
            this.helpProvider1.SetShowHelp(this.dataGridView_OutputCondition, ((bool)(resources.GetObject("dataGridView_OutputCondition.ShowHelp"))));
            this.dataGridView_OutputCondition.ShowRowErrors = false;
            this.dataGridView_OutputCondition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_OutputCondition_MouseDown);
            this.dataGridView_OutputCondition.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_OutputCondition_CellFormatting);
            this.dataGridView_OutputCondition.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_OutputCondition_EditingControlShowing);
            this.dataGridView_OutputCondition.SelectionChanged += new System.EventHandler(this.dataGridView_OutputCondition_SelectionChanged);
            // 
            // No
            // 
            dataGridViewCellStyle4.NullValue = "0";
            this.No.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.No, "No");
            this.No.Name = "No";
            // 
            // destinationDataGridViewTextBoxColumn
            // 
            this.destinationDataGridViewTextBoxColumn.DataPropertyName = "Destination";
            resources.ApplyResources(this.destinationDataGridViewTextBoxColumn, "destinationDataGridViewTextBoxColumn");
            this.destinationDataGridViewTextBoxColumn.Name = "destinationDataGridViewTextBoxColumn";
            // 
            // UserName
            // 
            this.UserName.DataPropertyName = "UserName";
            resources.ApplyResources(this.UserName, "UserName");
            this.UserName.Name = "UserName";
            // 
            // Password
            // 
            this.Password.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Password.DataPropertyName = "Password";
            resources.ApplyResources(this.Password, "Password");
            this.Password.Name = "Password";
            // 
            // distributionSettingsOutputDataSet1
            // 
            this.distributionSettingsOutputDataSet1.DataSetName = "DistributionSettingsOutputDataSet";
            this.distributionSettingsOutputDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.distributionSettingsOutputDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabPage_Output
            // 
            resources.ApplyResources(this.tabPage_Output, "tabPage_Output");
            this.tabPage_Output.Controls.Add(this.labelFilter);
            this.tabPage_Output.Controls.Add(this.labelSeparatorWorkflowSettings);
            this.tabPage_Output.Controls.Add(this.checkBox_AttachedInformationfile);
            this.tabPage_Output.Controls.Add(this.comboBox_Actions);
            this.tabPage_Output.Controls.Add(this.button_select);
            this.tabPage_Output.Controls.Add(this.textBoxExtension);
            this.tabPage_Output.Controls.Add(this.checkBox_Extension);
            this.tabPage_Output.Controls.Add(this.textBox_Receiving_folder_ID);
            this.tabPage_Output.Controls.Add(this.checkBox_File_name);
            this.tabPage_Output.Controls.Add(this.checkBox_Receiving_folder_ID);
            this.tabPage_Output.Controls.Add(this.label_Actions);
            this.tabPage_Output.Controls.Add(this.listBoxFileName);
            this.tabPage_Output.Controls.Add(this.buttonDeleteFileName);
            this.tabPage_Output.Controls.Add(this.buttonEditFileName);
            this.tabPage_Output.Controls.Add(this.buttonAddFileName);
            this.tabPage_Output.Name = "tabPage_Output";
            this.helpProvider1.SetShowHelp(this.tabPage_Output, ((bool)(resources.GetObject("tabPage_Output.ShowHelp"))));
            this.tabPage_Output.UseVisualStyleBackColor = true;
            // 
            // labelFilter
            // 
            resources.ApplyResources(this.labelFilter, "labelFilter");
            this.labelFilter.Name = "labelFilter";
            // 
            // labelSeparatorWorkflowSettings
            // 
            this.labelSeparatorWorkflowSettings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelSeparatorWorkflowSettings, "labelSeparatorWorkflowSettings");
            this.labelSeparatorWorkflowSettings.Name = "labelSeparatorWorkflowSettings";
            this.helpProvider1.SetShowHelp(this.labelSeparatorWorkflowSettings, ((bool)(resources.GetObject("labelSeparatorWorkflowSettings.ShowHelp"))));
            // 
            // checkBox_AttachedInformationfile
            // 
            resources.ApplyResources(this.checkBox_AttachedInformationfile, "checkBox_AttachedInformationfile");
            this.checkBox_AttachedInformationfile.Checked = true;
            this.checkBox_AttachedInformationfile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AttachedInformationfile.Name = "checkBox_AttachedInformationfile";
            this.helpProvider1.SetShowHelp(this.checkBox_AttachedInformationfile, ((bool)(resources.GetObject("checkBox_AttachedInformationfile.ShowHelp"))));
            this.checkBox_AttachedInformationfile.UseVisualStyleBackColor = true;
            this.checkBox_AttachedInformationfile.CheckedChanged += new System.EventHandler(this.checkBox_AttachedInformationfile_CheckedChanged);
            // 
            // comboBox_Actions
            // 
            this.comboBox_Actions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Actions.FormattingEnabled = true;
            this.comboBox_Actions.Items.AddRange(new object[] {
            resources.GetString("comboBox_Actions.Items"),
            resources.GetString("comboBox_Actions.Items1"),
            resources.GetString("comboBox_Actions.Items2")});
            resources.ApplyResources(this.comboBox_Actions, "comboBox_Actions");
            this.comboBox_Actions.Name = "comboBox_Actions";
            this.helpProvider1.SetShowHelp(this.comboBox_Actions, ((bool)(resources.GetObject("comboBox_Actions.ShowHelp"))));
            this.comboBox_Actions.SelectedIndexChanged += new System.EventHandler(this.comboBox_Actions_SelectedIndexChanged);
            // 
            // button_select
            // 
            resources.ApplyResources(this.button_select, "button_select");
            this.button_select.Name = "button_select";
            this.helpProvider1.SetShowHelp(this.button_select, ((bool)(resources.GetObject("button_select.ShowHelp"))));
            this.button_select.UseVisualStyleBackColor = true;
            this.button_select.Click += new System.EventHandler(this.button_select_Click);
            // 
            // textBoxExtension
            // 
            resources.ApplyResources(this.textBoxExtension, "textBoxExtension");
            this.textBoxExtension.Name = "textBoxExtension";
            this.helpProvider1.SetShowHelp(this.textBoxExtension, ((bool)(resources.GetObject("textBoxExtension.ShowHelp"))));
            this.textBoxExtension.TextChanged += new System.EventHandler(this.textBox_Extension_TextChanged);
            // 
            // checkBox_Extension
            // 
            resources.ApplyResources(this.checkBox_Extension, "checkBox_Extension");
            this.checkBox_Extension.Name = "checkBox_Extension";
            this.helpProvider1.SetShowHelp(this.checkBox_Extension, ((bool)(resources.GetObject("checkBox_Extension.ShowHelp"))));
            this.checkBox_Extension.UseVisualStyleBackColor = true;
            this.checkBox_Extension.CheckedChanged += new System.EventHandler(this.checkBox_Extension_CheckedChanged);
            // 
            // textBox_Receiving_folder_ID
            // 
            resources.ApplyResources(this.textBox_Receiving_folder_ID, "textBox_Receiving_folder_ID");
            this.textBox_Receiving_folder_ID.Name = "textBox_Receiving_folder_ID";
            this.textBox_Receiving_folder_ID.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.textBox_Receiving_folder_ID, ((bool)(resources.GetObject("textBox_Receiving_folder_ID.ShowHelp"))));
            this.textBox_Receiving_folder_ID.TextChanged += new System.EventHandler(this.textBox_Receiving_folder_ID_TextChanged);
            // 
            // checkBox_File_name
            // 
            resources.ApplyResources(this.checkBox_File_name, "checkBox_File_name");
            this.checkBox_File_name.Name = "checkBox_File_name";
            this.helpProvider1.SetShowHelp(this.checkBox_File_name, ((bool)(resources.GetObject("checkBox_File_name.ShowHelp"))));
            this.checkBox_File_name.UseVisualStyleBackColor = true;
            this.checkBox_File_name.CheckedChanged += new System.EventHandler(this.checkBox_File_name_CheckedChanged);
            // 
            // checkBox_Receiving_folder_ID
            // 
            resources.ApplyResources(this.checkBox_Receiving_folder_ID, "checkBox_Receiving_folder_ID");
            this.checkBox_Receiving_folder_ID.Name = "checkBox_Receiving_folder_ID";
            this.helpProvider1.SetShowHelp(this.checkBox_Receiving_folder_ID, ((bool)(resources.GetObject("checkBox_Receiving_folder_ID.ShowHelp"))));
            this.checkBox_Receiving_folder_ID.UseVisualStyleBackColor = true;
            this.checkBox_Receiving_folder_ID.CheckedChanged += new System.EventHandler(this.checkBox_Receiving_folder_ID_CheckedChanged);
            // 
            // label_Actions
            // 
            resources.ApplyResources(this.label_Actions, "label_Actions");
            this.label_Actions.Name = "label_Actions";
            this.helpProvider1.SetShowHelp(this.label_Actions, ((bool)(resources.GetObject("label_Actions.ShowHelp"))));
            // 
            // listBoxFileName
            // 
            resources.ApplyResources(this.listBoxFileName, "listBoxFileName");
            this.listBoxFileName.FormattingEnabled = true;
            this.listBoxFileName.Name = "listBoxFileName";
            this.helpProvider1.SetShowHelp(this.listBoxFileName, ((bool)(resources.GetObject("listBoxFileName.ShowHelp"))));
            this.listBoxFileName.SelectedIndexChanged += new System.EventHandler(this.listBoxFileName_SelectedIndexChanged);
            this.listBoxFileName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxFileName_MouseDown);
            // 
            // buttonDeleteFileName
            // 
            resources.ApplyResources(this.buttonDeleteFileName, "buttonDeleteFileName");
            this.buttonDeleteFileName.Name = "buttonDeleteFileName";
            this.helpProvider1.SetShowHelp(this.buttonDeleteFileName, ((bool)(resources.GetObject("buttonDeleteFileName.ShowHelp"))));
            this.buttonDeleteFileName.UseVisualStyleBackColor = true;
            this.buttonDeleteFileName.Click += new System.EventHandler(this.buttonDeleteFileName_Click);
            // 
            // buttonEditFileName
            // 
            resources.ApplyResources(this.buttonEditFileName, "buttonEditFileName");
            this.buttonEditFileName.Name = "buttonEditFileName";
            this.helpProvider1.SetShowHelp(this.buttonEditFileName, ((bool)(resources.GetObject("buttonEditFileName.ShowHelp"))));
            this.buttonEditFileName.UseVisualStyleBackColor = true;
            this.buttonEditFileName.Click += new System.EventHandler(this.buttonEditFileName_Click);
            // 
            // buttonAddFileName
            // 
            resources.ApplyResources(this.buttonAddFileName, "buttonAddFileName");
            this.buttonAddFileName.Name = "buttonAddFileName";
            this.helpProvider1.SetShowHelp(this.buttonAddFileName, ((bool)(resources.GetObject("buttonAddFileName.ShowHelp"))));
            this.buttonAddFileName.UseVisualStyleBackColor = true;
            this.buttonAddFileName.Click += new System.EventHandler(this.buttonAddFileName_Click);
            // 
            // tabPage_Output1
            // 
            resources.ApplyResources(this.tabPage_Output1, "tabPage_Output1");
            this.tabPage_Output1.Controls.Add(this.checkBox_User_defined);
            this.tabPage_Output1.Controls.Add(this.checkBox_User_name);
            this.tabPage_Output1.Controls.Add(this.listBoxUserDefined);
            this.tabPage_Output1.Controls.Add(this.checkBox_Host_name);
            this.tabPage_Output1.Controls.Add(this.textBoxUserName);
            this.tabPage_Output1.Controls.Add(this.buttonAddUserDefined);
            this.tabPage_Output1.Controls.Add(this.buttonEditUserDefined);
            this.tabPage_Output1.Controls.Add(this.button_UserDefined_Delete);
            this.tabPage_Output1.Controls.Add(this.checkBox_Date);
            this.tabPage_Output1.Controls.Add(this.label_Start_Date);
            this.tabPage_Output1.Controls.Add(this.label_End_Date);
            this.tabPage_Output1.Controls.Add(this.dateTime_Start_Time);
            this.tabPage_Output1.Controls.Add(this.dateTime_Start_Date);
            this.tabPage_Output1.Controls.Add(this.dateTime_End_Time);
            this.tabPage_Output1.Controls.Add(this.dateTime_End_Date);
            this.tabPage_Output1.Controls.Add(this.textBoxHostName);
            this.tabPage_Output1.Controls.Add(this.checkBox_Daily);
            this.tabPage_Output1.Name = "tabPage_Output1";
            this.helpProvider1.SetShowHelp(this.tabPage_Output1, ((bool)(resources.GetObject("tabPage_Output1.ShowHelp"))));
            this.tabPage_Output1.UseVisualStyleBackColor = true;
            this.tabPage_Output1.Click += new System.EventHandler(this.tabPage_Output1_Click);
            // 
            // checkBox_User_defined
            // 
            resources.ApplyResources(this.checkBox_User_defined, "checkBox_User_defined");
            this.checkBox_User_defined.Name = "checkBox_User_defined";
            this.helpProvider1.SetShowHelp(this.checkBox_User_defined, ((bool)(resources.GetObject("checkBox_User_defined.ShowHelp"))));
            this.checkBox_User_defined.UseVisualStyleBackColor = true;
            this.checkBox_User_defined.CheckedChanged += new System.EventHandler(this.checkBox_User_defined_CheckedChanged);
            // 
            // checkBox_User_name
            // 
            resources.ApplyResources(this.checkBox_User_name, "checkBox_User_name");
            this.checkBox_User_name.Name = "checkBox_User_name";
            this.helpProvider1.SetShowHelp(this.checkBox_User_name, ((bool)(resources.GetObject("checkBox_User_name.ShowHelp"))));
            this.checkBox_User_name.UseVisualStyleBackColor = true;
            this.checkBox_User_name.CheckedChanged += new System.EventHandler(this.checkBox_User_name_CheckedChanged);
            // 
            // listBoxUserDefined
            // 
            this.listBoxUserDefined.FormattingEnabled = true;
            resources.ApplyResources(this.listBoxUserDefined, "listBoxUserDefined");
            this.listBoxUserDefined.Name = "listBoxUserDefined";
            this.helpProvider1.SetShowHelp(this.listBoxUserDefined, ((bool)(resources.GetObject("listBoxUserDefined.ShowHelp"))));
            this.listBoxUserDefined.SelectedIndexChanged += new System.EventHandler(this.listBox_UserDefined_SelectedIndexChanged);
            this.listBoxUserDefined.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxUserDefined_MouseDown);
            // 
            // checkBox_Host_name
            // 
            resources.ApplyResources(this.checkBox_Host_name, "checkBox_Host_name");
            this.checkBox_Host_name.Name = "checkBox_Host_name";
            this.helpProvider1.SetShowHelp(this.checkBox_Host_name, ((bool)(resources.GetObject("checkBox_Host_name.ShowHelp"))));
            this.checkBox_Host_name.UseVisualStyleBackColor = true;
            this.checkBox_Host_name.CheckedChanged += new System.EventHandler(this.checkBox_Host_name_CheckedChanged);
            // 
            // textBoxUserName
            // 
            resources.ApplyResources(this.textBoxUserName, "textBoxUserName");
            this.textBoxUserName.Name = "textBoxUserName";
            this.helpProvider1.SetShowHelp(this.textBoxUserName, ((bool)(resources.GetObject("textBoxUserName.ShowHelp"))));
            this.textBoxUserName.TextChanged += new System.EventHandler(this.textBoxUserName_TextChanged);
            // 
            // buttonAddUserDefined
            // 
            resources.ApplyResources(this.buttonAddUserDefined, "buttonAddUserDefined");
            this.buttonAddUserDefined.Name = "buttonAddUserDefined";
            this.helpProvider1.SetShowHelp(this.buttonAddUserDefined, ((bool)(resources.GetObject("buttonAddUserDefined.ShowHelp"))));
            this.buttonAddUserDefined.UseVisualStyleBackColor = true;
            this.buttonAddUserDefined.Click += new System.EventHandler(this.buttonAddUserDefined_Click);
            // 
            // buttonEditUserDefined
            // 
            resources.ApplyResources(this.buttonEditUserDefined, "buttonEditUserDefined");
            this.buttonEditUserDefined.Name = "buttonEditUserDefined";
            this.helpProvider1.SetShowHelp(this.buttonEditUserDefined, ((bool)(resources.GetObject("buttonEditUserDefined.ShowHelp"))));
            this.buttonEditUserDefined.UseVisualStyleBackColor = true;
            this.buttonEditUserDefined.Click += new System.EventHandler(this.buttonEditUserDefined_Click);
            // 
            // button_UserDefined_Delete
            // 
            resources.ApplyResources(this.button_UserDefined_Delete, "button_UserDefined_Delete");
            this.button_UserDefined_Delete.Name = "button_UserDefined_Delete";
            this.helpProvider1.SetShowHelp(this.button_UserDefined_Delete, ((bool)(resources.GetObject("button_UserDefined_Delete.ShowHelp"))));
            this.button_UserDefined_Delete.UseVisualStyleBackColor = true;
            this.button_UserDefined_Delete.Click += new System.EventHandler(this.button_UserDefined_Delete_Click);
            // 
            // checkBox_Date
            // 
            resources.ApplyResources(this.checkBox_Date, "checkBox_Date");
            this.checkBox_Date.Name = "checkBox_Date";
            this.helpProvider1.SetShowHelp(this.checkBox_Date, ((bool)(resources.GetObject("checkBox_Date.ShowHelp"))));
            this.checkBox_Date.UseVisualStyleBackColor = true;
            this.checkBox_Date.CheckedChanged += new System.EventHandler(this.checkBox_Date_CheckedChanged);
            // 
            // label_Start_Date
            // 
            resources.ApplyResources(this.label_Start_Date, "label_Start_Date");
            this.label_Start_Date.Name = "label_Start_Date";
            this.helpProvider1.SetShowHelp(this.label_Start_Date, ((bool)(resources.GetObject("label_Start_Date.ShowHelp"))));
            // 
            // label_End_Date
            // 
            resources.ApplyResources(this.label_End_Date, "label_End_Date");
            this.label_End_Date.Name = "label_End_Date";
            this.helpProvider1.SetShowHelp(this.label_End_Date, ((bool)(resources.GetObject("label_End_Date.ShowHelp"))));
            // 
            // dateTime_Start_Time
            // 
            resources.ApplyResources(this.dateTime_Start_Time, "dateTime_Start_Time");
            this.dateTime_Start_Time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTime_Start_Time.MaxDate = new System.DateTime(2028, 12, 31, 23, 59, 0, 0);
            this.dateTime_Start_Time.MinDate = new System.DateTime(2000, 1, 11, 0, 0, 0, 0);
            this.dateTime_Start_Time.Name = "dateTime_Start_Time";
            this.helpProvider1.SetShowHelp(this.dateTime_Start_Time, ((bool)(resources.GetObject("dateTime_Start_Time.ShowHelp"))));
            this.dateTime_Start_Time.ShowUpDown = true;
            this.dateTime_Start_Time.Value = new System.DateTime(2009, 12, 22, 23, 59, 59, 0);
            this.dateTime_Start_Time.ValueChanged += new System.EventHandler(this.dateTime_Start_Time_ValueChanged);
            // 
            // dateTime_Start_Date
            // 
            resources.ApplyResources(this.dateTime_Start_Date, "dateTime_Start_Date");
            this.dateTime_Start_Date.MaxDate = new System.DateTime(2028, 12, 31, 23, 59, 0, 0);
            this.dateTime_Start_Date.MinDate = new System.DateTime(2000, 1, 11, 0, 0, 0, 0);
            this.dateTime_Start_Date.Name = "dateTime_Start_Date";
            this.helpProvider1.SetShowHelp(this.dateTime_Start_Date, ((bool)(resources.GetObject("dateTime_Start_Date.ShowHelp"))));
            this.dateTime_Start_Date.ValueChanged += new System.EventHandler(this.dateTime_Start_Date_ValueChanged);
            // 
            // dateTime_End_Time
            // 
            resources.ApplyResources(this.dateTime_End_Time, "dateTime_End_Time");
            this.dateTime_End_Time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTime_End_Time.MaxDate = new System.DateTime(2028, 12, 31, 23, 59, 0, 0);
            this.dateTime_End_Time.MinDate = new System.DateTime(2000, 1, 11, 0, 0, 0, 0);
            this.dateTime_End_Time.Name = "dateTime_End_Time";
            this.helpProvider1.SetShowHelp(this.dateTime_End_Time, ((bool)(resources.GetObject("dateTime_End_Time.ShowHelp"))));
            this.dateTime_End_Time.ShowUpDown = true;
            this.dateTime_End_Time.Value = new System.DateTime(2009, 12, 22, 0, 0, 0, 0);
            this.dateTime_End_Time.ValueChanged += new System.EventHandler(this.dateTime_End_Time_ValueChanged);
            // 
            // dateTime_End_Date
            // 
            resources.ApplyResources(this.dateTime_End_Date, "dateTime_End_Date");
            this.dateTime_End_Date.MaxDate = new System.DateTime(2028, 12, 31, 23, 59, 0, 0);
            this.dateTime_End_Date.MinDate = new System.DateTime(2000, 1, 11, 0, 0, 0, 0);
            this.dateTime_End_Date.Name = "dateTime_End_Date";
            this.helpProvider1.SetShowHelp(this.dateTime_End_Date, ((bool)(resources.GetObject("dateTime_End_Date.ShowHelp"))));
            this.dateTime_End_Date.ValueChanged += new System.EventHandler(this.dateTime_End_Date_ValueChanged);
            // 
            // textBoxHostName
            // 
            resources.ApplyResources(this.textBoxHostName, "textBoxHostName");
            this.textBoxHostName.Name = "textBoxHostName";
            this.helpProvider1.SetShowHelp(this.textBoxHostName, ((bool)(resources.GetObject("textBoxHostName.ShowHelp"))));
            this.textBoxHostName.TextChanged += new System.EventHandler(this.textBox_Host_name_TextChanged);
            // 
            // checkBox_Daily
            // 
            resources.ApplyResources(this.checkBox_Daily, "checkBox_Daily");
            this.checkBox_Daily.Name = "checkBox_Daily";
            this.helpProvider1.SetShowHelp(this.checkBox_Daily, ((bool)(resources.GetObject("checkBox_Daily.ShowHelp"))));
            this.checkBox_Daily.UseVisualStyleBackColor = true;
            this.checkBox_Daily.CheckedChanged += new System.EventHandler(this.checkBox_Daily_CheckedChanged);
            // 
            // buttonApplyToList
            // 
            resources.ApplyResources(this.buttonApplyToList, "buttonApplyToList");
            this.buttonApplyToList.Name = "buttonApplyToList";
            this.helpProvider1.SetShowHelp(this.buttonApplyToList, ((bool)(resources.GetObject("buttonApplyToList.ShowHelp"))));
            this.buttonApplyToList.UseVisualStyleBackColor = true;
            this.buttonApplyToList.Click += new System.EventHandler(this.button_ApplyToList_Click);
            // 
            // dataGridView_DistributionMain
            // 
            this.dataGridView_DistributionMain.AllowUserToAddRows = false;
            this.dataGridView_DistributionMain.AllowUserToDeleteRows = false;
            this.dataGridView_DistributionMain.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView_DistributionMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.dataGridView_DistributionMain, "dataGridView_DistributionMain");
            this.dataGridView_DistributionMain.AutoGenerateColumns = false;
            this.dataGridView_DistributionMain.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_DistributionMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_DistributionMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView_DistributionMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_DistributionMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.distributionIDDataGridViewTextBoxColumn,
            this.displayNameDataGridViewTextBoxColumn,
            this.deleteFileDataGridViewTextBoxColumn,
            this.MonitoringFolder,
            this.AttachedFile,
            this.Overwrite,
            this.Extension,
            this.User_name,
            this.Host_name,
            this.StartDate,
            this.EndDate,
            this.Daily,
            this.Date});
            this.dataGridView_DistributionMain.DataMember = "DataTable1";
            this.dataGridView_DistributionMain.DataSource = this.distrubutionSettingsDataSet;
            this.dataGridView_DistributionMain.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView_DistributionMain.GridColor = System.Drawing.Color.LightGray;
            this.dataGridView_DistributionMain.MaximumSize = new System.Drawing.Size(509, 145);
            this.dataGridView_DistributionMain.MinimumSize = new System.Drawing.Size(509, 145);
            this.dataGridView_DistributionMain.Name = "dataGridView_DistributionMain";
            this.dataGridView_DistributionMain.RowHeadersVisible = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridView_DistributionMain.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView_DistributionMain.RowTemplate.Height = 30;
            this.dataGridView_DistributionMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_DistributionMain.ShowCellErrors = false;
            this.dataGridView_DistributionMain.ShowEditingIcon = false;
            this.helpProvider1.SetShowHelp(this.dataGridView_DistributionMain, ((bool)(resources.GetObject("dataGridView_DistributionMain.ShowHelp"))));
            this.dataGridView_DistributionMain.ShowRowErrors = false;
            this.dataGridView_DistributionMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewDistributionMain_MouseDown);
            this.dataGridView_DistributionMain.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_DistributionMain_RowValidating);
            this.dataGridView_DistributionMain.SelectionChanged += new System.EventHandler(this.dataGridView_DistributionMain_SelectionChanged);
            this.dataGridView_DistributionMain.Click += new System.EventHandler(this.dataGridView_DistributionMain_Click);
            // 
            // distributionIDDataGridViewTextBoxColumn
            // 
            this.distributionIDDataGridViewTextBoxColumn.DataPropertyName = "DistributionID";
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.distributionIDDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.distributionIDDataGridViewTextBoxColumn.FillWeight = 3.129317F;
            resources.ApplyResources(this.distributionIDDataGridViewTextBoxColumn, "distributionIDDataGridViewTextBoxColumn");
            this.distributionIDDataGridViewTextBoxColumn.Name = "distributionIDDataGridViewTextBoxColumn";
            // 
            // displayNameDataGridViewTextBoxColumn
            // 
            this.displayNameDataGridViewTextBoxColumn.DataPropertyName = "DisplayName";
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.displayNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.displayNameDataGridViewTextBoxColumn.FillWeight = 203.0456F;
            resources.ApplyResources(this.displayNameDataGridViewTextBoxColumn, "displayNameDataGridViewTextBoxColumn");
            this.displayNameDataGridViewTextBoxColumn.Name = "displayNameDataGridViewTextBoxColumn";
            // 
            // deleteFileDataGridViewTextBoxColumn
            // 
            this.deleteFileDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.deleteFileDataGridViewTextBoxColumn.DataPropertyName = "DeleteFile";
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.deleteFileDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.deleteFileDataGridViewTextBoxColumn.FillWeight = 131.2771F;
            resources.ApplyResources(this.deleteFileDataGridViewTextBoxColumn, "deleteFileDataGridViewTextBoxColumn");
            this.deleteFileDataGridViewTextBoxColumn.Name = "deleteFileDataGridViewTextBoxColumn";
            // 
            // MonitoringFolder
            // 
            this.MonitoringFolder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MonitoringFolder.DataPropertyName = "MonitoringFolder";
            resources.ApplyResources(this.MonitoringFolder, "MonitoringFolder");
            this.MonitoringFolder.Name = "MonitoringFolder";
            // 
            // AttachedFile
            // 
            this.AttachedFile.DataPropertyName = "AttachedFile";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle11.NullValue = false;
            this.AttachedFile.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.AttachedFile, "AttachedFile");
            this.AttachedFile.Name = "AttachedFile";
            // 
            // Overwrite
            // 
            this.Overwrite.DataPropertyName = "Overwrite";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle12.NullValue = false;
            this.Overwrite.DefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.Overwrite, "Overwrite");
            this.Overwrite.Name = "Overwrite";
            // 
            // Extension
            // 
            this.Extension.DataPropertyName = "Extension";
            resources.ApplyResources(this.Extension, "Extension");
            this.Extension.Name = "Extension";
            // 
            // User_name
            // 
            this.User_name.DataPropertyName = "User_name";
            resources.ApplyResources(this.User_name, "User_name");
            this.User_name.Name = "User_name";
            // 
            // Host_name
            // 
            this.Host_name.DataPropertyName = "Host_name";
            resources.ApplyResources(this.Host_name, "Host_name");
            this.Host_name.Name = "Host_name";
            // 
            // StartDate
            // 
            this.StartDate.DataPropertyName = "StartDate";
            resources.ApplyResources(this.StartDate, "StartDate");
            this.StartDate.Name = "StartDate";
            // 
            // EndDate
            // 
            this.EndDate.DataPropertyName = "EndDate";
            resources.ApplyResources(this.EndDate, "EndDate");
            this.EndDate.Name = "EndDate";
            // 
            // Daily
            // 
            this.Daily.DataPropertyName = "Daily";
            resources.ApplyResources(this.Daily, "Daily");
            this.Daily.Name = "Daily";
            // 
            // Date
            // 
            this.Date.DataPropertyName = "Date";
            resources.ApplyResources(this.Date, "Date");
            this.Date.Name = "Date";
            // 
            // distrubutionSettingsDataSet
            // 
            this.distrubutionSettingsDataSet.DataSetName = "DistrubutionSettingsDataSet";
            this.distrubutionSettingsDataSet.Locale = new System.Globalization.CultureInfo("ja-JP");
            this.distrubutionSettingsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // separator
            // 
            resources.ApplyResources(this.separator, "separator");
            this.separator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.separator.Name = "separator";
            this.helpProvider1.SetShowHelp(this.separator, ((bool)(resources.GetObject("separator.ShowHelp"))));
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.button_AddDistribution);
            this.panelContent.Controls.Add(this.button_DeleteDistibution);
            this.panelContent.Controls.Add(this.buttonApplyToList);
            this.panelContent.Controls.Add(this.button_Close);
            this.panelContent.Controls.Add(this.tabControl_Condition);
            this.panelContent.Controls.Add(this.dataGridView_DistributionMain);
            resources.ApplyResources(this.panelContent, "panelContent");
            this.panelContent.Name = "panelContent";
            this.helpProvider1.SetShowHelp(this.panelContent, ((bool)(resources.GetObject("panelContent.ShowHelp"))));
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem1});
            this.contextMenuStrip4.Name = "contextMenuStrip4";
            resources.ApplyResources(this.contextMenuStrip4, "contextMenuStrip4");
            this.contextMenuStrip4.Opened += new System.EventHandler(this.contextMenuStrip4_Opened);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            resources.ApplyResources(this.deleteToolStripMenuItem1, "deleteToolStripMenuItem1");
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.deleteToolStripMenuItem1_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkRate = 0;
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // DistributionSettingsDlg
            // 
            this.AcceptButton = this.buttonApplyToList;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.CancelButton = this.button_Close;
            this.Controls.Add(this.separator);
            this.Controls.Add(this.panelContent);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DistributionSettingsDlg";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.distributionSettingsDlg_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.DistributionSettingsDlg_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DistributionSettingsDlg_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DistributionSettingsDlg_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.tabControl_Condition.ResumeLayout(false);
            this.tabPage_Input.ResumeLayout(false);
            this.tabPage_Input.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OutputCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distributionSettingsOutputDataSet1)).EndInit();
            this.tabPage_Output.ResumeLayout(false);
            this.tabPage_Output.PerformLayout();
            this.tabPage_Output1.ResumeLayout(false);
            this.tabPage_Output1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DistributionMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distrubutionSettingsDataSet)).EndInit();
            this.panelContent.ResumeLayout(false);
            this.contextMenuStrip4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outPutConditionbindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Holder for the culture read on a worker thread
        /// </summary>
        public class State
        {
            /// <summary>
            /// Written on the worker thread in footerButtons_size_adjust and read only after Join
            /// returns, so no locking is needed.
            /// </summary>
            public CultureInfo Result { get; set; }
        }
    }
}
