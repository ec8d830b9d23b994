using System.Collections.Generic;
using SELLELOR.Applications.MainDialog.Application;

namespace SELLELOR.Applications.DistributionSettings.GUI
{
    /// <summary>
    /// Dialog for one file-name condition of a rule; * and ? may be used as wildcards.
    /// </summary>
    public class FileNameDlg : InputDlg
    {
        public FileNameDlg(List<string> inputValues)
            : base(inputValues)
        {
        }
    }
}
