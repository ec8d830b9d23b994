/*
 * Builds twelve workflows that break every limit of the SE-TEST model and passes them, with that
 * target, to a DataConverter. The test then calls ConvertData and GenerateDataforSet in that
 * order. It reads the fitted list from lstWorkflowSettingsValue and checks, for each fitted
 * workflow, which workflows are kept, the cut lengths and counts, and the values that were
 * replaced.
 */
using System.Collections.Generic;
using System.Linq;
using SELLELOR.Controller.SoapController;
using SELLELOR.Controller.SoapController.ValueObject;
using SELLELOR.Data.DataConverter;
using SELLELOR.Data.DeviceInfoData.ValueObject;
using Xunit;

namespace SELLELOR.Tests
{
    /// <summary>
    /// Job L1: DataConverter fits a list of workflows to a target model, by the limits that
    /// conf\Devices.xml gives the model (SE-TEST: 10 workflows, 10 controls, 20 items of up to 32
    /// characters, passwords of up to 16).
    /// </summary>
    public class DataConverterTests
    {
        /// <summary>
        /// Each workflow it returns breaks the model's limits: a 20-character share password, a
        /// TIFF file type and an owner other than the target's login user.
        /// </summary>
        static WorkflowSettingsValue Workflow(int number, int controls)
        {
            WorkflowSettingsValue value = new WorkflowSettingsValue();
            value.WorkflowNumber = number;
            value.WorkflowName = "Scan " + number;
            value.OwnerName = "someone";
            // Twenty characters is four over the limit of 16, so the test expects
            // SharePassword.Length to be 16 afterwards.
            value.SharePassword = new string('p', 20);
            value.IPAddress = "[fe80::1]";
            value.ImageModeData = WorkflowSettingsValue.ImageMode.FullColor;
            WorkflowSettingsValue.ColorGrayscale color = new WorkflowSettingsValue.ColorGrayscale();
            color.fileType = WorkflowSettingsValue.FileType.TIFF;
            value.ColorGrayscaleData = color;
            value.WorkFlowList = new List<WorkflowSettingsValue.WorkflowData>();
            for (int i = 0; i < controls; i++)
            {
                WorkflowSettingsValue.WorkflowData control = new WorkflowSettingsValue.WorkflowData();
                // Only control 0 is an item selection, so the item-list asserts below read
                // WorkFlowList[0].
                control.indexCategory = i == 0 ? WorkflowSettingsValue.IndexCategory.ItemSelection : WorkflowSettingsValue.IndexCategory.EnterComment;
                control.sItemName = "Control " + i;
                // Set to Off here because the test expects bNewItem to come back On after fitting.
                control.bNewItem = WorkflowSettingsValue.OnOff.Off;
                if (i == 0)
                    control.itemDataList = Enumerable.Range(0, 25).Select(n => n + new string('i', 40)).ToList();
                value.WorkFlowList.Add(control);
            }
            return value;
        }

        [Fact]
        public void L1_FitsWorkflowsToTheLimitsOfTheTargetModel()
        {
            DeviceSettingsValue target = new DeviceSettingsValue();
            target.IPAddress = "127.0.0.1";
            target.BaseModelName = "SE-TEST";
            target.SupportType = DeviceSettingsValue.SUPPORT_TYPE.SE;
            DeviceSettingsValue.CommunicationSettings login = new DeviceSettingsValue.CommunicationSettings();
            login.strUserName = "admin";
            login.authtype = DeviceSettingsValue.AUTHENTICATION_TYPE.Local;
            // The login user name "admin" is the OwnerName that every fitted workflow is expected
            // to carry in place of "someone".
            target.CommunicationData = login;
            // Twelve workflows of twelve controls; the first has none and is left out.
            List<WorkflowSettingsValue> workflows = Enumerable.Range(1, 12).Select(n => Workflow(n, n == 1 ? 0 : 12)).ToList();

            DataConverter converter = new DataConverter(workflows, target, AuthenticationStatus.LOCAL);
            converter.ConvertData();
            converter.GenerateDataforSet();

            List<WorkflowSettingsValue> fitted = converter.lstWorkflowSettingsValue;
            // Eleven workflows, "Scan 2" to "Scan 12", remain after the empty one is dropped. The
            // ten-workflow limit keeps "Scan 2" to "Scan 11".
            Assert.Equal(Enumerable.Range(2, 10).Select(n => "Scan " + n), fitted.Select(w => w.WorkflowName));
            foreach (WorkflowSettingsValue w in fitted)
            {
                // Each fitted workflow is expected to have WorkflowNumber -1, 12 controls cut to
                // 10, a PDF file type and both password-specified flags set.
                Assert.Equal(new object[] { -1, 16, "admin", WorkflowSettingsValue.FileType.PDF, 10, 20, true, true },
                    new object[] { w.WorkflowNumber, w.SharePassword.Length, w.OwnerName, w.ColorGrayscaleData.fileType, w.WorkFlowList.Count,
                        w.WorkFlowList[0].itemDataList.Count, w.WorkflowPasswordSpecified, w.LoginUserPasswordSpecified });
                Assert.All(w.WorkFlowList[0].itemDataList, item => Assert.Equal(32, item.Length));
                Assert.Equal(WorkflowSettingsValue.OnOff.On, w.WorkFlowList[0].bNewItem);
                // A list with no display sheets gets them all.
                Assert.Equal(6, w.DisplaySheetList.Distinct().Count());
                Assert.DoesNotContain(WorkflowSettingsValue.DisplaySheet.NotSet, w.DisplaySheetList);
            }
        }
    }
}
