/*
 * Modal form for entering a user name and domain and checking that together they name a real
 * Windows account by translating them to a SecurityIdentifier. The constructor pairs the caller's
 * user and domain lists by index into account strings. Load records the account shown at opening,
 * and the OK click builds the entered account in the same format. The OK click then compares SIDs
 * against that original and the list according to Mode, and keeps the dialog open with error icons
 * on failure. Username, Domain and DialogTitle must be set before the form loads, since Load reads
 * them; ValueChanged is read after it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using SELLELOR.Applications.MonitoringFolder;
using SELLELOR.Applications.MainDialog;

namespace SELLELOR.Applications.MonitoringFolder.GUI
{
    #region Class UserDlg

    public class UserDlg : Form
    {
        #region Constructor

        public UserDlg(List<string> lstUsers, List<string> lstDomains)
        {
            InitializeComponent();
            initErrorProvider();
            // Runs before DialogTitle is applied in Load, so it measures the title set from
            // resources by InitializeComponent.
            Resize_Dialog();

            m_lstUsers = lstUsers;
            m_lstDomains = lstDomains;

            m_lstAccountName = new List<string>();

            for (int i = 0; i < m_lstDomains.Count; i++)
            {
                string strAccountName = "";
                if (m_lstDomains[i].Equals(System.Environment.MachineName))
                    strAccountName = m_lstDomains[i] + '\\' + m_lstUsers[i];
                else
                    strAccountName = m_lstUsers[i] + "@" + m_lstDomains[i];
                m_lstAccountName.Add(strAccountName);
            }
        }

        #endregion


        #region Public Properties

        /// <summary>
        /// Chooses which duplicate checks buttonOk_Click runs.
        /// </summary>
        public mode Mode { get; set; }

        /// <summary>
        /// buttonOk_Click sets this to true only in EDIT_USER mode, when the entered account
        /// resolves to a different SID from the original one and matches no listed account.
        /// </summary>
        public bool ValueChanged
        {
            get;
            set;
        }

        public string Username
        {
            get { return this.textBoxUsername.Text; }
            set { this.textBoxUsername.Text = value; }
        }

        public string Domain
        {
            get { return this.textBoxDomain.Text; }
            set { this.textBoxDomain.Text = value; }
        }

        /// <summary>
        /// Load copies this into the caption, and showHELP compares it with the localized add and
        /// edit titles to pick a help topic.
        /// </summary>
        public string DialogTitle
        {
            get { return m_dialogTitle; }
            set { m_dialogTitle = value; }
        }
        #endregion Public Properties


        #region Event Handling

        private void UserDlg_Load(object sender, EventArgs e)
        {
            this.Text = m_dialogTitle;
            string strDomainName = textBoxDomain.Text;
            string strUserName = textBoxUsername.Text;

            if ((strDomainName.Equals("") || strDomainName.Equals(null)) || (strDomainName.Equals(System.Environment.MachineName)))
            {
                strDomainName = System.Environment.MachineName;
                originalUser = strDomainName + '\\' + strUserName;
            }
            else
            {
                originalUser = strUserName + '@' + strDomainName;
            }
        }

        /// <summary>
        /// OK stays disabled while the user name is empty or whitespace. The pattern accepts every
        /// character from U+0001 up, so the loop removes only NUL characters; reassigning Text
        /// re-raises this handler on the shorter text.
        /// </summary>
        private void textBoxUsername_TextChanged(object sender, EventArgs e)
        {
            buttonOk.Enabled = !textBoxUsername.Text.Trim().Equals(string.Empty);

            System.Text.RegularExpressions.Regex rg = new System.Text.RegularExpressions.Regex(@"^[\u0001-\uFFFF]*$");
            for (int i = 0; i < ((TextBox)sender).TextLength; i++)
            {
                if (!rg.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }
        }

        private void textBoxDomain_TextChanged(object sender, EventArgs e)
        {
            // Same NUL-only filter as the user name box; case is already forced to upper by
            // CharacterCasing.
            System.Text.RegularExpressions.Regex rg = new System.Text.RegularExpressions.Regex(@"^[\u0001-\uFFFF]*$");
            for (int i = 0; i < ((TextBox)sender).TextLength; i++)
            {
                if (!rg.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }
        }
        #endregion Event Handling

        /// <summary>
        /// Returns the binary representation of a specific Security Identifier (SID).
        /// </summary>
        /// <param name="accountName">Domain and/or Username</param>
        /// <returns>
        /// A byte array containing the binary representation of a Security
        /// Identifier (SID). If the System does not have an account
        /// corresponding to the provided account name, null will be returned.
        /// </returns>
        private static byte[] CreateSidBinary(string accountName)
        {
            try
            {
                NTAccount account = new NTAccount(accountName);
                SecurityIdentifier sid = (SecurityIdentifier)account.Translate(typeof(SecurityIdentifier));
                // BinaryLength sizes the buffer so GetBinaryForm fills it exactly from offset 0.
                byte[] sidBytes = new byte[sid.BinaryLength];
                sid.GetBinaryForm(sidBytes, 0);
                return sidBytes;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns true when the input resolves to the same SID as any listed account. A failure to
        /// translate the input also returns true, so the name is treated as taken. Listed entries
        /// that no longer resolve are skipped.
        /// </summary>
        private bool checkExistingAccount(string accountNameInput)
        {
            try
            {
                bool accountExist = false;
                NTAccount createdAccount = new NTAccount(accountNameInput);
                // If the entered name itself cannot be translated, the outer catch returns true.
                SecurityIdentifier sidCreatedAccount = (SecurityIdentifier)createdAccount.Translate(typeof(SecurityIdentifier));

                foreach (string strAccount in m_lstAccountName)
                {
                    NTAccount existingAccount = new NTAccount(strAccount);
                    SecurityIdentifier existingSid;
                    try
                    {
                        existingSid = (SecurityIdentifier)existingAccount.Translate(typeof(SecurityIdentifier));
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    if (existingSid == sidCreatedAccount)
                        accountExist = true;

                }
                return accountExist;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Returns false only when both the entered account and originalUser resolve and share a
        /// SID; if either fails to translate, the edit is treated as changed.
        /// </summary>
        private bool checkEditedUser(string accountNameInput)
        {
            try
            {
                NTAccount createdAccount = new NTAccount(accountNameInput);
                SecurityIdentifier sidCreatedAccount = (SecurityIdentifier)createdAccount.Translate(typeof(SecurityIdentifier));

                NTAccount originalAccount = new NTAccount(originalUser);
                SecurityIdentifier originalSid = (SecurityIdentifier)originalAccount.Translate(typeof(SecurityIdentifier));

                if (originalSid == sidCreatedAccount)
                    return false;
                else
                    return true;
            }
            catch (Exception)
            {
                return true;
            }
        }

        private bool isUserValid(string accountName)
        {
            byte[] sid = CreateSidBinary(accountName);
            if (sid == null)
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Builds the full account name with the same rule as Load, then decides. An unresolvable
        /// account is reported first, a duplicate second, and only otherwise is DialogResult set to
        /// OK. Setting DialogResult to None keeps the modal dialog open so the user can correct the
        /// input.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            string strDomainName = textBoxDomain.Text;
            string strUserName = textBoxUsername.Text;
            string strCompleteUser = "";

            if ((strDomainName.Equals("") || strDomainName.Equals(null)) || (strDomainName.Equals(System.Environment.MachineName)))
            {
                strDomainName = System.Environment.MachineName;
                strCompleteUser = strDomainName + '\\' + strUserName;
            }
            else
            {
                strCompleteUser = strUserName + '@' + strDomainName;
            }

            bool isExistingAccount = false;

            // When an edit resolves to the same SID as the original, the duplicate check is
            // skipped, so saving an entry unchanged is not flagged against its own listed copy.
            if ((Mode == mode.EDIT_USER) && (checkEditedUser(strCompleteUser)))
            {
                if (checkExistingAccount(strCompleteUser))
                    isExistingAccount = true;
                else
                    ValueChanged = true;
            }
            else
            {
                ValueChanged = false;
            }

            // In add mode, an input that cannot be translated also counts as existing, but the
            // validity check below reports it first.
            if ((Mode == mode.ADD_USER) && (checkExistingAccount(strCompleteUser)))
                isExistingAccount = true;

            if (!isUserValid(strCompleteUser))
            {
                // Mono's ErrorProvider refuses a rate of 0 once an error is shown (its timer needs a
                // positive interval); the default 250 with NeverBlink keeps the icon still.
                errorProvider1.BlinkRate = 250;
                errorProvider2.BlinkRate = 250;
                errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                errorProvider2.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                errorProvider1.SetError(this.labelUsername, MonitoringFolderDlg.resmgr.GetString("exc_unknown_user"));
                errorProvider2.SetError(this.labelDomain, MonitoringFolderDlg.resmgr.GetString("exc_unknown_user"));
                DialogResult = DialogResult.None;
            }
            else if (isExistingAccount)
            {
                errorProvider1.BlinkRate = 250;
                errorProvider2.BlinkRate = 250;
                errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                errorProvider2.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                errorProvider1.SetError(this.labelUsername, MonitoringFolderDlg.resmgr.GetString("exc_list_overwrite_combination"));
                errorProvider2.SetError(this.labelDomain, MonitoringFolderDlg.resmgr.GetString("exc_list_overwrite_combination"));
                DialogResult = DialogResult.None;
            }
            else
            {
                // Clearing the messages removes both icons before the dialog closes with OK.
                errorProvider1.BlinkRate = 0;
                errorProvider2.BlinkRate = 0;
                errorProvider1.SetError(this.labelUsername, "");
                errorProvider2.SetError(this.labelDomain, "");
                DialogResult = DialogResult.OK;
            }
        }

        #region Methods

        #region Help

        private void UserDlg_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            showHELP();
        }

        /// <summary>
        /// The help file path is resolved relative to the application base directory. Titles
        /// matching neither the add nor the edit resource show no help, and any error from the
        /// lookup or the viewer is swallowed.
        /// </summary>
        private void showHELP()
        {
            try
            {
                string helppath = AppDomain.CurrentDomain.BaseDirectory + MonitoringFolderDlg.resmgr.GetString("help_path");
                if (DialogTitle.Equals(MonitoringFolderDlg.resmgr.GetString("ADD_USER_TITLE")))
                    Help.ShowHelp(new Form(), helppath, HelpNavigator.Topic, "107845.html");
                else if (DialogTitle.Equals(MonitoringFolderDlg.resmgr.GetString("EDIT_USER_TITLE")))
                    Help.ShowHelp(new Form(), helppath, HelpNavigator.Topic, "107874.html");
            }
            catch (Exception)
            {
            }
        }

        private void UserDlg_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            showHELP();
        }

        #endregion

        /// <summary>
        /// Runs after InitializeComponent, so errorProvider1 is replaced by a new
        /// CustomErrorProvider instance. In right-to-left layout, both icons are moved to the left
        /// of their labels.
        /// </summary>
        private void initErrorProvider()
        {
            errorProvider1 = new CustomErrorProvider(components);
            errorProvider2 = new CustomErrorProvider(components);
            errorProvider1.ContainerControl = this;
            errorProvider2.ContainerControl = this;
            errorProvider1.RightToLeft = this.RightToLeftLayout;
            errorProvider2.RightToLeft = this.RightToLeftLayout;
            if (this.RightToLeftLayout)
            {
                errorProvider1.SetIconAlignment(this.labelUsername, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
                errorProvider2.SetIconAlignment(this.labelDomain, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            }
        }

        /// <summary>
        /// Widens the form when the caption would leave less than 150 pixels of client width. With
        /// a client width of 300 and a title 200 wide, 300-150=150 is under 200, so Width becomes
        /// 350. The text boxes become 320 wide, OK moves to x=174 and Cancel to x=255.
        /// </summary>
        private void Resize_Dialog()
        {
            SizeF s;
            // A Graphics from the zero window handle measures against the screen, so no window
            // handle is needed yet.
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                s = g.MeasureString(this.Text, SystemFonts.DefaultFont);
            }

            if ((this.ClientSize.Width - 150) < s.Width)
            {
                this.Width = (int)s.Width + 150;
                this.label5.Width = this.Width;
                this.textBoxUsername.Width = this.Width - 30;
                this.textBoxDomain.Width = this.Width - 30;
                this.buttonOk.Location = new System.Drawing.Point(this.Width - 176, buttonOk.Location.Y);
                this.buttonCancel.Location = new System.Drawing.Point(this.Width - 95, buttonCancel.Location.Y);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Methods

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDlg));
            this.labelUsername = new System.Windows.Forms.Label();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.labelDomain = new System.Windows.Forms.Label();
            this.textBoxDomain = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelUsername
            // 
            resources.ApplyResources(this.labelUsername, "labelUsername");
            this.labelUsername.Name = "labelUsername";
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textBoxUsername.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            resources.ApplyResources(this.textBoxUsername, "textBoxUsername");
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.TextChanged += new System.EventHandler(this.textBoxUsername_TextChanged);
            // 
            // labelDomain
            // 
            resources.ApplyResources(this.labelDomain, "labelDomain");
            this.labelDomain.Name = "labelDomain";
            // 
            // textBoxDomain
            // 
            this.textBoxDomain.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textBoxDomain.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBoxDomain.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.textBoxDomain, "textBoxDomain");
            this.textBoxDomain.Name = "textBoxDomain";
            this.textBoxDomain.TextChanged += new System.EventHandler(this.textBoxDomain_TextChanged);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // UserDlg
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxDomain);
            this.Controls.Add(this.labelDomain);
            this.Controls.Add(this.textBoxUsername);
            this.Controls.Add(this.labelUsername);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserDlg";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.UserDlg_HelpButtonClicked);
            this.Load += new System.EventHandler(this.UserDlg_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.UserDlg_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// Read only in buttonOk_Click; with ADD_USER only the list check runs, with EDIT_USER the
        /// original-account comparison comes first.
        /// </summary>
        public enum mode
        {
            ADD_USER,
            EDIT_USER
        };

        List<string> m_lstUsers = new List<string>();
        List<string> m_lstDomains = new List<string>();
        /// <summary>
        /// Built once in the constructor and scanned by checkExistingAccount.
        /// </summary>
        List<string> m_lstAccountName;
        string m_dialogTitle = "";
        /// <summary>
        /// Set in Load and translated by checkEditedUser; it stays empty until the form loads.
        /// </summary>
        string originalUser = "";

        /// <summary>
        /// Created only in initErrorProvider; it marks the domain label while errorProvider1 marks
        /// the user name label.
        /// </summary>
        private CustomErrorProvider errorProvider2;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.TextBox textBoxUsername;
        private System.Windows.Forms.Label labelDomain;
        private System.Windows.Forms.TextBox textBoxDomain;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Disposed in Dispose together with the components registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }

    #endregion Class UserDlg
}
