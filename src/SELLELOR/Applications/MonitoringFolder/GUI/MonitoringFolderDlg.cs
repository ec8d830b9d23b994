/*
 * Lets the user list, add, change and delete the watched folders held by MonitoringFolderSettings,
 * each with an interval, a popup flag, a file-type filter, a share name, a hidden flag and share
 * users. LoadFolderList reads the store into folderList and refills the list view, then resets the
 * editor through button_New_Click, so after every save or delete the editor shows a new folder.
 * Selecting a row calls ShowFolder with the folder at the same index of folderList and sets
 * editedFolder, which decides whether Apply adds or updates and whether Delete does anything. The
 * users field holds a copy of the shown folder's users, changed by EditUser and the delete button
 * and mirrored into listBox_Users by ShowUsers. File types live only in listBox_FileType until
 * Apply reads them back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using log4net;
using SELLELOR.Applications.MainDialog;
using SELLELOR.Applications.MainDialog.Application;
using SELLELOR.Data.EnvironmentData;
using SELLELOR.Data.EnvironmentData.ValueObject;
using SELLELOR.Data.FolderOperator;

namespace SELLELOR.Applications.MonitoringFolder.GUI
{
    /// <summary>
    /// The watched folders of MonitoringFolderSettings: the list, and below it the settings of the
    /// folder selected (or of a new one), saved with Save. Each save makes the folder's share again
    /// through FolderOperatorController; a share that cannot be made is reported and the folder
    /// settings are saved all the same.
    /// </summary>
    public class MonitoringFolderDlg : Form
    {
        /// <summary>Resource information, also read by UserDlg</summary>
        public static ResourceManager resmgr = new ResourceManager("SELLELOR.Applications.MonitoringFolder.Resources.StringResources", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Static, so all instances of the dialog write to the same log4net logger.
        /// </summary>
        internal static ILog logger = LogManager.GetLogger("SELLELOR.log");

        /// <summary>
        /// The store of folder settings: read by LoadFolderList, written by Apply and Delete.
        /// </summary>
        MonitoringFolderSettings monitoringFolderSettings = new MonitoringFolderSettings();
        /// <summary>
        /// Makes and removes the shares; a non-zero result is treated as failure and shown to the
        /// user inside exc_share_failed.
        /// </summary>
        FolderOperatorController folderOperatorController = new FolderOperatorController();
        /// <summary>The folders as read from the store; item i of the list shows folder i.</summary>
        List<MonitoringFolderValue> folderList = new List<MonitoringFolderValue>();
        /// <summary>The stored folder being edited, or null for a new one.</summary>
        MonitoringFolderValue editedFolder = null;
        /// <summary>The share users of the folder being edited; item i of listBox_Users shows user i.</summary>
        List<MonitoringFolderValue.UserNameParam> users = new List<MonitoringFolderValue.UserNameParam>();

        public MonitoringFolderDlg()
        {
            logger.Debug("MonitoringFolderDlg : MonitoringFolderDlg() was called...");
            InitializeComponent();
            // The designer's provider is replaced, as in the other dialogs.
            this.errorProvider1 = new CustomErrorProvider(components);
            // The new provider must be attached to the form and told not to blink again, since the
            // designer set these on the replaced object.
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            // Mono's NumericUpDown leaves the first typed edit out of Value when code last set its
            // text to the text it had (as EndInit does); a real change of the text clears that.
            this.numericUpDown_Interval.Value = 1;
            // Ending on 0 leaves the designer's starting value; ShowFolder sets the real interval
            // later.
            this.numericUpDown_Interval.Value = 0;
            // Needs the controls made above; it fills the list and shows an empty new folder.
            this.LoadFolderList();
        }

        /// <summary>
        /// Reads the folders from the store again, shows them and clears the settings for a new one.
        /// </summary>
        private void LoadFolderList()
        {
            // GetMonitoringFolderList returns null when no folder has been stored yet.
            folderList = monitoringFolderSettings.GetMonitoringFolderList();
            if (folderList == null)
                folderList = new List<MonitoringFolderValue>();

            // Rows are added in folderList order, which listView_Folders_SelectedIndexChanged
            // relies on to map a row to its folder; the five texts match the five columns in
            // order.
            this.listView_Folders.Items.Clear();
            foreach (MonitoringFolderValue folder in folderList)
                this.listView_Folders.Items.Add(new ListViewItem(new string[] {
                    folder.FolderID.ToString(), folder.FolderPath, folder.IntervalValue.ToString(), folder.DisplayPopup.ToString(), folder.ShareName }));
            // Clears the selection and shows a new folder, so after every reload editedFolder is
            // null and the next Apply adds.
            this.button_New_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the settings of a folder; the folder ID is kept, since the store finds it by ID.
        /// </summary>
        private void ShowFolder(MonitoringFolderValue folder)
        {
            // Error marks left from a failed Apply are cleared whenever another folder is shown.
            this.errorProvider1.SetError(this.label_FolderPath, "");
            this.errorProvider1.SetError(this.label_ShareName, "");
            this.editedFolder = folder;
            // Only a new folder's ID can be typed in; a stored folder's ID control is disabled.
            this.numericUpDown_FolderID.Enabled = folder == null;
            if (folder == null)
            {
                // The proposed ID is one above the highest stored ID and at least 1: with stored
                // IDs 2 and 5 it is 6, with none it is 1. Gaps below the highest are not reused.
                int nextID = 1;
                foreach (MonitoringFolderValue stored in folderList)
                    nextID = Math.Max(nextID, stored.FolderID + 1);
                // Interval, popup, filter, hidden flag and users come from the
                // MonitoringFolderValue constructor; only ID, path and share name are set here.
                folder = new MonitoringFolderValue();
                folder.FolderID = nextID;
                folder.FolderPath = "";
                folder.ShareName = "";
            }
            this.numericUpDown_FolderID.Value = folder.FolderID;
            this.textBox_FolderPath.Text = folder.FolderPath;
            // NumericUpDown throws when Value lies outside Minimum to Maximum (Maximum is 86400),
            // so a stored interval has to fit that range.
            this.numericUpDown_Interval.Value = folder.IntervalValue;
            this.checkBox_Popup.Checked = folder.DisplayPopup;
            // Any filter type other than IndividualSetting is shown as all types.
            this.radioButton_ListedTypes.Checked = folder.FilterInfo.filterType == MonitoringFolderValue.FilterType.IndividualSetting;
            this.radioButton_AllTypes.Checked = !this.radioButton_ListedTypes.Checked;
            this.listBox_FileType.Items.Clear();
            foreach (string fileType in folder.FilterInfo.sFilterList)
                this.listBox_FileType.Items.Add(fileType);
            this.textBox_ShareName.Text = folder.ShareName;
            this.checkBox_Hidden.Checked = folder.HidenFolder;
            // A copy: adding, replacing or removing users changes only this list until Apply hands
            // it over.
            this.users = new List<MonitoringFolderValue.UserNameParam>(folder.UserName);
            this.ShowUsers();
        }

        private void ShowUsers()
        {
            this.listBox_Users.Items.Clear();
            foreach (MonitoringFolderValue.UserNameParam user in users)
                this.listBox_Users.Items.Add(user.sDomainName.Length != 0 ? user.sUserName + "@" + user.sDomainName : user.sUserName);
        }

        private void listView_Folders_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection, as button_New_Click does, raises this event with no row
            // selected; that case is ignored and the editor keeps its content.
            if (this.listView_Folders.SelectedIndices.Count == 1)
                this.ShowFolder(folderList[this.listView_Folders.SelectedIndices[0]]);
        }

        private void button_New_Click(object sender, EventArgs e)
        {
            this.listView_Folders.SelectedIndices.Clear();
            this.ShowFolder(null);
        }

        private void button_Browse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                // Opens at the typed path; on cancel the text stays as it was.
                folderBrowserDialog.SelectedPath = this.textBox_FolderPath.Text;
                if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
                    this.textBox_FolderPath.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void button_Apply_Click(object sender, EventArgs e)
        {
            logger.Debug("MonitoringFolderDlg : button_Apply_Click() was called...");
            // All checks run before returning, so every field in error is marked at once.
            bool bError = false;
            this.errorProvider1.SetError(this.label_FolderPath, "");
            this.errorProvider1.SetError(this.label_ShareName, "");
            // A blank path gets the required-item error; a non-blank one that Directory.Exists
            // rejects, whether missing or not reachable, gets the access error. Only the path and
            // the share name are checked.
            if (this.textBox_FolderPath.Text.Trim().Length == 0)
            {
                this.errorProvider1.SetError(this.label_FolderPath, resmgr.GetString("exc_required_item"));
                bError = true;
            }
            else if (!Directory.Exists(this.textBox_FolderPath.Text))
            {
                this.errorProvider1.SetError(this.label_FolderPath, resmgr.GetString("exc_cannot_access_folder"));
                bError = true;
            }
            if (this.textBox_ShareName.Text.Trim().Length == 0)
            {
                this.errorProvider1.SetError(this.label_ShareName, resmgr.GetString("exc_required_item"));
                bError = true;
            }
            if (bError)
                return;

            // Every setting is read from the controls into a fresh value; of editedFolder only its
            // share name and whether it is null are used. A relative path such as "in" is made
            // absolute against the process's current directory below.
            MonitoringFolderValue folder = new MonitoringFolderValue();
            // For a stored folder the disabled ID control still holds its ID, so the update meets
            // the same record.
            folder.FolderID = (int)this.numericUpDown_FolderID.Value;
            // The full path is stored, as the service finds its files under it.
            folder.FolderPath = Path.GetFullPath(this.textBox_FolderPath.Text);
            folder.IntervalValue = (int)this.numericUpDown_Interval.Value;
            folder.DisplayPopup = this.checkBox_Popup.Checked;
            MonitoringFolderValue.FilterParam filterInfo = new MonitoringFolderValue.FilterParam();
            filterInfo.filterType = this.radioButton_ListedTypes.Checked ? MonitoringFolderValue.FilterType.IndividualSetting : MonitoringFolderValue.FilterType.Permit;
            filterInfo.sFilterList = new List<string>();
            foreach (string fileType in this.listBox_FileType.Items)
                filterInfo.sFilterList.Add(fileType);
            folder.FilterInfo = filterInfo;
            folder.ShareName = this.textBox_ShareName.Text;
            folder.HidenFolder = this.checkBox_Hidden.Checked;
            // The users list itself is handed over; the reload at the end gives the editor a new
            // list, so later edits don't touch it.
            folder.UserName = users;

            // A stored folder's share is removed and made again with the new settings; when it had
            // no share the removal fails, which is not reported. SetShareFolder adds the "$" of a
            // hidden share to ShareName, so it runs before the settings are saved.
            if (editedFolder != null)
                folderOperatorController.DeleteShareFolder(editedFolder.ShareName);
            int iShareResult = folderOperatorController.SetShareFolder(folder);
            // editedFolder chooses between adding a new folder and updating the selected one.
            bool bSaved = editedFolder == null ? monitoringFolderSettings.AddMonitoringFolder(folder) : monitoringFolderSettings.UpdateMonitoringFolder(folder);
            // The share error is shown first, then the save error; one click can show both.
            if (iShareResult != 0)
                MessageBox.Show(this, string.Format(resmgr.GetString("exc_share_failed"), iShareResult), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            if (!bSaved)
            {
                logger.Error("MonitoringFolderDlg : button_Apply_Click(): saving failed, FolderID = " + folder.FolderID);
                MessageBox.Show(this, resmgr.GetString("exc_cannot_access_data"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Reloads even after a failure, so the list shows what the store holds and the editor
            // returns to a new folder.
            this.LoadFolderList();
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted while a new, unsaved folder is shown.
            if (editedFolder == null)
                return;
            // The share goes first, then the settings; a failed share removal is reported but the
            // settings are still deleted.
            int iShareResult = folderOperatorController.DeleteShareFolder(editedFolder.ShareName);
            if (iShareResult != 0)
                MessageBox.Show(this, string.Format(resmgr.GetString("exc_share_failed"), iShareResult), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            if (!monitoringFolderSettings.DeleteMonitoringFolder(editedFolder))
            {
                logger.Error("MonitoringFolderDlg : button_Delete_Click(): deleting failed, FolderID = " + editedFolder.FolderID);
                MessageBox.Show(this, resmgr.GetString("exc_cannot_access_data"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.LoadFolderList();
        }

        private void button_AddFileType_Click(object sender, EventArgs e)
        {
            this.EditFileType(InputDlg.mode.ADD, "");
        }

        private void button_EditFileType_Click(object sender, EventArgs e)
        {
            if (this.listBox_FileType.SelectedItem != null)
                this.EditFileType(InputDlg.mode.EDIT, (string)this.listBox_FileType.SelectedItem);
        }

        /// <summary>
        /// Adds a file type, or replaces the selected one, with the value entered in FileTypeDlg.
        /// </summary>
        private void EditFileType(InputDlg.mode dialogMode, string fileType)
        {
            List<string> fileTypes = new List<string>();
            foreach (string listed in this.listBox_FileType.Items)
                fileTypes.Add(listed);
            using (FileTypeDlg fileTypeDlg = new FileTypeDlg(fileTypes))
            {
                fileTypeDlg.Mode = dialogMode;
                // The title depends on the mode; the label and the preset value are the same for
                // both.
                fileTypeDlg.DialogTitle = resmgr.GetString(dialogMode == InputDlg.mode.ADD ? "IDS_ADD_FILETYPE" : "IDS_EDIT_FILETYPE");
                fileTypeDlg.DialogLabel = resmgr.GetString("IDS_FILETYPE");
                fileTypeDlg.InputValue = fileType;
                if (fileTypeDlg.ShowDialog(this) != DialogResult.OK)
                    return;
                // An added type is appended; in edit mode the selected entry is replaced only when
                // the dialog reports ValueChanged.
                if (dialogMode == InputDlg.mode.ADD)
                    this.listBox_FileType.Items.Add(fileTypeDlg.InputValue);
                else if (fileTypeDlg.ValueChanged)
                    this.listBox_FileType.Items[this.listBox_FileType.SelectedIndex] = fileTypeDlg.InputValue;
            }
        }

        private void button_DeleteFileType_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected.
            if (this.listBox_FileType.SelectedIndex >= 0)
                this.listBox_FileType.Items.RemoveAt(this.listBox_FileType.SelectedIndex);
        }

        private void button_AddUser_Click(object sender, EventArgs e)
        {
            // An index of -1 tells EditUser to append a new user.
            this.EditUser(UserDlg.mode.ADD_USER, -1);
        }

        private void button_EditUser_Click(object sender, EventArgs e)
        {
            if (this.listBox_Users.SelectedIndex >= 0)
                this.EditUser(UserDlg.mode.EDIT_USER, this.listBox_Users.SelectedIndex);
        }

        /// <summary>
        /// Adds a share user, or replaces user i, with the account entered in UserDlg.
        /// </summary>
        private void EditUser(UserDlg.mode dialogMode, int i)
        {
            // UserDlg receives the accounts as two parallel lists: entry k of each comes from
            // users[k].
            List<string> userNames = new List<string>();
            List<string> domainNames = new List<string>();
            foreach (MonitoringFolderValue.UserNameParam user in users)
            {
                userNames.Add(user.sUserName);
                domainNames.Add(user.sDomainName);
            }
            using (UserDlg userDlg = new UserDlg(userNames, domainNames))
            {
                userDlg.Mode = dialogMode;
                userDlg.DialogTitle = resmgr.GetString(dialogMode == UserDlg.mode.ADD_USER ? "ADD_USER_TITLE" : "EDIT_USER_TITLE");
                // Only edit mode preloads the account; i comes from listBox_Users, whose items
                // match users one to one.
                if (i >= 0)
                {
                    userDlg.Username = users[i].sUserName;
                    userDlg.Domain = users[i].sDomainName;
                }
                if (userDlg.ShowDialog(this) != DialogResult.OK)
                    return;
                MonitoringFolderValue.UserNameParam entered = new MonitoringFolderValue.UserNameParam();
                entered.sUserName = userDlg.Username;
                entered.sDomainName = userDlg.Domain;
                // A new user goes to the end of users, and so to the end of listBox_Users after
                // ShowUsers.
                if (i < 0)
                    users.Add(entered);
                else
                    users[i] = entered;
            }
            this.ShowUsers();
        }

        private void button_DeleteUser_Click(object sender, EventArgs e)
        {
            if (this.listBox_Users.SelectedIndex < 0)
                return;
            // The list box index is used on users directly, which holds because ShowUsers builds
            // the items in the same order.
            users.RemoveAt(this.listBox_Users.SelectedIndex);
            this.ShowUsers();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            // Unsaved edits in the editor are dropped; only Apply writes. Esc does the same, as
            // button_Close is the form's CancelButton.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Only disposing calls free the components; base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Texts, positions and sizes come from the form's resources through ApplyResources; limits
        /// set here are the ID maximum of int.MaxValue and the interval maximum of 86400.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitoringFolderDlg));
            this.listView_Folders = new System.Windows.Forms.ListView();
            this.columnFolderID = new System.Windows.Forms.ColumnHeader();
            this.columnFolderPath = new System.Windows.Forms.ColumnHeader();
            this.columnInterval = new System.Windows.Forms.ColumnHeader();
            this.columnPopup = new System.Windows.Forms.ColumnHeader();
            this.columnShareName = new System.Windows.Forms.ColumnHeader();
            this.button_New = new System.Windows.Forms.Button();
            this.button_Delete = new System.Windows.Forms.Button();
            this.label_FolderID = new System.Windows.Forms.Label();
            this.numericUpDown_FolderID = new System.Windows.Forms.NumericUpDown();
            this.label_FolderPath = new System.Windows.Forms.Label();
            this.textBox_FolderPath = new System.Windows.Forms.TextBox();
            this.button_Browse = new System.Windows.Forms.Button();
            this.label_Interval = new System.Windows.Forms.Label();
            this.numericUpDown_Interval = new System.Windows.Forms.NumericUpDown();
            this.checkBox_Popup = new System.Windows.Forms.CheckBox();
            this.label_FileType = new System.Windows.Forms.Label();
            this.radioButton_AllTypes = new System.Windows.Forms.RadioButton();
            this.radioButton_ListedTypes = new System.Windows.Forms.RadioButton();
            this.listBox_FileType = new System.Windows.Forms.ListBox();
            this.button_AddFileType = new System.Windows.Forms.Button();
            this.button_EditFileType = new System.Windows.Forms.Button();
            this.button_DeleteFileType = new System.Windows.Forms.Button();
            this.label_ShareName = new System.Windows.Forms.Label();
            this.textBox_ShareName = new System.Windows.Forms.TextBox();
            this.checkBox_Hidden = new System.Windows.Forms.CheckBox();
            this.label_Users = new System.Windows.Forms.Label();
            this.listBox_Users = new System.Windows.Forms.ListBox();
            this.button_AddUser = new System.Windows.Forms.Button();
            this.button_EditUser = new System.Windows.Forms.Button();
            this.button_DeleteUser = new System.Windows.Forms.Button();
            this.button_Apply = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FolderID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Interval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // listView_Folders
            // 
            this.listView_Folders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnFolderID, this.columnFolderPath, this.columnInterval, this.columnPopup, this.columnShareName});
            this.listView_Folders.FullRowSelect = true;
            this.listView_Folders.HideSelection = false;
            this.listView_Folders.MultiSelect = false;
            resources.ApplyResources(this.listView_Folders, "listView_Folders");
            this.listView_Folders.Name = "listView_Folders";
            this.listView_Folders.View = System.Windows.Forms.View.Details;
            this.listView_Folders.SelectedIndexChanged += new System.EventHandler(this.listView_Folders_SelectedIndexChanged);
            resources.ApplyResources(this.columnFolderID, "columnFolderID");
            resources.ApplyResources(this.columnFolderPath, "columnFolderPath");
            resources.ApplyResources(this.columnInterval, "columnInterval");
            resources.ApplyResources(this.columnPopup, "columnPopup");
            resources.ApplyResources(this.columnShareName, "columnShareName");
            // 
            // button_New
            // 
            resources.ApplyResources(this.button_New, "button_New");
            this.button_New.Name = "button_New";
            this.button_New.UseVisualStyleBackColor = true;
            this.button_New.Click += new System.EventHandler(this.button_New_Click);
            // 
            // button_Delete
            // 
            resources.ApplyResources(this.button_Delete, "button_Delete");
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // label_FolderID, numericUpDown_FolderID
            // 
            resources.ApplyResources(this.label_FolderID, "label_FolderID");
            this.label_FolderID.Name = "label_FolderID";
            resources.ApplyResources(this.numericUpDown_FolderID, "numericUpDown_FolderID");
            this.numericUpDown_FolderID.Maximum = new decimal(int.MaxValue);
            this.numericUpDown_FolderID.Name = "numericUpDown_FolderID";
            // 
            // label_FolderPath, textBox_FolderPath, button_Browse
            // 
            resources.ApplyResources(this.label_FolderPath, "label_FolderPath");
            this.label_FolderPath.Name = "label_FolderPath";
            resources.ApplyResources(this.textBox_FolderPath, "textBox_FolderPath");
            this.textBox_FolderPath.Name = "textBox_FolderPath";
            resources.ApplyResources(this.button_Browse, "button_Browse");
            this.button_Browse.Name = "button_Browse";
            this.button_Browse.UseVisualStyleBackColor = true;
            this.button_Browse.Click += new System.EventHandler(this.button_Browse_Click);
            // 
            // label_Interval, numericUpDown_Interval, checkBox_Popup
            // 
            resources.ApplyResources(this.label_Interval, "label_Interval");
            this.label_Interval.Name = "label_Interval";
            resources.ApplyResources(this.numericUpDown_Interval, "numericUpDown_Interval");
            this.numericUpDown_Interval.Maximum = new decimal(86400);
            this.numericUpDown_Interval.Name = "numericUpDown_Interval";
            resources.ApplyResources(this.checkBox_Popup, "checkBox_Popup");
            this.checkBox_Popup.Name = "checkBox_Popup";
            this.checkBox_Popup.UseVisualStyleBackColor = true;
            // 
            // file types
            // 
            resources.ApplyResources(this.label_FileType, "label_FileType");
            this.label_FileType.Name = "label_FileType";
            resources.ApplyResources(this.radioButton_AllTypes, "radioButton_AllTypes");
            this.radioButton_AllTypes.Name = "radioButton_AllTypes";
            this.radioButton_AllTypes.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.radioButton_ListedTypes, "radioButton_ListedTypes");
            this.radioButton_ListedTypes.Name = "radioButton_ListedTypes";
            this.radioButton_ListedTypes.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.listBox_FileType, "listBox_FileType");
            this.listBox_FileType.Name = "listBox_FileType";
            resources.ApplyResources(this.button_AddFileType, "button_AddFileType");
            this.button_AddFileType.Name = "button_AddFileType";
            this.button_AddFileType.UseVisualStyleBackColor = true;
            this.button_AddFileType.Click += new System.EventHandler(this.button_AddFileType_Click);
            resources.ApplyResources(this.button_EditFileType, "button_EditFileType");
            this.button_EditFileType.Name = "button_EditFileType";
            this.button_EditFileType.UseVisualStyleBackColor = true;
            this.button_EditFileType.Click += new System.EventHandler(this.button_EditFileType_Click);
            resources.ApplyResources(this.button_DeleteFileType, "button_DeleteFileType");
            this.button_DeleteFileType.Name = "button_DeleteFileType";
            this.button_DeleteFileType.UseVisualStyleBackColor = true;
            this.button_DeleteFileType.Click += new System.EventHandler(this.button_DeleteFileType_Click);
            // 
            // share
            // 
            resources.ApplyResources(this.label_ShareName, "label_ShareName");
            this.label_ShareName.Name = "label_ShareName";
            resources.ApplyResources(this.textBox_ShareName, "textBox_ShareName");
            this.textBox_ShareName.Name = "textBox_ShareName";
            resources.ApplyResources(this.checkBox_Hidden, "checkBox_Hidden");
            this.checkBox_Hidden.Name = "checkBox_Hidden";
            this.checkBox_Hidden.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label_Users, "label_Users");
            this.label_Users.Name = "label_Users";
            resources.ApplyResources(this.listBox_Users, "listBox_Users");
            this.listBox_Users.Name = "listBox_Users";
            resources.ApplyResources(this.button_AddUser, "button_AddUser");
            this.button_AddUser.Name = "button_AddUser";
            this.button_AddUser.UseVisualStyleBackColor = true;
            this.button_AddUser.Click += new System.EventHandler(this.button_AddUser_Click);
            resources.ApplyResources(this.button_EditUser, "button_EditUser");
            this.button_EditUser.Name = "button_EditUser";
            this.button_EditUser.UseVisualStyleBackColor = true;
            this.button_EditUser.Click += new System.EventHandler(this.button_EditUser_Click);
            resources.ApplyResources(this.button_DeleteUser, "button_DeleteUser");
            this.button_DeleteUser.Name = "button_DeleteUser";
            this.button_DeleteUser.UseVisualStyleBackColor = true;
            this.button_DeleteUser.Click += new System.EventHandler(this.button_DeleteUser_Click);
            // 
            // button_Apply, button_Close
            // 
            resources.ApplyResources(this.button_Apply, "button_Apply");
            this.button_Apply.Name = "button_Apply";
            this.button_Apply.UseVisualStyleBackColor = true;
            this.button_Apply.Click += new System.EventHandler(this.button_Apply_Click);
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // MonitoringFolderDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Close;
            this.Controls.Add(this.listView_Folders);
            this.Controls.Add(this.button_New);
            this.Controls.Add(this.button_Delete);
            this.Controls.Add(this.label_FolderID);
            this.Controls.Add(this.numericUpDown_FolderID);
            this.Controls.Add(this.label_FolderPath);
            this.Controls.Add(this.textBox_FolderPath);
            this.Controls.Add(this.button_Browse);
            this.Controls.Add(this.label_Interval);
            this.Controls.Add(this.numericUpDown_Interval);
            this.Controls.Add(this.checkBox_Popup);
            this.Controls.Add(this.label_FileType);
            this.Controls.Add(this.radioButton_AllTypes);
            this.Controls.Add(this.radioButton_ListedTypes);
            this.Controls.Add(this.listBox_FileType);
            this.Controls.Add(this.button_AddFileType);
            this.Controls.Add(this.button_EditFileType);
            this.Controls.Add(this.button_DeleteFileType);
            this.Controls.Add(this.label_ShareName);
            this.Controls.Add(this.textBox_ShareName);
            this.Controls.Add(this.checkBox_Hidden);
            this.Controls.Add(this.label_Users);
            this.Controls.Add(this.listBox_Users);
            this.Controls.Add(this.button_AddUser);
            this.Controls.Add(this.button_EditUser);
            this.Controls.Add(this.button_DeleteUser);
            this.Controls.Add(this.button_Apply);
            this.Controls.Add(this.button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MonitoringFolderDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FolderID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Interval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.ListView listView_Folders;
        private System.Windows.Forms.ColumnHeader columnFolderID;
        private System.Windows.Forms.ColumnHeader columnFolderPath;
        private System.Windows.Forms.ColumnHeader columnInterval;
        private System.Windows.Forms.ColumnHeader columnPopup;
        private System.Windows.Forms.ColumnHeader columnShareName;
        private System.Windows.Forms.Button button_New;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Label label_FolderID;
        private System.Windows.Forms.NumericUpDown numericUpDown_FolderID;
        private System.Windows.Forms.Label label_FolderPath;
        private System.Windows.Forms.TextBox textBox_FolderPath;
        private System.Windows.Forms.Button button_Browse;
        private System.Windows.Forms.Label label_Interval;
        private System.Windows.Forms.NumericUpDown numericUpDown_Interval;
        private System.Windows.Forms.CheckBox checkBox_Popup;
        private System.Windows.Forms.Label label_FileType;
        private System.Windows.Forms.RadioButton radioButton_AllTypes;
        private System.Windows.Forms.RadioButton radioButton_ListedTypes;
        private System.Windows.Forms.ListBox listBox_FileType;
        private System.Windows.Forms.Button button_AddFileType;
        private System.Windows.Forms.Button button_EditFileType;
        private System.Windows.Forms.Button button_DeleteFileType;
        private System.Windows.Forms.Label label_ShareName;
        private System.Windows.Forms.TextBox textBox_ShareName;
        private System.Windows.Forms.CheckBox checkBox_Hidden;
        private System.Windows.Forms.Label label_Users;
        private System.Windows.Forms.ListBox listBox_Users;
        private System.Windows.Forms.Button button_AddUser;
        private System.Windows.Forms.Button button_EditUser;
        private System.Windows.Forms.Button button_DeleteUser;
        private System.Windows.Forms.Button button_Apply;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Holds the form's non-control components and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
