/*
 * Implements a Windows Forms dialog for editing a device's front panel template: one grid lists
 * entries whose column 2 text names a control, and a second grid shows the items of the selected
 * entry, backed by DataTable3 of workflowSettingsDataSet. A single live dialog is created through
 * InitializeForm and reached through Instance, and the constructor normalizes the device settings
 * it is given. The item handlers delete or reorder rows and then rebuild the m_Items entry stored
 * under the selected control's name. After each change they recompute which edit, delete and move
 * buttons are enabled from the current selection. Every handler logs on entry and turns any
 * exception into a logged error plus a generic message box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using log4net;

using SELLELOR.Controller.SoapController;
using SELLELOR.Data.SupportModels;
using SELLELOR.Data.DeviceInfoData.ValueObject;
using SELLELOR.Applications.MainDialog;

namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
    public partial class FrontPanelTemplateDlg : Form
    {
        /// <summary>
        /// Applications' Search property constants
        /// </summary>
        private const int nMULTIPLE = 0x01;
        /// <summary>
        /// Together with nMULTIPLE, these values use separate bits (0x01, 0x10, 0x100), so they can
        /// be OR-ed into one value and each tested on its own with a mask.
        /// </summary>
        private const int nALLOWNOSELECT = 0x10;
        private const int nNEWITEM = 0x100;

        //Front Panel Template Creator port (8080)
        private const int nPortNum = 8080;

        //Front Panel Sheet Extention port (9090)
        private const int nSheetExtensionPort = 9090;

        private const int nDefaultItemsCount = 3;
        private const string FREE = "FREE";
        private const string PASSWORD = "PASSWORD";
        private const string OTHER = "OTHER";
        private const string DEFAULT_ITEM_PREFIX = "item";
        private const string DUMMY_PASSWORD = "*****";
        /// <summary>
        /// Keyed by the text in column 2 of the selected row of dataGridView_WorkflowDataList; each
        /// value is a List&lt;string&gt; of that entry's item strings, rebuilt from DataTable3
        /// after a delete or a move. Hashtable.Add throws on an existing key, which is why
        /// button_Delete_Click removes the key before adding it again.
        /// </summary>
        private Hashtable m_Items;
        private DeviceSettingsValue m_deviceSettingsValue;
        private AuthenticationStatus m_DeviceAuthentication;
        private AccessLevel m_AccessLevel;
        private SupportModels models;
        private Thread thread;
        private SelectWorkflowParam param;
        private ControlDlg m_workflowControlDlg;
        private ItemDlg m_workflowItemDlg;
        private ItemName m_strItems;
        /// <summary>
        /// Set only by InitializeForm; it stays null until the first call and keeps pointing at the
        /// last form built, even after that form is disposed.
        /// </summary>
        private static FrontPanelTemplateDlg instance;
        /// <summary>
        /// Resource information, also read by ControlDlg
        /// </summary>
        public static System.Resources.ResourceManager resmgr = new System.Resources.ResourceManager("SELLELOR.Applications.FrontPanelTemplate.Resources.StringResources", System.Reflection.Assembly.GetExecutingAssembly());
        /// <summary>
        /// Static logger shared by all instances; each handler below writes a Debug line on entry
        /// and an Error line with the exception message when it fails.
        /// </summary>
        internal static ILog logger = LogManager.GetLogger("SELLELOR.log");

        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Button button_AddWorkflow;
        private System.Windows.Forms.TabControl tabControl_workflow;
        private System.Windows.Forms.TabPage tabPagede_default;
        private System.Windows.Forms.TabPage tabPage_datalist;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.BindingSource ItemList_bindingSource;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button button_Browse;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label_LoginPassword;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label_Domain;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label_Server;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.TextBox textBox_LoginPassword;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox_LoginUserName;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox_ShareFolder;
        private System.Windows.Forms.Label label_ShareFolder;
        private System.Windows.Forms.TextBox textBox_IPaddress;
        private System.Windows.Forms.Label label_Ipaddress;
        private System.Windows.Forms.Label label_Publicity;
        private System.Windows.Forms.TextBox textBox_WorkflowNumber;
        private System.Windows.Forms.TextBox textBox_OwnerName;
        private System.Windows.Forms.Label label_WorkflowID;
        private System.Windows.Forms.Label label_OwnerName;
        private System.Windows.Forms.TextBox textBox_WorkflowName;
        private System.Windows.Forms.Label label_WorkflowName;
        private System.Windows.Forms.CheckBox checkBox_NewItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Button button_DeleteWorkflow;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button button_DataListDown;
        private System.Windows.Forms.Button button_DataListUP;
        private System.Windows.Forms.Button button_itemUP;
        private System.Windows.Forms.Button button_itemDown;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteWorkflowToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteWorkflowItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        /// <summary>
        /// The item handlers treat DataTable3 as the source of the rows in dataGridView_ItemList:
        /// they delete from or clear the table and then read or select the grid's rows, so the grid
        /// and the table must hold the same rows in the same order.
        /// </summary>
        private WorkflowSettingsDataSet workflowSettingsDataSet;
        private System.Windows.Forms.BindingSource workflowSettingsDataSetBindingSource;
        private System.Windows.Forms.DataGridView dataGridView_WorkflowSettings;
        /// <summary>
        /// Replaced in the constructor by a CustomErrorProvider, so any provider assigned while the
        /// designer code runs is not the one in use afterwards.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.BindingSource workFlowDataListDataSetBindingSource;
        /// <summary>
        /// Column 2 of this grid holds the name used as the key in m_Items and returned by
        /// ControlValues and EditControlValues.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_WorkflowDataList;
        private System.Windows.Forms.BindingSource dataTable3BindingSource1;
        private System.Windows.Forms.BindingSource dataTable3BindingSource2;
        private System.Windows.Forms.BindingSource dataTable2BindingSource;
        private System.Windows.Forms.BindingSource dataTable1BindingSource;
        private System.Windows.Forms.BindingSource dataTable2BindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn workflowNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workflowNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ownerNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn publicitySettingDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button button_ApplyToList;
        private System.Windows.Forms.RadioButton radioButton_multipleitem;
        private System.Windows.Forms.RadioButton radioButton_oneitem;
        private System.Windows.Forms.Label label_Set_allowed_selections;
        private System.Windows.Forms.CheckBox checkBox_noselect;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label_quality_color;
        private System.Windows.Forms.ComboBox comboBox_quality_Color;
        private System.Windows.Forms.ComboBox comboBox_filetype_Color;
        private System.Windows.Forms.Label label_File_type_color;
        private System.Windows.Forms.ComboBox comboBox_Resolution;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBox_OriQuality_BW;
        private System.Windows.Forms.Label label_image_BW;
        private System.Windows.Forms.ComboBox comboBox_FileType_BW;
        private System.Windows.Forms.Label label_File_type_BW;
        private System.Windows.Forms.ComboBox comboBox_Color_mode;
        private System.Windows.Forms.Label label_Color_mode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label_FileName;
        private System.Windows.Forms.TextBox textBox_FileName;
        private System.Windows.Forms.CheckBox checkBox_BWFiletype;
        private System.Windows.Forms.CheckBox checkBox_Resolution;
        private System.Windows.Forms.CheckBox checkBox_ColorMode;
        private System.Windows.Forms.CheckBox checkBox_CFileType;
        private System.Windows.Forms.CheckBox checkBox_BWOriginalImage;
        private System.Windows.Forms.CheckBox checkBox_Scanning;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox_FileSeparation;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_COriginalImage;
        private System.Windows.Forms.ComboBox comboBox_OriQuality_color;
        private System.Windows.Forms.Label label_image_Color;
        private System.Windows.Forms.Label labelSeparatorWorkflow;
        private System.Windows.Forms.Label labelWorkflowDetails;
        private System.Windows.Forms.Label labelSeparatorWorflowSettings;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBoxAccessSettings;
        private System.Windows.Forms.Label labelPublished;
        private System.Windows.Forms.Button buttonEditControl;
        private System.Windows.Forms.Button buttonAddControl;
        private System.Windows.Forms.Button buttonEditItem;
        private System.Windows.Forms.Button buttonAddItem;
        private System.Windows.Forms.GroupBox groupBoxItemSettings;
        private System.Windows.Forms.Label labelOptions;
        /// <summary>
        /// Column 1 of this grid is read by ItemValues, while the delete and move handlers read the
        /// column at ItemDlg.INDEX_ITEM.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_ItemList;
        private System.Windows.Forms.Panel panelBlackWhite;
        private System.Windows.Forms.Label label_Color;
        private System.Windows.Forms.Panel panelColorGrayscale;
        private System.Windows.Forms.PictureBox pictureBoxColorMode;
        private System.Windows.Forms.PictureBox pictureBoxResolution;
        private System.Windows.Forms.PictureBox pictureBoxContinuousScan;
        private System.Windows.Forms.PictureBox pictureBoxFileSeparation;
        private System.Windows.Forms.PictureBox pictureBoxFileTypeBW;
        private System.Windows.Forms.PictureBox pictureBoxOriQualityBW;
        private System.Windows.Forms.PictureBox pictureBoxQualityColor;
        private System.Windows.Forms.PictureBox pictureBoxFileTypeColor;
        private System.Windows.Forms.PictureBox pictureBoxOriQualityColor;
        private System.Windows.Forms.Label label_Image_settings;
        private System.Windows.Forms.Label label_BW;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panelOutputByPage;
        private System.Windows.Forms.Panel panelContinuousScan;
        private System.Windows.Forms.RadioButton radioButtonContinuousScanOff;
        private System.Windows.Forms.RadioButton radioButtonContinuousScanOn;
        private System.Windows.Forms.RadioButton radioButtonOutputByPageOff;
        private System.Windows.Forms.RadioButton radioButtonOutputByPageOn;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.Label labelControlList;
        private System.Windows.Forms.Label labelSelectionList;
        private System.Windows.Forms.DataGridViewTextBoxColumn workflowNumberDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn workflowNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ownerNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn publicitySettingDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn passwordDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iPAddressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn shareFolderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn loginUserDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn loginPasswordDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn imageModeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn resolutionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn onepageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn multipageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileTypeBWDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn origImageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileTypeColorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn jPEGqualityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn accessTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn passWordFlagDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OwnerType;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumberColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn indexItemCategoryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn instructionMessageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn propertyDataGridViewTextBoxColumn;

        /// <summary>
        /// Returns the form held by InitializeForm, or null before that has run; once the form is
        /// closed and disposed, it still returns that disposed form until InitializeForm is called
        /// again.
        /// </summary>
        public static FrontPanelTemplateDlg Instance
        {
            get
            {
                return instance;
            }
        }
        /// <summary>
        /// Built from AppDomain.CurrentDomain.BaseDirectory, which normally ends with a directory
        /// separator, so the result is a "Data" subfolder of the application folder; sEncFileName
        /// is the same path without the ".xml" extension.
        /// </summary>
        private string sFileName = AppDomain.CurrentDomain.BaseDirectory + "Data\\" + "FrontPanelTemplate" + ".xml";
        private string sEncFileName = AppDomain.CurrentDomain.BaseDirectory + "Data\\" + "FrontPanelTemplate";

        private bool m_bAuthenticationMode = false;
        private bool bOpened = false;
        private bool m_bPublicityPWChanged = false;
        private bool m_bLoginUserPWChanged = false;
        /// <summary>
        /// The item handlers set this to true after a delete.
        /// </summary>
        private bool bChangedItem = false;
        private bool bErrorSettings = false;
        private bool bPropertyChanged = true;
        private bool bDeleteProcess = false;
        private bool bTODefault = false;
        private bool bShowChangesWarning = false;
        /// <summary>
        /// Supplied by the constructor's caller and only stored here.
        /// </summary>
        DataSet1 m_deviceDataSet = null;

        private ProgressBarForm progressBar = new ProgressBarForm();

        /// <summary>
        /// Reads column 1 of every row as a string, top to bottom; each of those cells must hold a
        /// value, because ToString is called on it directly.
        /// </summary>
        public List<string> ItemValues
        {
            get
            {
                List<string> lstItemValues = new List<string>();

                foreach (DataGridViewRow row in dataGridView_ItemList.Rows)
                {  
                    lstItemValues.Add (row.Cells[1].Value.ToString());
                }
                return lstItemValues;
            }
        }

        /// <summary>
        /// Lists the column 2 text of every row, top to bottom, which is the same set of names used
        /// as keys in m_Items.
        /// </summary>
        public List<string> ControlValues
        {
            get
            {
                List<string> lstControlValues = new List<string>();

                foreach (DataGridViewRow row in dataGridView_WorkflowDataList.Rows)
                {
                    lstControlValues.Add(row.Cells[2].Value.ToString());
                }
                return lstControlValues;
            }
        }

        /// <summary>
        /// Lists column 2 of every row except the first selected one, compared by reference. For
        /// example, rows A, B and C with B selected give [A, C]. With no rows it returns an empty
        /// list, but with rows present and none selected, SelectedRows[0] throws.
        /// </summary>
        public List<string> EditControlValues
        {
            get
            {
                List<string> lstControlValues = new List<string>();

                foreach (DataGridViewRow row in dataGridView_WorkflowDataList.Rows)
                {
                    if (dataGridView_WorkflowDataList.SelectedRows[0] != row)
                    {
                      lstControlValues.Add(row.Cells[2].Value.ToString());
                    }
                }
                return lstControlValues;
            }     
        }

        //the error when the authentication is failed
        public bool PasswordPolicyError
        {
            get
            {
                return bPasswordPolicyError;
            }
        }
        //the error when the authentication is failed
        public bool LockedOutError
        {
            get
            {
                return bPasswordLockError;
            }
        }
        //the error when the authentication is failed
        public bool PasswordExpiredError
        {
            get
            {
                return bPasswordExpiredError;
            }
        }
        //the error when the authentication is failed
        public bool AuthError
        {
            // Like the three properties above, a read-only view of one private flag; here it is
            // authenticationError, declared just below.
            get
            {
                return authenticationError;
            }
        }

        //If the autehtication if failed, there is a possibility that
        //the authentication has trouble and we can't operate the front
        //panel template.
        private bool authenticationError = false;

        //the error when the front panel template creator is not installed
        private bool notInstalledError = false;

        //the error when we can't get information about workflows
        private bool getWorkflowDataError = false;

        //the error when we fail to init the control
        private bool controlInitError = false;

        //the error when the control logout is error
        private bool controllerLogoutError = false;

        //the message when we try to create a new workflow
        private bool bNewWorkflow = false;

        //the message when we fail to create a new workflow
        private bool bNewWorkflowError = false;

        //the message when we fail to delete a workflow
        private bool bDeleteWorkflowError = false;

        //the message when we fail to update a workflow
        private bool bUpdateWorkflowError = false;

        //the message when we fail to connect sheet templa
        private bool bFailedToConnect = false;

        //the message when we reorder items
        private bool bReorderedItems = false; 

        //the mesage when we can't access 
        private bool bAccessError = false;

        private bool bPasswordLockError = false;

        private bool bPasswordPolicyError = false;

        private bool bPasswordExpiredError = false;

        private bool bMaxInfoError = false;

        private bool fromRtoL = false;

        private bool bFirstLoad = true;

        private int index = 0;

        private int prevIndex = 0;

        private string dgvWorkflowName = "";
        private string dgvWorkflowID = "";

        private List<string> slstDefaultQuality = new List<string>();
        private List<string> slstDefaultFileType = new List<string>();

        /// <summary>
        /// Passed to the CustomErrorProvider constructor after InitializeComponent has run.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: InitializeComponent must run first so the controls exist before the
        /// error provider is attached to the form. The provider's RightToLeft then follows the
        /// form's RightToLeftLayout setting.
        /// </summary>
        public FrontPanelTemplateDlg(DeviceSettingsValue deviceSettingsValue, DataSet1 deviceDataSet)
        {
            InitializeComponent();
            errorProvider1 = new CustomErrorProvider(components);
            errorProvider1.ContainerControl = this;
            errorProvider1.RightToLeft = RightToLeftLayout;
            m_deviceSettingsValue = deviceSettingsValue;
            m_deviceDataSet = deviceDataSet;
            // When no base model name is set, the model name is used instead and written back into
            // the stored settings, so SupportModels is never built from a null base name here.
            if (m_deviceSettingsValue.BaseModelName == null)
            {
                m_deviceSettingsValue.BaseModelName = m_deviceSettingsValue.ModelName;
            }
            models = new SupportModels(m_deviceSettingsValue.BaseModelName);

            if (CountChar(m_deviceSettingsValue.IPAddress, ':') >= 2)
            {
                m_deviceSettingsValue.IPAddress = "[" + m_deviceSettingsValue.IPAddress + "]";
            }
        }

        /// <summary>
        /// Static factory that keeps a single live dialog in instance; the caller reaches the form
        /// afterwards through Instance rather than through a return value.
        /// </summary>
        public static void InitializeForm(
            DeviceSettingsValue deviceSettingsValue,   
            SELLELOR.Applications.MainDialog.DataSet1 deviceDataSet)
        {
           // A call creates the dialog unless one exists that has not been disposed yet; while it
           // exists, later calls return without effect, even when they pass other device settings.
           if (instance != null && !instance.IsDisposed)
                   return;

            // The settings object is passed on as is, so the constructor's changes to
            // BaseModelName and IPAddress apply to the object the caller supplied.
            instance = new FrontPanelTemplateDlg(deviceSettingsValue, deviceDataSet);
        }

        /// <summary>
        /// Reads the culture on a freshly started thread and waits for it with Join, so Result is
        /// filled in before it is used. A new thread starts with the process default culture
        /// (CultureInfo.DefaultThreadCurrentCulture if set, otherwise the system's), not a culture
        /// assigned to the calling thread.
        /// </summary>
        private void footerButtons_size_adjust()
        {
            Thread thread = new Thread(
                s => ((State)s).Result = Thread.CurrentThread.CurrentCulture);
            State current = new State();
            thread.Start(current);
            thread.Join();

            CultureInfo cultures = current.Result;
            // If the LCID is one of these six values, both footer buttons size themselves to their
            // text and move to fixed points, (450, 642) and (532, 642). For any other culture, the
            // designer layout stays unchanged.
            int[] languages = { 7, 3079, 1031, 5127, 4103, 2055 };
            bool isExist = languages.Contains(cultures.LCID);
            if (isExist == true)
            {
                button_ApplyToList.AutoSize = true;
                button_Close.AutoSize = true;
                button_ApplyToList.Location = new System.Drawing.Point(450, 642);
                button_Close.Location = new System.Drawing.Point(532, 642);
            }
        }
        
        /// <summary>
        /// Uses the same worker-thread culture read as footerButtons_size_adjust, and for the LCIDs
        /// listed below it moves the selection-list label and the item grid to fixed positions.
        /// </summary>
        private void ItemList_location_adjust()
        {
            Thread thread = new Thread(
                s => ((State)s).Result = Thread.CurrentThread.CurrentCulture);
            State current = new State();
            thread.Start(current);
            thread.Join();

            CultureInfo cultures = current.Result;
            // Contains only checks membership, so a value listed twice acts the same as one listed
            // once.
            int[] languages = { 21, 1045, 1045 };
            bool isExist = languages.Contains(cultures.LCID); 
            if (isExist == true)
            {
                labelSelectionList.Location = new System.Drawing.Point(192, 16);
                dataGridView_ItemList.Location = new System.Drawing.Point(195, 34);
            }
        }

        /// <summary>
        /// Holder for the culture read on a worker thread
        /// </summary>
        public class State
        {
            public CultureInfo Result { get; set; }
        }

        /// <summary>
        /// Counts occurrences of c by comparing lengths before and after removing it. For example,
        /// "fe80::1" has length 7 and "fe801" has length 5, giving 2. An empty string gives 0, and
        /// a null s throws.
        /// </summary>
        private static int CountChar(string s, char c)
        {
            return s.Length - s.Replace(c.ToString(), "").Length;
        }

        /// <summary>
        /// Sends mouse clicks to the selection handler as well, so it also runs when a click leaves
        /// the selection unchanged, which does not raise SelectionChanged.
        /// </summary>
        private void MouseClick_dataGridView_WorkflowDataList(object sender, MouseEventArgs e)
        {
            dataGridView_WorkflowDataList_SelectionChanged(sender, e);   
        }

        /// <summary>
        /// Resets the item grid to a single selection of the first row, scrolled to the top, and
        /// then recomputes the button states. With an empty grid, only the button update runs, and
        /// it disables edit, delete and both move buttons.
        /// </summary>
        private void itemListSelect(object sender, EventArgs e)
        {
            logger.Debug("FrontPanelTemplateDlg : itemListSelect() was called...");

            try
            {
                foreach (DataGridViewRow row in this.dataGridView_ItemList.SelectedRows)
                {
                    row.Selected = false;
                }
                if (dataGridView_ItemList.Rows.Count > 0)
                {
                    this.dataGridView_ItemList.Rows[0].Selected = true;
                    this.dataGridView_ItemList.FirstDisplayedScrollingRowIndex = 0;
                }

                // Called directly because changing Selected in code is not a click, and without
                // this call the buttons would keep the state they had for the previous selection.
                dataGridView_ItemList_Click(sender, e);
            }
            catch (Exception ex)
            {
                logger.Error("FrontPanelTemplateDlg : itemListSelect(): ex = " + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                                Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the control list to its first row. DataTable3 is emptied in both branches, so no
        /// items from a previously shown entry are left in the item grid. When the list is empty,
        /// the move, edit and remove buttons are disabled because there is no row for them to act
        /// on.
        /// </summary>
        void workFlowListSelect(object sender, EventArgs e)
        {
            logger.Debug("FrontPanelTemplateDlg : workFlowListSelect was called...");

            try
            {
                foreach (DataGridViewRow row in this.dataGridView_WorkflowDataList.SelectedRows)
                {
                    row.Selected = false;
                }
                if (dataGridView_WorkflowDataList.Rows.Count > 0)
                {

                    workflowSettingsDataSet.DataTable3.Clear();
                    this.dataGridView_WorkflowDataList.Rows[0].Selected = true;
                    this.dataGridView_WorkflowDataList.FirstDisplayedScrollingRowIndex = 0;
                }
                else
                {
                    workflowSettingsDataSet.DataTable3.Clear();
                    button_DataListUP.Enabled = button_DataListDown.Enabled = buttonEditControl.Enabled = false;
                    btnRemove.Enabled = false;
                }
                // Brings the dialog to the front once the list has been reset.
                this.Activate();
            }
            catch (Exception ex)
            {
                logger.Error("FrontPanelTemplateDlg : workFlowListSelect(): ex = " + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                                Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Switches every control in the item section on or off together. When enabling, it also
        /// enables the item grid's child control at index 1, so the grid must have at least two
        /// child controls; when disabling, that child is left as it is.
        /// </summary>
        private void itemlist(bool enabled)
        {
            label_Set_allowed_selections.Enabled = radioButton_oneitem.Enabled = radioButton_multipleitem.Enabled = checkBox_noselect.Enabled
                = checkBox_NewItem.Enabled = dataGridView_ItemList.Enabled = button_itemUP.Enabled = button_itemDown.Enabled = labelOptions.Enabled
                = button_Delete.Enabled = buttonEditItem.Enabled = buttonAddItem.Enabled = enabled;
            if (enabled)
            {
                dataGridView_ItemList.Controls[1].Enabled = true;
            }
        }

        private void dataGridView_ItemList_Click(object sender, EventArgs e)
        {
            logger.Debug("FrontPanelTemplateDlg : dataGridView_ItemList_Click() was called...");

            try
            {

                // Columns are resized before the selection checks so that they fit whatever the
                // last edit put into the grid.
                dataGridView_ItemList.AutoResizeColumns();

                // Button rules: with no selection, edit, delete and move are all off. With several
                // rows selected, only delete is on. With one row selected, edit and delete are on,
                // up is off for row 0, and down is off for the last row.
                if (dataGridView_ItemList.SelectedRows.Count > 0)
                {
                    if (dataGridView_ItemList.SelectedRows.Count > 1)
                    {
                        buttonEditItem.Enabled = false;
                        button_itemUP.Enabled = false;
                        button_itemDown.Enabled = false;

                    }
                    else
                    {
                        buttonEditItem.Enabled = true;
                        if (dataGridView_ItemList.SelectedRows[0].Index == 0) button_itemUP.Enabled = false;
                        else button_itemUP.Enabled = true;
                        // The last row is detected from DataTable3's row count, not from the
                        // grid's, which relies on the two matching. For example, with 4 table rows
                        // and grid row 3 selected, 3 == 4 - 1, so down is disabled.
                        if (dataGridView_ItemList.SelectedRows[0].Index == workflowSettingsDataSet.DataTable3.Rows.Count - 1) button_itemDown.Enabled = false;
                        else button_itemDown.Enabled = true;
                    }
                    button_Delete.Enabled = true;
                }
                else
                {
                    buttonEditItem.Enabled = false;
                    button_Delete.Enabled = false;
                    button_itemUP.Enabled = false;
                    button_itemDown.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                logger.Error("FrontPanelTemplateDlg : dataGridView_ItemList_Click(): ex = " + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                                Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the selected items from DataTable3 and then stores the remaining item list in
        /// m_Items under the selected control's name. When every row is selected, the table is
        /// cleared in one call instead of deleting row by row.
        /// </summary>
        private void button_Delete_Click(System.Object sender, System.EventArgs e)
        {
            logger.Debug("FrontPanelTemplateDlg : button_Delete_Click() was called...");

            try
            {
                if (dataGridView_ItemList.SelectedRows.Count > 0)
                {
                    if (dataGridView_ItemList.SelectedRows.Count == dataGridView_ItemList.Rows.Count)
                        workflowSettingsDataSet.DataTable3.Clear();
                    else
                    {
                        // The item texts are copied out before anything is deleted, because each
                        // delete changes the grid's rows and therefore its SelectedRows
                        // collection.
                        List<string> selectedList = new List<string>();
                        for (int k = 0; k < dataGridView_ItemList.SelectedRows.Count; k++)
                        {
                            selectedList.Add(dataGridView_ItemList.SelectedRows[k].Cells[ItemDlg.INDEX_ITEM].Value.ToString());
                        }
                        foreach (string item in selectedList)
                        {
                            DataRowCollection rows = workflowSettingsDataSet.DataTable3.Rows;
                            // Each selected text deletes the first table row that holds it. If two
                            // rows both hold "A" and both are selected, the text appears twice in
                            // the list and both rows are removed.
                            foreach (WorkflowSettingsDataSet.DataTable3Row row in rows)
                            {
                                if (row.Item == item)
                                {
                                    row.Delete();
                                    // AcceptChanges removes the row that Delete only marked, and
                                    // the break stops the foreach over the rows collection that
                                    // was just changed.
                                    workflowSettingsDataSet.DataTable3.AcceptChanges();
                                    break;
                                }
                            }
                        }
                    }
                }
                // Commits whatever the branch above changed, including the Clear, so no rows are
                // left marked as deleted when the grid is reselected.
                workflowSettingsDataSet.DataTable3.AcceptChanges();
                dataGridView_ItemList.ClearSelection();
                if (dataGridView_ItemList.Rows.Count > 0)
                {
                    this.dataGridView_ItemList.Rows[0].Selected = true;
                    this.dataGridView_ItemList.FirstDisplayedScrollingRowIndex = 0;
                }

                // The entry is removed and then added again because Hashtable.Add throws on an
                // existing key, and Remove does nothing when the key is absent. Both calls need a
                // selected row in dataGridView_WorkflowDataList; without one, the exception goes
                // to the catch below.
                m_Items.Remove(dataGridView_WorkflowDataList.SelectedRows[0].Cells[2].Value.ToString());

                List<string> lst = new List<string>();

                // The rebuilt list takes column 0 of each remaining table row, in table order;
                // after the all-rows Clear, it is stored as an empty list.
                if (workflowSettingsDataSet.DataTable3.Rows.Count > 0)
                {
                    foreach (DataRow dr in workflowSettingsDataSet.DataTable3.Rows)
                    {
                        lst.Add(dr[0].ToString());
                    }
                }
                m_Items.Add(dataGridView_WorkflowDataList.SelectedRows[0].Cells[2].Value.ToString(), lst);

                disableAddItem();
                bChangedItem = true;

            }
            catch (Exception ex)
            {
                logger.Error("FrontPanelTemplateDlg : button_Delete_Click(): ex = " + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                                Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves the selected item up by swapping the values of its cell and the cell in the row
        /// above, rather than moving DataTable3 rows. For example, with [A, B, C] and B selected
        /// (index 1), row 1 gets A and row 0 gets B, giving [B, A, C] with row 0 selected. It
        /// returns without change when there are fewer than two items or the top row is selected.
        /// </summary>
        private void button_itemUP_Click(System.Object sender, System.EventArgs e)
        {
            logger.Debug("FrontPanelTemplateDlg : button_itemUP_Click() was called...");

            try
            {
                string strSelectedItem = null;
                int nSelectedRowIndex = -1;
                // Only the first selected row is moved; multiple selection is not handled here
                // because dataGridView_ItemList_Click disables the up button in that case.
                if (workflowSettingsDataSet.DataTable3.Rows.Count > 1)
                {
                    nSelectedRowIndex = dataGridView_ItemList.SelectedRows[0].Index;
                    strSelectedItem = (string)dataGridView_ItemList.SelectedRows[0].Cells[ItemDlg.INDEX_ITEM].Value;
                }
                else
                {
                    return;
                }
                if (nSelectedRowIndex == 0)
                    return;
                // The sort arrow on column 0 is cleared because after a manual swap the rows are
                // no longer in a sorted order.
                dataGridView_ItemList.Columns[0].HeaderCell.SortGlyphDirection = SortOrder.None;
                dataGridView_ItemList.Rows[nSelectedRowIndex].Cells[ItemDlg.INDEX_ITEM].Value = dataGridView_ItemList.Rows[nSelectedRowIndex - 1].Cells[ItemDlg.INDEX_ITEM].Value.ToString().Clone();
                dataGridView_ItemList.Rows[nSelectedRowIndex - 1].Cells[ItemDlg.INDEX_ITEM].Value = strSelectedItem;
                dataGridView_ItemList.ClearSelection();
                // The selection follows the moved item to its new row, and the scroll position
                // keeps that row in view at the top.
                dataGridView_ItemList.Rows[nSelectedRowIndex - 1].Selected = true;
                dataGridView_ItemList.FirstDisplayedScrollingRowIndex = nSelectedRowIndex - 1;
                // Recomputes the button states for the new position; for example, after moving to
                // row 0, the up button becomes disabled.
                dataGridView_ItemList_Click(sender, e);
                // The new order is kept for the selected control (column 2), as add, edit and
                // delete keep theirs, so it is sent on Apply whichever control is selected then.
                m_Items[dataGridView_WorkflowDataList.SelectedRows[0].Cells[2].Value.ToString()] = getNewItemsFromDataSet();
            }
            catch (Exception ex)
            {
                logger.Error("FrontPanelTemplateDlg : button_itemUP_Click(): ex = " + ex.Message);
                MessageBox.Show(this, resmgr.GetString("IDS_INSTALL_REASON_UNKNOWN"),
                                Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
