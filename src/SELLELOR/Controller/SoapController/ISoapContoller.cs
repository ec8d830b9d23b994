/*
 * Declares what a SOAP controller exposes: setup, service and user queries, login and logout,
 * device settings, and adding, reading, updating, deleting, counting and searching workflow
 * settings. Two queries return their result through ref parameters rather than a return value, so
 * the caller's variable must already be assigned before the call.
 */
using System.Collections.Generic;

using SELLELOR.Controller.SoapController.ValueObject;
using SELLELOR.Data.DeviceInfoData.ValueObject;

namespace SELLELOR.Controller.SoapController
{
    public interface ISoapContoller
    {
        #region SearchControlメソッド

        bool InitProc();

        ServiceInformation GetServiceInformation();

        /// <summary>
        /// The ref parameter must be a definitely assigned variable; the result comes back in that
        /// same variable.
        /// </summary>
        void GetAuthStatus(ref AuthenticationStatus o_Auth);

        bool Login(UserInfo userInfo, AuthenticationStatus authStatus, string information);

        bool Logout();

        void GetUserInfomation(ref UserInformation o_UserInfo);
		
		List<WorkflowSettingsValue> GetWorkflowList();
		
		WorkflowSettingsValue GetWorkflowDetailData(int id, string password);
		
		int SetWorkflowData(WorkflowSettingsValue data);
		
		/// <summary>
		/// The password is passed apart from the data object, alongside the new values.
		/// </summary>
		void UpdateWorkflowData(WorkflowSettingsValue data, string sOriginalPassword);
		
		void DeleteWorkflowData(int id, string password);
		
		void DeleteAllWorkflowData();
		
		bool SetDeviceInfoData(DeviceSettingsValue deviceSettingsValue);

        int GetWorkflowCount();

        List<WorkflowSettingsValue> SearchWorkflowByName(string sName);

        WorkflowSettingsValue SearchWorkflowById(int nID);
        #endregion
    }
}
