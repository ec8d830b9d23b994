/*
 * Calls SendFileController.SendScanFile in this process on a two-page HyPAS group, with the stores
 * seeded fresh for each test. It then checks which destination folders received the pages, what is
 * left in the watched, error and holding folders, and what the history recorded. Setup makes
 * watched folder 4 and the error folder. AddRule gives each rule its own destination, so a rule
 * that matched shows up as files in its folder.
 */
using System;
using System.IO;
using System.Linq;
using SELLELOR.Controller.SendFileController;
using SELLELOR.Data.DistributionHistoryData;
using SELLELOR.Data.DistributionHistoryData.ValueObject;
using SELLELOR.Data.EnvironmentData;
using SELLELOR.Data.EnvironmentData.ValueObject;
using Xunit;
using ConditionType = SELLELOR.Data.EnvironmentData.ValueObject.DistributionSettingsValue.ConditionType;

namespace SELLELOR.Tests
{
    /// <summary>
    /// The rule conditions and the holding folder, through the entry the service calls
    /// (SendFileController.SendScanFile) in this process, on a HyPAS group whose start metadata
    /// names user "alice", device "MFP-1", the item "ACME", the keywords "red"/"blue" and
    /// 2024/05/06 10:30.
    /// </summary>
    public class RuleConditionTests
    {
        /// <summary>
        /// Set by Setup; xUnit makes a new instance for each test.
        /// </summary>
        string watched, error;

        /// <summary>Clean stores, watched folder 4 with the given filter, an error folder.</summary>
        void Setup(params string[] filter)
        {
            Install.ClearStores();
            watched = Install.NewFolder("watched");
            error = Install.NewFolder("error");
            MonitoringFolderValue folder = new MonitoringFolderValue();
            folder.FolderID = 4;
            folder.FolderPath = watched;
            folder.IntervalValue = 1;
            // No filter means Permit; given extensions mean IndividualSetting with that list, as
            // in Setup("pdf").
            folder.FilterInfo = new MonitoringFolderValue.FilterParam { filterType = filter.Length == 0 ? MonitoringFolderValue.FilterType.Permit : MonitoringFolderValue.FilterType.IndividualSetting, sFilterList = filter.ToList() };
            Assert.True(new MonitoringFolderSettings().AddMonitoringFolder(folder));
            Install.ErrorFolder(error);
        }

        DistributionSettingsValue.InputCondition Condition(ConditionType type, string value)
        {
            DistributionSettingsValue.InputCondition condition = new DistributionSettingsValue.InputCondition();
            condition.conditionType = type;
            condition.sValue = value;
            return condition;
        }

        DistributionSettingsValue.InputCondition Window(string start, string end, bool onlyTime)
        {
            DistributionSettingsValue.InputCondition condition = new DistributionSettingsValue.InputCondition();
            condition.conditionType = ConditionType.Date;
            condition.startDateTime = DateTime.ParseExact(start, "yyyy/MM/dd HH:mm", null);
            condition.endDateTime = DateTime.ParseExact(end, "yyyy/MM/dd HH:mm", null);
            // With bOnlyTime set, only the hours of the two values are expected to count, as the
            // date test checks.
            condition.bOnlyTime = onlyTime;
            return condition;
        }

        /// <summary>Stores a rule with these conditions and returns its destination folder.</summary>
        string AddRule(int id, params DistributionSettingsValue.InputCondition[] conditions)
        {
            string destination = Install.NewFolder("destination" + id);
            // Install.Rule's FileName "*" condition is replaced by exactly the given conditions.
            DistributionSettingsValue rule = Install.Rule(id, ConditionType.FileName, "*", destination);
            rule.InputConditionList = conditions.ToList();
            Assert.True(new DistributionSettings().AddDistributionSettings(rule));
            return destination;
        }

        /// <summary>Writes a two-page HyPAS group and sends it as the service does, from its first page.</summary>
        SendFileController.SendResult SendGroup()
        {
            ScanGroupTests.DropHyPAS(watched, "scan", "SCAN_COMPLETE", "page one", "page two");
            // Sent from the first page's path; the whole group is expected to go, since the tests
            // find both pages.
            return new SendFileController().SendScanFile(Path.Combine(watched, ScanGroupTests.HyPAS + "scan_001.pdf"));
        }

