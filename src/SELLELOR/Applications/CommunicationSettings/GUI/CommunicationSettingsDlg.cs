/*
 * A modal dialog for one device's communication settings. The constructor loads the stored user
 * name, password, authentication type and communication method into the controls. OK checks the
 * user name against a pattern, and on success SetCommunicationData copies the controls back into
 * m_deviceValue and saves it through DeviceInfoData. The dialog closes only if that save succeeds,
 * because the OK handler takes its DialogResult from btn_Okay after the save. The TextChanged
 * handlers limit the user name to a Shift-JIS byte budget and strip U+0000 from the password while
 * the user types.
 */
using System;
using System.Resources;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Text;

namespace SELLELOR.Applications.CommunicationSettings.GUI
{
	/// <summary>
	/// Modal editor for one device's login name, password, authentication mode and
	/// secure-connection flag. It writes the changes back to the device record when OK is pressed.
	/// </summary>
	public class CommunicationSettingsDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared logger for every Debug and Error call in this dialog, including the help failure
        /// log.
        /// </summary>
        internal static ILog logger = LogManager.GetLogger("SELLELOR.log");
		/// <summary>
		/// String table for the error texts, the validation message and the help_path used by
		/// showHELP. The table is loaded from this assembly.
		/// </summary>
		public static System.Resources.ResourceManager resmgr
			= new ResourceManager
				("SELLELOR.Applications.CommunicationSettings.Resources.StringResources",
				Assembly.GetExecutingAssembly());

