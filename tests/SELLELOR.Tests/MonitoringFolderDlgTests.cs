/*
 * Drives the folder, file type and user dialogs without a mouse: private controls are fetched by
 * reflection and filled in, and private click handlers are invoked directly, with message boxes
 * answered through MainDialogTests.OnNextDialog. What a handler saved is read back from
 * MonitoringFolderSettings, and what it refused is read from its ErrorProvider.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using SELLELOR.Applications.MonitoringFolder.GUI;
using SELLELOR.Data.EnvironmentData;
using SELLELOR.Data.EnvironmentData.ValueObject;
using Xunit;

namespace SELLELOR.Tests
{
    /// <summary>
    /// Job G5: MonitoringFolderDlg, FileTypeDlg and UserDlg driven through their handlers on the
    /// test's X display; what they save is read back from MonitoringFolderSettings.
    /// </summary>
    public class MonitoringFolderDlgTests
    {
        static object Get(object form, string name)
        {
            // Walks up the base types because GetField with NonPublic does not return the private
            // fields of a base class.
            for (Type type = form.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null)
                    return field.GetValue(form);
            }
        }

        static void Click(object form, string handler)
        {
            // The handler is looked up on the form's own type only; the form itself is passed as
            // sender, with EventArgs.Empty.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        static List<MonitoringFolderValue> Stored()
        {
            // A null list reads as empty, so Assert.Empty and Assert.Single apply either way.
            return new MonitoringFolderSettings().GetMonitoringFolderList() ?? new List<MonitoringFolderValue>();
        }

        [Fact]
        public void G5_WatchedFolderIsAddedEditedAndDeleted()
        {
            Install.ClearStores();
            string watched = Install.NewFolder("watched");
            using (MonitoringFolderDlg dlg = new MonitoringFolderDlg())
            {
                dlg.Show();
                // Typed the Windows way; the service finds its files under the full path.
                ((TextBox)Get(dlg, "textBox_FolderPath")).Text = watched.Replace('/', '\\');
                ((NumericUpDown)Get(dlg, "numericUpDown_Interval")).Value = 3;
                ((CheckBox)Get(dlg, "checkBox_Popup")).Checked = true;
                ((RadioButton)Get(dlg, "radioButton_ListedTypes")).Checked = true;
                // Typed with a leading dot; the saved filter holds "pdf" without it.
                MainDialogTests.OnNextDialog(fileTypeDlg =>
                {
                    ((TextBox)Get(fileTypeDlg, "textBoxValue")).Text = ".pdf";
                    ((Button)Get(fileTypeDlg, "buttonOK")).PerformClick();
                });
                Click(dlg, "button_AddFileType_Click");
                ((TextBox)Get(dlg, "textBox_ShareName")).Text = "scans";
                // No WMI here: the share failure is shown and the folder is saved all the same.
                MainDialogTests.OnNextDialog(messageBox => messageBox.Close());
                // This first Apply adds the folder, which gets ID 1 in the cleared store.
                Click(dlg, "button_Apply_Click");

                MonitoringFolderValue saved = Assert.Single(Stored());
                Assert.Equal(1, saved.FolderID);
                // Stored as the path the test created, not in the backslash form that was typed.
                Assert.Equal(watched, saved.FolderPath);
                Assert.Equal(3, saved.IntervalValue);
                Assert.True(saved.DisplayPopup);
                Assert.Equal(MonitoringFolderValue.FilterType.IndividualSetting, saved.FilterInfo.filterType);
                Assert.Equal(new[] { "pdf" }, saved.FilterInfo.sFilterList);
                Assert.Equal("scans", saved.ShareName);

                ((ListView)Get(dlg, "listView_Folders")).Items[0].Selected = true;
                ((NumericUpDown)Get(dlg, "numericUpDown_Interval")).Value = 0;
                MainDialogTests.OnNextDialog(messageBox => messageBox.Close());
                // With the row selected, Apply updates that folder instead of adding one: the
                // store still holds one entry, now with interval 0 and the same filter.
                Click(dlg, "button_Apply_Click");
                saved = Assert.Single(Stored());
                Assert.Equal(0, saved.IntervalValue);
                Assert.Equal(new[] { "pdf" }, saved.FilterInfo.sFilterList);

                ((ListView)Get(dlg, "listView_Folders")).Items[0].Selected = true;
                MainDialogTests.OnNextDialog(messageBox => messageBox.Close());
                // The message shown by delete is dismissed by closing it, and the folder leaves
                // the store.
                Click(dlg, "button_Delete_Click");
                Assert.Empty(Stored());
            }
        }

        [Fact]
        public void G5_MissingFolderEmptyFieldsAndUnknownAccountAreRefused()
        {
            Install.ClearStores();
            using (MonitoringFolderDlg dlg = new MonitoringFolderDlg())
            {
                ErrorProvider errors = (ErrorProvider)Get(dlg, "errorProvider1");
                ((TextBox)Get(dlg, "textBox_FolderPath")).Text = Install.NewFolder("watched") + "-missing";
                ((TextBox)Get(dlg, "textBox_ShareName")).Text = "scans";
                // Apply on a dialog that was never shown: a path that does not exist puts
                // exc_cannot_access_folder on the folder label.
                Click(dlg, "button_Apply_Click");
                Assert.Equal(MonitoringFolderDlg.resmgr.GetString("exc_cannot_access_folder"), errors.GetError((Control)Get(dlg, "label_FolderPath")));

                ((TextBox)Get(dlg, "textBox_FolderPath")).Text = " ";
                ((TextBox)Get(dlg, "textBox_ShareName")).Text = "";
                // A path of one space counts as empty, as the empty share name does; both labels
                // get exc_required_item and nothing is stored.
                Click(dlg, "button_Apply_Click");
                Assert.Equal(MonitoringFolderDlg.resmgr.GetString("exc_required_item"), errors.GetError((Control)Get(dlg, "label_FolderPath")));
                Assert.Equal(MonitoringFolderDlg.resmgr.GetString("exc_required_item"), errors.GetError((Control)Get(dlg, "label_ShareName")));
                Assert.Empty(Stored());
            }

            // No account lookup here: every name is unknown, and the dialog stays open saying so.
            using (UserDlg userDlg = new UserDlg(new List<string>(), new List<string>()))
            {
                userDlg.Mode = UserDlg.mode.ADD_USER;
                userDlg.Username = "alice";
                Click(userDlg, "buttonOk_Click");
                // A DialogResult left at None means the Ok handler did not close the dialog.
                Assert.Equal(DialogResult.None, userDlg.DialogResult);
                Assert.Equal(MonitoringFolderDlg.resmgr.GetString("exc_unknown_user"),
                    ((ErrorProvider)Get(userDlg, "errorProvider1")).GetError((Control)Get(userDlg, "labelUsername")));
            }
        }
    }
}
