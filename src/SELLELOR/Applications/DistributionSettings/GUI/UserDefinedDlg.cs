using System.Collections.Generic;
using SELLELOR.Applications.MainDialog.Application;

namespace SELLELOR.Applications.DistributionSettings.GUI
{
    /// <summary>
    /// Dialog for one user-defined value of a rule: a value entered or chosen on the device.
    /// </summary>
    public class UserDefinedDlg : InputDlg
    {
        public UserDefinedDlg(List<string> inputValues)
            : base(inputValues)
        {
        }
    }
}
