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
            // Inside this namespace "Application" names SELLELOR.Applications.MainDialog.Application.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            GUI.MainList mainList = new GUI.MainList();
            mainList.ListenForDeliveries();
            System.Windows.Forms.Application.Run(mainList);
        }
    }
}
