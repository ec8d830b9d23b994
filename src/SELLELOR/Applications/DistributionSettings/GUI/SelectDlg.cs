/*
 * Shows a modal list of the watched folders, one row each with the ID first and the path second,
 * loaded once in the constructor. The OK button is enabled only while a row is selected. The OK
 * handler, shared with the list's double-click, copies the first-column text of the selection into
 * RecevingID and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELLELOR.Data.EnvironmentData;
using SELLELOR.Data.EnvironmentData.ValueObject;

namespace SELLELOR.Applications.DistributionSettings.GUI
{
    /// <summary>
    /// Lists the watched folders of MonitoringFolderSettings; OK returns the ID of the chosen one
    /// as RecevingID.
    /// </summary>
    public class SelectDlg : Form
    {
        /// <summary>
        /// Stays empty unless OK succeeds, so a cancelled dialog returns "".
        /// </summary>
        private string recevingID = "";

        private System.Windows.Forms.ListView listViewFolders;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderFolder;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        public SelectDlg()
        {
            InitializeComponent();
            // GetMonitoringFolderList returns null when no folder has been stored yet.
            List<MonitoringFolderValue> folders = new MonitoringFolderSettings().GetMonitoringFolderList();
            if (folders != null)
            {
                foreach (MonitoringFolderValue folder in folders)
                    this.listViewFolders.Items.Add(new ListViewItem(new string[] { folder.FolderID.ToString(), folder.FolderPath }));
            }
        }

        /// <summary>
        /// After OK: the ID of the chosen watched folder.
        /// </summary>
        public string RecevingID
        {
            get { return recevingID; }
        }

        private void listViewFolders_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.buttonOK.Enabled = this.listViewFolders.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Double-clicking the list also runs this handler, so it checks the selection itself
        /// instead of relying on the button's enabled state.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (this.listViewFolders.SelectedItems.Count <= 0)
                return;
            // MultiSelect is off, so index 0 is the only selected item. The ID is returned as the
            // displayed string, not as a number.
            recevingID = this.listViewFolders.SelectedItems[0].Text;
            this.DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectDlg));
            this.listViewFolders = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFolder = new System.Windows.Forms.ColumnHeader();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listViewFolders
            // 
            this.listViewFolders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.columnHeaderID, this.columnHeaderFolder});
            this.listViewFolders.FullRowSelect = true;
            this.listViewFolders.HideSelection = false;
            this.listViewFolders.MultiSelect = false;
            resources.ApplyResources(this.listViewFolders, "listViewFolders");
            this.listViewFolders.Name = "listViewFolders";
            this.listViewFolders.View = System.Windows.Forms.View.Details;
            this.listViewFolders.SelectedIndexChanged += new System.EventHandler(this.listViewFolders_SelectedIndexChanged);
            this.listViewFolders.DoubleClick += new System.EventHandler(this.buttonOK_Click);
            // 
            // columnHeaderID
            // 
            resources.ApplyResources(this.columnHeaderID, "columnHeaderID");
            // 
            // columnHeaderFolder
            // 
            resources.ApplyResources(this.columnHeaderFolder, "columnHeaderFolder");
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Enabled = false;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // SelectDlg
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.listViewFolders);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
