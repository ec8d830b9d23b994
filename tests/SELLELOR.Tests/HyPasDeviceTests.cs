using System.Collections.Generic;
using System.Linq;
using SELLELOR.Controller.SoapController;
using SELLELOR.Controller.SoapController.Exceptions;
using SELLELOR.Controller.SoapController.ValueObject;
using SELLELOR.Data.DeviceInfoData.ValueObject;
using Xunit;

namespace SELLELOR.Tests
{
    /// <summary>
    /// Jobs G6 (device side) and L3: HPSoapController against the HyPAS stand-in on 127.0.0.1:8080.
    /// </summary>
    public class HyPasDeviceTests
    {
        const string Model = "MFP-4000";

        /// <summary>The controller as the front-panel dialog makes it for a HyPAS device.</summary>
        static HPSoapController Controller(string password)
        {
            DeviceSettingsValue device = new DeviceSettingsValue();
            device.IPAddress = "127.0.0.1";
            device.BaseModelName = Model;
            device.CommunicationMethod = DeviceSettingsValue.COMMUNICATION_METHOD.Http;
            DeviceSettingsValue.CommunicationSettings login = new DeviceSettingsValue.CommunicationSettings();
            login.strUserName = "Admin";
            login.strPassword = password;
            login.authtype = DeviceSettingsValue.AUTHENTICATION_TYPE.Local;
            device.CommunicationData = login;
            return new HPSoapController(device, 8080);
        }

        static WorkflowSettingsValue Workflow(string name)
        {
            WorkflowSettingsValue value = new WorkflowSettingsValue();
            value.WorkflowName = name;
            value.OwnerName = "Admin";
            value.PublicityData = WorkflowSettingsValue.Publicity.Published;
            value.SharePassword = "wf-pass";
            value.IPAddress = "fileserver";
            value.ShareFolder = @"scans\" + name;
            value.LoginUserName = "scanner";
            value.LoginPassword = "smb-pass";
            WorkflowSettingsValue.WorkflowData select = new WorkflowSettingsValue.WorkflowData();
            select.indexCategory = WorkflowSettingsValue.IndexCategory.ItemSelection;
            select.sItemName = "Department";
            select.sInstructionMessage = "Pick one";
            select.bMultipleSelected = WorkflowSettingsValue.OnOff.Off;
            select.bMustSelect = WorkflowSettingsValue.OnOff.On;
            select.bNewItem = WorkflowSettingsValue.OnOff.Off;
            select.itemDataList = new List<string> { "Sales", "Support" };
            value.WorkFlowList = new List<WorkflowSettingsValue.WorkflowData> { select };
            foreach (WorkflowSettingsValue.IndexCategory category in new[] { WorkflowSettingsValue.IndexCategory.EnterComment,
                WorkflowSettingsValue.IndexCategory.EnterNumber, WorkflowSettingsValue.IndexCategory.SettingDataAndTime })
            {
                WorkflowSettingsValue.WorkflowData item = new WorkflowSettingsValue.WorkflowData();
                item.indexCategory = category;
                item.sItemName = category.ToString();
                value.WorkFlowList.Add(item);
            }
            value.ImageModeData = WorkflowSettingsValue.ImageMode.FullColor;
            WorkflowSettingsValue.CommonSettings common = new WorkflowSettingsValue.CommonSettings();
            common.resolution = WorkflowSettingsValue.Resolution.Resolution300X300;
            common.bOutputPerPage = WorkflowSettingsValue.OnOff.On;
            common.sFileName = "scan";
            common.bContinueScan = WorkflowSettingsValue.OnOff.Off;
            common.originalSize = WorkflowSettingsValue.OriginalSize._8_5_X_13_5;
            common.originalOrientation = WorkflowSettingsValue.OriginalOrientation.TopEdgeLeft;
            common.duplexMode = WorkflowSettingsValue.DuplexMode.Duplex;
            common.exposureLevel = WorkflowSettingsValue.ExposureLevel.POSITIVE_1_5;
            common.sendingSize = WorkflowSettingsValue.SendingSize._16K;
            value.CommonSettingsData = common;
            WorkflowSettingsValue.BlackAndWhite blackAndWhite = new WorkflowSettingsValue.BlackAndWhite();
            blackAndWhite.fileType = WorkflowSettingsValue.FileType.HIGHCOMPRESSEDPDF;
            blackAndWhite.originalImage = WorkflowSettingsValue.OriginalImage.TEXT;
            value.BlackAndWhiteData = blackAndWhite;
            WorkflowSettingsValue.ColorGrayscale color = new WorkflowSettingsValue.ColorGrayscale();
            color.fileType = WorkflowSettingsValue.FileType.PDF;
            color.jpegImage = WorkflowSettingsValue.JpegImage.POSITIVE_3;
            color.originalImage = WorkflowSettingsValue.OriginalImage.TEXT_AND_PHOTO;
            value.ColorGrayscaleData = color;
            return value;
        }

