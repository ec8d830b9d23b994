using System;
using System.Diagnostics;
using System.IO;

namespace SELLELOR.Tests
{
    /// <summary>
    /// Runs the device stand-in (stubs/DeviceStandIn) on 127.0.0.1 for the length of a test.
    /// </summary>
    sealed class Device : IDisposable
    {
        readonly Process process;

        /// <param name="type">hypas (port 8080) or se (port 9090)</param>
        /// <param name="passwordState">se only: expired or policy, the state of the user's password</param>
        public Device(string type, string model, string user, string password, string passwordState = null)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono",
                string.Format("\"{0}\" {1} \"{2}\" \"{3}\" \"{4}\" {5}", Path.Combine(Install.Dir, "DeviceStandIn.exe"), type, model, user, password, passwordState));
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            process = Process.Start(info);
            if (process.StandardOutput.ReadLine() != "ready")
                throw new InvalidOperationException("the device stand-in did not start");
        }

        public void Dispose()
        {
            process.StandardInput.Close();
            if (!process.WaitForExit(10000))
                process.Kill();
        }
    }
}
