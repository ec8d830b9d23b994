/*
 * Checks whether the device account can log in by opening a SheetExtension SOAP session with the
 * given settings, then logging out again. Each known login failure code sets one of the form's
 * error flags and makes the method return false. Dispose releases the designer components before
 * the base form.
 */
using System.Windows.Forms;
using SELLELOR.Data.DeviceInfoData.ValueObject;

using SELLELOR.Controller.SoapController;
using SELLELOR.Controller.SoapController.Exceptions;

namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
    public partial class FrontPanelTemplateDlg : Form
    {
        /// <summary>
        /// SheetExtensionにログインしてユーザーの状態を確認する
        /// ログイン失敗時は該当するエラーフラグを設定する
        /// </summary>
        /// <param name="settingsValue">デバイス設定情報</param>
        /// <returns>
        /// パスワードロック　false
        /// パスワードポリシー不一致　false
        /// パスワード期限切れ　false
        /// ユーザー認証エラー　false
        /// 接続失敗　false
        /// それ以外　true
        /// </returns>
        private bool checkUserStatus(DeviceSettingsValue settingsValue)
        {
            // Declared before the try so that the finally block can log out whenever the
            // controller was built, including when InitProc throws after construction.
            ISoapContoller soapController = null;
            try
            {
                soapController = new SESoapController(settingsValue, nSheetExtensionPort);
                soapController.InitProc();
            }
            catch (SoapControllerException e)
            {
                logger.Error("FrontPanelTemplateDlg: checkUserStatus SheetExtention LoginError = " + e.ResultCode);
                // button_DeleteWorkflow_Click reads these flags after its worker finishes to pick
                // a single message. An invalid user ID and an invalid password both set
                // authenticationError.
                if (e.ResultCode == "ACCOUNT_LOCKOUT_ERROR")
                {
                    bPasswordLockError = true;
                    return false;
                }
                else if (e.ResultCode == "PASSWORD_POLICY_ERROR")
                {
                    bPasswordPolicyError = true;
                    return false;
                }
                else if (e.ResultCode == "PASSWORD_EXPIRED_ERROR")
                {
                    bPasswordExpiredError = true;
                    return false;
                }
                else if ((e.ResultCode == "INVALID_USERID_ERROR") || (e.ResultCode == "INVALID_PASSWORD_ERROR"))
                {
                    authenticationError = true;
                    return false;
                }
                else if (e.ResultCode == "INTERNAL_ERROR")
                {
                    bFailedToConnect = true;
                    return false;
                }
            }
            finally
            {
                // Because this runs in finally, logout follows both a successful login and a login
                // exception, but only when a user name is set.
                if (soapController != null && settingsValue.CommunicationData.strUserName != "")
                    soapController.Logout();
            }
            return true; //ログイン成功
        }

        /// <summary>
        /// Releases the unmanaged resources used by the form and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; a false call skips them
            // and goes straight to the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