        /// <summary>Every setting of a workflow, to compare what was sent with what is read back.</summary>
        static string Settings(WorkflowSettingsValue v)
        {
            WorkflowSettingsValue.CommonSettings c = v.CommonSettingsData;
            return string.Join(" | ", new object[] { v.WorkflowNumber, v.WorkflowName, v.OwnerName, v.OwnerTypeData, v.PublicityData,
                v.SharePassword, v.IPAddress, v.ShareFolder, v.LoginUserName, v.LoginPassword, v.ImageModeData,
                c.resolution, c.bOutputPerPage, c.sFileName, c.bContinueScan, c.originalSize, c.originalOrientation, c.duplexMode,
                c.exposureLevel, c.sendingSize, v.BlackAndWhiteData.fileType, v.BlackAndWhiteData.originalImage,
                v.ColorGrayscaleData.fileType, v.ColorGrayscaleData.jpegImage, v.ColorGrayscaleData.originalImage, v.ColorGrayscaleData.highCompressPDF }
                .Concat(v.WorkFlowList.Select(d => string.Join(",", d.indexCategory, d.sItemName, d.sInstructionMessage,
                    d.bMultipleSelected, d.bMustSelect, d.bNewItem, string.Join("/", d.itemDataList ?? new List<string>())))));
        }

        [Fact]
        public void G6_L3_WorkflowsOnAHyPasDevice()
        {
            using (new Device("hypas", Model, "Admin", "secret"))
            {
                HPSoapController controller = Controller("secret");
                Assert.True(controller.InitProc());
                Assert.Equal(Model, controller.GetServiceInformation().sModelName);
                AuthenticationStatus status = AuthenticationStatus.OFF;
                controller.GetAuthStatus(ref status);
                Assert.Equal(AuthenticationStatus.LOCAL, status);
                UserInformation user = new UserInformation();
                controller.GetUserInfomation(ref user);
                Assert.Equal("Admin", user.sUserName);
                Assert.Equal(AccessLevel.Admin, user.accessLevel);

                WorkflowSettingsValue invoices = Workflow("Invoices");
                invoices.WorkflowNumber = controller.SetWorkflowData(invoices);
                int orders = controller.SetWorkflowData(Workflow("Orders"));
                Assert.Equal(2, controller.GetWorkflowCount());
                Assert.Equal(Settings(invoices), Settings(controller.GetWorkflowDetailData(invoices.WorkflowNumber, "wf-pass")));

                List<WorkflowSettingsValue> list = controller.GetWorkflowList();
                Assert.Equal(new[] { "Invoices", "Orders" }, list.Select(w => w.WorkflowName));
                Assert.Equal(WorkflowSettingsValue.AccessPermission.Password, list[0].AccessPermissionData);
                Assert.Equal(orders, controller.SearchWorkflowByName("Orders").Single().WorkflowNumber);
                Assert.Equal("Invoices", controller.SearchWorkflowById(invoices.WorkflowNumber).WorkflowName);

                // An update that leaves the SMB password out keeps the one the device has.
                invoices.WorkflowName = "Bills";
                invoices.SharePassword = "new-pass";
                invoices.WorkflowPasswordSpecified = true;
                controller.UpdateWorkflowData(invoices, "wf-pass");
                Assert.Equal(Settings(invoices), Settings(controller.GetWorkflowDetailData(invoices.WorkflowNumber, "new-pass")));

                controller.DeleteWorkflowData(orders, "wf-pass");
                Assert.Equal("Bills", controller.GetWorkflowList().Single().WorkflowName);
                controller.DeleteAllWorkflowData();
                Assert.Equal(0, controller.GetWorkflowCount());
                Assert.True(controller.Logout());
            }
        }

        [Fact]
        public void G6_WrongPasswordsAreRefused()
        {
            using (new Device("hypas", Model, "Admin", "secret"))
            {
                SoapControllerException login = Assert.Throws<SoapControllerException>(() => Controller("wrong").InitProc());
                Assert.Equal("INVALID_PASSWORD_ERROR", login.ResultCode);

                HPSoapController controller = Controller("secret");
                Assert.True(controller.InitProc());
                int id = controller.SetWorkflowData(Workflow("Invoices"));
                Assert.Equal("DIFFERENT_PASSWORD", Assert.Throws<SoapControllerException>(() => controller.GetWorkflowDetailData(id, "wrong")).ResultCode);
                Assert.Equal("DIFFERENT_PASSWORD", Assert.Throws<SoapControllerException>(() => controller.DeleteWorkflowData(id, "wrong")).ResultCode);
                Assert.Equal(1, controller.GetWorkflowCount());
            }
        }

        [Fact]
        public void G6_AFullDeviceRefusesAWorkflow()
        {
            using (new Device("hypas", Model, "Admin", "secret"))
            {
                HPSoapController controller = Controller("secret");
                Assert.True(controller.InitProc());
                for (int i = 0; i < 100; i++)
                    controller.SetWorkflowData(Workflow("W" + i));
                SoapControllerException full = Assert.Throws<SoapControllerException>(() => controller.SetWorkflowData(Workflow("One too many")));
                Assert.Equal("MAXIMUM_INFORMATION_ERROR", full.ResultCode);
            }
        }
    }
}
