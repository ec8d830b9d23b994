/*
 * Single-value entry dialog meant for reuse: each InputValue assignment resets the result state
 * and loads the text box, ShowDialog runs, and the caller reads InputValue and ValueChanged
 * afterwards. OK stays disabled while the box is empty. Its click handler refuses a value already
 * in inputValuesList unless it equals the value being edited, and only an accepted value sets
 * DialogResult, which closes the dialog. Cancel closes through the button's own DialogResult and
 * leaves InputValue as it was set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using SELLELOR.Applications.MainDialog.GUI;

namespace SELLELOR.Applications.MainDialog.Application
{
    /// <summary>
    /// Dialog for one value that is added to or edited in a list. One instance may be shown many
    /// times: the caller sets Mode, DialogTitle, DialogLabel, InputValuesList and InputValue before
    /// each ShowDialog and reads InputValue and ValueChanged after it. A value the list already
    /// holds is refused, except the value being edited. Subclasses set up textBoxValue in their
    /// constructor and add their own handlers in attachedHandlers.
    /// </summary>
    public class InputDlg : Form
    {
        /// <summary>
        /// Kept through Mode for the caller; no check in this class reads it.
        /// </summary>
        public enum mode { ADD, EDIT, ADD_ITEM, EDIT_ITEM }

        internal static ILog logger = LogManager.GetLogger("SELLELOR.log");

        private mode dialogMode = mode.ADD;
        private List<string> inputValuesList;
        private string inputValue = "";
        /// <summary>
        /// Reset by the InputValue setter, so a reused dialog does not report the previous edit.
        /// </summary>
        private bool valueChanged = false;

        protected System.Windows.Forms.TextBox textBoxValue;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        public InputDlg(List<string> inputValues)
        {
            InitializeComponent();
            this.inputValuesList = inputValues;
            // Starts disabled; textBoxValue_TextChanged enables it once the box holds text,
            // including text the InputValue setter puts there.
            this.buttonOK.Enabled = false;
            // Virtual call from the constructor: a subclass override runs before that subclass's
            // own constructor body.
            this.attachedHandlers();
        }

        public mode Mode
        {
            get { return dialogMode; }
            set { dialogMode = value; }
        }

        public string DialogTitle
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public string DialogLabel
        {
            get { return this.labelValue.Text; }
            set { this.labelValue.Text = value; }
        }

        public List<string> InputValuesList
        {
            get { return inputValuesList; }
            set { inputValuesList = value; }
        }

        /// <summary>
        /// Set before showing: the value to edit ("" to add). After OK: the value entered.
        /// </summary>
        public string InputValue
        {
            get { return inputValue; }
            set
            {
                inputValue = value;
                valueChanged = false;
                this.textBoxValue.Text = value;
            }
        }

        /// <summary>
        /// True when OK closed the dialog with a value other than the one it was shown with.
        /// </summary>
        public bool ValueChanged
        {
            get { return valueChanged; }
        }

        public virtual void attachedHandlers()
        {
            this.textBoxValue.TextChanged += new System.EventHandler(this.textBoxValue_TextChanged);
        }

        private void textBoxValue_TextChanged(object sender, EventArgs e)
        {
            // Any character counts, so a single space enables OK.
            this.buttonOK.Enabled = this.textBoxValue.Text.Length > 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string value = this.textBoxValue.Text;
            // Ordinal, case-sensitive comparison: editing "a" in ["a", "b"] accepts "a" unchanged
            // and also "A", but refuses "b".
            if (value != inputValue && inputValuesList != null && inputValuesList.Contains(value))
            {
                logger.Debug("InputDlg : buttonOK_Click() the list holds the value already: " + value);
                MessageBox.Show(this, MainList.resmgr.GetString("exc_list_overwrite"), this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returns without setting DialogResult, so the dialog stays open for another try.
                this.textBoxValue.Select();
                return;
            }
            // Compared before inputValue is overwritten; in the example above, keeping "a" gives
            // false.
            valueChanged = value != inputValue;
            inputValue = value;
            this.DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputDlg));
            this.labelValue = new System.Windows.Forms.Label();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelValue
            // 
            resources.ApplyResources(this.labelValue, "labelValue");
            this.labelValue.Name = "labelValue";
            // 
            // textBoxValue
            // 
            resources.ApplyResources(this.textBoxValue, "textBoxValue");
            this.textBoxValue.Name = "textBoxValue";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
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
            // InputDlg
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.labelValue);
            this.Controls.Add(this.textBoxValue);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
