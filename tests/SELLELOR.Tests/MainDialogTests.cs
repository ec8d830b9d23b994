/*
 * Runs the desktop app's WinForms windows in this process: it shows a form, fills its controls,
 * presses buttons with PerformClick and then reads what the data classes stored. A button that
 * opens a modal dialog blocks in ShowDialog, so the answer to that dialog is queued beforehand
 * with OnNextDialog, whose timer fires inside the dialog's own message loop. PressAndCancel
 * records in stayedOpen whether a refused dialog stayed open, and the test reads it once the outer
 * click returns. Each test starts from empty stores; G3 also starts the service to check that it
 * uses the error folder the dialog saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using SELLELOR.Applications.CommunicationSettings.GUI;
using SELLELOR.Applications.MainDialog.GUI;
using SELLELOR.Applications.OptionSettings.GUI;
using SELLELOR.Data.DeviceInfoData;
using SELLELOR.Data.DeviceInfoData.ValueObject;
using SELLELOR.Data.EnvironmentData;
using SELLELOR.Data.EnvironmentData.ValueObject;
using Xunit;

namespace SELLELOR.Tests
{
    /// <summary>
    /// Jobs G1, G2 and G3: the desktop app's main window and its option and communication dialogs,
    /// driven by pressing their buttons; the modal dialogs they open are answered from a timer.
    /// </summary>
    public class MainDialogTests
    {
        static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants by Name and takes the first match; no match throws, and so
            // does a control of another type.
            return (T)root.Controls.Find(name, true)[0];
        }

        static T Open<T>(T form) where T : Form
        {
            // DoEvents runs the messages that showing the form queued, before the test touches its
            // controls.
            form.Show();
            System.Windows.Forms.Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Answers the next modal dialog (an InputDlg, a message box, a settings dialog) as the
        /// user would, while the code that opened it waits in ShowDialog.
        /// </summary>
        internal static Timer OnNextDialog(Action<Form> answer)
        {
            // Snapshot of the forms already open, so the main window or an enclosing dialog never
            // counts as the next dialog.
            List<Form> before = new List<Form>();
            foreach (Form form in System.Windows.Forms.Application.OpenForms)
                before.Add(form);
            Timer timer = new Timer();
            timer.Interval = 100;
            // The tick runs on the UI thread inside whichever message loop is active, here the
            // modal loop of the dialog just opened; Modal is true only for a form shown with
            // ShowDialog.
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in System.Windows.Forms.Application.OpenForms)
                {
                    if (form.Modal && !before.Contains(form))
                    {
                        // Disposed before answering: the answer may open another modal, whose loop
                        // would keep ticking this timer and pass that form to the same answer.
                        timer.Dispose();
                        answer(form);
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Set by PressAndCancel's delayed timer and read after the outer click returns; xUnit
        /// builds a new instance for each test, so it starts false.
        /// </summary>
        bool stayedOpen;

        /// <summary>
        /// Presses a button of a modal dialog; once the dialog's own loop has run, notes whether
        /// the dialog is still open, then cancels it.
        /// </summary>
        void PressAndCancel(Form dialog, string button)
        {
            // The OK handler runs synchronously; if it refuses the input, control returns here
            // with the dialog still shown, after any message box it raised has been answered by a
            // timer queued earlier.
            Find<Button>(dialog, button).PerformClick();
            Timer later = new Timer();
            // The 500 ms tick runs in the dialog's modal loop after the click has been handled;
            // setting DialogResult then closes the dialog and lets the outer ShowDialog return.
            later.Interval = 500;
            later.Tick += (sender, e) =>
            {
                later.Dispose();
                stayedOpen = dialog.Visible;
                dialog.DialogResult = DialogResult.Cancel;
            };
            later.Start();
        }

        static void AddDevice(MainList main, string address)
        {
            // Queued before the click, because the click does not return until the input dialog
            // closes.
            OnNextDialog(dialog =>
            {
                Find<TextBox>(dialog, "textBoxValue").Text = address;
                Find<Button>(dialog, "buttonOK").PerformClick();
            });
            Find<Button>(main, "button_AddDevice").PerformClick();
        }

        static void Select(MainList main, int row)
        {
            // Making a cell current selects the row that the Remove and Communication Settings
            // buttons are expected to act on.
            DataGridView grid = Find<DataGridView>(main, "dataGridView_DeviceList");
            grid.CurrentCell = grid.Rows[row].Cells[0];
        }

        [Fact]
        public void G1_DevicesAddedByAddressAreListedAfterARestartAndOneIsRemoved()
        {
            Install.ClearStores();
            using (MainList main = Open(new MainList()))
            {
                AddDevice(main, "127.0.0.1");
                AddDevice(main, "127.0.0.2");
                // An address already listed is refused by the input dialog, with a message.
                OnNextDialog(dialog =>
                {
                    Find<TextBox>(dialog, "textBoxValue").Text = "127.0.0.1";
                    // Queued before OK is pressed because the refusal message opens inside the OK
                    // handler; the input dialog is already in this timer's snapshot, so only the
                    // message box matches.
                    OnNextDialog(message => message.DialogResult = DialogResult.OK);
                    PressAndCancel(dialog, "buttonOK");
                });
                Find<Button>(main, "button_AddDevice").PerformClick();
                // True means OK refused the duplicate and the dialog had to be cancelled.
                Assert.True(stayedOpen);
                // An address that is no host name is refused with a message, and not added.
                OnNextDialog(dialog =>
                {
                    Find<TextBox>(dialog, "textBoxValue").Text = "bad host";
                    Find<Button>(dialog, "buttonOK").PerformClick();
                    // Queued only after OK returns, so this message is expected once the input
                    // dialog has closed, not from inside its OK handler.
                    OnNextDialog(message => message.DialogResult = DialogResult.OK);
                });
                Find<Button>(main, "button_AddDevice").PerformClick();
            }

            // A new window reads the stores again, so its two rows show what the first window
            // saved: neither the duplicate nor "bad host" was added.
            using (MainList main = Open(new MainList()))
            {
                DataGridView grid = Find<DataGridView>(main, "dataGridView_DeviceList");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("127.0.0.2", grid.Rows[1].Cells[0].Value);
                Select(main, 1);
                // Yes answers the removal confirmation for row 1, the second device added.
                OnNextDialog(message => message.DialogResult = DialogResult.Yes);
                Find<Button>(main, "button_RemoveDevice").PerformClick();
                Assert.Equal(1, grid.Rows.Count);
            }

            List<DeviceSettingsValue> devices = new DeviceInfoData().GetDeviceInfoList();
            Assert.Single(devices);
            Assert.Equal("127.0.0.1", devices[0].IPAddress);
            // A device added by address alone is stored with Http and authentication Off.
            Assert.Equal(DeviceSettingsValue.COMMUNICATION_METHOD.Http, devices[0].CommunicationMethod);
            Assert.Equal(DeviceSettingsValue.AUTHENTICATION_TYPE.Off, devices[0].CommunicationData.authtype);
        }

        [Fact]
        public void G2_CommunicationSettingsAreSavedForTheSelectedDeviceAndShownAgain()
        {
            Install.ClearStores();
            using (MainList main = Open(new MainList()))
            {
                AddDevice(main, "127.0.0.1");
                AddDevice(main, "127.0.0.2");
                // A user name past 64 characters is refused: the dialog stays open, nothing is saved.
                Select(main, 0);
                OnNextDialog(dialog =>
                {
                    // One character past the 64-character limit; device 0 keeps an empty user
                    // name, as checked below.
                    Find<TextBox>(dialog, "textBox_username").Text = new string('a', 65);
                    PressAndCancel(dialog, "btn_Okay");
                });
                Find<Button>(main, "button_CommunicationSettings").PerformClick();
                Assert.True(stayedOpen);

                Select(main, 1);
                OnNextDialog(dialog =>
                {
                    Find<TextBox>(dialog, "textBox_username").Text = "admin";
                    Find<TextBox>(dialog, "textBox_pwd").Text = "secret";
                    // The local authentication radio is saved as Local and the SSL box as Https,
                    // as checked below.
                    Find<RadioButton>(dialog, "radioButton_UserLocalAuthentication").Checked = true;
                    Find<CheckBox>(dialog, "checkBox_SSLSettings").Checked = true;
                    Find<Button>(dialog, "btn_Okay").PerformClick();
                });
                Find<Button>(main, "button_CommunicationSettings").PerformClick();
            }

            List<DeviceSettingsValue> devices = new DeviceInfoData().GetDeviceInfoList();
            Assert.Equal(new[] { "127.0.0.1", "127.0.0.2" }, devices.ConvertAll(d => d.IPAddress).ToArray());
            Assert.Equal("", devices[0].CommunicationData.strUserName);
            Assert.Equal("admin", devices[1].CommunicationData.strUserName);
            Assert.Equal("secret", devices[1].CommunicationData.strPassword);
            Assert.Equal(DeviceSettingsValue.AUTHENTICATION_TYPE.Local, devices[1].CommunicationData.authtype);
            Assert.Equal(DeviceSettingsValue.COMMUNICATION_METHOD.Https, devices[1].CommunicationMethod);

            // The dialog is only constructed, not shown, so its constructor is what fills the
            // controls from the device.
            using (CommunicationSettingsDlg dialog = new CommunicationSettingsDlg(devices[1]))
            {
                Assert.Equal("admin", Find<TextBox>(dialog, "textBox_username").Text);
                Assert.True(Find<RadioButton>(dialog, "radioButton_UserLocalAuthentication").Checked);
                Assert.True(Find<CheckBox>(dialog, "checkBox_SSLSettings").Checked);
            }

        }

        [Fact]
        public void G3_OptionsAreSavedAndReadByTheServiceAndTheHoldingFolderIsEmptied()
        {
            Install.ClearStores();
            string watched = Install.NewFolder("watched");
            string error = Install.NewFolder("error");
            string holding = Install.NewFolder("holding");
            // One file at the top level and one in a subfolder, so the purge further on must
            // remove nested entries too.
            Directory.CreateDirectory(Path.Combine(holding, "sub"));
            File.WriteAllText(Path.Combine(holding, "old.pdf"), "held");
            File.WriteAllText(Path.Combine(holding, "sub", "older.pdf"), "held");
            Install.WatchFolder(1, watched, 1);
            // The rule matches only txt, so the pdf dropped at the end matches no rule.
            Assert.True(new DistributionSettings().AddDistributionSettings(
                Install.Rule(1, DistributionSettingsValue.ConditionType.Extension, "txt", Install.NewFolder("destination"))));
            // The dialog strips '/' as a character Windows does not allow; under MONO_IOMAP a
            // path is entered with backslashes, as on Windows.
            string errorPath = error.Replace('/', '\\');
            string holdingPath = holding.Replace('/', '\\');

            OptionSettingsDlg dialog = Open(new OptionSettingsDlg());
            Find<CheckBox>(dialog, "checkBox_AutoLaunch").Checked = true;
            Find<TextBox>(dialog, "textBox_ErrorFolder").Text = errorPath;
            Find<TextBox>(dialog, "textBox_BinFolder").Text = holdingPath;
            Find<CheckBox>(dialog, "checkBox_keepDeleted").Checked = false;
            Find<CheckBox>(dialog, "checkBox_maxSize").Checked = true;
            Find<NumericUpDown>(dialog, "numericUpDown_MaxSize").Value = 5;
            Find<Button>(dialog, "button_OK").PerformClick();
            // Closing a form shown with Show disposes it, so IsDisposed shows that OK accepted the
            // input and closed the dialog.
            Assert.True(dialog.IsDisposed);

            // Enter in a text box, which the box hands to its form, confirms the dialog as OK
            // does; it does not ask to purge.
            dialog = Open(new OptionSettingsDlg());
            // Cancels a purge prompt if one opens, rather than leaving the test blocked; disposed
            // once the key has been handled.
            Timer purge = OnNextDialog(message => message.DialogResult = DialogResult.Cancel);
            // ProcessDialogKey is protected, so it is called by reflection, on the text box where
            // the Enter key would arrive.
            typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Find<TextBox>(dialog, "textBox_ErrorFolder"), new object[] { Keys.Enter });
            purge.Dispose();
            Assert.True(dialog.IsDisposed);

            Assert.True(new OptionSettings().GetOptionSettings().Regident);
            Assert.Equal(errorPath, new ErrorFolderSettings().GetErrorFolderSettings().ErrorFolderPath);
            RecycleBinValue bin = new RecycleBinSettings().GetRecycleBinSettings();
            Assert.Equal(holdingPath, bin.FolderPath);
            Assert.False(bin.KeepDeletedFile);
            Assert.True(bin.Capacity);
            Assert.Equal(5, bin.CapacitySize);
            // Opened writable so that the Run value the dialog wrote, named after ProductName and
            // holding the executable path, can be deleted rather than left for later runs.
            using (RegistryKey run = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true))
            {
                Assert.Equal(System.Windows.Forms.Application.ExecutablePath, run.GetValue(System.Windows.Forms.Application.ProductName));
                run.DeleteValue(System.Windows.Forms.Application.ProductName);
            }

            using (dialog = Open(new OptionSettingsDlg()))
            {
                Assert.Equal(errorPath, Find<TextBox>(dialog, "textBox_ErrorFolder").Text);
                Assert.False(Find<CheckBox>(dialog, "checkBox_keepDeleted").Checked);
                Timer failed = null;
                // The confirmation is answered OK; before it closes, a second timer is queued
                // whose snapshot includes the confirmation, so it answers only a later message box
                // and is kept in failed to be disposed after the purge.
                OnNextDialog(message => { failed = OnNextDialog(failure => failure.DialogResult = DialogResult.OK); message.DialogResult = DialogResult.OK; });
                Find<Button>(dialog, "button_removeFile").PerformClick();
                failed.Dispose();
            }
            // Every file and subfolder of the holding folder is gone.
            Assert.Empty(Directory.GetFileSystemEntries(holding));

            // The rule does not match, so the service moves the file to the error folder set above.
            System.Diagnostics.Process service = Install.StartService();
            try
            {
                Install.Drop(watched, "b.pdf", "no rule");
                // The service reads the error folder from the store; b.pdf matches no rule and is
                // expected there within 20 s.
                Assert.True(Install.WaitFor(() => File.Exists(Path.Combine(error, "b.pdf")), 20000));
            }
            finally
            {
                // Runs even when an assertion fails, so the service does not outlive the test.
                Install.StopService(service);
            }
        }
    }
}
