using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using SELLELOR.Controller.PanelServiceController;
using SELLELOR.Controller.SoapController;
using SELLELOR.Controller.SoapController.Exceptions;
using SELLELOR.Controller.SoapController.ValueObject;
using SELLELOR.Data.DeviceInfoData.ValueObject;
using Xunit;

namespace SELLELOR.Tests
{
    /// <summary>
    /// The Sheet Extension device job (G7 device side, L3): SESoapController against the device
    /// stand-in on 127.0.0.1:9090, for the model SE-TEST of conf\Devices.xml (home menu on).
    /// </summary>
    public class SheetExtensionDeviceTests
    {
        /// <summary>
        /// The same user and password are given to the Device and to the controller login. The
        /// second test shows that any other user name is refused.
        /// </summary>
        const string Model = "SE-TEST", User = "admin", Password = "s3cret";

        /// <summary>
        /// The port is passed to the controller separately from the IP address; 9090 is where the
        /// Device object listens.
        /// </summary>
        static SESoapController Controller(string user, string password)
        {
            DeviceSettingsValue device = new DeviceSettingsValue();
            device.IPAddress = "127.0.0.1";
            device.BaseModelName = Model;
            device.SupportType = DeviceSettingsValue.SUPPORT_TYPE.SE;
            device.CommunicationMethod = DeviceSettingsValue.COMMUNICATION_METHOD.Http;
            DeviceSettingsValue.CommunicationSettings login = new DeviceSettingsValue.CommunicationSettings();
            login.strUserName = user;
            login.strPassword = password;
            login.authtype = DeviceSettingsValue.AUTHENTICATION_TYPE.Local;
            device.CommunicationData = login;
            return new SESoapController(device, 9090);
        }

        /// <summary>
        /// The password argument becomes SharePassword, and both "specified" flags are set, so the
        /// device stores the passwords. The workflow has four index controls: three plain ones and
        /// a required multi-select list of three departments.
        /// </summary>
        static WorkflowSettingsValue Workflow(string name, string password)
        {
            WorkflowSettingsValue data = new WorkflowSettingsValue();
            data.WorkflowName = name;
            data.OwnerName = User;
            data.OwnerTypeData = WorkflowSettingsValue.OwnerType.Local;
            data.PublicityData = WorkflowSettingsValue.Publicity.Published;
            data.SharePassword = password;
            data.WorkflowPasswordSpecified = data.LoginUserPasswordSpecified = true;
            data.IPAddress = "fileserver";
            data.ShareFolder = "scans\\in";
            data.LoginUserName = "scanner";
            data.LoginPassword = "smb-pass";
            data.WorkFlowList = new List<WorkflowSettingsValue.WorkflowData>();
            foreach (WorkflowSettingsValue.IndexCategory category in new[] { WorkflowSettingsValue.IndexCategory.EnterComment, WorkflowSettingsValue.IndexCategory.EnterNumber, WorkflowSettingsValue.IndexCategory.SettingDataAndTime })
            {
                WorkflowSettingsValue.WorkflowData control = new WorkflowSettingsValue.WorkflowData();
                control.indexCategory = category;
                // Each item name is the enum name, so the first control is "EnterComment" with the
                // message "Enter EnterComment".
                control.sItemName = category.ToString();
                control.sInstructionMessage = "Enter " + category;
                data.WorkFlowList.Add(control);
            }
            WorkflowSettingsValue.WorkflowData list = new WorkflowSettingsValue.WorkflowData();
            list.indexCategory = WorkflowSettingsValue.IndexCategory.ItemSelection;
            list.sItemName = "Department";
            list.sInstructionMessage = "Pick one or more";
            list.bMultipleSelected = WorkflowSettingsValue.OnOff.On;
            list.bMustSelect = WorkflowSettingsValue.OnOff.On;
            list.itemDataList = new List<string> { "Sales", "Accounts", "Legal" };
            data.WorkFlowList.Add(list);
            data.ImageModeData = WorkflowSettingsValue.ImageMode.FullColor;
            WorkflowSettingsValue.CommonSettings common = new WorkflowSettingsValue.CommonSettings();
            common.resolution = WorkflowSettingsValue.Resolution.Resolution300X300;
            common.bOutputPerPage = WorkflowSettingsValue.OnOff.On;
            common.sFileName = "invoice";
            common.bContinueScan = WorkflowSettingsValue.OnOff.Off;
            data.CommonSettingsData = common;
            WorkflowSettingsValue.ColorGrayscale color = new WorkflowSettingsValue.ColorGrayscale();
            color.fileType = WorkflowSettingsValue.FileType.PDF;
            color.jpegImage = WorkflowSettingsValue.JpegImage.POSITIVE_4;
            color.originalImage = WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO;
            data.ColorGrayscaleData = color;
            data.DisplaySheetList = new List<WorkflowSettingsValue.DisplaySheet> { WorkflowSettingsValue.DisplaySheet.ColorSelection, WorkflowSettingsValue.DisplaySheet.FileFormat };
            return data;
        }