        /// <summary>
        /// Match values differ from the metadata in case ("PDF", "mfp-1") or use a ? wildcard
        /// ("SC?N"); "blue" is one of the two keywords, and 4 is the folder ID Setup uses.
        /// </summary>
        [Theory]
        [InlineData(ConditionType.FileName, "SC?N", "scan?")]
        [InlineData(ConditionType.Extension, "PDF", "tif")]
        [InlineData(ConditionType.UserName, "alice", "bob")]
        [InlineData(ConditionType.SourceMFP, "mfp-1", "MFP-9")]
        [InlineData(ConditionType.UserDefined, "blue", "green")]
        [InlineData(ConditionType.MonitoringFolderID, "4", "5")]
        public void EachConditionTypeSendsOnlyWhenItMatches_AndAllConditionsOfARuleMustMatch(ConditionType type, string match, string miss)
        {
            Setup();
            // Rule 1 gets the matching value and rule 2 the missing one; rule 3 pairs UserName
            // "alice", which matches, with the missing value, to show that a rule sends only when
            // every condition holds.
            string matched = AddRule(1, Condition(type, match));
            string missed = AddRule(2, Condition(type, miss));
            string partly = AddRule(3, Condition(ConditionType.UserName, "alice"), Condition(type, miss));

            Assert.Equal(SendFileController.SendResult.Success, SendGroup());
            // The pages arrive as scan001.pdf and scan002.pdf, not under their names in the
            // watched folder, which is left empty.
            Assert.Equal(new[] { "scan001.pdf", "scan002.pdf" }, Directory.GetFiles(matched).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Empty(Directory.GetFiles(missed));
            Assert.Empty(Directory.GetFiles(partly));
            Assert.Empty(Directory.GetFiles(watched));
        }

        [Fact]
        public void DateConditionsMatchWithinTheirSpan_OrTheirHoursWhenOnlyTime()
        {
            Setup();
            // The scan time is 2024/05/06 10:30. Rule 1's span holds it and rule 2, spanning the
            // following days, does not. Rule 3's date is far off, but 10:30 lies within its
            // 10:00–11:00 hours. Rule 4 falls on the scan day, yet its 11:00–12:00 hours miss.
            string span = AddRule(1, Window("2024/05/06 00:00", "2024/05/06 23:59", false));
            string otherDay = AddRule(2, Window("2024/05/07 00:00", "2024/05/08 00:00", false));
            string hours = AddRule(3, Window("2000/01/01 10:00", "2000/01/01 11:00", true));
            string otherHours = AddRule(4, Window("2024/05/06 11:00", "2024/05/06 12:00", true));

            Assert.Equal(SendFileController.SendResult.Success, SendGroup());
            Assert.Equal(2, Directory.GetFiles(span).Length);
            Assert.Empty(Directory.GetFiles(otherDay));
            Assert.Equal(2, Directory.GetFiles(hours).Length);
            Assert.Empty(Directory.GetFiles(otherHours));
        }

        [Fact]
        public void NoMatchingRuleMovesTheGroupToTheErrorFolderWithAFilteringEntry()
        {
            Setup();
            AddRule(1, Condition(ConditionType.UserName, "bob"));

            Assert.Equal(SendFileController.SendResult.Filtering, SendGroup());
            // Both pages and a scan001.csv go to the error folder, with Filtering as the result.
            Assert.Equal(new[] { "scan001.csv", "scan001.pdf", "scan002.pdf" }, Directory.GetFiles(error).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Empty(Directory.GetFiles(watched));
            Assert.Contains(new DistributionHistoryData().GetDistributionHistoryList(), e =>
                e.Result == DistributionHistoryDataValue.SendingResult.Fail && e.Reason == "Filtering" && e.MonitoringFolderID == 4);
        }

        [Fact]
        public void HoldingFolderKeepsNothingWithoutKeepDeletedFile_AndIsEmptiedPastItsCapacity()
        {
            Setup("pdf");
            string holding = Install.NewFolder("holding");
            // One byte more than 1024 × 1024, placed in the holding folder beforehand.
            File.WriteAllBytes(Path.Combine(holding, "old.bin"), new byte[1024 * 1024 + 1]);

            // Only the folder is set, so KeepDeletedFile and Capacity keep their defaults.
            Assert.True(new RecycleBinSettings().SetRecycleBinSettings(new RecycleBinValue { FolderPath = holding }));
            File.WriteAllText(Path.Combine(watched, "a.txt"), "filtered");
            // Setup("pdf") lets only pdf files through, so a.txt is filtered out and takes the
            // holding-folder path; without KeepDeletedFile none of it is kept, and old.bin is left
            // alone.
            Assert.Equal(SendFileController.SendResult.MovetoRecyclebin, new SendFileController().SendScanFile(Path.Combine(watched, "a.txt")));
            Assert.Equal(new[] { "old.bin" }, Directory.GetFiles(holding).Select(Path.GetFileName));
            Assert.Contains(new DistributionHistoryData().GetDistributionHistoryList(), e => e.Result == DistributionHistoryDataValue.SendingResult.RecycleBin && e.FileName == "a.txt");

            // Filtered files are now kept, with a capacity of 1; the folder already holds old.bin,
            // past 1024 × 1024 bytes, and after b.txt arrives the holding folder is expected to be
            // empty.
            Assert.True(new RecycleBinSettings().SetRecycleBinSettings(new RecycleBinValue { FolderPath = holding, KeepDeletedFile = true, Capacity = true, CapacitySize = 1 }));
            File.WriteAllText(Path.Combine(watched, "b.txt"), "filtered");
            Assert.Equal(SendFileController.SendResult.MovetoRecyclebin, new SendFileController().SendScanFile(Path.Combine(watched, "b.txt")));
            Assert.Empty(Directory.GetFiles(holding));
            Assert.Empty(Directory.GetFiles(watched));
            // Nothing is left in the watched folder and nothing went to the error folder.
            Assert.Empty(Directory.GetFiles(error));
        }
    }
}
