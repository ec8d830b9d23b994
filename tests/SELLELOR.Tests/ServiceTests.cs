/*
 * Runs the service end to end and checks the history store it writes. Each test clears the stores
 * through Install and then sets up its case. It either writes settings and runs the service as a
 * separate process, polling the folders until the expected files appear, or it writes an encrypted
 * history file and calls DistributionHistoryData directly. Service processes are stopped in
 * finally blocks, so a failed assertion does not leave one running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using SELLELOR.Data.DistributionHistoryData;
using SELLELOR.Data.DistributionHistoryData.ValueObject;
using SELLELOR.Data.EnvironmentData;
using SELLELOR.Data.EnvironmentData.ValueObject;
using Xunit;

namespace SELLELOR.Tests
{
    /// <summary>
    /// Jobs S1, S2 and S7: the service under mono-service, configured through the stores.
    /// </summary>
    public class ServiceTests
    {
        [Fact]
        public void S1_S2_S7_PollingFolderRoutesByTheRulesAndKeepsHistory()
        {
            Install.ClearStores();
            string watched = Install.NewFolder("watched");
            string error = Install.NewFolder("error");
            string destination = Install.NewFolder("destination");
            // Folder ID 1 is the MonitoringFolderID that the success entry is expected to carry
            // later.
            Install.WatchFolder(1, watched, 2);
            Install.ErrorFolder(error);
            // Only the txt extension has a rule, so b.pdf has nowhere to go and is expected in the
            // error folder.
            Assert.True(new DistributionSettings().AddDistributionSettings(
                Install.Rule(1, DistributionSettingsValue.ConditionType.Extension, "txt", destination)));

            Process service = Install.StartService();
            try
            {
                Install.Drop(watched, "a.txt", "routed");
                Install.Drop(watched, "b.pdf", "no rule");
                Assert.True(Install.WaitFor(() => File.Exists(Path.Combine(destination, "a.txt")), 20000));
                Assert.True(Install.WaitFor(() => File.Exists(Path.Combine(error, "b.pdf")), 20000));
                // An empty watched folder shows that both files were moved out, not copied.
                Assert.True(Install.WaitFor(() => Directory.GetFiles(watched).Length == 0, 10000));
                Assert.Equal("routed", File.ReadAllText(Path.Combine(destination, "a.txt")));
            }
            finally
            {
                Install.StopService(service);
            }

            // History is read only after the service is stopped, so its process has finished
            // writing entries.
            DistributionHistoryData history = new DistributionHistoryData();
            var entries = history.GetDistributionHistoryList();
            Assert.Contains(entries, e => e.Result == DistributionHistoryDataValue.SendingResult.Success && e.FileName == "a.txt" && e.MonitoringFolderID == 1);
            Assert.Contains(entries, e => e.Result == DistributionHistoryDataValue.SendingResult.Fail);
            Assert.True(history.DeleteAllDistributionHistoryData());
            // The null fallback lets the check pass whether an emptied store yields an empty list
            // or null.
            Assert.Empty(history.GetDistributionHistoryList() ?? new System.Collections.Generic.List<DistributionHistoryDataValue>());
        }

        [Fact]
        public void S7_HistoryIsTrimmedTo1500AndDeletedByDate()
        {
            Install.ClearStores();
            DateTime first = new DateTime(2026, 1, 1, 8, 0, 0);
            System.Text.StringBuilder xml = new System.Text.StringBuilder("<distributionhistorysettings>");
            // Entries are one minute apart: f0 is at 08:00 and f2 at 08:02, which the delete by
            // date below relies on.
            for (int i = 0; i < 1500; i++)
                xml.AppendFormat("<data><result>Fail</result><filename>f{0}.pdf</filename><distributiondate>{1:yyyyMMddHHmmss}</distributiondate></data>", i, first.AddMinutes(i));
            string plain = Path.Combine(Install.Dir, "Data", "history.xml");
            File.WriteAllText(plain, xml.Append("</distributionhistorysettings>").ToString());
            // The store is kept encrypted, so the plain XML is written first and then encrypted
            // into DistributionHistoryData.
            Assert.True(new SELLELOR.Controller.EncryptFile.EncryptFile().EncryptDataFile(plain, Path.Combine(Install.Dir, "Data", "DistributionHistoryData")));

            DistributionHistoryData history = new DistributionHistoryData();
            DistributionHistoryDataValue added = new DistributionHistoryDataValue();
            added.FileName = "new.pdf";
            added.DistributionDate = first.AddDays(30);
            Assert.True(history.AddDistributionHistory(added));
            var entries = history.GetDistributionHistoryList();
            // Adding a 1501st entry drops the oldest one, f0, so the count stays at 1500 with f1
            // first and new.pdf last.
            Assert.Equal(1500, entries.Count);
            Assert.Equal("f1.pdf", entries[0].FileName);
            Assert.Equal(DistributionHistoryDataValue.SendingResult.Fail, entries[0].Result);
            Assert.Equal("new.pdf", entries[1499].FileName);

            DistributionHistoryDataValue byDate = new DistributionHistoryDataValue();
            byDate.DistributionDate = first.AddMinutes(2);
            // Deletion matches on date alone, so this removes f2. The second call returns false
            // because no entry matches that date any more.
            Assert.True(history.DeleteDistributionHistoryData(byDate));
            Assert.False(history.DeleteDistributionHistoryData(byDate));
            entries = history.GetDistributionHistoryList();
            Assert.Equal(1499, entries.Count);
            Assert.DoesNotContain(entries, e => e.FileName == "f2.pdf");

            // A stored history with a value that cannot be read is kept, not written over.
            string store = Path.Combine(Install.Dir, "Data", "DistributionHistoryData");
            // A monitoringfolderid of x cannot be read as a number, which makes the whole store
            // unreadable.
            File.WriteAllText(plain, "<distributionhistorysettings><data><filename>kept.pdf</filename><monitoringfolderid>x</monitoringfolderid></data></distributionhistorysettings>");
            Assert.True(new SELLELOR.Controller.EncryptFile.EncryptFile().EncryptDataFile(plain, store));
            // Adding fails, and decrypting the store afterwards shows that kept.pdf was not
            // overwritten.
            Assert.False(history.AddDistributionHistory(added));
            Assert.True(new SELLELOR.Controller.EncryptFile.EncryptFile().DecryptDataFile(store, plain));
            Assert.Contains("kept.pdf", File.ReadAllText(plain));
        }

        [Fact]
        public void S1_WithNoWatchedFolderTheServiceEnds()
        {
            Install.ClearStores();
            Install.ErrorFolder(Install.NewFolder("error"));
            string log = Path.Combine(Install.Dir, "log", "SELLELOR.log");
            // The log length before start marks where this run's lines begin.
            long logged = File.Exists(log) ? new FileInfo(log).Length : 0;
            Process service = Install.StartService();
            try
            {
                // With no watched folder the service is expected to end on its own. StopService
                // still runs in case it does not.
                Assert.True(service.WaitForExit(30000));
            }
            finally
            {
                Install.StopService(service);
            }
            // The reason it gives for stopping, in the lines it logged this time (a full log rolls over).
            using (FileStream stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // A log shorter than before has rolled over, so reading starts from the beginning
                // instead.
                stream.Position = stream.Length < logged ? 0 : logged;
                Assert.Contains("SELLELORService OnStart(): Monitoring folder settings is not existing.", new StreamReader(stream).ReadToEnd());
            }
        }
    }
}