		/// <summary>
		/// The record being edited. SetCommunicationData overwrites its CommunicationData and
		/// CommunicationMethod and passes it to UpdateDeviceInfoData. It is public, so code outside
		/// the form can read it.
		/// </summary>
		public SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue m_deviceValue;
		private System.Windows.Forms.TextBox textBox_username;
		private System.Windows.Forms.Label label_username;
		private System.Windows.Forms.Label label_pwd;
		private System.Windows.Forms.TextBox textBox_pwd;
		private System.Windows.Forms.GroupBox groupBox_authModeSwitch;
		private System.Windows.Forms.RadioButton radioButton_UserSettingOnTheDevice;
		private System.Windows.Forms.RadioButton radioButton_UserLocalAuthentication;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Button btn_Okay;
		private bool error = false;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Label label_enter;
        private System.Windows.Forms.CheckBox checkBox_SSLSettings;
		private System.Windows.Forms.Label label_sps;
		private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblLockoutMessage;
        private System.Windows.Forms.FlowLayoutPanel flpLockoutMessage;
        
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Builds the controls, widens the form to fit its title, swaps in the custom error
		/// provider and then fills the controls from deviceSetingsValue.
		/// </summary>
		public CommunicationSettingsDlg(SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue deviceSetingsValue)
		{
			try
			{
				logger.Debug("CommunicationSettingsDlg : CommunicationSettingsDlg() was called...");

				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
                // Must run after InitializeComponent, because it measures this.Text and resizes
                // controls that only exist once the resources are applied.
                Resize_Dialog();
                this.errorProvider1.RightToLeft = this.RightToLeftLayout;
                this.errorProvider1 = new SELLELOR.Applications.MainDialog.CustomErrorProvider(components);
                // The replacement provider is bound to this form so SetError can place its icon
                // next to label_username.
                this.errorProvider1.ContainerControl = this;
				m_deviceValue = new SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue();
				m_deviceValue = deviceSetingsValue;

				// The stored user name and password are shown as they are. Typing into them fires
				// the TextChanged handlers, which may trim them.
				this.textBox_username.Text = deviceSetingsValue.CommunicationData.strUserName;
				this.textBox_pwd.Text = deviceSetingsValue.CommunicationData.strPassword;
                // The record gets a BaseModelName here, falling back to ModelName when none was
                // stored.
                if (m_deviceValue.BaseModelName == null)
                {
                    m_deviceValue.BaseModelName = m_deviceValue.ModelName;
                }

				// Only TYPE_LOGIN selects local authentication. Every other stored type shows the
				// device-settings option.
				switch(deviceSetingsValue.CommunicationData.authtype)
				{
					case (SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.AUTHENTICATION_TYPE.TYPE_LOGIN):
						this.radioButton_UserLocalAuthentication.Checked = true;
						break;
					default:
						this.radioButton_UserSettingOnTheDevice.Checked = true;
                        break;
				}
                // Only SECURE ticks the box. Saving writes NORMAL for an unticked box, so any
                // other stored method becomes NORMAL on OK.
                switch (m_deviceValue.CommunicationMethod)
                {
                    case (SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.COMMUNICATION_METHOD.SECURE):
                        this.checkBox_SSLSettings.Checked = true;
                        break;
                    default:
                        this.checkBox_SSLSettings.Checked = false;
                        break;
                }

				logger.Debug("CommunicationSettingsDlg : CommunicationSettingsDlg() Finish");
			}
			catch(Exception ex)
			{
				// Construction errors are logged and reported, and the dialog still opens with
				// whatever fields were loaded before the failure.
				logger.Error("CommunicationSettingsDlg : CommunicationSettingsDlg(): IPAddress = " + m_deviceValue.IPAddress
					+ "ModelName = " + m_deviceValue.ModelName + "ex.message = " + ex.Message);
				// Uses the same generic message as a failed save, so the user cannot tell a load
				// failure from other errors.
				MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text,
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

		}
		/// <summary>
		/// 通信設定データ格納クラスに画面データを格納し、データベースにアップデートを行う
		/// </summary>
		private void SetCommunicationData()
		{
			// A fresh CommunicationSettings is built from the controls, so members of the old
			// CommunicationData not set here take the defaults of a new value.
			try
			{
				logger.Debug("CommunicationSettingsDlg : SetCommunicationData() was called...");
                SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.CommunicationSettings data;
				data = new SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.CommunicationSettings();
				data.strUserName = this.textBox_username.Text;
				data.strPassword = this.textBox_pwd.Text;
                // If neither option is checked, authtype keeps the default of a new
                // CommunicationSettings.
                if (this.radioButton_UserLocalAuthentication.Checked)
                {
                    data.authtype = SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.AUTHENTICATION_TYPE.TYPE_LOGIN;
                }
                else if (this.radioButton_UserSettingOnTheDevice.Checked)
				{
					data.authtype = SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.AUTHENTICATION_TYPE.TYPE_SNMP;
				}

				// The record is changed in memory before the save is attempted. If the save fails,
				// m_deviceValue still holds the new values.
				m_deviceValue.CommunicationData = data;
                if (checkBox_SSLSettings.Checked)
                    m_deviceValue.CommunicationMethod = SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.COMMUNICATION_METHOD.SECURE;
                else
                    m_deviceValue.CommunicationMethod = SELLELOR.Data.DeviceInfoData.ValueObject.DeviceSettingsValue.COMMUNICATION_METHOD.NORMAL;

				// A new data-access object is created for each save. The result of
				// UpdateDeviceInfoData alone decides success.
				SELLELOR.Data.DeviceInfoData.DeviceInfoData  DeviceInfoData = new SELLELOR.Data.DeviceInfoData.DeviceInfoData();
				
				//
				// tagDEVICE_SETTINGS_VALUE();変数の社内アップデート
				//
                if (!DeviceInfoData.UpdateDeviceInfoData(m_deviceValue))
				{
					logger.Error("CommunicationSettingsDlg : SetCommunicationData(): IPAddress = " + m_deviceValue.IPAddress
						+ "ModelName = " + m_deviceValue.ModelName);
					MessageBox.Show(this, resmgr.GetString("exc_cannot_access_data"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // None keeps the dialog open. button_OK_Click copies this value to the form.
                    btn_Okay.DialogResult = DialogResult.None;
					return;
				}
                // Only this path lets button_OK_Click close the form with OK.
                btn_Okay.DialogResult = DialogResult.OK;

				logger.Debug("CommunicationSettingsDlg : CommunicationSettingsDlg() Finish");
				
			}
			catch(Exception ex)
			{
				// An exception here skips the DialogResult assignments above, and the user only
				// sees the generic message.
				logger.Error("CommunicationSettingsDlg : SetCommunicationData(): IPAddress = " + m_deviceValue.IPAddress
					+ "ModelName = " + m_deviceValue.ModelName + "ex.message = " + ex.Message);
				MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"), this.Text,
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

		}

        #region イベント処理

		//
		// OKボタン押下
		//
		private void button_OK_Click(object sender, System.EventArgs e)
		{
            // The name part takes 0 to 64 characters. It may be followed by at most one "@" and up
            // to 256 printable ASCII characters. An empty name skips the check entirely.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^[\u0001-\u0009\u000B-\u003F\u0041-\u07FF\u0001-\uFFFF]{0,64}(@[\x20-\x3F\x40-\x7E]{0,256}){0,1}$");
            // The text is lowercased before matching, so letter case never affects acceptance.
            System.Text.RegularExpressions.Match match = regex.Match(this.textBox_username.Text.ToLower());
            // A non-matching name shows the error and keeps the form open, and nothing is saved.
            this.error = false;
            if (!match.Success && textBox_username.Text != String.Empty)
            {
                // Mono's ErrorProvider needs a positive rate to show an error; NeverBlink keeps
                // the icon still.
                errorProvider1.BlinkRate = 250;
                errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
                errorProvider1.SetError(this.label_username, resmgr.GetString("IDS_Input_value"));
                // Setting None overrides any result the click would otherwise produce, so the form
                // does not close.
                this.DialogResult = DialogResult.None;
            }
            else
            {
                this.error = false;
                errorProvider1.SetError(this.label_username, "");
                // Reset before saving, so a failed or throwing SetCommunicationData leaves None
                // and the dialog stays open. Only the success path sets OK.
                btn_Okay.DialogResult = DialogResult.None;
                SetCommunicationData();
                // Copies the outcome of SetCommunicationData to the form, which closes the dialog
                // only when it is OK.
                this.DialogResult = btn_Okay.DialogResult;
            }
		}

		//
		// ユーザー名入力チェック処理
		//
        private void textBox_UserName_Validated(object sender, System.EventArgs e)
		{
		}

		//
		// ユーザー名入力チェック処理 (サロゲートペア対応）
		//
		private void textBox_UserName_TextChanged(object sender, System.EventArgs e)
		{
            ((TextBox)sender).TextChanged -= new System.EventHandler(this.textBox_UserName_TextChanged);
            // Shift-JIS encodes ASCII in one byte and kana or kanji in two. With 200 kanji (400
            // bytes) and the caret at the end, the loop removes the last 8 kanji, leaving 192 (384
            // bytes).
            System.Text.Encoding enc1 = System.Text.Encoding.GetEncoding("shift-jis");
            // Shift-JIS byte count, not character count, limits the name to 385 bytes. Each pass
            // removes the character just before the caret. If the caret is at the start, the first
            // character is removed instead.
            while (385 < enc1.GetByteCount(((TextBox)sender).Text))
            {
                // The handler detaches itself before this loop because each Text assignment below
                // raises TextChanged again. It reattaches after the loop.
                int pos = ((TextBox)sender).SelectionStart - 1;
                if (pos < 0)
                {
                    pos = 0;
                }

                ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(pos, 1);

                ((TextBox)sender).SelectionStart = pos;
            }
            ((TextBox)sender).TextChanged += new System.EventHandler(this.textBox_UserName_TextChanged);
		}

		//
		// ヘルプボタン押下 on Message
		//
		private void button_Help_Click(object sender,	System.EventArgs e)
		{
			// Opens the same help topic as F1 and the title-bar help button.
			this.showHELP();
		}

		//
        // F1押下
		//
		private void CommunicationSettingsDlg_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set in InitializeComponent, so F1 reaches the form even while a child
			// control has focus.
			if(e.KeyCode == Keys.F1)
			{
				// Opens the same help topic as the help buttons.
				this.showHELP();	
			}
		}

        //
        // メソッド　ヘルプ表示
        //
        private void showHELP()
        {
            try
            {
                // BaseDirectory normally ends with a separator, so the resource value is appended
                // as a relative path.
                String helpPath = AppDomain.CurrentDomain.BaseDirectory + resmgr.GetString("help_path");
                // A new, never-shown Form serves as the owner control that Help.ShowHelp requires.
                Control help = new Form();
                // The topic is a fixed page inside the file named by the help_path resource,
                // relative to the application base directory.
                Help.ShowHelp(help, helpPath, HelpNavigator.Topic, "107758.html");
            }
            catch (Exception ex)
            {
                // Help failures are only logged, and the user sees no message.
                logger.Error("MainList: button_Help_Click : ex = " + ex.Message);
            }
        }
        //
		// パスワード
		//
		private void textBox_Password_TextChanged(object sender, System.EventArgs e)
		{
            // Each UTF-16 unit is tested on its own, so surrogate halves pass and only U+0000 is
            // stripped.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^[\u0001-\uFFFF]*$");
            // TextLength is read on each pass, so the bound shrinks as characters are removed.
            // Each Text assignment inside the loop raises this handler again.
            for(int i = 0; i < ((TextBox)sender).TextLength; i++)
            {
                if(!regex.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }
            
		}
		//
		//ヘルプボタン押下
		//
		private void helpButton_Click(object sender, CancelEventArgs e)
		{
			// The title-bar help button is enabled by HelpButton = true in InitializeComponent.
			this.showHELP();
		}

		private void radioButton_UserLocalAuthentication_CheckedChanged(object sender, System.EventArgs e)
		{

		}
		#endregion
		/// <summary>
		/// ダイアログ幅を調整する
		/// </summary>
		private void Resize_Dialog()
		{
			// Measures the title with the default system font on a screen graphics context, which
			// is disposed right after the measurement.
			SizeF sizef;
			using(Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
			{
				sizef = graphics.MeasureString(this.Text, SystemFonts.DefaultFont);
			}
			// The dialog is widened only when the title plus a 150 px margin exceeds the client
			// width. For a 300 px title and a 400 px client, 400 - 150 = 250 < 300, so Width
			// becomes 450. OK then moves to x = 274 and Cancel to x = 355.
			if(this.ClientSize.Width - 150 < sizef.Width)
			{
				this.Width = (int)sizef.Width + 150;
				label3.Width = this.Width;
				// The text boxes and the group box keep a 30 px margin from the new form width.
				textBox_username.Width = this.Width - 30;
				textBox_pwd.Width = this.Width - 30;
				this.groupBox_authModeSwitch.Width = this.Width - 30;
				btn_Okay.Location = new Point(this.Width - 176, btn_Okay.Location.Y);
				btn_Cancel.Location = new Point(this.Width - 95, btn_Cancel.Location.Y);
			}
		}
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// components holds the ErrorProvider that was created with it, so it is disposed here
			// together with the form.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base Form disposes its child controls and the window handle.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationSettingsDlg));
			this.textBox_username = new System.Windows.Forms.TextBox();
			this.label_username = new System.Windows.Forms.Label();
			this.label_pwd = new System.Windows.Forms.Label();
			this.textBox_pwd = new System.Windows.Forms.TextBox();
			this.groupBox_authModeSwitch = new System.Windows.Forms.GroupBox();
			this.radioButton_UserSettingOnTheDevice = new System.Windows.Forms.RadioButton();
			this.radioButton_UserLocalAuthentication = new System.Windows.Forms.RadioButton();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.btn_Okay = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.label_enter = new System.Windows.Forms.Label();
			this.label_sps = new System.Windows.Forms.Label();
			this.checkBox_SSLSettings = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
            this.lblLockoutMessage = new System.Windows.Forms.Label();
            this.flpLockoutMessage = new System.Windows.Forms.FlowLayoutPanel();
			this.groupBox_authModeSwitch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.flpLockoutMessage.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBox_username
			// 
			resources.ApplyResources(this.textBox_username, "textBox_username");
			this.textBox_username.Name = "textBox_username";
			this.textBox_username.TextChanged += new System.EventHandler(this.textBox_UserName_TextChanged);
            this.textBox_username.Validated += new System.EventHandler(this.textBox_UserName_Validated);
			// 
			// label_username
			// 
			resources.ApplyResources(this.label_username, "label_username");
			this.label_username.Name = "label_username";
			// 
			// label_pwd
			// 
			resources.ApplyResources(this.label_pwd, "label_pwd");
			this.label_pwd.Name = "label_pwd";
			// 
			// textBox_pwd
			// 
			resources.ApplyResources(this.textBox_pwd, "textBox_pwd");
			this.textBox_pwd.Name = "textBox_pwd";
			this.textBox_pwd.TextChanged += new System.EventHandler(this.textBox_Password_TextChanged);
			// 
			// groupBox_authModeSwitch
			// 
			this.groupBox_authModeSwitch.Controls.Add(this.radioButton_UserSettingOnTheDevice);
			this.groupBox_authModeSwitch.Controls.Add(this.radioButton_UserLocalAuthentication);
			resources.ApplyResources(this.groupBox_authModeSwitch, "groupBox_authModeSwitch");
			this.groupBox_authModeSwitch.Name = "groupBox_authModeSwitch";
			this.groupBox_authModeSwitch.TabStop = false;
			// 
			// radioButton_UserSettingOnTheDevice
			// 
			resources.ApplyResources(this.radioButton_UserSettingOnTheDevice, "radioButton_UserSettingOnTheDevice");
			this.radioButton_UserSettingOnTheDevice.Name = "radioButton_UserSettingOnTheDevice";
			this.radioButton_UserSettingOnTheDevice.UseVisualStyleBackColor = true;
			// 
			// radioButton_UserLocalAuthentication
			// 
			resources.ApplyResources(this.radioButton_UserLocalAuthentication, "radioButton_UserLocalAuthentication");
			this.radioButton_UserLocalAuthentication.Checked = true;
			this.radioButton_UserLocalAuthentication.Name = "radioButton_UserLocalAuthentication";
			this.radioButton_UserLocalAuthentication.TabStop = true;
			this.radioButton_UserLocalAuthentication.UseVisualStyleBackColor = true;
			this.radioButton_UserLocalAuthentication.CheckedChanged += new System.EventHandler(this.radioButton_UserLocalAuthentication_CheckedChanged);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			// 
			// btn_Okay
			// 
			resources.ApplyResources(this.btn_Okay, "btn_Okay");
			this.btn_Okay.Name = "btn_Okay";
			this.btn_Okay.UseVisualStyleBackColor = true;
			this.btn_Okay.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// label_enter
			// 
			resources.ApplyResources(this.label_enter, "label_enter");
			this.label_enter.Name = "label_enter";
			// 
			// label_sps
			// 
			resources.ApplyResources(this.label_sps, "label_sps");
			this.label_sps.Name = "label_sps";
			// 
			// checkBox_SSLSettings
			// 
			resources.ApplyResources(this.checkBox_SSLSettings, "checkBox_SSLSettings");
			this.checkBox_SSLSettings.Name = "checkBox_SSLSettings";
			this.checkBox_SSLSettings.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			//
            // lblLockoutMessage
			// 
            resources.ApplyResources(this.lblLockoutMessage, "lblLockoutMessage");
            this.lblLockoutMessage.Name = "lblLockoutMessage";
			//
            // flpLockoutMessage
			// 
            resources.ApplyResources(this.flpLockoutMessage, "flpLockoutMessage");
            this.flpLockoutMessage.Controls.Add(this.lblLockoutMessage);
            this.flpLockoutMessage.Name = "flpLockoutMessage";
			// 
			// CommunicationSettingsDlg
			// 
			this.AcceptButton = this.btn_Okay;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btn_Cancel;
            this.Controls.Add(this.flpLockoutMessage);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.checkBox_SSLSettings);
			this.Controls.Add(this.label_sps);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_Okay);
			this.Controls.Add(this.groupBox_authModeSwitch);
			this.Controls.Add(this.label_pwd);
			this.Controls.Add(this.textBox_pwd);
			this.Controls.Add(this.label_enter);
			this.Controls.Add(this.label_username);
			this.Controls.Add(this.textBox_username);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CommunicationSettingsDlg";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.helpButton_Click);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CommunicationSettingsDlg_KeyDown);
			this.groupBox_authModeSwitch.ResumeLayout(false);
			this.groupBox_authModeSwitch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.flpLockoutMessage.ResumeLayout(false);
			this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
        #endregion
    }
}