        static void AssertSame(WorkflowSettingsValue sent, WorkflowSettingsValue read)
        {
            // Thirteen fields are compared pairwise in a fixed order. WorkflowNumber is not among
            // them, since the device assigns it.
            Assert.Equal(new object[] { sent.WorkflowName, sent.OwnerName, sent.OwnerTypeData, sent.PublicityData, sent.SharePassword, sent.IPAddress, sent.ShareFolder, sent.LoginUserName, sent.LoginPassword, sent.ImageModeData, sent.CommonSettingsData, sent.BlackAndWhiteData, sent.ColorGrayscaleData },
                new object[] { read.WorkflowName, read.OwnerName, read.OwnerTypeData, read.PublicityData, read.SharePassword, read.IPAddress, read.ShareFolder, read.LoginUserName, read.LoginPassword, read.ImageModeData, read.CommonSettingsData, read.BlackAndWhiteData, read.ColorGrayscaleData });
            Assert.Equal(sent.DisplaySheetList, read.DisplaySheetList);
            // Index controls are compared in order. Each item list is joined with "|" and a null
            // list counts as empty, so null and empty compare equal; the department list becomes
            // "Sales|Accounts|Legal".
            Assert.Equal(sent.WorkFlowList.Select(c => new object[] { c.indexCategory, c.sItemName, c.sInstructionMessage, c.bMultipleSelected, c.bMustSelect, string.Join("|", c.itemDataList ?? new List<string>()) }),
                read.WorkFlowList.Select(c => new object[] { c.indexCategory, c.sItemName, c.sInstructionMessage, c.bMultipleSelected, c.bMustSelect, string.Join("|", c.itemDataList ?? new List<string>()) }));
        }

        /// <summary>The workflow ids of the wizard tiles on the device's home menu.</summary>
        static int[] HomeMenuTiles()
        {
            // SOAP 1.2 with WS-Addressing 1.0 in UTF-8 text over plain HTTP, on the same host and
            // port as the controller.
            TextMessageEncodingBindingElement encoding = new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressing10, System.Text.Encoding.UTF8);
            panel_settingClient panel = new panel_settingClient(new CustomBinding(encoding, new HttpTransportBindingElement()),
                new EndpointAddress("http://127.0.0.1:9090/ws/bravalia/security/authentication_authorization"));
            get_panel_home_menu_itemResponse menu = panel.get_panel_home_menu_item(new get_panel_home_menu_itemRequest());
            Assert.Equal("SUCCESS", menu.result);
            // A missing main area counts as no tiles. Only WIZARD items are kept, in the order the
            // device returns them, which the first test expects to match the order in which
            // workflows were created.
            return (menu.information.main_functionality_area ?? new HOME_MENU_MAIN_FUNCTIONALITY_AREA_ITEM_ENTRY[0]).Where(t => t.item_type == "WIZARD").Select(t => t.program_id).ToArray();
        }

        /// <summary>
        /// The home menu keeps a tile for each workflow sent and loses those of deleted ones;
        /// workflows are found by name and id (L3), and an update keeps the passwords it leaves out.
        /// </summary>
        [Fact]
        public void HomeMenuTilesSearchAndUpdateOnTheDevice()
        {
            using (new Device("se", Model, User, Password))
            {
                SESoapController controller = Controller(User, Password);
                Assert.True(controller.InitProc());
                WorkflowSettingsValue sent = Workflow("Invoices", "wf-pass");
                // SetWorkflowData returns the workflow id the device assigned, which is later used
                // for lookups, updates and deletes.
                int id = controller.SetWorkflowData(sent);
                int other = controller.SetWorkflowData(Workflow("Receipts", ""));
                Assert.Equal(new[] { id, other }, HomeMenuTiles());
                // A name search returns a list, and only "Receipts" should match.
                Assert.Equal(new[] { other }, controller.SearchWorkflowByName("Receipts").Select(w => w.WorkflowNumber));
                Assert.Equal("Invoices", controller.SearchWorkflowById(id).WorkflowName);

                // Setting the number makes the update replace workflow id rather than add a new
                // one.
                sent.WorkflowNumber = id;
                sent.WorkflowName = "Bills";
                sent.ImageModeData = WorkflowSettingsValue.ImageMode.BlackAndWhite;
                WorkflowSettingsValue.BlackAndWhite mono = new WorkflowSettingsValue.BlackAndWhite();
                mono.fileType = WorkflowSettingsValue.FileType.TIFF;
                mono.originalImage = WorkflowSettingsValue.OriginalImage.TEXT;
                sent.BlackAndWhiteData = mono;
                // An empty colour block replaces the old PDF colour settings now that the image
                // mode is black and white.
                sent.ColorGrayscaleData = new WorkflowSettingsValue.ColorGrayscale();
                // With both flags off the update carries no passwords. AssertSame still expects
                // "wf-pass" as SharePassword, which shows the stored passwords were kept.
                sent.WorkflowPasswordSpecified = sent.LoginUserPasswordSpecified = false;
                // The second argument is the workflow's current password, which the device
                // requires to change it.
                controller.UpdateWorkflowData(sent, "wf-pass");
                AssertSame(sent, controller.GetWorkflowDetailData(id, "wf-pass"));

                controller.DeleteWorkflowData(id, "wf-pass");
                Assert.Equal(new[] { other }, HomeMenuTiles());
                // After deleting all workflows no wizard tile is left on the home menu.
                controller.DeleteAllWorkflowData();
                Assert.Empty(HomeMenuTiles());
            }
        }

        /// <summary>An unknown user and a wrong workflow password; the other refusals are shown through the dialog.</summary>
        [Fact]
        public void RefusedLoginsAndWorkflowsReachTheCallerAsResultCodes()
        {
            using (new Device("se", Model, User, Password))
            {
                // An unknown user fails at InitProc, and the device's result code reaches the
                // caller in the exception's ResultCode.
                Assert.Equal("INVALID_USERID_ERROR", Assert.Throws<SoapControllerException>(() => Controller("nobody", Password).InitProc()).ResultCode);

                SESoapController controller = Controller(User, Password);
                Assert.True(controller.InitProc());
                int id = controller.SetWorkflowData(Workflow("Invoices", "wf-pass"));
                // A wrong workflow password surfaces as the result code "INDIVIDUAL_ERROR".
                Assert.Equal("INDIVIDUAL_ERROR", Assert.Throws<SoapControllerException>(() => controller.GetWorkflowDetailData(id, "wrong")).ResultCode);
            }
        }
    }
}
