using System.ServiceProcess;

namespace SELLELOR.Services.Monitoring
{
    static class Program
    {
        /// <summary>
        /// Entry point: hosts the single SELLELORService instance under the service control manager.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;

            ServicesToRun = new ServiceBase[] { new SELLELORService() };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
