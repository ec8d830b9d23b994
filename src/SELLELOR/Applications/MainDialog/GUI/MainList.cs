/*
 * Keeps a grid of devices in step with the DeviceInfoData store and opens the settings dialogs
 * from it. LoadDeviceList rereads the store into deviceList and, in the same order, into
 * DataTable1 of dataSet1, which the grid shows. SelectedDevice maps the grid's current row back to
 * deviceList by that shared index. The handlers for add, remove, communication settings and front
 * panel template write through the store or a dialog and then call LoadDeviceList to show what the
 * store now holds. ListenForDeliveries separately publishes a remoting object whose events open
 * pop-ups on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Reflection;
using System.Resources;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Windows.Forms;
using log4net;
using SELLELOR.Applications.FrontPanelTemplate.GUI;
using SELLELOR.Applications.MainDialog.Application;
using SELLELOR.Applications.MainDialog.Application.Discovery;
using SELLELOR.Controller.SoapController;
using SELLELOR.Controller.SoapController.Exceptions;
using SELLELOR.Data.DeviceInfoData;
using SELLELOR.Data.DeviceInfoData.ValueObject;
using SELLELOR.Services.Monitoring.RemoteTranceObject;

namespace SELLELOR.Applications.MainDialog.GUI
{
    /// <summary>
    /// The main window: the device list of DeviceInfoData, shown through DataSet1, and the buttons
    /// that open the settings dialogs.
    /// </summary>
    public class MainList : Form
    {
        /// <summary>Resource information, also read by the other dialogs</summary>
        public static ResourceManager resmgr = new ResourceManager("SELLELOR.Applications.MainDialog.Resources.StringResources", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Same logger name as InputDlg, so both write to one log.
        /// </summary>
        internal static ILog logger = LogManager.GetLogger("SELLELOR.log");

        /// <summary>
        /// The store every handler reads and writes; the grid is rebuilt from it rather than edited
        /// directly.
        /// </summary>
        DeviceInfoData deviceInfoData = new DeviceInfoData();
        /// <summary>The devices as read from the store; row i of DataTable1 shows device i.</summary>
        List<DeviceSettingsValue> deviceList = new List<DeviceSettingsValue>();

        private SELLELOR.Applications.MainDialog.DataSet1 dataSet1;
        private System.Windows.Forms.DataGridView dataGridView_DeviceList;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIPAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHostName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnModelName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMacAddress;
        private System.Windows.Forms.Button button_AddDevice;
        private System.Windows.Forms.Button button_RemoveDevice;
        private System.Windows.Forms.Button button_CommunicationSettings;
        private System.Windows.Forms.Button button_FrontPanelTemplate;
        private System.Windows.Forms.Button button_DistributionSettings;
        private System.Windows.Forms.Button button_MonitoringFolder;
        private System.Windows.Forms.Button button_OptionSettings;
        private System.Windows.Forms.Button button_Close;

        public MainList()
        {
            logger.Debug("MainList : MainList() was called...");
            InitializeComponent();
            // Needs dataSet1, which InitializeComponent creates.
            this.LoadDeviceList();
        }

        /// <summary>
        /// Reads the device list from the store again and shows it.
        /// </summary>
        private void LoadDeviceList()
        {
            // GetDeviceInfoList returns null when no list has been stored yet.
            deviceList = deviceInfoData.GetDeviceInfoList();
            // An empty list leaves the grid empty, and SelectedDevice then returns null.
            if (deviceList == null)
                deviceList = new List<DeviceSettingsValue>();

            // Clearing first and adding in store order keeps row i of DataTable1 and deviceList[i]
            // the same device; SelectedDevice relies on this.
            this.dataSet1.DataTable1.Clear();
            foreach (DeviceSettingsValue device in deviceList)
                this.dataSet1.DataTable1.AddDataTable1Row(device.IPAddress, device.HostName, device.ModelName, device.SerialNumber, device.MacAddress);
        }

        /// <summary>
        /// The device of the selected row, or null when no row is selected.
        /// </summary>
        private DeviceSettingsValue SelectedDevice()
        {
            // Null, for example, when the grid has no rows.
            if (this.dataGridView_DeviceList.CurrentRow == null)
                return null;
            DataRowView rowView = this.dataGridView_DeviceList.CurrentRow.DataBoundItem as DataRowView;
            if (rowView == null)
                return null;
            // Uses the row's place in the table, not in the grid, so the mapping holds even if the
            // grid shows the rows in another order.
            return deviceList[this.dataSet1.DataTable1.Rows.IndexOf(rowView.Row)];
        }

        private void button_AddDevice_Click(object sender, EventArgs e)
        {
            // Existing addresses let InputDlg refuse one that is already listed, by exact text.
            List<string> addresses = new List<string>();
            foreach (DeviceSettingsValue device in deviceList)
                addresses.Add(device.IPAddress);

            InputDlg inputDlg = new InputDlg(addresses);
            inputDlg.Mode = InputDlg.mode.ADD;
            inputDlg.DialogTitle = resmgr.GetString("IDS_ADD_DEVICE");
            inputDlg.DialogLabel = resmgr.GetString("IDS_DEVICE_ADDRESS");
            // Nothing to edit: the box starts empty and OK disabled.
            inputDlg.InputValue = "";
            if (inputDlg.ShowDialog(this) != DialogResult.OK)
                return;
            // An address is refused as the front panel dialog refuses one.
            string address = inputDlg.InputValue.Trim();
            IPAddress ipAddress;
            if (!IPAddress.TryParse(address, out ipAddress)
                && (Uri.CheckHostName(address) == UriHostNameType.Unknown || !DiscoveryHelper.IsHostNameValid(address)))
            {
                // The message text comes from the front panel dialog's resources.
                MessageBox.Show(this, FrontPanelTemplateDlg.resmgr.GetString("IDS_Input_value"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Only the address is known. Http and Off let the controllers build the device's URL
            // and ask the device which authentication it uses.
            DeviceSettingsValue newDevice = new DeviceSettingsValue();
            // Stores the trimmed text, so leading or trailing spaces do not reach the store.
            newDevice.IPAddress = address;
            newDevice.CommunicationMethod = DeviceSettingsValue.COMMUNICATION_METHOD.Http;
            DeviceSettingsValue.CommunicationSettings communication = new DeviceSettingsValue.CommunicationSettings();
            communication.authtype = DeviceSettingsValue.AUTHENTICATION_TYPE.Off;
            newDevice.CommunicationData = communication;
            // The model the device reports finds its limits in conf\Devices.xml (SupportModels).
            try
            {
                // Port 9090 with SESoapController first; on SoapControllerException, port 8080
                // with HPSoapController. If both fail, the device is still added with the model
                // name the new value object started with; other exceptions leave the handler
                // before anything is stored.
                newDevice.ModelName = new SESoapController(newDevice, 9090).GetServiceInformation().sModelName;
            }
            catch (SoapControllerException)
            {
                try
                {
                    newDevice.ModelName = new HPSoapController(newDevice, 8080).GetServiceInformation().sModelName;
                }
                catch (SoapControllerException)
                {
                }
            }
            // BaseModelName starts equal to the reported model.
            newDevice.BaseModelName = newDevice.ModelName;

            // On failure the error is logged and shown, and the list is reloaded either way.
            if (!deviceInfoData.AddDeviceInfo(newDevice))
            {
                logger.Error("MainList : button_AddDevice_Click(): AddDeviceInfo failed, IPAddress = " + newDevice.IPAddress);
                MessageBox.Show(this, resmgr.GetString("exc_cannot_access_data"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.LoadDeviceList();
        }

        private void button_RemoveDevice_Click(object sender, EventArgs e)
        {
            DeviceSettingsValue device = this.SelectedDevice();
            if (device == null)
                return;
            // The resource string takes the address as its {0} argument.
            if (MessageBox.Show(this, string.Format(resmgr.GetString("IDS_REMOVE_DEVICE"), device.IPAddress), this.Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // A failed delete is handled like a failed add.
            if (!deviceInfoData.DeleteDeviceInfoData(device))
            {
                logger.Error("MainList : button_RemoveDevice_Click(): DeleteDeviceInfoData failed, IPAddress = " + device.IPAddress);
                MessageBox.Show(this, resmgr.GetString("exc_cannot_access_data"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.LoadDeviceList();
        }

        private void button_CommunicationSettings_Click(object sender, EventArgs e)
        {
            DeviceSettingsValue device = this.SelectedDevice();
            if (device == null)
                return;
            // The dialog gets the device object from deviceList; the reload afterwards replaces
            // that list, so the grid shows what the store holds after the dialog.
            using (SELLELOR.Applications.CommunicationSettings.GUI.CommunicationSettingsDlg dlg = new SELLELOR.Applications.CommunicationSettings.GUI.CommunicationSettingsDlg(device))
            {
                dlg.ShowDialog(this);
            }
            this.LoadDeviceList();
        }

        /// <summary>
        /// This dialog, like the option and distribution settings, is not tied to one device, so
        /// the grid is not reloaded after it.
        /// </summary>
        private void button_MonitoringFolder_Click(object sender, EventArgs e)
        {
            using (SELLELOR.Applications.MonitoringFolder.GUI.MonitoringFolderDlg dlg = new SELLELOR.Applications.MonitoringFolder.GUI.MonitoringFolderDlg())
            {
                dlg.ShowDialog(this);
            }
        }

        private void button_FrontPanelTemplate_Click(object sender, EventArgs e)
        {
            DeviceSettingsValue device = this.SelectedDevice();
            if (device == null)
                return;
            // InitializeForm receives the device and dataSet1 before Instance is read; the using
            // block disposes the form Instance returns once the dialog closes.
            FrontPanelTemplateDlg.InitializeForm(device, this.dataSet1);
            using (FrontPanelTemplateDlg dlg = FrontPanelTemplateDlg.Instance)
            {
                dlg.ShowDialog(this);
            }
            this.LoadDeviceList();
        }

        private void button_OptionSettings_Click(object sender, EventArgs e)
        {
            using (SELLELOR.Applications.OptionSettings.GUI.OptionSettingsDlg dlg = new SELLELOR.Applications.OptionSettings.GUI.OptionSettingsDlg())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Publishes the ClassFileInfo that the service calls after each delivery from a folder
        /// whose pop-up flag is on (SELLELORService.SetChannel is its client), and shows each
        /// delivery in a pop-up.
        /// </summary>
        public void ListenForDeliveries()
        {
            // Security is asked for where the channel can give it, as in the service.
            ChannelServices.RegisterChannel(new IpcServerChannel("processfmu"), Environment.OSVersion.Platform == PlatformID.Win32NT);
            // The IPC channel named processfmu above can be registered only once per process, so a
            // second call to this method throws there.
            ClassFileInfo fileInfo = new ClassFileInfo();
            // The event is raised on a remoting thread; BeginInvoke hands the pop-up to the UI
            // thread without making the service wait, and it needs the form's window handle to
            // exist already.
            fileInfo.OnTrance += delegate(ClassFileInfo.ClassFileInfoEventArg e) { this.BeginInvoke(new Action(() => this.ShowDelivery(e))); };
            // Clients reach this very instance under the URI SellelorObject.rem on that channel,
            // so its subscribers are the ones set here.
            RemotingServices.Marshal(fileInfo, "SellelorObject.rem");
        }

        private void ShowDelivery(ClassFileInfo.ClassFileInfoEventArg e)
        {
            // A new non-modal window for each delivery, owned by this form through Show(this), so
            // several can be open at once.
            Form popup = new Form();
            popup.Text = resmgr.GetString("IDS_DELIVERY");
            popup.Size = new System.Drawing.Size(480, 240);
            TextBox textBox = new TextBox();
            textBox.Multiline = true;
            textBox.ReadOnly = true;
            textBox.ScrollBars = ScrollBars.Vertical;
            textBox.Dock = DockStyle.Fill;
            List<string> lines = new List<string>();
            // Source and destination first, then one line per delivered file.
            lines.Add(string.Format(resmgr.GetString("IDS_DELIVERY_FROM"), e.SourceFilePath));
            lines.Add(string.Format(resmgr.GetString("IDS_DELIVERY_TO"), e.DestFilePath));
            lines.AddRange(e.FileList);
            textBox.Lines = lines.ToArray();
            popup.Controls.Add(textBox);
            popup.Show(this);
        }

        private void button_DistributionSettings_Click(object sender, EventArgs e)
        {
            using (SELLELOR.Applications.DistributionSettings.GUI.DistributionSettingsDlg dlg = new SELLELOR.Applications.DistributionSettings.GUI.DistributionSettingsDlg())
            {
                dlg.ShowDialog(this);
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The grid builds no columns of its own; each column's DataPropertyName must equal a
        /// DataTable1 column name in DataSet1, so renaming one there needs the same change here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainList));
            this.dataSet1 = new SELLELOR.Applications.MainDialog.DataSet1();
            this.dataGridView_DeviceList = new System.Windows.Forms.DataGridView();
            this.columnIPAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHostName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnModelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMacAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_AddDevice = new System.Windows.Forms.Button();
            this.button_RemoveDevice = new System.Windows.Forms.Button();
            this.button_CommunicationSettings = new System.Windows.Forms.Button();
            this.button_FrontPanelTemplate = new System.Windows.Forms.Button();
            this.button_DistributionSettings = new System.Windows.Forms.Button();
            this.button_MonitoringFolder = new System.Windows.Forms.Button();
            this.button_OptionSettings = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DeviceList)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_DeviceList
            // 
            this.dataGridView_DeviceList.AllowUserToAddRows = false;
            this.dataGridView_DeviceList.AllowUserToDeleteRows = false;
            this.dataGridView_DeviceList.AutoGenerateColumns = false;
            this.dataGridView_DeviceList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.columnIPAddress, this.columnHostName, this.columnModelName, this.columnSerialNumber, this.columnMacAddress});
            this.dataGridView_DeviceList.DataMember = "DataTable1";
            this.dataGridView_DeviceList.DataSource = this.dataSet1;
            resources.ApplyResources(this.dataGridView_DeviceList, "dataGridView_DeviceList");
            this.dataGridView_DeviceList.MultiSelect = false;
            this.dataGridView_DeviceList.Name = "dataGridView_DeviceList";
            this.dataGridView_DeviceList.ReadOnly = true;
            this.dataGridView_DeviceList.RowHeadersVisible = false;
            this.dataGridView_DeviceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // columnIPAddress
            // 
            this.columnIPAddress.DataPropertyName = "IPAddress";
            resources.ApplyResources(this.columnIPAddress, "columnIPAddress");
            this.columnIPAddress.Name = "columnIPAddress";
            // 
            // columnHostName
            // 
            this.columnHostName.DataPropertyName = "HostName";
            resources.ApplyResources(this.columnHostName, "columnHostName");
            this.columnHostName.Name = "columnHostName";
            // 
            // columnModelName
            // 
            this.columnModelName.DataPropertyName = "ModelName";
            resources.ApplyResources(this.columnModelName, "columnModelName");
            this.columnModelName.Name = "columnModelName";
            // 
            // columnSerialNumber
            // 
            this.columnSerialNumber.DataPropertyName = "SerialNumber";
            resources.ApplyResources(this.columnSerialNumber, "columnSerialNumber");
            this.columnSerialNumber.Name = "columnSerialNumber";
            // 
            // columnMacAddress
            // 
            this.columnMacAddress.DataPropertyName = "MacAddress";
            resources.ApplyResources(this.columnMacAddress, "columnMacAddress");
            this.columnMacAddress.Name = "columnMacAddress";
            // 
            // button_AddDevice
            // 
            resources.ApplyResources(this.button_AddDevice, "button_AddDevice");
            this.button_AddDevice.Name = "button_AddDevice";
            this.button_AddDevice.UseVisualStyleBackColor = true;
            this.button_AddDevice.Click += new System.EventHandler(this.button_AddDevice_Click);
            // 
            // button_RemoveDevice
            // 
            resources.ApplyResources(this.button_RemoveDevice, "button_RemoveDevice");
            this.button_RemoveDevice.Name = "button_RemoveDevice";
            this.button_RemoveDevice.UseVisualStyleBackColor = true;
            this.button_RemoveDevice.Click += new System.EventHandler(this.button_RemoveDevice_Click);
            // 
            // button_CommunicationSettings
            // 
            resources.ApplyResources(this.button_CommunicationSettings, "button_CommunicationSettings");
            this.button_CommunicationSettings.Name = "button_CommunicationSettings";
            this.button_CommunicationSettings.UseVisualStyleBackColor = true;
            this.button_CommunicationSettings.Click += new System.EventHandler(this.button_CommunicationSettings_Click);
            // 
            // button_FrontPanelTemplate
            // 
            resources.ApplyResources(this.button_FrontPanelTemplate, "button_FrontPanelTemplate");
            this.button_FrontPanelTemplate.Name = "button_FrontPanelTemplate";
            this.button_FrontPanelTemplate.UseVisualStyleBackColor = true;
            this.button_FrontPanelTemplate.Click += new System.EventHandler(this.button_FrontPanelTemplate_Click);
            // 
            // button_DistributionSettings
            // 
            resources.ApplyResources(this.button_DistributionSettings, "button_DistributionSettings");
            this.button_DistributionSettings.Name = "button_DistributionSettings";
            this.button_DistributionSettings.UseVisualStyleBackColor = true;
            this.button_DistributionSettings.Click += new System.EventHandler(this.button_DistributionSettings_Click);
            // 
            // button_MonitoringFolder
            // 
            resources.ApplyResources(this.button_MonitoringFolder, "button_MonitoringFolder");
            this.button_MonitoringFolder.Name = "button_MonitoringFolder";
            this.button_MonitoringFolder.UseVisualStyleBackColor = true;
            this.button_MonitoringFolder.Click += new System.EventHandler(this.button_MonitoringFolder_Click);
            // 
            // button_OptionSettings
            // 
            resources.ApplyResources(this.button_OptionSettings, "button_OptionSettings");
            this.button_OptionSettings.Name = "button_OptionSettings";
            this.button_OptionSettings.UseVisualStyleBackColor = true;
            this.button_OptionSettings.Click += new System.EventHandler(this.button_OptionSettings_Click);
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // MainList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView_DeviceList);
            this.Controls.Add(this.button_AddDevice);
            this.Controls.Add(this.button_RemoveDevice);
            this.Controls.Add(this.button_CommunicationSettings);
            this.Controls.Add(this.button_FrontPanelTemplate);
            this.Controls.Add(this.button_DistributionSettings);
            this.Controls.Add(this.button_MonitoringFolder);
            this.Controls.Add(this.button_OptionSettings);
            this.Controls.Add(this.button_Close);
            this.Name = "MainList";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DeviceList)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
