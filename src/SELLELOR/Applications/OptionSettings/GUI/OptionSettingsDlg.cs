/*
 * Shows and saves the application's options: whether it starts automatically, the required error
 * folder, and the optional recycle-bin folder with its keep-deleted flag and size limit. The
 * constructor builds the controls, swaps in a CustomErrorProvider and fills the controls from the
 * three settings-access objects; the Load handler then corrects which size controls are enabled.
 * OK validates both paths against monitored folders, distribution destinations, each other,
 * existence, rootedness and network locations, shows each problem next to a label, and writes the
 * Run registry value and all three settings only when no check failed. The TextChanged handlers
 * strip forbidden characters, and the purge button saves the recycle-bin fields before asking the
 * folder operator to delete stored files.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Collections.Generic;

using SELLELOR.Applications.MainDialog;

using SELLELOR.Data.EnvironmentData;
using SELLELOR.Data.EnvironmentData.ValueObject;
using SELLELOR.Data.FolderOperator;

using log4net;
using SELLELOR.Controller.SendFileController;
using System.Reflection;
using Microsoft.Win32;

namespace SELLELOR.Applications.OptionSettings.GUI
{
	/// <summary>
	/// Summary description for OptionSettingsDlg.
	/// </summary>
	public class OptionSettingsDlg: Form
	{
		#region 宣言

		/// <summary>Resource information</summary>
		public static ResourceManager resmgr = new ResourceManager("SELLELOR.Applications.OptionSettings.Resources.StringResource", Assembly.GetExecutingAssembly());
		/// <summary>ログ出力用</summary>
		internal static ILog logger = log4net.LogManager.GetLogger("SELLELOR.log");

		/// <summary>OptionSettingsテーブル　アクセスクラス</summary>
		SELLELOR.Data.EnvironmentData.OptionSettings optionSettings = new SELLELOR.Data.EnvironmentData.OptionSettings();

        /// <summary>ErrorFolderSettingsテーブル  アクセスクラス</summary>
        ErrorFolderSettings errorFolderSettings = new ErrorFolderSettings();
        /// <summary>recycleBinSettingsテーブル  アクセスクラス</summary>
        RecycleBinSettings recycleBinSettings = new RecycleBinSettings();
        /// <summary>folderOperatorController 　アクセスクラス</summary>
        FolderOperatorController folderOperatorController = new FolderOperatorController();



		/// <summary>
		/// Mirrors the stored resident flag; on OK it decides whether the executable's path is
		/// written to, or removed from, the Run registry key.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox_AutoLaunch;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_Browse;
		private System.Windows.Forms.Label label_FolderPath;
		/// <summary>
		/// Holds the error folder path; it is required on OK, and characters from the forbidden set
		/// are stripped as they are typed.
		/// </summary>
		private System.Windows.Forms.TextBox textBox_ErrorFolder;
		/// <summary>
		/// Replaced in the constructor by a CustomErrorProvider, so every SetError call in this
		/// class goes to that instance; errors are attached to selectFolderLabel and
		/// selectFolderLabel2 rather than to the text boxes.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Button button_Help;
        private System.Windows.Forms.Button button_BrowseBin;
        /// <summary>
        /// Holds the recycle-bin folder path; it may be empty, and while it is empty the purge
        /// button stays disabled.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_BinFolder;
        /// <summary>
        /// When checked, enables numericUpDown_MaxSize, and its state is saved as the Capacity
        /// flag.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_maxSize;
        private System.Windows.Forms.Label label_folderForDeletedFiles;
        /// <summary>
        /// Purge button; it saves the recycle-bin fields and then deletes the stored files after a
        /// confirmation.
        /// </summary>
        private System.Windows.Forms.Button button_removeFile;
        /// <summary>
        /// Size limit, bounded by the designer to 1 through 1000 with a default of 10.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_MaxSize;
        /// <summary>
        /// Checked by default; clearing it disables both size-limit controls.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_keepDeleted;
        private Label label7;
        /// <summary>
        /// Anchor label for every recycle-bin folder error shown through errorProvider1.
        /// </summary>
        private Label selectFolderLabel2;
        /// <summary>
        /// Anchor label for every error-folder error shown through errorProvider1.
        /// </summary>
        private Label selectFolderLabel;
        private Label label4;
        private Label label3;
        private Label label2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		#endregion 宣言

		#region OptionSettingsDlg(コンストラクタ)
		/// <summary>
		/// Constructor
		/// </summary>
		public OptionSettingsDlg()
		{
			// InitializeComponent must run before anything else here, because every later
			// statement touches the controls it creates.
			logger.Debug("OptionSettingsDlg : OptionSettingsDlg() was called...");

			// 初期化
			InitializeComponent();
			
			// 表示方向を指定する
            errorProvider1.RightToLeft = RightToLeftLayout;

			// エラー通知ラベルをサイズ自由にする為独自のプロバイダを作成する。
			this.errorProvider1 = new CustomErrorProvider(components);
			// The replacement provider needs its own ContainerControl; the value set in
			// InitializeComponent belonged to the discarded instance.
			this.errorProvider1.ContainerControl = this;

			// Runs after the controls exist; setting Text and Checked inside it fires the
			// TextChanged and CheckedChanged handlers, which strip characters and set enabled
			// states.
			this.SetInitialData();
		}
		#endregion OptionSettingsDlg(コンストラクタ)

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit Dispose call, not on the
			// finalizer path.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Dispose

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionSettingsDlg));
			this.checkBox_AutoLaunch = new System.Windows.Forms.CheckBox();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Browse = new System.Windows.Forms.Button();
			this.label_FolderPath = new System.Windows.Forms.Label();
			this.textBox_ErrorFolder = new System.Windows.Forms.TextBox();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.button_Help = new System.Windows.Forms.Button();
			this.button_BrowseBin = new System.Windows.Forms.Button();
			this.textBox_BinFolder = new System.Windows.Forms.TextBox();
			this.checkBox_maxSize = new System.Windows.Forms.CheckBox();
			this.label_folderForDeletedFiles = new System.Windows.Forms.Label();
			this.button_removeFile = new System.Windows.Forms.Button();
			this.numericUpDown_MaxSize = new System.Windows.Forms.NumericUpDown();
			this.checkBox_keepDeleted = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.selectFolderLabel = new System.Windows.Forms.Label();
			this.selectFolderLabel2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MaxSize)).BeginInit();
			this.SuspendLayout();
			// 
			// checkBox_AutoLaunch
			// 
			resources.ApplyResources(this.checkBox_AutoLaunch, "checkBox_AutoLaunch");
			this.checkBox_AutoLaunch.Checked = true;
			this.checkBox_AutoLaunch.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_AutoLaunch.Name = "checkBox_AutoLaunch";
			this.checkBox_AutoLaunch.UseVisualStyleBackColor = true;
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.button_Cancel, "button_Cancel");
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			// 
			// button_OK
			// 
			resources.ApplyResources(this.button_OK, "button_OK");
			this.button_OK.Name = "button_OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_Browse
			// 
			resources.ApplyResources(this.button_Browse, "button_Browse");
			this.button_Browse.Name = "button_Browse";
			this.button_Browse.UseVisualStyleBackColor = true;
			this.button_Browse.Click += new System.EventHandler(this.button_Browse_Click);
			// 
			// label_FolderPath
			// 
			resources.ApplyResources(this.label_FolderPath, "label_FolderPath");
			this.label_FolderPath.Name = "label_FolderPath";
			// 
			// textBox_ErrorFolder
			// 
			resources.ApplyResources(this.textBox_ErrorFolder, "textBox_ErrorFolder");
			this.textBox_ErrorFolder.Name = "textBox_ErrorFolder";
			this.textBox_ErrorFolder.TextChanged += new System.EventHandler(this.textBox_ErrorFolder_TextChanged);
			this.textBox_ErrorFolder.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_ErrorFolder_Validating);
			// 
			// errorProvider1
			// 
			this.errorProvider1.BlinkRate = 0;
			this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider1.ContainerControl = this;
			// 
			// button_Help
			// 
			this.button_Help.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.button_Help, "button_Help");
			this.button_Help.Name = "button_Help";
			this.button_Help.UseVisualStyleBackColor = false;
			this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
			// 
			// button_BrowseBin
			// 
			resources.ApplyResources(this.button_BrowseBin, "button_BrowseBin");
			this.button_BrowseBin.Name = "button_BrowseBin";
			this.button_BrowseBin.UseVisualStyleBackColor = true;
			this.button_BrowseBin.Click += new System.EventHandler(this.button_BrowseBin_Click);
			// 
			// textBox_BinFolder
			// 
			resources.ApplyResources(this.textBox_BinFolder, "textBox_BinFolder");
			this.textBox_BinFolder.Name = "textBox_BinFolder";
			this.textBox_BinFolder.TextChanged += new System.EventHandler(this.textBox_BinFolder_TextChanged);
			// 
			// checkBox_maxSize
			// 
			resources.ApplyResources(this.checkBox_maxSize, "checkBox_maxSize");
			this.checkBox_maxSize.Name = "checkBox_maxSize";
			this.checkBox_maxSize.UseVisualStyleBackColor = true;
			this.checkBox_maxSize.CheckedChanged += new System.EventHandler(this.checkBox_maxSize_CheckedChanged);
			// 
			// label_folderForDeletedFiles
			// 
			resources.ApplyResources(this.label_folderForDeletedFiles, "label_folderForDeletedFiles");
			this.label_folderForDeletedFiles.Name = "label_folderForDeletedFiles";
			// 
			// button_removeFile
			// 
			resources.ApplyResources(this.button_removeFile, "button_removeFile");
			this.button_removeFile.Name = "button_removeFile";
			this.button_removeFile.UseVisualStyleBackColor = true;
			this.button_removeFile.Click += new System.EventHandler(this.button_removeFile_Click);
			// 
			// numericUpDown_MaxSize
			// 
			resources.ApplyResources(this.numericUpDown_MaxSize, "numericUpDown_MaxSize");
			this.numericUpDown_MaxSize.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericUpDown_MaxSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown_MaxSize.Name = "numericUpDown_MaxSize";
			this.numericUpDown_MaxSize.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// checkBox_keepDeleted
			// 
			resources.ApplyResources(this.checkBox_keepDeleted, "checkBox_keepDeleted");
			this.checkBox_keepDeleted.Checked = true;
			this.checkBox_keepDeleted.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_keepDeleted.Name = "checkBox_keepDeleted";
			this.checkBox_keepDeleted.UseVisualStyleBackColor = true;
			this.checkBox_keepDeleted.CheckedChanged += new System.EventHandler(this.checkBox_keepDeleted_CheckedChanged);
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label4
			// 
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// selectFolderLabel
			// 
			resources.ApplyResources(this.selectFolderLabel, "selectFolderLabel");
			this.selectFolderLabel.Name = "selectFolderLabel";
			// 
			// selectFolderLabel2
			// 
			resources.ApplyResources(this.selectFolderLabel2, "selectFolderLabel2");
			this.selectFolderLabel2.Name = "selectFolderLabel2";
			// 
			// OptionSettingsDlg
			// 
			this.AcceptButton = this.button_OK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_Cancel;
			this.Controls.Add(this.selectFolderLabel2);
			this.Controls.Add(this.selectFolderLabel);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.checkBox_keepDeleted);
			this.Controls.Add(this.numericUpDown_MaxSize);
			this.Controls.Add(this.button_removeFile);
			this.Controls.Add(this.checkBox_maxSize);
			this.Controls.Add(this.label_folderForDeletedFiles);
			this.Controls.Add(this.button_BrowseBin);
			this.Controls.Add(this.textBox_BinFolder);
			this.Controls.Add(this.button_Help);
			this.Controls.Add(this.button_Browse);
			this.Controls.Add(this.label_FolderPath);
			this.Controls.Add(this.textBox_ErrorFolder);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.checkBox_AutoLaunch);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionSettingsDlg";
			this.Load += new System.EventHandler(this.OptionSettingsDlg_Load);
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.Help_Click);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OptionSettingsDlg_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MaxSize)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion Windows Form Designer generated code

		#region SetInitialData(設定画面データ取得)
		/// <summary>
		/// 初期データを設定する。
		/// </summary>
		private void SetInitialData()
		{
			// Each of the three reads can return null when nothing is stored; the controls then
			// keep their designer values, and auto-launch is forced to checked.
			OptionSettingsValue					optionSettingValue;
			ErrorFolderSettingValue         errorFolderSettingValue;
            RecycleBinValue                     recycleBinValue;



			// 取り込み対象データを取得する。
			optionSettingValue              = this.optionSettings.GetOptionSettings();
            errorFolderSettingValue         = this.errorFolderSettings.GetErrorFolderSettings();
            recycleBinValue                 = this.recycleBinSettings.GetRecycleBinSettings();

			// OptionSettingsの値を反映する
			if(optionSettingValue != null)
				this.checkBox_AutoLaunch.Checked = optionSettingValue.Regident;
			else
				this.checkBox_AutoLaunch.Checked = true;


			// エラーフォルダの値を反映する
			if(errorFolderSettingValue != null)
				this.textBox_ErrorFolder.Text = errorFolderSettingValue.ErrorFolderPath;

            // for MasterSaver
            if (this.textBox_BinFolder.Text == "")
                this.button_removeFile.Enabled = false;
            else
                this.button_removeFile.Enabled = true;


            if (recycleBinValue != null)
            {
                // Setting the text runs textBox_BinFolder_TextChanged, which sets the purge
                // button's enabled state to match the loaded path.
                this.textBox_BinFolder.Text = recycleBinValue.FolderPath;
                this.checkBox_keepDeleted.Checked = recycleBinValue.KeepDeletedFile;
                this.checkBox_maxSize.Checked = recycleBinValue.Capacity;
                // NumericUpDown.Value throws ArgumentOutOfRangeException outside 1 to 1000, and
                // SetInitialData has no try block, so such a stored value would throw out of the
                // constructor.
                this.numericUpDown_MaxSize.Value = recycleBinValue.CapacitySize;
            }
            //for MasterSaver
		}
		#endregion SetInitialData(設定画面データ取得)

		#region textBox_ErrorFolder_Validating
		/// <summary>
		/// エラーフォルダ：入力検証中のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBox_ErrorFolder_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Validation never cancels: every branch sets e.Cancel to false, so focus can always
			// leave the box, and problems are only shown beside selectFolderLabel.
			try
			{
				logger.Debug("OptionSettingsDlg : textBox_ErrorFolder_Validating() was called...");

				// テキストボックス必須チェック
				if(0 == this.textBox_ErrorFolder.Text.Length)
				{
                    errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
					// An empty box is reported as a required item, and the character check is
					// skipped.
					this.errorProvider1.SetError(this.selectFolderLabel, resmgr.GetString("exc_required_item"));
					e.Cancel = false;
					return;
				}

				// 入力文字列チェック
				Regex regexStr = new Regex(@"[/*?""<>|]");

				// 使用不可文字列が入力された時
				if (regexStr.IsMatch(((TextBox)sender).Text))
				{
                    // エラー表示
                    errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
					// The pattern matches any single one of / * ? " < > |, so, for example,
					// C:/temp gets this message while C:\temp passes.
					this.errorProvider1.SetError(this.selectFolderLabel, resmgr.GetString("exc_enter_except_code"));
					e.Cancel = false;
				}
				else
				{
					e.Cancel = false;
					// A null message clears any error shown on the label.
					this.errorProvider1.SetError(this.selectFolderLabel, null);
				}
			}
			catch(Exception ex)
			{
				// Failures here are only logged; the user sees nothing.
				logger.Error("OptionSettingsDlg : textBox_ErrorFolder_Validating() ex.Message = :" + ex.Message);
			}
		}
		#endregion textBox_ErrorFolder_Validating

		#region button_Browse_Click
		/// <summary>
		/// ブラウズ ボタン Clickイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button_Browse_Click(object sender, System.EventArgs e)
		{
			try
			{
				logger.Debug("OptionSettingsDlg : button_Browse_Click() was called...");

				// フォルダ選択に使用するダイアログ
				FolderBrowserDialog folderDilaog = new FolderBrowserDialog();
				folderDilaog.Description = resmgr.GetString("IDS_SELECT_FOLDER");

				// テキストボックスを参照する
				if(this.textBox_ErrorFolder.Text != "")
				{
					// 前回の値をフォルダに設定
					folderDilaog.SelectedPath = this.textBox_ErrorFolder.Text;
				}

				// フォルダ選択ボックスを示す
				DialogResult dialogReturnValue = folderDilaog.ShowDialog();

				// OKボタンがクリックされたとき
				if(dialogReturnValue == DialogResult.OK)
				{
					// Writing the text runs textBox_ErrorFolder_TextChanged, which strips any
					// forbidden characters from the chosen path.
					this.textBox_ErrorFolder.Text = folderDilaog.SelectedPath.ToString().Replace(Path.DirectorySeparatorChar, '\\');			// 選択パスを表示
					// Focus returns to the box, so its Validating handler runs when the user moves
					// on.
					this.textBox_ErrorFolder.Select();
				}
			}
			catch(PathTooLongException pathTooLongEx)
			{
				// A PathTooLongException is logged and shown to the user; any other failure is
				// only logged.
				logger.Error("OptionSettingsDlg : button_Browse_Click() ex = " + pathTooLongEx.Message);
					
				// 警告メッセージ表示
				MessageBox.Show(this, resmgr.GetString("exc_path_too_long"), this.Text, 
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			catch(Exception ex)
			{
				logger.Error("OptionSettingsDlg : button_Browse_Click() ex.Message = :" + ex.Message);
			}
		}
		#endregion button_Browse_Click

		#region button_Cancel_Click
		/// <summary>
		/// キャンセルボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button_Cancel_Click(object sender, System.EventArgs e)
		{
			// button_Cancel also carries DialogResult.Cancel, so closing here saves nothing.
			this.Close();
		}
		#endregion button_Cancel_Click

		#region button_OK_Click
		/// <summary>
		/// OKボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button_OK_Click(object sender, System.EventArgs e)
		{
            // Every check below runs even after an earlier one fails, so both labels can show
            // errors at once; a later SetError on the same label replaces the earlier message, so
            // the last failing check wins.
            try
            {

                logger.Debug("OptionSettingsDlg : button_OK_Click() was called...");

                // 取り込み対象データを取得する。
                OptionSettingsValue optionSettingValue = this.optionSettings.GetOptionSettings();
                ErrorFolderSettingValue errorFolderSettingValue = this.errorFolderSettings.GetErrorFolderSettings();
                // Read before validation so the stored objects can be updated and written back;
                // null means there is no stored record yet.
                RecycleBinValue recycleBinValue = this.recycleBinSettings.GetRecycleBinSettings();

                // 「エラー通知ラベル」で表示しているエラー
                bool boolWindowErrorSmall_errorFolder = false;
                // These flags record whether the error folder or the recycle-bin folder failed any
                // check; saving happens only when both stay false.
                bool boolWindowErrorSmall_recycle = false;

                // フォルダ階層取得
                MonitoringFolderSettings monitoringFolderSettings = new MonitoringFolderSettings();
                // Neither path may equal a monitored folder. The match is exact apart from case,
                // through ToUpper, so C:\Data and c:\data clash but C:\Data\ and C:\Data do not.
                List<MonitoringFolderValue> monitoringFolderValue = monitoringFolderSettings.GetMonitoringFolderList();

                if (monitoringFolderValue != null)
                {
                    // 通常フォルダパスと同じかどうかチェック
                    foreach (MonitoringFolderValue tmpMonitoringFolderData in monitoringFolderValue)
                    {
                        // The non-empty test stops an empty box from matching an empty stored
                        // path.
                        if (tmpMonitoringFolderData.FolderPath.ToUpper() == this.textBox_ErrorFolder.Text.ToUpper() && this.textBox_ErrorFolder.Text != "")
                        {
                            // ポインターを異常ポインターにする
                            this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                            this.errorProvider1.SetError(this.selectFolderLabel, resmgr.GetString("IDS_PathDuplication"));
                            boolWindowErrorSmall_errorFolder = true;
                        }

                        if (tmpMonitoringFolderData.FolderPath.ToUpper() == this.textBox_BinFolder.Text.ToUpper() && this.textBox_BinFolder.Text != "")
                        {
                            // ポインターを異常ポインターにする
                            this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                            this.errorProvider1.SetError(this.selectFolderLabel2, resmgr.GetString("IDS_PathDuplication"));
                            boolWindowErrorSmall_recycle = true;
                        }                     
                    }                    
                }
             

                // 配布フォルダパスと同じかどうかチェック
                SELLELOR.Data.EnvironmentData.DistributionSettings distributionSettings = new SELLELOR.Data.EnvironmentData.DistributionSettings();
                List<DistributionSettingsValue> distributionSettingsValue = new List<DistributionSettingsValue>();
                List<DistributionSettingsValue.OutputCondition> outputConditionValue = new List<DistributionSettingsValue.OutputCondition>();

                // 配布フォルダ階層取得
                distributionSettingsValue = distributionSettings.GetDistributionSettingsList();

                // Each output-condition destination of each distribution setting is compared in
                // the same way and marks the same labels on a match.
                if (distributionSettingsValue != null)
                {
                    foreach (DistributionSettingsValue tmpDistributionFolderData in distributionSettingsValue)
                    {
                        foreach (DistributionSettingsValue.OutputCondition tmpOutputConditionData in tmpDistributionFolderData.OutputConditionList)
                        {
                            if (tmpOutputConditionData.sDestination.ToUpper() == this.textBox_ErrorFolder.Text.ToUpper() && this.textBox_ErrorFolder.Text != "")
                            {
                                this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                                this.errorProvider1.SetError(this.selectFolderLabel, resmgr.GetString("IDS_PathDuplication"));
                                boolWindowErrorSmall_errorFolder = true;
                            }

                            if (tmpOutputConditionData.sDestination.ToUpper() == this.textBox_BinFolder.Text.ToUpper() && this.textBox_BinFolder.Text != "")
                            {
                                this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                                this.errorProvider1.SetError(this.selectFolderLabel2, resmgr.GetString("IDS_PathDuplication"));
                                boolWindowErrorSmall_recycle = true;
                            }
                        }
                    }
                }


                // エラーフォルダと一時保管フォルダのパス重複を確認
                if (this.textBox_ErrorFolder.Text.ToUpper() == this.textBox_BinFolder.Text.ToUpper() &&
                    this.textBox_ErrorFolder.Text != "" &&
                    this.textBox_BinFolder.Text != "")
                {
                    // The two folders must differ; this clash is shown only on the recycle-bin
                    // label, so only that flag is set.
                    this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                    this.errorProvider1.SetError(this.selectFolderLabel2, resmgr.GetString("IDS_PathDuplication"));
                    boolWindowErrorSmall_recycle = true;
                }

                
                // 入力チェック(フォルダの存在チェック)
                SendFileController tmpSendController = new SendFileController();

                // 一時保管フォルダがネットワークフォルダの確認                
                if (this.textBox_BinFolder.Text != "")
                {
                    // A non-empty recycle-bin path must be rooted and must exist: a relative path
                    // such as temp gets IDS_Input_value, and a missing folder gets
                    // exc_cannot_access_folder. An empty path skips both checks because this
                    // folder is optional.
                    if (Path.IsPathRooted(this.textBox_BinFolder.Text))
                    {
                        if (!Directory.Exists(this.textBox_BinFolder.Text))
                        {
                            // エラーが存在したときはポインターを異常ポインターにする
                            this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                            this.errorProvider1.SetError(this.selectFolderLabel2, resmgr.GetString("exc_cannot_access_folder"));
                            boolWindowErrorSmall_recycle = true;
                        }
                    }
                    else
                    {
                        this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                        this.errorProvider1.SetError(this.selectFolderLabel2, resmgr.GetString("IDS_Input_value"));
                        boolWindowErrorSmall_recycle = true;
                    }
                }
                
                // Paths that IsMapFolder reports as mapped, and paths starting with two
                // backslashes, are refused. This test sits outside the non-empty block and is the
                // last one for this label, so its message replaces any earlier one.
                if (tmpSendController.IsMapFolder(this.textBox_BinFolder.Text) || this.textBox_BinFolder.Text.StartsWith(@"\\"))
                {
                    this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                    this.errorProvider1.SetError(this.selectFolderLabel2, resmgr.GetString("exc_enter_network_address"));
                    boolWindowErrorSmall_recycle = true;
                }

                // エラーフォルダがネットワークフォルダの確認 
                if (!this.textBox_ErrorFolder.Text.Equals(""))
                {
                    // Unlike the recycle-bin folder, the error folder is required, so an empty box
                    // goes to the else branch below.
                    if (Path.IsPathRooted(this.textBox_ErrorFolder.Text))
                    {
                        if (!Directory.Exists(this.textBox_ErrorFolder.Text))
                        {
                            // エラー表示
                            this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                            this.errorProvider1.SetError(this.selectFolderLabel, resmgr.GetString("exc_cannot_access_folder"));
                            boolWindowErrorSmall_errorFolder = true;
                        }
                    }
                    else
                    {
                        this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                        this.errorProvider1.SetError(this.selectFolderLabel, resmgr.GetString("IDS_Input_value"));
                        boolWindowErrorSmall_errorFolder = true;
                    }
                }
                else
                {
                    // An empty error folder is reported as a required item, the same message the
                    // Validating handler uses.
                    this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                    this.errorProvider1.SetError(this.selectFolderLabel, resmgr.GetString("exc_required_item"));
                    boolWindowErrorSmall_errorFolder = true;
                }

                // Same network test as for the recycle-bin path; it is the last check for
                // selectFolderLabel, so its message wins.
                if (tmpSendController.IsMapFolder(this.textBox_ErrorFolder.Text) || this.textBox_ErrorFolder.Text.StartsWith(@"\\"))
                {
                    this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                    this.errorProvider1.SetError(this.selectFolderLabel, resmgr.GetString("exc_enter_network_address"));
                    boolWindowErrorSmall_errorFolder = true;
                }

                // エラー通知ラベルは通常サイズに戻す
                if (!boolWindowErrorSmall_recycle)
                    this.errorProvider1.SetError(this.selectFolderLabel2, "");

                // A label whose flag stayed false is cleared, so an error left by an earlier OK
                // click or by the Validating handler disappears once that field passes.
                if (!boolWindowErrorSmall_errorFolder)
                    this.errorProvider1.SetError(this.selectFolderLabel, "");


                // Any failed check ends the handler here with the dialog open and nothing written;
                // the non-short-circuit | gives the same result as || for two bools.
                if (boolWindowErrorSmall_errorFolder | boolWindowErrorSmall_recycle)
                    return;


                this.errorProvider1.SetError(this.selectFolderLabel2, "");
                this.errorProvider1.SetError(this.selectFolderLabel, "");

                // 新規にオブジェクト作成を行う。
                if (optionSettingValue == null)
                {
                    optionSettingValue = new OptionSettingsValue();					// インスタンス生成

                    optionSettingValue.Regident = false;							// 常駐フラグ:OFF
                }

                // レジデンス登録を行う
                RegistryKey rkCurrentUser = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);

                // 自動起動：ON
                if (this.checkBox_AutoLaunch.Checked)
                {
                    // 値が存在しない場合、書き込む
                    object value = rkCurrentUser.GetValue(System.Windows.Forms.Application.ProductName);
                    // The Run value is named after Application.ProductName and holds
                    // ExecutablePath; an existing value is left unchanged even if it holds a
                    // different path.
                    if (value == null)
                        rkCurrentUser.SetValue(System.Windows.Forms.Application.ProductName, System.Windows.Forms.Application.ExecutablePath);
                }
                else
                {
                    // 値が存在する場合、削除を行う
                    object value = rkCurrentUser.GetValue(System.Windows.Forms.Application.ProductName);
                    // With auto-launch off, the value is deleted only when it exists, because
                    // DeleteValue throws for a missing name.
                    if (value != null)
                        rkCurrentUser.DeleteValue(System.Windows.Forms.Application.ProductName);
                }

                // レジストリクローズ
                rkCurrentUser.Close();


                // nullの場合
                if (optionSettingValue == null)
                    optionSettingValue = new OptionSettingsValue();

                // Whatever was stored before, the resident flag is taken from the check box.
                optionSettingValue.Regident = this.checkBox_AutoLaunch.Checked;

                // 値のセット
                this.optionSettings.SetOptionSettings(optionSettingValue);		    // 値のセット


                // nullの場合
                if (errorFolderSettingValue == null)
                    errorFolderSettingValue = new ErrorFolderSettingValue();

                // The writes happen in order: option settings, then error folder, then recycle
                // bin. A failed error-folder save stops before the recycle-bin save, and the
                // earlier writes stay in place.
                errorFolderSettingValue.ErrorFolderPath = this.textBox_ErrorFolder.Text;

                // SetErrorFolderSettings reports failure by returning false; the dialog then stays
                // open with a message.
                if (!this.errorFolderSettings.SetErrorFolderSettings(errorFolderSettingValue))
                {
                    MessageBox.Show(this, resmgr.GetString("exc_cannot_access_folder"), this.Text,
                                          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }


                if (!setRecycleBine(recycleBinValue))
                {
                    MessageBox.Show(this, resmgr.GetString("exc_cannot_access_folder"), this.Text,
                                          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The dialog closes only after every save has succeeded.
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception, including one from opening or writing the registry key, is logged
                // and shown as the folder-access message, and the dialog stays open.
                logger.Error("OptionSettingsDlg : button_OK_Click() ex.Message = :" + ex.Message);
                MessageBox.Show(this, resmgr.GetString("exc_cannot_access_folder"), this.Text,
                                          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
		#endregion button_OK_Click

        #region SetRecycleBine
        /// <summary>
        /// Copies the four recycle-bin controls into recycleBinValue, creating a new object when it
        /// is null, and returns the result of SetRecycleBinSettings. The OK and purge handlers both
        /// call it, so a purge also saves whatever the recycle-bin fields hold at that moment.
        /// </summary>
        private bool setRecycleBine(RecycleBinValue recycleBinValue)
        {
            // null check
            if (recycleBinValue == null)
                recycleBinValue = new RecycleBinValue();

            recycleBinValue.FolderPath = this.textBox_BinFolder.Text;
            recycleBinValue.KeepDeletedFile = this.checkBox_keepDeleted.Checked;
            recycleBinValue.Capacity = this.checkBox_maxSize.Checked;
            // The cast cannot overflow, because the control keeps the value between 1 and 1000.
            recycleBinValue.CapacitySize = (int)this.numericUpDown_MaxSize.Value;

            // 値のセット
            return this.recycleBinSettings.SetRecycleBinSettings(recycleBinValue);		    // 値のセット
        }
        #endregion SetRecycleBine


		#region textBox_ErrorFolder_TextChanged
		/// <summary>
		/// エラーフォルダ テキスト編集後処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBox_ErrorFolder_TextChanged(object sender, System.EventArgs e)
		{
            // 入力文字チェック
            Regex IpTest = new Regex(@"[/*?""<>|]+");
            // Walks the text one character at a time and removes each character in the forbidden
            // set. Assigning Text inside the loop raises TextChanged again, so the nested call
            // finishes the clean-up before this loop continues; for example, typing a|b leaves ab
            // with the caret after a.
            for (int i = 0; i < ((TextBox)sender).TextLength; i++)
            {
                if (IpTest.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }
		}
		#endregion textBox_ErrorFolder_TextChanged

		#region button_Help_Click
		/// <summary>
		/// ヘルプボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button_Help_Click(object sender, EventArgs e)
		{
			// Opens the same help as F1 and the title-bar help button.
			this.showHELP();
		}
		#endregion button_Help_Click

		#region OptionSettingsDlg_KeyDown
		/// <summary>
		/// キー入力イベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OptionSettingsDlg_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F1キー入力の場合
			if(e.KeyCode == System.Windows.Forms.Keys.F1)
			{
				// KeyPreview is on, so F1 reaches this handler even when a child control has
				// focus.
				this.showHELP();
			}
		}
		#endregion OptionSettingsDlg_KeyDown

		#region showHELP
		/// <summary>
		/// ヘルプファイル起動
		/// </summary>
		private void showHELP() 
		{
			try
			{
				// The help_path resource is appended directly to the application base directory,
				// with no separator added between them.
				string filePath = AppDomain.CurrentDomain.BaseDirectory + resmgr.GetString("help_path");
				
                // Opens the fixed topic in that help file; the parent passed is a new Form that is
                // never shown, not this dialog.
                System.Windows.Forms.Help.ShowHelp(new System.Windows.Forms.Form(), filePath, System.Windows.Forms.HelpNavigator.Topic, "108545.html");
			}
			catch(Exception ex)
			{
				// Help failures are only logged.
				logger.Error("MainList: button_Help_Click : ex = " + ex.Message);
			}
		}
		#endregion showHELP

        #region textBox_BinFolder_TextChanged
        /// <summary>
        /// Strips characters the same way as the error-folder box, then enables the purge button
        /// exactly when the box is non-empty.
        /// </summary>
        private void textBox_BinFolder_TextChanged(object sender, EventArgs e)
        {
            // 入力文字チェック
            Regex IpTest = new Regex(@"[/*?""<>|]+");
            for (int i = 0; i < ((TextBox)sender).TextLength; i++)
            {
                if (IpTest.IsMatch(((TextBox)sender).Text[i].ToString()))
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
                    ((TextBox)sender).SelectionStart = i;
                }
            }

            // for MasterSaver
            this.button_removeFile.Enabled = true;

            if (this.textBox_BinFolder.Text == "")
                this.button_removeFile.Enabled = false;
        }
        #endregion textBox_BinFolder_TextChanged

        #region button_BrowseBin_Click
        /// <summary>
        /// Works like button_Browse_Click but for the recycle-bin box; the new text runs
        /// textBox_BinFolder_TextChanged, which also enables the purge button.
        /// </summary>
        private void button_BrowseBin_Click(object sender, System.EventArgs e)
        {
            try
            {
                logger.Debug("OptionSettingsDlg : button_BrowseBin_Click() was called...");

                // フォルダ選択に使用するダイアログ
                FolderBrowserDialog folderDilaog = new FolderBrowserDialog();
                folderDilaog.Description = resmgr.GetString("IDS_SELECT_FOLDER");

                // テキストボックスを参照する
                if (this.textBox_BinFolder.Text != "")
                {
                    // 前回の値をフォルダに設定
                    folderDilaog.SelectedPath = this.textBox_BinFolder.Text;
                }

                // フォルダ選択ボックスを示す
                DialogResult dialogReturnValue = folderDilaog.ShowDialog();

                // OKボタンがクリックされたとき
                if (dialogReturnValue == DialogResult.OK)
                {
                    this.textBox_BinFolder.Text = folderDilaog.SelectedPath.ToString().Replace(Path.DirectorySeparatorChar, '\\');			// 選択パスを表示
                    this.textBox_BinFolder.Select();
                }
            }
            catch (PathTooLongException pathTooLongEx)
            {
                logger.Error("OptionSettingsDlg : button_BrowseBin_Click() ex = " + pathTooLongEx.Message);

                // 警告メッセージ表示
                MessageBox.Show(this, resmgr.GetString("exc_path_too_long"), this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            catch (Exception ex)
            {
                logger.Error("OptionSettingsDlg : button_BrowseBin_Click() ex.Message = :" + ex.Message);
            }
        }

        #endregion button_BrowseBin_Click

        #region button_removeFile_Click
        /// <summary>
        /// Runs when the purge button is clicked. The
        /// OK/Cancel confirmation below is the only step between that click and the purge.
        /// </summary>
        private void button_removeFile_Click(object sender, EventArgs e)
        {
            // A non-empty path must be rooted and must exist; otherwise an error is shown on
            // selectFolderLabel2, and nothing is saved or deleted.
            try
            {
                logger.Debug("OptionSettingsDlg : button_removeFile_Click() was called...");

                
                if (this.textBox_BinFolder.Text != "")
                {
                    if (Path.IsPathRooted(this.textBox_BinFolder.Text))
                    {
                        if (!Directory.Exists(this.textBox_BinFolder.Text))
                        {
                            // エラーが存在したときはポインターを異常ポインターにする
                            this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                            this.errorProvider1.SetError(this.selectFolderLabel2, resmgr.GetString("exc_cannot_access_folder"));
                            return;
                        }
                    }
                    else
                    {
                        this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                        this.errorProvider1.SetError(this.selectFolderLabel2, resmgr.GetString("IDS_Input_value"));
                        return;
                    }                    
                }                



                // An empty path skips the checks above and goes to the else branch, which asks the
                // user to select a folder. Choosing Cancel in the confirmation skips both the save
                // and the delete.
                if (this.textBox_BinFolder.Text != "")
                {
                    // warning
                    if (MessageBox.Show(this, resmgr.GetString("IDS_REMOVE_SURE_DELETEDFILE"), this.Text,
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        RecycleBinValue recycleBinValue;

                        // 取り込み対象データを取得する。
                        recycleBinValue = this.recycleBinSettings.GetRecycleBinSettings();
                        // The current recycle-bin fields are saved before the delete call, which
                        // takes no path argument; if saving fails, nothing is deleted.
                        if (!setRecycleBine(recycleBinValue))
                        {
                            MessageBox.Show(this, resmgr.GetString("exc_cannot_access_folder"), this.Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }


                        // 一時保管フォルダ削除処理を呼ぶ
                        if (!folderOperatorController.DeleteRecyclebinFiles())
                        {
                            // A false result is logged and reported to the user; a successful
                            // delete shows no message, and only the debug line below records it.
                            logger.Error("OptionSettingsDlg : button_removeFile_Click() DeleteRecyclebinFiles()");
                            MessageBox.Show(this, resmgr.GetString("exc_failed_deletedfiles"), this.Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                }
                else
                {
                    logger.Error("OptionSettingsDlg : button_removeFile_Click() DeleteRecyclebinFiles() : textBox_BinFolder.Text is empty.");

                    MessageBox.Show(this, resmgr.GetString("IDS_SELECT_FOLDER1"), this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                logger.Debug("OptionSettingsDlg : button_removeFile_Click() was finish");
            }
            catch (Exception ex)
            {
                // Exceptions here are only logged; the user sees no message.
                logger.Error("OptionSettingsDlg : button_removeFile_Click() ex.Message = :" + ex.Message);
            }
        }

        #endregion button_removeFile_Click

        #region checkBox_maxSize_CheckedChanged
        /// <summary>
        /// The size box follows this check box alone; checkBox_keepDeleted works separately,
        /// disabling this check box itself when it is cleared.
        /// </summary>
        private void checkBox_maxSize_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_maxSize.Checked)
                this.numericUpDown_MaxSize.Enabled = true; 
            else
                this.numericUpDown_MaxSize.Enabled = false;
        }

        #endregion checkBox_maxSize_CheckedChanged

        #region Help_Click
        /// <summary>
        /// Handles the title-bar help button, enabled by HelpButton, by opening the same help as
        /// F1.
        /// </summary>
        private void Help_Click(object sender, System.ComponentModel.CancelEventArgs e)
        { 
            this.showHELP();
        }
        #endregion Help_Click

        #region checkBox_keepDeleted_CheckedChanged
        /// <summary>
        /// Clearing this box disables both size controls; checking it re-enables the limit check
        /// box and enables the size box only if a limit is checked.
        /// </summary>
        private void checkBox_keepDeleted_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.checkBox_keepDeleted.Checked)
            {
                this.checkBox_maxSize.Enabled          = false;
                this.numericUpDown_MaxSize.Enabled     = false;
            }
            else
            {
                this.checkBox_maxSize.Enabled = true;
                this.numericUpDown_MaxSize.Enabled = this.checkBox_maxSize.Checked;
            }
        }
        #endregion checkBox_keepDeleted_CheckedChanged

        /// <summary>
        /// Runs after SetInitialData, whose assignments can leave the size box in the wrong state.
        /// With KeepDeletedFile false and Capacity true, the keepDeleted handler disables both
        /// controls, then the maxSize handler enables the size box again; this handler disables it
        /// once more.
        /// </summary>
        private void OptionSettingsDlg_Load(object sender, EventArgs e)
        {
            // An unchecked limit always disables the size box here, whether or not CheckedChanged
            // has fired.
            if (!this.checkBox_maxSize.Checked)
            {
                numericUpDown_MaxSize.Enabled = false;
            }
            else
            {
                // The size box stays disabled when a limit is set but deleted files are not kept.
                if (checkBox_maxSize.Checked && !checkBox_keepDeleted.Checked)
                {
                    numericUpDown_MaxSize.Enabled = false;
                }
            }
        }
    }
}
