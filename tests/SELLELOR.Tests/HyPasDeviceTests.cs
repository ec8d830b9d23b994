using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using SELLELOR.Controller.SoapController;
using SELLELOR.Controller.SoapController.ValueObject;
using SELLELOR.Data.DeviceInfoData.ValueObject;
using Xunit;

namespace SELLELOR.Tests
{
    /// <summary>
    /// Job L3: HPSoapController against the HyPAS stand-in on 127.0.0.1:8080.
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
            // The first control is an item selection with two items: single choice, a choice
            // required, and no new items allowed.
            WorkflowSettingsValue.WorkflowData select = new WorkflowSettingsValue.WorkflowData();
            select.indexCategory = WorkflowSettingsValue.IndexCategory.ItemSelection;
            select.sItemName = "Department";
            select.sInstructionMessage = "Pick one";
            select.bMultipleSelected = WorkflowSettingsValue.OnOff.Off;
            select.bMustSelect = WorkflowSettingsValue.OnOff.On;
            select.bNewItem = WorkflowSettingsValue.OnOff.Off;
            select.itemDataList = new List<string> { "Sales", "Support" };
            value.WorkFlowList = new List<WorkflowSettingsValue.WorkflowData> { select };
            // Adds a comment, a number and a date control after the selection, so the workflow
            // carries four controls.
            foreach (WorkflowSettingsValue.IndexCategory category in new[] { WorkflowSettingsValue.IndexCategory.EnterComment,
                WorkflowSettingsValue.IndexCategory.EnterNumber, WorkflowSettingsValue.IndexCategory.SettingDataAndTime })
            {
                WorkflowSettingsValue.WorkflowData item = new WorkflowSettingsValue.WorkflowData();
                item.indexCategory = category;
                // Each of these controls is named by its category's enum name, for example
                // EnterComment.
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

        [Fact]
        public void L3_WorkflowsAreFoundByNameAndIdOnAHyPasDevice()
        {
            using (new Device("hypas", Model, "Admin", "secret"))
            {
                HPSoapController controller = Controller("secret");
                Assert.True(controller.InitProc());
                // SetWorkflowData returns the number the device gave the workflow; the assertions
                // below check it against the search results.
                int invoices = controller.SetWorkflowData(Workflow("Invoices"));
                int orders = controller.SetWorkflowData(Workflow("Orders"));
                // Single throws unless exactly one workflow matches, so a search for Orders must
                // not also return Invoices.
                Assert.Equal(orders, controller.SearchWorkflowByName("Orders").Single().WorkflowNumber);
                Assert.Equal("Invoices", controller.SearchWorkflowById(invoices).WorkflowName);
            }
        }

        /// <summary>
        /// A refused log-in, and a device that answers with a SOAP fault that has no subcode, make
        /// InitProc return false.
        /// </summary>
        [Fact]
        public void RefusedLoginAndAFaultWithNoSubcodeFailTheInit()
        {
            using (new Device("hypas", Model, "Admin", "secret"))
                Assert.False(Controller("wrong").InitProc());

            HttpListener device = new HttpListener();
            device.Prefixes.Add("http://127.0.0.1:8080/");
            device.Start();
            // BeginGetContext is called once, so the listener answers only the first request that
            // InitProc sends.
            device.BeginGetContext(call =>
            {
                HttpListenerResponse response = device.EndGetContext(call).Response;
                // A SOAP 1.2 fault that has a Code with the Receiver value and a Reason, but no
                // Subcode element.
                byte[] fault = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://www.w3.org/2003/05/soap-envelope\"><s:Body><s:Fault>"
                    + "<s:Code><s:Value>s:Receiver</s:Value></s:Code><s:Reason><s:Text xml:lang=\"en\">busy</s:Text></s:Reason>"
                    + "</s:Fault></s:Body></s:Envelope>");
                // A 500 status, together with the SOAP content type, is how SOAP 1.2 over HTTP
                // returns a fault.
                response.StatusCode = 500;
                response.ContentType = "application/soap+xml; charset=utf-8";
                response.OutputStream.Write(fault, 0, fault.Length);
                response.Close();
            }, null);
            try
            {
                Assert.False(Controller("secret").InitProc());
            }
            finally
            {
                // Closing the listener in finally frees port 8080 even when the assertion fails.
                device.Close();
            }
        }
    }
}
