/*
 * Drives the distribution rules dialog by reflection on its private fields and handlers, while a
 * Modal instance closes any modal window on a 50 ms timer and records its text. The first test
 * builds a rule and reads it back through DistributionSettings. It then sends a dropped scan
 * through SendFileController to both destinations, and reopens the dialog to rename and delete the
 * rule. The second test covers validation errors on empty fields, a duplicate destination and the
 * save prompt on close. Each test calls Install.ClearStores first, so the stored rule list starts
 * empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SELLELOR.Applications.DistributionSettings.GUI;
using SELLELOR.Controller.SendFileController;
using SELLELOR.Controller.Util;
using SELLELOR.Data.EnvironmentData;
using SELLELOR.Data.EnvironmentData.ValueObject;
using Xunit;

namespace SELLELOR.Tests
{
    /// <summary>
    /// Job G4: the distribution rules dialog, shown (not modal) on the test's X display and driven
    /// through its own handlers. Its message boxes and prompts are answered by Modal.
    /// </summary>
    public class DistributionSettingsDlgTests
    {
        /// <summary>
        /// While alive, closes every modal window that opens (a message box, a prompt) with Answer
        /// and keeps its text in Shown.
        /// </summary>
        class Modal : IDisposable
        {
            /// <summary>
            /// Public so a test can change the answer midway (Yes before a delete, Cancel then No
            /// on close). Each later tick uses the new value.
            /// </summary>
            public DialogResult Answer = DialogResult.OK;
            public List<string> Shown = new List<string>();
            /// <summary>
            /// This is the Windows Forms timer, so Tick runs on the UI thread whenever it pumps
            /// messages, including inside a modal dialog's own loop.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };

            public Modal()
            {
                timer.Tick += (s, e) =>
                {
                    // The ToList copy is taken before setting DialogResult, because closing a form
                    // changes OpenForms during the loop. The main dialog is opened with Show, is
                    // not modal and is never closed here.
                    foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        // When the form has a private msgbox_text field, its value is recorded.
                        // Otherwise the texts of its top-level controls are joined with "|".
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Shown.Add(text != null ? (string)text.GetValue(form) : string.Join("|", form.Controls.Cast<Control>().Select(c => c.Text)));
                        form.DialogResult = Answer;
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Once the timer is disposed, modal windows that open later are no longer
                // answered.
                timer.Dispose();
            }
        }

        /// <summary>
        /// The private field is looked up by name. A wrong name makes GetField return null, and the
        /// GetValue call then throws NullReferenceException.
        /// </summary>
        static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Invokes a private handler or method directly. An exception inside it arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>
        /// textBox is null for conditions whose value is set another way: addFilename,
        /// addUserDefinedValue or the date pickers.
        /// </summary>
        static void Check(DistributionSettingsDlg dlg, string checkBox, string textBox, string value)
        {
            Get<CheckBox>(dlg, checkBox).Checked = true;
            if (textBox != null)
                Get<TextBox>(dlg, textBox).Text = value;
        }

        /// <summary>Fills the folder dialog as its OK would and runs the dialog's add-destination handler.</summary>
        static void AddDestination(DistributionSettingsDlg dlg, string folder)
        {
            // The folder dialog is never shown; its properties are set as its OK would leave them
            // before the add handler reads them.
            FolderDlg folderDlg = Get<FolderDlg>(dlg, "folderDlg");
            folderDlg.Destination = folder;
            folderDlg.Username = "scanner";
            folderDlg.Password = "secret";
            Call(dlg, "button_AddDestination_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Expected messages come from the dialog's own resources, so the asserts do not depend on
        /// the display language.
        /// </summary>
        static string Text(string key)
        {
            return DistributionSettingsDlg.resmgr.GetString(key);
        }

        [Fact]
        public void G4_ARuleMadeInTheDialogIsStoredRoutesAGroupAndIsListedEditedAndDeleted()
        {
            Install.ClearStores();
            string watched = Install.NewFolder("watched");
            string a = Install.NewFolder("a"), b = Install.NewFolder("b");
            // ID 3 here is the value the rule's "MonitoringFolderID 3" condition matches.
            Install.WatchFolder(3, watched, 1);
            Install.ErrorFolder(Install.NewFolder("error"));

            using (Modal modal = new Modal())
            {
                using (DistributionSettingsDlg dlg = new DistributionSettingsDlg())
                {
                    dlg.Show();
                    Get<Button>(dlg, "button_AddDistribution").PerformClick();
                    Get<TextBox>(dlg, "textBox_DisplayName").Text = "invoices";
                    Check(dlg, "checkBox_Receiving_folder_ID", "textBox_Receiving_folder_ID", "3");
                    Check(dlg, "checkBox_Extension", "textBoxExtension", ".pdf");
                    Check(dlg, "checkBox_File_name", null, null);
                    Call(dlg, "addFilename", "SC?N");
                    Check(dlg, "checkBox_User_name", "textBoxUserName", "alice");
                    Check(dlg, "checkBox_Host_name", "textBoxHostName", "MFP-1");
                    Check(dlg, "checkBox_User_defined", null, null);
                    Call(dlg, "addUserDefinedValue", "ACME");
                    Check(dlg, "checkBox_Date", null, null);
                    // The date and time pickers get the same DateTime, so the rule spans 9:00 to
                    // 11:00 on one day. The end is checked through endDateTime below.
                    Get<DateTimePicker>(dlg, "dateTime_Start_Date").Value = Get<DateTimePicker>(dlg, "dateTime_Start_Time").Value = new DateTime(2024, 5, 6, 9, 0, 0);
                    Get<DateTimePicker>(dlg, "dateTime_End_Date").Value = Get<DateTimePicker>(dlg, "dateTime_End_Time").Value = new DateTime(2024, 5, 6, 11, 0, 0);
                    AddDestination(dlg, a);
                    AddDestination(dlg, b);
                    Get<Button>(dlg, "buttonApplyToList").PerformClick();
                }
                // Applying the rule and disposing the dialog show exactly one message: the notify
                // text.
                Assert.Equal(new[] { Text("IDS_NOTIFY_MSG") }, modal.Shown);

                DistributionSettingsValue rule = Assert.Single(new DistributionSettings().GetDistributionSettingsList());
                Assert.Equal("invoices", rule.DisplayName);
                // ".pdf" is stored as "pdf". The date condition keeps an empty sValue, with its
                // range held in the date fields.
                Assert.Equal(new[] { "MonitoringFolderID 3", "Extension pdf", "FileName SC?N", "UserName alice", "SourceMFP MFP-1", "UserDefined ACME", "Date " },
                    rule.InputConditionList.Select(c => CommonMethods.StoredName(c.conditionType) + " " + c.sValue));
                Assert.Equal(new DateTime(2024, 5, 6, 11, 0, 0), rule.InputConditionList.Last().endDateTime);
                Assert.Equal(new[] { a, b }, rule.OutputConditionList.Select(o => o.sDestination));
                // No drive of this machine is mapped to a network share.
                Assert.All(rule.OutputConditionList, o => Assert.False(o.bIsMapFolder));

                ScanGroupTests.DropHyPAS(watched, "scan", "SCAN_COMPLETE", "page one");
                // The dropped HyPAS scan is routed by the stored rule. The same content is
                // expected in both destinations as scan001.pdf.
                Assert.Equal(SendFileController.SendResult.Success, new SendFileController().SendScanFile(Path.Combine(watched, ScanGroupTests.HyPAS + "scan_001.pdf")));
                Assert.Equal("page one", File.ReadAllText(Path.Combine(a, "scan001.pdf")));
                Assert.Equal("page one", File.ReadAllText(Path.Combine(b, "scan001.pdf")));

                using (DistributionSettingsDlg dlg = new DistributionSettingsDlg())
                {
                    dlg.Show();
                    Assert.Equal("invoices", Get<TextBox>(dlg, "textBox_DisplayName").Text);
                    Assert.Equal(new[] { "ACME" }, dlg.UserDefinedValues);
                    // The folder list shows paths in upper case, so the expected paths are
                    // upper-cased too.
                    Assert.Equal(new[] { a.ToUpper(), b.ToUpper() }, dlg.FolderListValues);
                    Get<TextBox>(dlg, "textBox_DisplayName").Text = "invoices 2024";
                    Get<Button>(dlg, "buttonApplyToList").PerformClick();
                    Assert.Equal("invoices 2024", new DistributionSettings().GetDistributionSettingsList()[0].DisplayName);

                    // Yes accepts the delete confirmation; the last recorded text proves it was
                    // that prompt.
                    modal.Answer = DialogResult.Yes;
                    Get<Button>(dlg, "button_DeleteDistibution").PerformClick();
                }
                Assert.Equal(Text("IDS_REMOVE_SURE_ITEM"), modal.Shown.Last());
                Assert.Empty(new DistributionSettings().GetDistributionSettingsList());
            }
        }

        [Fact]
        public void EmptyRequiredFieldsAndADuplicateDestinationAreRefused_AndClosingWithChangesAsksFirst()
        {
            Install.ClearStores();
            string a = Install.NewFolder("a");
            using (Modal modal = new Modal())
            using (DistributionSettingsDlg dlg = new DistributionSettingsDlg())
            {
                dlg.Show();
                Get<Button>(dlg, "button_AddDistribution").PerformClick();
                ErrorProvider errors = Get<ErrorProvider>(dlg, "errorProvider1");

                // No condition and no destination; then a checked condition left empty.
                Get<Button>(dlg, "buttonApplyToList").PerformClick();
                // These errors are set on labels through the ErrorProvider, not shown in message
                // boxes, so modal.Shown stays empty.
                Assert.Equal(Text("exc_required_item"), errors.GetError(Get<Label>(dlg, "labelFilter")));
                Assert.Equal(Text("exc_required_item"), errors.GetError(Get<Label>(dlg, "labelDistributionFolder")));
                Check(dlg, "checkBox_Extension", "textBoxExtension", "");
                Get<Button>(dlg, "buttonApplyToList").PerformClick();
                Assert.Equal(Text("IDS_Input_value"), errors.GetError(Get<TextBox>(dlg, "textBoxExtension")));
                Assert.Empty(modal.Shown);
                // A null result from the store is treated as an empty list.
                Assert.Empty(new DistributionSettings().GetDistributionSettingsList() ?? new List<DistributionSettingsValue>());

                // The same destination twice: the dialog's own test, and the folder dialog's.
                AddDestination(dlg, a);
                // The second add of the same folder is refused with exc_list_ovewrite, and the
                // list keeps a single entry.
                AddDestination(dlg, a);
                Assert.Equal(new[] { Text("exc_list_ovewrite") }, modal.Shown);
                Assert.Equal(new[] { a.ToUpper() }, dlg.FolderListValues);
                FolderDlg folderDlg = Get<FolderDlg>(dlg, "folderDlg");
                // Drives the folder dialog's own duplicate check: in ADD_FOLDER mode with the
                // current list, its OK handler leaves DialogResult at None and shows the same
                // message again, two in all.
                folderDlg.Mode = FolderDlg.mode.ADD_FOLDER;
                folderDlg.FolderLists = dlg.FolderListValues;
                folderDlg.Destination = a;
                Call(folderDlg, "buttonOK_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.None, folderDlg.DialogResult);
                Assert.Equal(2, modal.Shown.Count(t => t == Text("exc_list_ovewrite")));

                // Cancel on the save prompt keeps the dialog open. No then lets it close without
                // saving.
                modal.Answer = DialogResult.Cancel;
                dlg.Close();
                Assert.Contains(Text("IDS_SAVE_DIST_SETTINGS"), modal.Shown.Last());
                Assert.True(dlg.Visible);
                modal.Answer = DialogResult.No;
                dlg.Close();
                Assert.False(dlg.Visible);
            }
        }
    }
}
