/*
 * Runs the dialog that adds or edits one front panel control: its type, title and instruction
 * message. The caller sets DeviceSetting, Mode, Control and ControlValuesList, shows the form, and
 * reads Title, Type and Instruction after an OK result. The instruction combo always starts with
 * four default entries; any saved messages follow them. Saved messages are kept in an encrypted
 * XML file that is decrypted to a plain copy, read or rewritten, then encrypted again. The OK
 * button is enabled only while both the title and the instruction hold non-blank text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using log4net;
using System.Reflection;
using System.Xml;
using SELLELOR.Applications.MainDialog;
using System.Diagnostics;
using SELLELOR.Data.DeviceInfoData.ValueObject;
using SELLELOR.Controller.EncryptFile;
using System.Text;
using System.Text.RegularExpressions;
namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
	public partial class ControlDlg : Form
	{
		public DeviceSettingsValue DeviceSetting { get; set; }

		/// <summary>
		/// The row being edited: Cells[1] holds the type index, Cells[2] the title and Cells[3] the
		/// instruction text. When null, Load selects the first type and instruction.
		/// </summary>
		public DataGridViewRow Control { get; set; }
		
		public enum mode
		{
			/// <summary>
			/// Add Control Mode
			/// </summary>
			ADD_CONTROL,
		
			/// <summary>
			/// Edit Control Mode
			/// </summary>
			EDIT_CONTROL,
		}

		public enum attrs
		{
			TITLE,
			TYPE,
			INSTRUCTION,
			PROPERTY,
		}

		public enum type
		{
			ITEM,
			COMMENT,
			NUMBER,
			DATE,
		}

		public ControlDlg(DeviceSettingsValue deviceSetting)
		{
			InitializeComponent();
			// Replaces the designer's ErrorProvider, so the error setup in buttonOK_Click acts on
			// this instance.
			errorProvider1 = new CustomErrorProvider(components);
			errorProvider1.ContainerControl = this;
			this.DeviceSetting = deviceSetting;
			// Must run before resetToDefaultValues, which then keeps only the first four combo
			// entries.
			this.setDeviceDependentControls();
			this.resetToDefaultValues();

		}
		public ControlDlg(DeviceSettingsValue deviceSetting, List<string> controlsList)
		{
			InitializeComponent();
			errorProvider1.RightToLeft = this.RightToLeftLayout;
			errorProvider1 = new CustomErrorProvider(components);
			errorProvider1.ContainerControl = this;
			this.DeviceSetting = deviceSetting;
			this.setDeviceDependentControls();
			lstControlTitles = controlsList;
			this.resetToDefaultValues();
		}

		public mode Mode { get; set; }

		public string Title { get; set; }

		public int Type { get; set; }

		public string Instruction{ get; set; }

		/// <summary>
		/// Shares the field that Load fills from Control.Cells[3], so a value set here is replaced
		/// whenever Control is not null.
		/// </summary>
		public string InstructionMessage 
		{
			get { return instruction; }
			set { instruction =  value; }
		}

		public bool ItemChanged
		{
			get
			{
				bool bChanged = true;
				// controlType holds the cell text of the type index, so it is compared with the
				// index as a string; for example "2" matches SelectedIndex 2.
				if(controlType == this.comboBoxControlType.SelectedIndex.ToString()
					&& title == this.textBoxControlTitle.Text
					&& instruction == this.comboBoxInstruction.Text)
					bChanged = false;
				return bChanged;
			}
		}

		private List<string> lstControlTitles = new List<string>();

		public List<string> ControlValuesList 
		{
			get { return lstControlTitles; }
			set { lstControlTitles = value; }
		}

		private string controlType = string.Empty;
		private string title = string.Empty;
		private string instruction = string.Empty; 

		/// <summary>
		/// Plain copy of the saved messages; it exists on disk only between decryption and
		/// re-encryption in saveComboListData.
		/// </summary>
		string sFileName = AppDomain.CurrentDomain.BaseDirectory+@"Data\FrontPanelTemplate.xml";
		string sEncFileName = AppDomain.CurrentDomain.BaseDirectory + @"Data\FrontPanelTemplate";

		public static ResourceManager resmgr = 
			new ResourceManager("SELLELOR.Applications.FrontPanelTemplate.Resources.StringResources", 
			Assembly.GetExecutingAssembly());

		internal static ILog logger =
			LogManager.GetLogger("SELLELOR.log");


		/// <summary>
		/// Maps a type index to its display string; any value outside the four types falls back to
		/// IDS_ITEM, so 7 gives the same text as 0.
		/// </summary>
		public static string getTypeName(int nCategory)
		{
			string sRet;

			switch (nCategory)
			{
				case (int)ControlDlg.type.ITEM:
					sRet = resmgr.GetString("IDS_ITEM");
					break;
				case (int)ControlDlg.type.COMMENT:
					sRet = resmgr.GetString("IDS_COMMENT");
					break;
				case (int)ControlDlg.type.NUMBER:
					sRet = resmgr.GetString("IDS_NUMBER");
					break;
				case (int)ControlDlg.type.DATE:
					sRet = resmgr.GetString("IDS_DATE");
					break;
				default:
					sRet = resmgr.GetString("IDS_ITEM");
					break;
			}
			return sRet;
		}

		/// <summary>
		/// Rebuilds the instruction list from its first four entries, dropping everything after
		/// them. Throws if the list holds fewer than four items.
		/// </summary>
		private void resetToDefaultValues() {
			List<string> backup = new List<string>();
			for (int i = 0; i < 4; i++)
				backup.Add(this.comboBoxInstruction.Items[i].ToString());
			this.comboBoxInstruction.Items.Clear();
			foreach (string str in backup)
				this.comboBoxInstruction.Items.Add(str);
		}


		/// <summary>
		/// WorkflowControlDlg Load
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void WorkflowControlDlg_Load(object sender, EventArgs e)
		{
			int   index = 0;
			this.Text = (this.Mode == mode.ADD_CONTROL) ? resmgr.GetString("IDS_ADD_CONTROL_TITLE") : resmgr.GetString("IDS_EDIT_CONTROL_TITLE");
			Resize_Dialog();
			this.errorProvider1.SetError(this.labelControlTitle, "");
			if (Control != null)
			{
				this.controlType  = Control.Cells[1].Value.ToString();
				this.title        = Control.Cells[2].Value.ToString();
				this.instruction  = Control.Cells[3].Value.ToString();

				index = System.Convert.ToInt32(this.Control.Cells[1].Value);
				this.comboBoxControlType.SelectedIndex  = index;
				if(Mode == mode.EDIT_CONTROL)
					this.textBoxControlTitle.Text = this.Control.Cells[2].Value.ToString();
				this.comboBoxInstruction.Text = this.InstructionMessage;
			}
			else
			{
				// Both combos start at index 0; the type change handler also sets the instruction
				// index to match.
				this.comboBoxControlType.SelectedIndex = this.comboBoxInstruction.SelectedIndex = index;
			}
			comboBoxControlType.Select();
			// Calls both TextChanged handlers once so the OK button starts in the right enabled
			// state.
			textBoxControlTitle_TextChanged(sender, e);
			comboBoxInstruction_TextChanged(sender, e);
			// Four defaults plus at most nMAXMESSAGE (16) saved messages gives 20, so a full list
			// switches to DropDownList and allows no new typed text.
			if (this.comboBoxInstruction.Items.Count >= 20)
				this.comboBoxInstruction.DropDownStyle = ComboBoxStyle.DropDownList;
			else this.comboBoxInstruction.DropDownStyle = ComboBoxStyle.DropDown;
		}

		private void setDeviceDependentControls()
		{
			// Loads saved messages only if a plain copy is already present; nothing is decrypted
			// here.
			if(checkFileExist(sFileName))
				this.updateComboMessage();
            if (this.DeviceSetting != null)
            {
                // Sets the instruction length limit by device type: 64 characters for MIFARE, 32
                // for Z2. Other types keep the limit set in the designer.
                if (this.DeviceSetting.SupportType == DeviceSettingsValue.SUPPORT_TYPE.MIFARE)
                {
                    this.comboBoxInstruction.MaxLength = 64;
                }
                else if (this.DeviceSetting.SupportType == DeviceSettingsValue.SUPPORT_TYPE.Z2)
                {
                    this.comboBoxInstruction.MaxLength = 32;
                }
            }
		}

		private void setControlValuesToProperties()
		{
			this.Title = this.textBoxControlTitle.Text;
			this.Type = this.comboBoxControlType.SelectedIndex;
			this.Instruction = this.comboBoxInstruction.Text;
		}

		/// <summary>
		/// button OK
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOK_Click(object sender, EventArgs e)
		{			
			bool bExist = false;
	
			// In edit mode a title counts as a duplicate only if it changed, so a control keeping
			// its own title is not rejected.
			if(Mode == mode.EDIT_CONTROL && !this.title.Equals(this.textBoxControlTitle.Text))
			{
				if(this.ControlValuesList.Contains(this.textBoxControlTitle.Text))
					bExist = true;
			}
			if(Mode == mode.ADD_CONTROL && this.ControlValuesList.Contains(this.textBoxControlTitle.Text))
				bExist = true;

			if (bExist)
			{
				// Mono's ErrorProvider refuses a rate of 0 once an error is shown; NeverBlink keeps the icon still.
				this.errorProvider1.BlinkRate = 250;
				this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
				errorProvider1.SetError(labelControlTitle, FrontPanelTemplateDlg.resmgr.GetString("exc_list_ovewrite"));
				// Keeps the dialog open; only the else branch below closes it with OK.
				DialogResult = DialogResult.None;
				return;
			}
			else
			{
				errorProvider1.SetError(labelControlTitle, "");
				setControlValuesToProperties();
				DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Appends the current instruction text to the saved messages and writes them back
		/// encrypted. Failures are logged and shown in a message box, and the finally block still
		/// encrypts whatever plain file exists.
		/// </summary>
		public void saveComboListData()
		{
			logger.Debug("WorkflowControlDlg : saveComboListData() was called...");
			List<string> lstSaveItems = new List<string>();
			XmlTextWriter xmlTextWriter = null;
			EncryptFile encF = new EncryptFile();
			try
			{
				// Decrypt data file
				if (!encF.DecryptDataFile(sEncFileName, sFileName))
				{
					logger.Error("WorkflowControlDlg saveComboListData(): failed DecryptDataFile():");
				}

				// With no plain file, an empty one is created and the saved list starts empty;
				// otherwise the list is taken from combo entries from index 4 onward.
				if (!checkFileExist(sFileName))
				{
					FileStream temp = File.Create(sFileName);
					temp.Close();
				}
				else
				{
					for (int i = 4; i < comboBoxInstruction.Items.Count; i++)
					{
						lstSaveItems.Add(comboBoxInstruction.Items[i].ToString());
					}
				}
				string backup = this.comboBoxInstruction.Text;
				// Only new text is stored. If 16 messages are already saved, the oldest at index 0
				// is dropped first, so the list stays at 16 with the new text last.
				if (comboBoxInstruction.Text != "" && !comboBoxInstruction.Items.Contains(comboBoxInstruction.Text))
				{
					if (!lstSaveItems.Contains(comboBoxInstruction.Text))
					{
						if (lstSaveItems.Count >= nMAXMESSAGE)
						{
							lstSaveItems.RemoveAt(0);
						}
						lstSaveItems.Add(comboBoxInstruction.Text);
					}
				}
				
				xmlTextWriter = new XmlTextWriter(sFileName, Encoding.UTF8);
				xmlTextWriter.Formatting = Formatting.Indented;

				xmlTextWriter.WriteStartDocument();
				xmlTextWriter.WriteStartElement(XML_TAG_MESSAGEINFO);
				int idx = 0;
				foreach (string str in lstSaveItems)
				{
					if (idx >= nMAXMESSAGE)
					{
						break;
					}
					xmlTextWriter.WriteElementString(XML_TAG_MESSAGE, str);
					idx++;
				}
				xmlTextWriter.WriteEndElement();
				xmlTextWriter.WriteEndDocument();

				xmlTextWriter.Close();
				// Reloading the items can change the combo text, so the text saved in backup is
				// put back afterwards.
				updateComboMessage();
				comboBoxInstruction.Text = backup;
            }
			catch(Exception ex)
			{
				logger.Error("WorkflowControlDlg : saveComboListData(): ex = " + ex.Message);
				MessageBox.Show(this,
					resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
					this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
			finally
			{
				if (xmlTextWriter != null)
					xmlTextWriter.Close();
				// Encrypt data file
				if (File.Exists(sFileName))
				{
					// The plain copy is deleted only after encryption succeeds, so on failure it
					// stays on disk.
					if(encF.EncryptDataFile(sFileName, sEncFileName))
						File.Delete(sFileName);
				}
			}
							
		}

		/// <summary>
		/// Collects the text of every "message" element in the plain file, at any depth. On error
		/// it logs, shows a message box and returns the items read so far.
		/// </summary>
		private List<string> readComboListData()
		{
			logger.Debug("WorkflowControlDlg : readComboListData() was called...");
			List<string> lstReadItems = new List<string>();
			try
			{
				XmlTextReader xmlTextReader = null;
				//	Read
				xmlTextReader = new XmlTextReader(sFileName);
				// Stops the reader from resolving external resources named in the file.
				xmlTextReader.XmlResolver = null;
				while (xmlTextReader.Read())
				{
					if (xmlTextReader.NodeType == XmlNodeType.Element)
					{
						switch (xmlTextReader.LocalName)
						{
							case XML_TAG_MESSAGE:
								lstReadItems.Add(xmlTextReader.ReadString());
								break;
							default:
								break;
						}

					}
				}

				if (xmlTextReader != null) xmlTextReader.Close();
			}
			catch(Exception ex)
			{
				logger.Error("WorkflowControlDlg : readComboListData(): ex = " + ex.Message);
				MessageBox.Show(this,
					resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
					this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return lstReadItems;
		}
		
		/// <summary>
		/// Removes every entry after the first four by calling RemoveAt(4) repeatedly, then appends
		/// up to 16 saved messages.
		/// </summary>
		private void updateComboMessage()
		{
			List<string> data = readComboListData();
			int itemsCount = this.comboBoxInstruction.Items.Count;
			for (int i = 4; i < itemsCount; i++)
				this.comboBoxInstruction.Items.RemoveAt(4);
			if (data != null)
			{
				int idx = 0;
				foreach (string item in data)
				{
					if (idx >= nMAXMESSAGE) return ;
					this.comboBoxInstruction.Items.Add(item);
					idx++;
				}
			}
		}

		/// <summary>
		/// Returns false both when the file is absent and when the check throws.
		/// </summary>
		private bool checkFileExist(string sFilePath)
		{
			bool bRet = false;

			try
			{
				bRet = File.Exists(sFilePath);
			}
			catch (Exception ex)
			{
				logger.Error("WorkflowControlDlg CheckFileExist(): ex.Message:"+ ex.Message);
				return false;
			}
			return bRet;
		}

		public void resetProperties()
		{
			// Clearing Control makes the next Load take the path for a new control.
			this.Control = null;

			this.textBoxControlTitle.Text = this.Title = "";
			this.Type = 0;
			this.Instruction = "";
		}


		/// <summary>
		/// text changed textBoxControlTitle
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBoxControlTitle_TextChanged(object sender, EventArgs e)
		{
			this.buttonOK.Enabled = (this.textBoxControlTitle.Text.Trim().Equals(string.Empty) || this.comboBoxInstruction.Text.Trim().Equals(string.Empty)) ? false : true;
			if (sender is TextBox)
			{
				// The pattern accepts every UTF-16 code unit except U+0000, so only NUL characters
				// are removed from the title.
				Regex regex = new Regex("^[\\u0001-\\uFFFF]*$");
				for (int i = 0; i < ((TextBox)sender).TextLength; i++)
				{
					if(!regex.IsMatch(((TextBox)sender).Text[i].ToString()))
					{
						((TextBox)sender).Text = ((TextBox)sender).Text.Remove(i, 1);
						((TextBox)sender).SelectionStart = i;
					}
				}
			}
		}

		/// <summary>
		/// text changed comboBoxInstruction
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxInstruction_TextChanged(object sender, EventArgs e)
		{
			this.buttonOK.Enabled = (this.textBoxControlTitle.Text.Trim().Equals(string.Empty) || this.comboBoxInstruction.Text.Trim().Equals(string.Empty)) ? false : true;

			if (sender is ComboBox)
			{
				Regex regex = new Regex("^[\\u0001-\\uFFFF]*$");
				for (int i = 0; i < ((ComboBox)sender).Text.Length; i++)
				{
					if (!regex.IsMatch(((ComboBox)sender).Text[i].ToString()))
					{
						((ComboBox)sender).Text = ((ComboBox)sender).Text.Remove(i, 1);
						((ComboBox)sender).SelectionStart = i;
					}
				}
			}
		}

		/// <summary>
		/// key down comboBoxInstruction
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxInstruction_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Delete while the list is open removes a saved message. Indexes 0 to 3 are the
				// defaults and cannot be removed. The file changes only when saveComboListData
				// next rewrites it from the items.
				if (this.comboBoxInstruction.DroppedDown && e.KeyCode == Keys.Delete)
				{
					int index = this.comboBoxInstruction.SelectedIndex;
					if (index >= 4)
					{
						this.comboBoxInstruction.DroppedDown = false;

						this.comboBoxInstruction.Items.RemoveAt(index);
						this.comboBoxInstruction.SelectedIndex = index - 1;
						e.Handled = true;
					}
				}
			}
			catch (Exception ex)
			{
				logger.Error("MainList: comboBox_InstructionMessage_KeyDown : ex = " + ex.Message);
			}
		}

		/// <summary>
		/// SelectIndex changed comboBoxControlType
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxControlType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Each of the four control types is paired with the default instruction at the same
			// index.
			comboBoxInstruction.SelectedIndex = comboBoxControlType.SelectedIndex;
		}


		/// <summary>
		/// Element names used by both saveComboListData and readComboListData; nMAXMESSAGE caps
		/// saved messages at 16.
		/// </summary>
		private const string XML_TAG_MESSAGEINFO = "messageInfo";
		private const string XML_TAG_MESSAGE = "message";
		private const int nMAXMESSAGE = 16;



		/// <summary>
		/// HelpButtonClicked 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ControlDlg_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			showHELP();
		}

		/// <summary>
		/// HelpRequested 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="hlpevent"></param>
		private void ControlDlg_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			showHELP();
		}
		/// <summary>
		/// showHELP 
		/// </summary>
		private void showHELP()
		{
			try
			{
				string sHelpPath = AppDomain.CurrentDomain.BaseDirectory + FrontPanelTemplateDlg.resmgr.GetString("help_path");
				// Opens a fixed topic in the help file whose path comes from a resource string
				// under the base directory; any error is ignored.
				Help.ShowHelp(new Form(), sHelpPath, HelpNavigator.Topic, "108222.html");
			}
			catch (Exception)
			{

			}
		}

		private void ControlDlg_Shown(object sender, EventArgs e)
		{
			// Load already sets this text; in edit mode it is set again from InstructionMessage
			// once the form is visible.
			if(this.Mode == mode.EDIT_CONTROL)
				this.comboBoxInstruction.Text = this.InstructionMessage;
		}

		/// <summary>
		/// Widens the dialog when the window title would not fit. For example, a title measuring
		/// 300 in a 400-wide client area fails the check (250 &lt; 300), so the width becomes 500,
		/// the inputs become 470, OK moves to x = 324 and Cancel to x = 405.
		/// </summary>
		private void Resize_Dialog()
		{
			SizeF rs;

			using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
			{
				rs = graphics.MeasureString(Text, SystemFonts.DefaultFont);
			}

			if (ClientSize.Width - 150 < rs.Width)
			{
				this.Width = (int)rs.Width + 200;
				this.label5.Width = this.Width;
				this.comboBoxControlType.Width = this.Width - 30;
				this.textBoxControlTitle.Width = this.Width - 30;
				this.comboBoxInstruction.Width = this.Width - 30;
				this.buttonOK.Location = new Point(this.Width - 176, this.buttonOK.Location.Y);
				this.buttonCancel.Location = new Point(this.Width - 95, this.buttonCancel.Location.Y);
			}
		}
	}
}
