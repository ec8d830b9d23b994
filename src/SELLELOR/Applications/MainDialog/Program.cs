using System;

namespace SELLELOR.Applications.MainDialog
{
    static class Program
    {
        /// <summary>
        /// Entry point of the desktop app: runs the main window, the device list.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Under Mono a SOAP call (WCF) made on the window thread completes through that thread's
            // synchronization context and so waits for itself; the window thread keeps none.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            // Inside this namespace "Application" names SELLELOR.Applications.MainDialog.Application.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            GUI.MainList mainList = new GUI.MainList();
            mainList.ListenForDeliveries();
            System.Windows.Forms.Application.Run(mainList);
        }
    }
}
