using System;
using System.IO;
using System.Reflection;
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
            // mono-service gives the service a domain whose base directory lacks the trailing
            // separator that the stores' paths (BaseDirectory + @"Data\...") rely on.
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            PropertyInfo setupProperty = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic);
            if (!baseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()) && setupProperty != null)
                ((AppDomainSetup)setupProperty.GetValue(AppDomain.CurrentDomain, null)).ApplicationBase = baseDirectory + Path.DirectorySeparatorChar;

            ServiceBase[] ServicesToRun;

            ServicesToRun = new ServiceBase[] { new SELLELORService() };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
