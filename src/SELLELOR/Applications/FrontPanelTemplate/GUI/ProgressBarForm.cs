using System;
using System.Windows.Forms;

namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
    /// <summary>
    /// Modal window shown while a worker thread of FrontPanelTemplateDlg talks to the device. The
    /// worker hides it through Invoke when it is done, which ends ShowDialog. Cancel hides it too
    /// and sets Cancelled; the caller then ends the worker. The window handle is made at once, so
    /// that a worker which is done before the window is up can still hide it: its Invoke waits for
    /// the modal loop.
    /// </summary>
    public class ProgressBarForm : Form
    {
        private bool bCancelled = false;
        private bool bShowed = true;

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button buttonCancel;

        public ProgressBarForm()
        {
            InitializeComponent();
            this.CreateHandle();
        }

        public ProgressBarForm(Form owner)
            : this()
        {
            this.Owner = owner;
        }

        /// <summary>
        /// True when Cancel ended the window.
        /// </summary>
        public bool Cancelled
        {
            get { return bCancelled; }
        }

        /// <summary>
        /// True until the window has been hidden.
        /// </summary>
        public bool Showed
        {
            get { return bShowed; }
        }

        /// <summary>
        /// Called while the device is being changed, which must not be cut off.
        /// </summary>
        public void DisableCloseButton()
        {
            this.buttonCancel.Enabled = false;
        }

        /// <summary>
        /// Ends the dialog. Under Mono a modal form that is only hidden leaves its owner disabled.
        /// </summary>
        public new void Hide()
        {
            if (this.Modal)
                this.DialogResult = DialogResult.Cancel;
            else
                base.Hide();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!this.Visible)
                bShowed = false;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            bCancelled = true;
            this.Hide();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressBarForm));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // ProgressBarForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ProgressBarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
