/*
 * Runs the service as a separate process, points it at fresh watched, error, holding and
 * destination folders, and adds distribution rules through the settings classes. Each test then
 * drops files into the watched folder, waits until that folder is empty, and stops the service in
 * a finally block so a failed wait does not leave it running. Only after that does it check the
 * destination, error and holding folders and the distribution history. The helpers build HyPAS and
 * Sheet Extension file groups and their metadata. LogCount polls the service log while the service
 * is still writing it. Every test starts with Install.ClearStores, so no settings or history carry
 * over between tests.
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
    /// Jobs S3, S4 and S5: scan groups, the folder filter and the holding folder, with the service
    /// under mono-service and files moved into the watched folder the way a device writes them.
    /// </summary>
    public class ScanGroupTests
    {
        /// <summary>The 25-character header of a HyPAS file: prefix, one character, '#', 12 characters, '#'.</summary>
        internal const string HyPAS = "@SELLELOR@0#00C0EE123456#";

        /// <summary>
        /// Values are pasted into the XML unescaped, so callers must pass text without XML special
        /// characters. The user name fills both user_name and sending_user_id.
        /// </summary>
        internal static string MetaStart(string userName, string hostName, string item, string date)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<meta_start>\n" +
                "  <device_info>\n    <model_name>MFP</model_name>\n    <ip_address>127.0.0.1</ip_address>\n" +
                "    <host_name>" + hostName + "</host_name>\n    <mac_address>00C0EE123456</mac_address>\n  </device_info>\n" +
                "  <user_info>\n    <user_id>1</user_id>\n    <user_name>" + userName + "</user_name>\n" +
                "    <sending_user_id>" + userName + "</sending_user_id>\n  </user_info>\n" +
                "  <workflow_id>7</workflow_id>\n" +
                "  <index_item_name>Customer</index_item_name>\n  <string_value>" + item + "</string_value>\n" +
                "  <page_keyword>\n    <string_value>red</string_value>\n    <string_value>blue</string_value>\n  </page_keyword>\n" +
                "  <page_date>\n    <date_value>" + date + "</date_value>\n  </page_date>\n" +
                "</meta_start>\n";
        }

        /// <summary>
        /// The scan_result text is what S3 varies: SCAN_COMPLETE for a group that should be routed,
        /// SCAN_CANCEL for one that should be removed.
        /// </summary>
        internal static string MetaEnd(string result)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<meta_end>\n  <job_info>\n    <job_id>42</job_id>\n" +
                "    <scan_result>" + result + "</scan_result>\n  </job_info>\n</meta_end>\n";
        }

        /// <summary>A HyPAS group as a device writes it: start metadata, the pages, then the end metadata.</summary>
        internal static void DropHyPAS(string folder, string name, string result, params string[] pages)
        {
            // The start metadata always says user "alice" on host "MFP-1". S3's user-name rule and
            // its history check on SourceMFP depend on these fixed values.
            Install.Drop(folder, HyPAS + name + ".meta_start", MetaStart("alice", "MFP-1", "ACME", "2024/05/06 10:30"));
            // Pages are numbered from 001 after an underscore, so two pages for "scan" become the
            // header + "scan_001.pdf" and the header + "scan_002.pdf".
            for (int i = 0; i < pages.Length; i++)
            {
                Install.Drop(folder, HyPAS + name + "_" + (i + 1).ToString("000") + ".pdf", pages[i]);
                // Page i is dated i-10 minutes ago: page 1 ten minutes back, page 2 nine. Times
                // rise in page order and stay well under the 25-hour age given to old_001.pdf in
                // S3.
                File.SetLastWriteTime(Path.Combine(folder, HyPAS + name + "_" + (i + 1).ToString("000") + ".pdf"), DateTime.Now.AddMinutes(i - 10));
            }
            // The end metadata is written last, after every page it closes.
            Install.Drop(folder, HyPAS + name + ".meta_end", MetaEnd(result));
        }

        /// <summary>How often the service's log holds the text.</summary>
        internal static int LogCount(string text)
        {
            // The log is read from the installed service's own log folder; a missing log counts as
            // zero matches.
            string log = Path.Combine(Install.Dir, "log", "SELLELOR.log");
            if (!File.Exists(log))
                return 0;
            // FileShare.ReadWrite lets the log open while the running service still holds it for
            // writing. Splitting on the text yields one more piece than there are matches: "a X b
            // X" split on "X" gives 3 pieces, so 2.
            using (StreamReader reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return reader.ReadToEnd().Split(new[] { text }, StringSplitOptions.None).Length - 1;
        }

        [Fact]
        public void S3_HyPASGroupReachesTheRuleWithoutHeaderAndNumbered_CancelledLoneAndOldFilesAreDeleted()
        {
            Install.ClearStores();
            string watched = Install.NewFolder("watched");
            string error = Install.NewFolder("error");
            string destination = Install.NewFolder("destination");
            Install.WatchFolder(1, watched, 1);
            Install.ErrorFolder(error);
            // The rule matches on user name "alice", which every group from DropHyPAS carries.
            DistributionSettingsValue rule = Install.Rule(1, DistributionSettingsValue.ConditionType.UserName, "alice", destination);
            rule.AttachInfoFile = true;
            Assert.True(new DistributionSettings().AddDistributionSettings(rule));

            Process service = Install.StartService();
            try
            {
                DropHyPAS(watched, "scan", "SCAN_COMPLETE", "page one", "page two");
                // The info file shows the complete group has been routed, so the other groups are
                // dropped only after it is handled.
                Assert.True(Install.WaitFor(() => File.Exists(Path.Combine(destination, "scan001.csv")), 10000));
                DropHyPAS(watched, "gone", "SCAN_CANCEL", "cancelled");
                // This meta_end has no start metadata and no pages.
                Install.Drop(watched, HyPAS + "lone.meta_end", MetaEnd("SCAN_COMPLETE"));
                Install.Drop(watched, HyPAS + "old_001.pdf", "a day old");
                // This lone page is 25 hours old, with no metadata at all.
                File.SetLastWriteTime(Path.Combine(watched, HyPAS + "old_001.pdf"), DateTime.Now.AddHours(-25));
                Assert.True(Install.WaitFor(() => Directory.GetFiles(watched).Length == 0, 10000));
            }
            finally
            {
                Install.StopService(service);
            }
            // The routed pages lose the HyPAS header and the "_" before the page number: header +
            // "scan_001.pdf" arrives as "scan001.pdf".
            Assert.Equal("page one", File.ReadAllText(Path.Combine(destination, "scan001.pdf")));
            Assert.Equal("page two", File.ReadAllText(Path.Combine(destination, "scan002.pdf")));
            // Three files means the two pages plus the single info file; the cancelled group adds
            // nothing.
            Assert.Equal(3, Directory.GetFiles(destination).Length);
            Assert.Contains("<file_number>2</file_number>", File.ReadAllText(Path.Combine(destination, "scan001.csv")));
            Assert.Empty(Directory.GetFiles(error));
            // User name and source device in the history come from the start metadata (alice,
            // MFP-1).
            Assert.Contains(new DistributionHistoryData().GetDistributionHistoryList(), e =>
                e.Result == DistributionHistoryDataValue.SendingResult.Success && e.FileName == "scan001.pdf" &&
                e.UserName == "alice" && e.SourceMFP == "MFP-1" && e.DistributionConditionID == 1);
        }
    
        /// <summary>A Sheet Extension file name: "@SET@", '#' at 29 and 44, then the data file's base name.</summary>
        internal const string SheetExtHeader = "@SET@0123456789ABCDEF01234567#20240506103000#";

        /// <summary>
        /// Builds Sheet Extension XML with three index items (a list choice, a text and a date) and
        /// the job result given by the caller. S4 passes "OK" or "NG".
        /// </summary>
        internal static string SheetExtXml(string result, string hostName, string userName)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<sheet_extension_meta_data>\n" +
                "  <device_info>\n    <model_name>MFP</model_name>\n    <host_name>" + hostName + "</host_name>\n" +
                "    <serial_number>S1</serial_number>\n  </device_info>\n" +
                "  <user_info>\n    <smb_user_login_name>smb</smb_user_login_name>\n    <user_name>" + userName + "</user_name>\n  </user_info>\n" +
                "  <job_info>\n    <job_id>5</job_id>\n    <job_name>invoices</job_name>\n    <job_result>" + result + "</job_result>\n  </job_info>\n" +
                "  <index_item>\n    <type>list</type>\n    <title>Colour</title>\n    <list>\n      <name>green</name>\n    </list>\n  </index_item>\n" +
                "  <index_item>\n    <type>text</type>\n    <title>Note</title>\n    <text>urgent</text>\n  </index_item>\n" +
                "  <index_item>\n    <type>date</type>\n    <year>2024</year>\n    <month>5</month>\n    <day>6</day>\n" +
                "    <hour>10</hour>\n    <minute>30</minute>\n  </index_item>\n" +
                "</sheet_extension_meta_data>\n";
        }

        /// <summary>
        /// A Sheet Extension group: the data files, named "@SET@" + name + a 20-character tail with their
        /// own extensions, then the xml, whose name is the 45-character header and that same base name.
        /// </summary>
        internal static void DropSheetExt(string folder, string name, string result, params string[] extensions)
        {
            // For name "doc" the base is "@SET@doc_20240506103000_0001", and its tail after the
            // name is 20 characters.
            string dataBase = "@SET@" + name + "_20240506103000_0001";
            for (int i = 0; i < extensions.Length; i++)
            {
                // Each file's content is the name plus extension, such as "doc.pdf", so later
                // asserts can tell which file landed where.
                Install.Drop(folder, dataBase + extensions[i], name + extensions[i]);
                // As in DropHyPAS, data file i is dated i-10 minutes ago, so the times rise in the
                // order of the extensions.
                File.SetLastWriteTime(Path.Combine(folder, dataBase + extensions[i]), DateTime.Now.AddMinutes(i - 10));
            }
            // The xml is written after the data files it names.
            Install.Drop(folder, SheetExtHeader + dataBase + ".xml", SheetExtXml(result, "MFP-2", "bob"));
        }

        [Fact]
        public void S4_SheetExtensionGroupInAWatcherFolderReachesTheRule_NotOkJobIsDeleted()
        {
            Install.ClearStores();
            string watched = Install.NewFolder("watched");
            string error = Install.NewFolder("error");
            string destination = Install.NewFolder("destination");
            // Unlike S3, the third argument here is 0.
            Install.WatchFolder(1, watched, 0);
            Install.ErrorFolder(error);
            // The rule value is "mfp-2" while the XML host name is "MFP-2". Since this is the only
            // rule and doc001.pdf must be routed, the test expects the match to ignore case.
            Assert.True(new DistributionSettings().AddDistributionSettings(
                Install.Rule(1, DistributionSettingsValue.ConditionType.SourceMFP, "mfp-2", destination)));

            // Take a baseline first, because the log may already hold this line from earlier runs.
            // Only a new occurrence shows that this service instance has set up its watcher.
            int started = LogCount("SetChannel():start");
            Process service = Install.StartService();
            try
            {
                // the watcher is set just before the channel
                Assert.True(Install.WaitFor(() => LogCount("SetChannel():start") > started, 10000));
                // One OK job with two data files; they should arrive as doc001.pdf and doc002.tif.
                DropSheetExt(watched, "doc", "OK", ".pdf", ".tif");
                // This job's result is NG, so its data file should be deleted rather than routed.
                DropSheetExt(watched, "bad", "NG", ".pdf");
                Assert.True(Install.WaitFor(() => Directory.GetFiles(watched).Length == 0, 20000));
            }
            finally
            {
                Install.StopService(service);
            }
            Assert.Equal("doc.pdf", File.ReadAllText(Path.Combine(destination, "doc001.pdf")));
            Assert.Equal("doc.tif", File.ReadAllText(Path.Combine(destination, "doc002.tif")));
            // Only the OK job's two data files reach the destination.
            Assert.Equal(2, Directory.GetFiles(destination).Length);
            // The error folder may hold .csv files, but no data file, so the NG job's file is not
            // moved there.
            Assert.Empty(Directory.GetFiles(error).Where(f => !f.EndsWith(".csv")));
            Assert.Contains(new DistributionHistoryData().GetDistributionHistoryList(), e =>
                e.Result == DistributionHistoryDataValue.SendingResult.Success && e.FileName == "doc001.pdf" &&
                e.UserName == "bob" && e.SourceMFP == "MFP-2");
        }

        [Fact]
        public void S5_FilteredAndDeletedFilesGoToTheHoldingFolder_ElseToTheErrorFolder()
        {
            Install.ClearStores();
            string watched = Install.NewFolder("watched");
            string error = Install.NewFolder("error");
            string holding = Install.NewFolder("holding");
            string destination = Install.NewFolder("destination");
            // FolderID 3 is checked later as the MonitoringFolderID of the filtered file's history
            // entry.
            MonitoringFolderValue folder = new MonitoringFolderValue();
            folder.FolderID = 3;
            folder.FolderPath = watched;
            folder.IntervalValue = 1;
            // Only "pdf" passes this filter, so the .txt files are the ones filtered out.
            folder.FilterInfo = new MonitoringFolderValue.FilterParam { filterType = MonitoringFolderValue.FilterType.IndividualSetting, sFilterList = new System.Collections.Generic.List<string> { "pdf" } };
            Assert.True(new MonitoringFolderSettings().AddMonitoringFolder(folder));
            Install.ErrorFolder(error);
            // With a holding folder set and KeepDeletedFile on, filtered and deleted files are
            // expected in the holding folder.
            Assert.True(new RecycleBinSettings().SetRecycleBinSettings(new RecycleBinValue { FolderPath = holding, KeepDeletedFile = true }));
            // Rule 1 deletes any file whose name matches "junk*". It has no destination argument,
            // unlike rule 2 below.
            DistributionSettingsValue delete = Install.Rule(1, DistributionSettingsValue.ConditionType.FileName, "junk*");
            delete.DeleteFile = true;
            Assert.True(new DistributionSettings().AddDistributionSettings(delete));
            Assert.True(new DistributionSettings().AddDistributionSettings(
                Install.Rule(2, DistributionSettingsValue.ConditionType.FileName, "keep", destination)));

            Process service = Install.StartService();
            try
            {
                // Three cases in one batch: filtered by extension, deleted by rule 1, and routed
                // by rule 2.
                Install.Drop(watched, "note.txt", "filtered");
                Install.Drop(watched, "junk.pdf", "deleted");
                Install.Drop(watched, "keep.pdf", "routed");
                Assert.True(Install.WaitFor(() => Directory.GetFiles(watched).Length == 0, 20000));
                Assert.True(new RecycleBinSettings().SetRecycleBinSettings(new RecycleBinValue()));
                Install.Drop(watched, "other.txt", "filtered");
                Install.Drop(watched, "junk2.pdf", "deleted");
                Assert.True(Install.WaitFor(() => Directory.GetFiles(watched).Length == 0, 20000));
            }
            finally
            {
                Install.StopService(service);
            }
            Assert.Equal("filtered", File.ReadAllText(Path.Combine(holding, "note.txt")));
            Assert.Equal("deleted", File.ReadAllText(Path.Combine(holding, "junk.pdf")));
            // Next to each held file is an info file named after its base name, such as note.csv
            // for note.txt.
            Assert.True(File.Exists(Path.Combine(holding, "note.csv")) && File.Exists(Path.Combine(holding, "junk.csv")));
            Assert.Equal("routed", File.ReadAllText(Path.Combine(destination, "keep.pdf")));
            Assert.True(File.Exists(Path.Combine(error, "other.txt")) && File.Exists(Path.Combine(error, "junk2.pdf")));
            var entries = new DistributionHistoryData().GetDistributionHistoryList();
            Assert.Contains(entries, e => e.Result == DistributionHistoryDataValue.SendingResult.RecycleBin && e.FileName == "note.txt" && e.MonitoringFolderID == 3);
            Assert.Contains(entries, e => e.Result == DistributionHistoryDataValue.SendingResult.RecycleBin && e.FileName == "junk.pdf" && e.DistributionConditionID == 1);
            // Across both batches exactly two failed entries with reason "Filtering" are expected.
            Assert.Equal(2, entries.Count(e => e.Result == DistributionHistoryDataValue.SendingResult.Fail && e.Reason == "Filtering"));
        }
    }
}
