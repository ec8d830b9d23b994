using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SELLELOR.Applications.FrontPanelTemplate.GUI;
using SELLELOR.Applications.MainDialog;
using SELLELOR.Applications.MainDialog.Application;
using SELLELOR.Controller.SoapController;
using SELLELOR.Controller.SoapController.ValueObject;
using SELLELOR.Data.DeviceInfoData.ValueObject;
using Xunit;

namespace SELLELOR.Tests
{
    /// <summary>
    /// Jobs G6 and G7: the front-panel workflows dialog as MainList opens it for a device,
    /// against the device stand-in. Its buttons are clicked; its message boxes, control and item
    /// dialogs are answered from a timer while they are shown.
    /// </summary>
    public class FrontPanelTemplateTests : IDisposable
    {
        const string User = "admin", Password = "secret";
        readonly List<string> messages = new List<string>();
        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        readonly Timer timer = new Timer();
        FrontPanelTemplateDlg dlg;
        DeviceSettingsValue device;

        public FrontPanelTemplateTests()
        {
            // As the desktop app's Program.Main: a SOAP call on the window thread must not wait for it.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            timer.Interval = 100;
            timer.Tick += Answer;
            timer.Start();
        }

        public void Dispose()
        {
            if (dlg != null)
            {
                // A worker may still be reporting to the form: Run_Delete resets it after its message.
                System.Threading.Thread worker = (System.Threading.Thread)typeof(FrontPanelTemplateDlg)
                    .GetField("thread", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
                Until(() => worker == null || !worker.IsAlive);
                dlg.Dispose();
            }
            timer.Dispose();
        }

        /// <summary>Opens the dialog as MainList does; Show runs its Load, which lists the workflows.</summary>
        /// <param name="baseModel">false: a device stored with no base model name</param>
        FrontPanelTemplateDlg Open(string model, string user, string password = Password, bool baseModel = true)
        {
            device = new DeviceSettingsValue();
            device.IPAddress = "127.0.0.1";
            device.ModelName = model;
            device.BaseModelName = baseModel ? model : null;
            device.CommunicationMethod = DeviceSettingsValue.COMMUNICATION_METHOD.Http;
            DeviceSettingsValue.CommunicationSettings login = new DeviceSettingsValue.CommunicationSettings();
            login.strUserName = user;
            login.strPassword = password;
            login.authtype = DeviceSettingsValue.AUTHENTICATION_TYPE.Local;
            device.CommunicationData = login;
            FrontPanelTemplateDlg.InitializeForm(device, new DataSet1());
            dlg = FrontPanelTemplateDlg.Instance;
            dlg.Show();
            return dlg;
        }

        void Answer(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray())
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    // Mono's message box: the first button is OK or Yes.
                    messages.Add((string)text.GetValue(form));
                    ((Button[])form.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form))[0].PerformClick();
                }
                else if ((form is ControlDlg || form is InputDlg) && answers.Count > 0)
                    answers.Dequeue()(form);
            }
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        static void Enter(Control parent, string name, string text)
        {
            Find<Control>(parent, name).Text = text;
        }

        static void Pick(Control parent, string combo, int index)
        {
            Find<ComboBox>(parent, combo).SelectedIndex = index;
        }

        static string Res(string key)
        {
            return FrontPanelTemplateDlg.resmgr.GetString(key);
        }

        /// <summary>Adds a control of the given ControlDlg.type through its dialog.</summary>
        void AddControl(int type, string title)
        {
            answers.Enqueue(d => { Pick(d, "comboBoxControlType", type); Enter(d, "textBoxControlTitle", title); Click(d, "buttonOK"); });
            Click(dlg, "buttonAddControl");
        }

        /// <summary>A workflow with one comment control, as other clients add them.</summary>
        static WorkflowSettingsValue Other(string name)
        {
            WorkflowSettingsValue other = new WorkflowSettingsValue();
            other.WorkflowName = name;
            other.SharePassword = other.LoginPassword = "";
            other.IPAddress = other.ShareFolder = other.LoginUserName = "x";
            WorkflowSettingsValue.WorkflowData note = new WorkflowSettingsValue.WorkflowData();
            note.indexCategory = WorkflowSettingsValue.IndexCategory.EnterComment;
            note.sItemName = "Note";
            other.WorkFlowList = new List<WorkflowSettingsValue.WorkflowData> { note };
            return other;
        }

        /// <summary>Starts a new workflow; Run_New enables the form once it is done.</summary>
        TabControl New()
        {
            Click(dlg, "button_AddWorkflow");
            TabControl tabs = Find<TabControl>(dlg, "tabControl_workflow");
            Until(() => tabs.Enabled);
            return tabs;
        }

        /// <summary>Fills the destination of a new workflow; Run_New put in this computer's address.</summary>
        void Destination(string name)
        {
            Enter(dlg, "textBox_WorkflowName", name);
            Enter(dlg, "textBox_IPaddress", "fileserver");
            Enter(dlg, "textBox_ShareFolder", @"scans\in");
            Enter(dlg, "textBox_LoginUserName", "scanner");
            Enter(dlg, "textBox_LoginPassword", "smb-pass");
            Enter(dlg, "textBox_FileName", "invoice");
            Find<CheckBox>(dlg, "checkBoxAccessSettings").Checked = true;
            Enter(dlg, "textBox_Password", "wf-pass");
        }

        /// <summary>Reads the selected workflow from the device again (the form is reset first).</summary>
        void Reload(int row)
        {
            DataGridView list = Find<DataGridView>(dlg, "dataGridView_WorkflowSettings");
            list.ClearSelection();
            list.Rows[row].Selected = true;
        }

        object[] Shown(params string[] names)
        {
            return names.Select(n => (object)(Find<Control>(dlg, n) is ComboBox ? Find<ComboBox>(dlg, n).SelectedIndex.ToString() : Find<Control>(dlg, n).Text)).ToArray();
        }

        /// <summary>Runs the window thread until the condition holds: a worker may still be reporting.</summary>
        static void Until(Func<bool> condition)
        {
            for (int waited = 0; !condition() && waited < 10000; waited += 50)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        static string[] Rows(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        [Fact]
        public void G6_AddEditDeleteAWorkflowOnAHyPasDeviceThroughTheDialog()
        {
            using (new Device("hypas", "HP-TEST", User, Password))
            {
                Open("HP-TEST", User);
                TabControl tabs = New();
                Destination("Invoices");
                Enter(dlg, "textBox_OwnerName", User);
                tabs.SelectedIndex = 1;
                AddControl(0, "Department");            // an item list, made with item1
                DataGridView items = Find<DataGridView>(dlg, "dataGridView_ItemList");
                foreach (string item in new[] { "Accounts", "Legal" })
                {
                    answers.Enqueue(d => { Enter(d, "textBoxValue", item); Click(d, "buttonOK"); });
                    Click(dlg, "buttonAddItem");
                }
                Find<RadioButton>(dlg, "radioButton_multipleitem").Checked = true;
                AddControl(1, "Note");                  // a comment
                // Black and white, TIFF, photo, 300x300 dpi, continuous scan; the color original
                // image stays text.
                Pick(dlg, "comboBox_Color_mode", 0);
                Pick(dlg, "comboBox_FileType_BW", 1);
                Pick(dlg, "comboBox_OriQuality_BW", 2);
                Pick(dlg, "comboBox_Resolution", 1);
                Find<RadioButton>(dlg, "radioButtonContinuousScanOn").Checked = true;
                Click(dlg, "button_ApplyToList");
                // The new workflow is listed, selected and read back from the device.
                Assert.Equal(new[] { Res("IDS_SET_SUCSESS") }, messages);
                string[] settings = { "textBox_WorkflowName", "textBox_OwnerName", "textBox_IPaddress", "textBox_ShareFolder", "textBox_LoginUserName",
                    "textBox_FileName", "comboBox_Color_mode", "comboBox_FileType_BW", "comboBox_OriQuality_BW", "comboBox_Resolution" };
                object[] sent = { "Invoices", User, "fileserver", @"scans\in", "scanner", "invoice", "0", "1", "2", "1" };
                Assert.Equal(sent, Shown(settings));
                Assert.True(Find<RadioButton>(dlg, "radioButtonContinuousScanOn").Checked);
                Assert.True(Find<CheckBox>(dlg, "checkBoxAccessSettings").Checked);
                tabs.SelectedIndex = 1;
                DataGridView controls = Find<DataGridView>(dlg, "dataGridView_WorkflowDataList");
                Assert.Equal(new[] { "Department", "Note" }, Rows(controls, 2));
                Assert.Equal(new[] { "item1", "Accounts", "Legal" }, Rows(items, ItemDlg.INDEX_ITEM));
                Assert.True(Find<RadioButton>(dlg, "radioButton_multipleitem").Checked);

                // Renamed, and item1 moved down; the change of tab keeps the new order.
                Enter(dlg, "textBox_WorkflowName", "Invoices 2024");
                items.ClearSelection();
                items.Rows[0].Selected = true;
                Click(dlg, "button_itemDown");
                tabs.SelectedIndex = 0;
                Click(dlg, "button_ApplyToList");
                Reload(0);
                sent[0] = "Invoices 2024";
                Assert.Equal(sent, Shown(settings));
                tabs.SelectedIndex = 1;
                Assert.Equal(new[] { "Accounts", "item1", "Legal" }, Rows(items, ItemDlg.INDEX_ITEM));

                Click(dlg, "button_DeleteWorkflow");
                Until(() => messages.Count == 4);
                Assert.Equal(new[] { Res("IDS_SET_SUCSESS"), Res("IDS_SET_SUCSESS"), Res("IDS_REMOVE_SURE_ITEM"), Res("IDS_SET_SUCSESS") }, messages);
                Assert.Equal(0, Find<DataGridView>(dlg, "dataGridView_WorkflowSettings").RowCount);

                // Delete all, as the dialog offers it to other callers.
                Assert.True(dlg.sendAddDataToDevice(Other("Receipts"), false) > 0);
                Assert.Equal(1, dlg.getDataCountOnDevice(false));
                dlg.deleteAllWorkflow(false);
                Assert.Equal(0, dlg.getDataCountOnDevice(false));
            }
        }

        [Fact]
        public void G7_AddADisplayedWorkflowToASheetExtensionDeviceThroughTheDialog()
        {
            using (new Device("se", "SE-TEST", User, Password))
            {
                Open("SE-TEST", User);
                TabControl tabs = New();
                Destination("Receipts");
                tabs.SelectedIndex = 1;
                AddControl(3, "Scanned on");            // a date
                // Grayscale, high compression PDF (its resolution is fixed) at the first of its
                // three qualities; resolution and continuous scan not shown on the panel.
                Pick(dlg, "comboBox_Color_mode", 2);
                Pick(dlg, "comboBox_filetype_Color", 3);
                Pick(dlg, "comboBox_quality_Color", 0);
                Find<CheckBox>(dlg, "checkBox_Resolution").Checked = false;
                Find<CheckBox>(dlg, "checkBox_Scanning").Checked = false;
                Click(dlg, "button_ApplyToList");
                Assert.Equal(new[] { Res("IDS_SET_SUCSESS") }, messages);
                Assert.Equal(new object[] { "Receipts", User, "2", "3", "0", "3" },
                    Shown("textBox_WorkflowName", "textBox_OwnerName", "comboBox_Color_mode", "comboBox_filetype_Color", "comboBox_quality_Color", "comboBox_Resolution"));
                Assert.Equal(new[] { true, true, false, false, true, true }, new[] { "checkBoxAccessSettings", "checkBox_ColorMode", "checkBox_Resolution",
                    "checkBox_Scanning", "checkBox_CFileType", "checkBox_COriginalImage" }.Select(c => Find<CheckBox>(dlg, c).Checked));
                tabs.SelectedIndex = 1;
                Assert.Equal(new[] { "Scanned on" }, Rows(Find<DataGridView>(dlg, "dataGridView_WorkflowDataList"), 2));

                Click(dlg, "button_DeleteWorkflow");
                Until(() => messages.Count == 3);
                Assert.Equal(new[] { Res("IDS_SET_SUCSESS"), Res("IDS_REMOVE_SURE_ITEM"), Res("IDS_SET_SUCSESS") }, messages);
                Assert.Equal(0, dlg.getDataCountOnDevice(false));
            }
        }

        /// <summary>
        /// An empty and a duplicate name are refused on the form; a wrong device password, a full
        /// device, an account the device locked out and a password expired or against the policy
        /// are reported.
        /// </summary>
        [Fact]
        public void G6_G7_RefusedNamesAndRefusingDevices()
        {
            ErrorProvider errors;
            Label name;
            using (new Device("hypas", "HP-TEST", User, Password))
            {
                Open("HP-TEST", User, "wrong");
                Assert.Equal(new[] { Res("exc_authenticate_error") }, messages);
                Assert.True(dlg.IsDisposed);

                Open("HP-TEST", User);
                errors = (ErrorProvider)typeof(FrontPanelTemplateDlg).GetField("errorProvider1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
                name = Find<Label>(dlg, "label_WorkflowName");
                New();
                Destination("");
                Enter(dlg, "textBox_OwnerName", User);
                Click(dlg, "button_ApplyToList");
                Assert.Equal(Res("exc_required_item"), errors.GetError(name));
                Enter(dlg, "textBox_WorkflowName", "Invoices");
                Click(dlg, "button_ApplyToList");
                New();
                Destination("Invoices");
                Enter(dlg, "textBox_OwnerName", User);
                Click(dlg, "button_ApplyToList");
                Assert.Equal(Res("exc_list_ovewrite"), errors.GetError(name));
                Assert.Equal(1, dlg.getDataCountOnDevice(false));
                dlg.Dispose();
            }
            messages.Clear();
            using (new Device("se", "SE-TEST", User, Password))
            {
                // The device fills up (another client adds workflows) while a new workflow is
                // being entered.
                Open("SE-TEST", User);
                SESoapController client = new SESoapController(device, 9090);
                Assert.True(client.InitProc());
                for (int i = 0; i < 9; i++)
                    client.SetWorkflowData(Other("Scan " + i));
                TabControl tabs = New();
                Destination("One too many");
                // A Sheet Extension workflow needs a control: the error shows on the controls tab.
                Click(dlg, "button_ApplyToList");
                Assert.Equal(1, tabs.SelectedIndex);
                AddControl(1, "Note");
                // A second control of the same title is refused and its dialog stays open.
                answers.Enqueue(d => { Pick(d, "comboBoxControlType", 1); Enter(d, "textBoxControlTitle", "Note"); d.BeginInvoke((Action)(() => Click(d, "buttonOK"))); });
                answers.Enqueue(d => Click(d, "buttonCancel"));
                Click(dlg, "buttonAddControl");
                Assert.Empty(answers);
                Assert.Equal(new[] { "Note" }, Rows(Find<DataGridView>(dlg, "dataGridView_WorkflowDataList"), 2));
                client.SetWorkflowData(Other("Scan 9"));
                Click(dlg, "button_ApplyToList");
                Until(() => messages.Count == 1);
                Assert.Equal(new[] { Res("exc_list_max") }, messages);
                dlg.Dispose();

                // The third wrong password in a row locks the account: the right one is refused too.
                messages.Clear();
                for (int i = 0; i < 3; i++)
                    Open("SE-TEST", User, "wrong");
                Open("SE-TEST", User);
                Assert.Equal(new[] { "exc_authenticate_error", "exc_authenticate_error", "exc_authenticate_error", "IDS_PASSWORD_LOCK_ERROR" }.Select(Res), messages);
            }
            // In the expired case the device is stored with no base model name: its model's checks
            // apply all the same.
            foreach (string[] state in new[] { new[] { "policy", "IDS_PASSWORD_POLICY_ERROR" }, new[] { "expired", "IDS_PASSWORD_EXPIRED_ERROR" } })
                using (new Device("se", "SE-TEST", User, Password, state[0]))
                {
                    messages.Clear();
                    Open("SE-TEST", User, Password, state[0] == "policy");
                    Assert.Equal(new[] { Res(state[1]) }, messages);
                    Assert.True(dlg.IsDisposed);
                }
        }
    }
}