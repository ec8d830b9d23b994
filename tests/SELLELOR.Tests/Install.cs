/*
 * Helpers shared by every test class: they treat the test output directory as an installed copy of
 * the app, write its Data stores through the same settings classes the desktop app uses, make
 * private temporary folders, drop files into watched folders and run the service as a child
 * process. A test calls ClearStores first, then seeds folders and rules, then starts the service
 * and polls for results with WaitFor. The assembly attribute runs tests one at a time because they
 * all share the one Data directory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using SELLELOR.Data.EnvironmentData;
using SELLELOR.Data.EnvironmentData.ValueObject;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SELLELOR.Tests
{
    /// <summary>
    /// The test output directory is an install directory: SELLELOR.exe, the library and Data\.
    /// Stores are written through the EnvironmentData classes, as the desktop app writes them.
    /// </summary>
    static class Install
    {
        /// <summary>
        /// Base directory of the test host, where SELLELOR.exe and Data sit; StartService passes it
        /// to mono-service with -d:.
        /// </summary>
        public static string Dir { get { return AppDomain.CurrentDomain.BaseDirectory; } }

        public static void ClearStores()
        {
            // Deletes only the files directly in Data and leaves any subfolders; Data must already
            // exist, or GetFiles throws.
            foreach (string file in Directory.GetFiles(Path.Combine(Dir, "Data")))
                File.Delete(file);
        }

        public static string NewFolder(string name)
        {
            // Each call gets its own parent, e.g. NewFolder("watched") gives <temp>/sellelor-<8
            // hex digits>/watched, so the staging folder Drop makes beside it belongs to that
            // folder alone.
            string path = Path.Combine(Path.GetTempPath(), "sellelor-" + Guid.NewGuid().ToString("N").Substring(0, 8), name);
            Directory.CreateDirectory(path);
            return path;
        }

        public static MonitoringFolderValue WatchFolder(int id, string path, int interval)
        {
            MonitoringFolderValue value = new MonitoringFolderValue();
            value.FolderID = id;
            value.FolderPath = path;
            value.IntervalValue = interval;
            Assert.True(new MonitoringFolderSettings().AddMonitoringFolder(value));
            return value;
        }

        public static void ErrorFolder(string path)
        {
            ErrorFolderSettingValue value = new ErrorFolderSettingValue();
            value.ErrorFolderPath = path;
            Assert.True(new ErrorFolderSettings().SetErrorFolderSettings(value));
        }

        /// <summary>
        /// Builds the rule in memory only, with one input condition and one output per destination,
        /// named "rule" + id (rule 3 is "rule3"); the caller stores it.
        /// </summary>
        public static DistributionSettingsValue Rule(int id, DistributionSettingsValue.ConditionType type, string value, params string[] destinations)
        {
            DistributionSettingsValue rule = new DistributionSettingsValue();
            rule.DistributionID = id;
            rule.DisplayName = "rule" + id;
            DistributionSettingsValue.InputCondition input = new DistributionSettingsValue.InputCondition();
            input.conditionType = type;
            input.sValue = value;
            rule.InputConditionList.Add(input);
            foreach (string destination in destinations)
            {
                DistributionSettingsValue.OutputCondition output = new DistributionSettingsValue.OutputCondition();
                output.sDestination = destination;
                rule.OutputConditionList.Add(output);
            }
            return rule;
        }

        /// <summary>
        /// Writes a finished file into a watched folder the way a device does: whole, then moved in.
        /// </summary>
        public static void Drop(string folder, string name, string content)
        {
            // Staging sits in the same parent as the watched folder, so the move is a rename on
            // one file system and a watcher never sees a half-written file; File.Move throws if
            // the name already exists in the folder.
            string staging = Path.Combine(Path.GetDirectoryName(folder), "staging");
            Directory.CreateDirectory(staging);
            File.WriteAllText(Path.Combine(staging, name), content);
            File.Move(Path.Combine(staging, name), Path.Combine(folder, name));
        }

        /// <summary>
        /// Starts SELLELOR.exe under mono-service, in the foreground so that the test holds it.
        /// </summary>
        public static Process StartService()
        {
            // --no-daemon keeps mono-service in the foreground as this Process, each start gets a
            // lock file of its own, and -n: names the service.
            ProcessStartInfo info = new ProcessStartInfo("mono-service",
                "--no-daemon -d:" + Dir + " -l:" + Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".lock") +
                " -n:SELLELORService " + Path.Combine(Dir, "SELLELOR.exe"));
            info.UseShellExecute = false;
            // Lets Mono resolve the backslash paths that some tests store.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(info);
        }

        public static void StopService(Process service)
        {
            if (!service.HasExited)
            {
                // kill sends the default SIGTERM so mono-service can stop the service normally;
                // Process.Kill follows only if it is still running 10 s later.
                Process.Start("kill", service.Id.ToString()).WaitForExit();
                if (!service.WaitForExit(10000))
                    service.Kill();
            }
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            // Time is counted in 200 ms sleeps, so 20000 ms gives up to 100 checks plus the one
            // after the loop; time spent in condition lengthens the real wait, and 0 ms means a
            // single check.
            for (int waited = 0; waited < milliseconds; waited += 200)
            {
                if (condition())
                    return true;
                Thread.Sleep(200);
            }
            return condition();
        }
    }
}
