using System.ComponentModel;
using System.Windows.Forms;

namespace SELLELOR.Applications.MainDialog
{
    /// <summary>
    /// The error provider of the dialogs, made with the form's container so that it is disposed
    /// with the form.
    /// </summary>
    public class CustomErrorProvider : ErrorProvider
    {
        public CustomErrorProvider(IContainer container)
            : base(container)
        {
        }
    }
}
