// The device stand-in. It is not part of the product: it stands in for an office device
// (multifunction printer) and answers, on 127.0.0.1, the SOAP calls the suite makes to one:
// as a HyPAS device the sellelor_settings service on port 8080, as a Sheet Extension device the
// authentication, panel and device setting services on port 9090. It keeps the workflows it is
// sent, in memory, for as long as it runs.
//
//     mono DeviceStandIn.exe hypas|se <model name> <user> <password>
//     mono DeviceStandIn.exe se <model name> <user> <password> expired|policy
//
// The last form starts a Sheet Extension device whose user's password has expired or is against
// the device's password policy.
using System;
using System.ServiceModel;
using System.Threading;

namespace DeviceStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if ((args.Length != 4 || (args[0] != "hypas" && args[0] != "se"))
                && (args.Length != 5 || args[0] != "se" || !SheetExtensionDevice.PasswordStates.ContainsKey(args[4])))
            {
                Console.Error.WriteLine("usage: DeviceStandIn.exe hypas|se <model name> <user> <password>");
                Console.Error.WriteLine("       DeviceStandIn.exe se <model name> <user> <password> expired|policy");
                return 2;
            }
            ServiceHost host = args[0] == "hypas"
                ? HyPasDevice.Open(args[1], args[2], args[3])
                : SheetExtensionDevice.Open(args[1], args[2], args[3], args.Length == 5 ? args[4] : null);
            Console.WriteLine("ready");
            Console.Out.Flush();
            // Runs until its input closes or the process is ended.
            while (Console.In.ReadLine() != null)
            {
            }
            host.Close();
            return 0;
        }
    }
}
