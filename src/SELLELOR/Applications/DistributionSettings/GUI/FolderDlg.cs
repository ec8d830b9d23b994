/*
 * Shows a modal WinForms dialog that edits one destination path plus a username and password. The
 * caller pushes values in through the Destination, Username and Password setters, which also fill
 * the text boxes, and reads them back after OK. buttonOK_Click does the only validation, a
 * duplicate check of the typed path against FolderLists. Only the nested mode value decides
 * whether the entry being edited is exempt from that check. On success it commits the text boxes
 * to the fields and sets ValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;

namespace SELLELOR.Applications.DistributionSettings.GUI
{
    /// <summary>
    /// Whether FolderDlg adds a destination or edits one.
    /// </summary>
    public enum FolderDialogMode { AddFolder, EditFolder }

    /// <summary>
    /// Dialog for one destination folder of a rule and the login used to reach it. One instance is
    /// shown many times: the caller sets the values, FolderLists (the folders the rule lists,
    /// upper-cased) and the mode before each ShowDialog and reads the values after OK. A folder
    /// the list holds already is refused, except the one being edited.
    /// </summary>
    public class FolderDlg : Form
    {
        /// <summary>
        /// This nested enum, through the Mode property, is what buttonOK_Click consults. The
        /// DialogMode value is only stored and returned.
        /// </summary>
        public enum mode { ADD_FOLDER, EDIT_FOLDER }

        internal static ILog logger = LogManager.GetLogger("SELLELOR.log");

        private mode dialogMode = mode.ADD_FOLDER;
        private FolderDialogMode folderDialogMode = FolderDialogMode.AddFolder;
        /// <summary>
        /// buttonOK_Click upper-cases the typed path before Contains, so entries only match if they
        /// are stored upper-case. A null list skips the duplicate check entirely.
        /// </summary>
        private List<string> folderLists = new List<string>();
        /// <summary>
        /// These hold the last committed values. The text boxes hold the user's edits, which reach
        /// these fields only through buttonOK_Click, so Cancel leaves them as they were set.
        /// </summary>
        private string destination = "";
        private string username = "";
        private string password = "";
        private bool valueChanged = false;

        private System.Windows.Forms.Label labelDestination;
        private System.Windows.Forms.TextBox textBoxDestination;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.TextBox textBoxUsername;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        public FolderDlg()
        {
            InitializeComponent();
        }

        public mode Mode
        {
            get { return dialogMode; }
            set { dialogMode = value; }
        }

        public FolderDialogMode DialogMode
        {
            get { return folderDialogMode; }
            set { folderDialogMode = value; }
        }

        public string DialogTitle
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public List<string> FolderLists
        {
            get { return folderLists; }
            set { folderLists = value; }
        }

        public string Destination
        {
            get { return destination; }
            // Setting Destination clears valueChanged, so a reused dialog starts each showing
            // unchanged. The Username and Password setters do not clear it.
            set
            {
                destination = value;
                valueChanged = false;
                this.textBoxDestination.Text = value;
            }
        }

        public string Username
        {
            get { return username; }
            set { username = value; this.textBoxUsername.Text = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; this.textBoxPassword.Text = value; }
        }

        /// <summary>
        /// True when OK closed the dialog with values other than those it was shown with (reset
        /// when Destination is set).
        /// </summary>
        public bool ValueChanged
        {
            get { return valueChanged; }
        }

        /// <summary>
        /// The name of the user running the app, offered as the login of a new destination.
        /// </summary>
        public static string getFullUsername()
        {
            return Environment.UserName;
        }

        private void textBoxDestination_TextChanged(object sender, EventArgs e)
        {
            // OK is enabled for any non-empty text, including text that is only spaces. It starts
            // disabled in InitializeComponent.
            this.buttonOK.Enabled = this.textBoxDestination.Text.Length > 0;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog browser = new FolderBrowserDialog())
            {
                // The browser opens at the current text. Cancelling it leaves the text box
                // untouched, and the using block disposes it either way.
                browser.SelectedPath = this.textBoxDestination.Text;
                if (browser.ShowDialog(this) == DialogResult.OK)
                    this.textBoxDestination.Text = browser.SelectedPath;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string folder = this.textBoxDestination.Text;
            // For example, with FolderLists {"C:\OUT"}, typing "c:\out" in ADD_FOLDER mode is
            // refused. In EDIT_FOLDER mode with Destination "C:\Out", the same text is accepted
            // because it upper-cases to the entry being edited.
            if (folderLists != null && folderLists.Contains(folder.ToUpper()) &&
                !(dialogMode == mode.EDIT_FOLDER && folder.ToUpper() == destination.ToUpper()))
            {
                logger.Debug("FolderDlg : buttonOK_Click() the rule lists the folder already: " + folder);
                MessageBox.Show(this, DistributionSettingsDlg.resmgr.GetString("exc_list_ovewrite"), this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.textBoxDestination.Select();
                // Returning without setting DialogResult keeps the dialog open, with the focus
                // back on the path box.
                return;
            }
            // This comparison is case-sensitive, unlike the duplicate check, so changing only the
            // case of the path still counts as a change.
            valueChanged = folder != destination || this.textBoxUsername.Text != username || this.textBoxPassword.Text != password;
            destination = folder;
            username = this.textBoxUsername.Text;
            password = this.textBoxPassword.Text;
            // Setting DialogResult is what closes the modal dialog, because buttonOK has no
            // DialogResult of its own.
            this.DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Cancel closes the dialog through its DialogResult and CancelButton. The password box
        /// masks its input with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderDlg));
            this.labelDestination = new System.Windows.Forms.Label();
            this.textBoxDestination = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.labelUsername = new System.Windows.Forms.Label();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelDestination
            // 
            resources.ApplyResources(this.labelDestination, "labelDestination");
            this.labelDestination.Name = "labelDestination";
            // 
            // textBoxDestination
            // 
            resources.ApplyResources(this.textBoxDestination, "textBoxDestination");
            this.textBoxDestination.Name = "textBoxDestination";
            this.textBoxDestination.TextChanged += new System.EventHandler(this.textBoxDestination_TextChanged);
            // 
            // buttonBrowse
            // 
            resources.ApplyResources(this.buttonBrowse, "buttonBrowse");
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // labelUsername
            // 
            resources.ApplyResources(this.labelUsername, "labelUsername");
            this.labelUsername.Name = "labelUsername";
            // 
            // textBoxUsername
            // 
            resources.ApplyResources(this.textBoxUsername, "textBoxUsername");
            this.textBoxUsername.Name = "textBoxUsername";
            // 
            // labelPassword
            // 
            resources.ApplyResources(this.labelPassword, "labelPassword");
            this.labelPassword.Name = "labelPassword";
            // 
            // textBoxPassword
            // 
            resources.ApplyResources(this.textBoxPassword, "textBoxPassword");
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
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
            // FolderDlg
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.labelDestination);
            this.Controls.Add(this.textBoxDestination);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.labelUsername);
            this.Controls.Add(this.textBoxUsername);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FolderDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
