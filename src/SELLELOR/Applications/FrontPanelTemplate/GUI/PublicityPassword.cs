using SELLELOR.Applications.MainDialog.Application;

namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
    /// <summary>
    /// Asks for the password of a workflow that has one before the workflow is read from or
    /// deleted on the device; the label names the workflow by its number.
    /// </summary>
    public class PublicityPassword : InputDlg
    {
        public PublicityPassword(string label, string workflowNumber)
            : base(null)
        {
            this.DialogLabel = label + " " + workflowNumber;
            this.textBoxValue.UseSystemPasswordChar = true;
        }

        public string EnterPassword
        {
            get { return this.InputValue; }
        }
    }
}
