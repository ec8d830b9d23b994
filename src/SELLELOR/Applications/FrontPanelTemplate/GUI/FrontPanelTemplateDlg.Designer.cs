namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
    partial class FrontPanelTemplateDlg
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrontPanelTemplateDlg));
            this.dataGridView_WorkflowDataList = new System.Windows.Forms.DataGridView();
            this.dataTable2BindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.workflowSettingsDataSet = new SELLELOR.Applications.FrontPanelTemplate.WorkflowSettingsDataSet();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteWorkflowItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.moveUpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataTable3BindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridView_WorkflowSettings = new System.Windows.Forms.DataGridView();
            this.workflowNumberDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workflowNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ownerNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.publicitySettingDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.passwordDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iPAddressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shareFolderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loginUserDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loginPasswordDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageModeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resolutionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onepageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.multipageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileTypeBWDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.origImageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileTypeColorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jPEGqualityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accessTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.passWordFlagDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.OwnerType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataTable1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteWorkflowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_Close = new System.Windows.Forms.Button();
            this.tabControl_workflow = new System.Windows.Forms.TabControl();
            this.tabPagede_default = new System.Windows.Forms.TabPage();
            this.labelPublished = new System.Windows.Forms.Label();
            this.checkBoxAccessSettings = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.labelSeparatorWorflowSettings = new System.Windows.Forms.Label();
            this.labelWorkflowDetails = new System.Windows.Forms.Label();
            this.label_FileName = new System.Windows.Forms.Label();
            this.textBox_FileName = new System.Windows.Forms.TextBox();
            this.textBox_LoginPassword = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_WorkflowNumber = new System.Windows.Forms.TextBox();
            this.textBox_LoginUserName = new System.Windows.Forms.TextBox();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label_WorkflowName = new System.Windows.Forms.Label();
            this.label_Password = new System.Windows.Forms.Label();
            this.textBox_WorkflowName = new System.Windows.Forms.TextBox();
            this.textBox_ShareFolder = new System.Windows.Forms.TextBox();
            this.label_ShareFolder = new System.Windows.Forms.Label();
            this.label_OwnerName = new System.Windows.Forms.Label();
            this.label_WorkflowID = new System.Windows.Forms.Label();
            this.textBox_IPaddress = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label_Ipaddress = new System.Windows.Forms.Label();
            this.textBox_OwnerName = new System.Windows.Forms.TextBox();
            this.label_Publicity = new System.Windows.Forms.Label();
            this.tabPage_datalist = new System.Windows.Forms.TabPage();
            this.labelControlList = new System.Windows.Forms.Label();
            this.groupBoxItemSettings = new System.Windows.Forms.GroupBox();
            this.labelSelectionList = new System.Windows.Forms.Label();
            this.buttonAddItem = new System.Windows.Forms.Button();
            this.labelOptions = new System.Windows.Forms.Label();
            this.buttonEditItem = new System.Windows.Forms.Button();
            this.label_Set_allowed_selections = new System.Windows.Forms.Label();
            this.button_Delete = new System.Windows.Forms.Button();
            this.radioButton_oneitem = new System.Windows.Forms.RadioButton();
            this.dataGridView_ItemList = new System.Windows.Forms.DataGridView();
            this.NumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radioButton_multipleitem = new System.Windows.Forms.RadioButton();
            this.button_itemDown = new System.Windows.Forms.Button();
            this.checkBox_noselect = new System.Windows.Forms.CheckBox();
            this.button_itemUP = new System.Windows.Forms.Button();
            this.checkBox_NewItem = new System.Windows.Forms.CheckBox();
            this.buttonEditControl = new System.Windows.Forms.Button();
            this.buttonAddControl = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.button_DataListDown = new System.Windows.Forms.Button();
            this.button_DataListUP = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelContinuousScan = new System.Windows.Forms.Panel();
            this.radioButtonContinuousScanOff = new System.Windows.Forms.RadioButton();
            this.radioButtonContinuousScanOn = new System.Windows.Forms.RadioButton();
            this.panelOutputByPage = new System.Windows.Forms.Panel();
            this.radioButtonOutputByPageOff = new System.Windows.Forms.RadioButton();
            this.radioButtonOutputByPageOn = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.label_Image_settings = new System.Windows.Forms.Label();
            this.panelColorGrayscale = new System.Windows.Forms.Panel();
            this.pictureBoxOriQualityColor = new System.Windows.Forms.PictureBox();
            this.pictureBoxQualityColor = new System.Windows.Forms.PictureBox();
            this.pictureBoxFileTypeColor = new System.Windows.Forms.PictureBox();
            this.label_Color = new System.Windows.Forms.Label();
            this.label_File_type_color = new System.Windows.Forms.Label();
            this.checkBox_COriginalImage = new System.Windows.Forms.CheckBox();
            this.comboBox_filetype_Color = new System.Windows.Forms.ComboBox();
            this.comboBox_OriQuality_color = new System.Windows.Forms.ComboBox();
            this.comboBox_quality_Color = new System.Windows.Forms.ComboBox();
            this.label_image_Color = new System.Windows.Forms.Label();
            this.label_quality_color = new System.Windows.Forms.Label();
            this.checkBox_CFileType = new System.Windows.Forms.CheckBox();
            this.panelBlackWhite = new System.Windows.Forms.Panel();
            this.label_BW = new System.Windows.Forms.Label();
            this.pictureBoxOriQualityBW = new System.Windows.Forms.PictureBox();
            this.pictureBoxFileTypeBW = new System.Windows.Forms.PictureBox();
            this.label_File_type_BW = new System.Windows.Forms.Label();
            this.comboBox_FileType_BW = new System.Windows.Forms.ComboBox();
            this.label_image_BW = new System.Windows.Forms.Label();
            this.comboBox_OriQuality_BW = new System.Windows.Forms.ComboBox();
            this.checkBox_BWFiletype = new System.Windows.Forms.CheckBox();
            this.checkBox_BWOriginalImage = new System.Windows.Forms.CheckBox();
            this.checkBox_Scanning = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_FileSeparation = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_Resolution = new System.Windows.Forms.CheckBox();
            this.checkBox_ColorMode = new System.Windows.Forms.CheckBox();
            this.comboBox_Color_mode = new System.Windows.Forms.ComboBox();
            this.label_Color_mode = new System.Windows.Forms.Label();
            this.comboBox_Resolution = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.pictureBoxContinuousScan = new System.Windows.Forms.PictureBox();
            this.pictureBoxFileSeparation = new System.Windows.Forms.PictureBox();
            this.pictureBoxResolution = new System.Windows.Forms.PictureBox();
            this.pictureBoxColorMode = new System.Windows.Forms.PictureBox();
            this.button_ApplyToList = new System.Windows.Forms.Button();
            this.button_AddWorkflow = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.button_Browse = new System.Windows.Forms.Button();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label_LoginPassword = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label_Domain = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label_Server = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_DeleteWorkflow = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.workflowNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workflowNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ownerNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.publicitySettingDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataTable2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.workflowSettingsDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelSeparatorWorkflow = new System.Windows.Forms.Label();
            this.panelContent = new System.Windows.Forms.Panel();
            this.dataTable3BindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ItemList_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.workFlowDataListDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.indexItemCategoryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.instructionMessageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.propertyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_WorkflowDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2BindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workflowSettingsDataSet)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3BindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_WorkflowSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1BindingSource)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tabControl_workflow.SuspendLayout();
            this.tabPagede_default.SuspendLayout();
            this.tabPage_datalist.SuspendLayout();
            this.groupBoxItemSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ItemList)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.panelContinuousScan.SuspendLayout();
            this.panelOutputByPage.SuspendLayout();
            this.panelColorGrayscale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOriQualityColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQualityColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFileTypeColor)).BeginInit();
            this.panelBlackWhite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOriQualityBW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFileTypeBW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxContinuousScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFileSeparation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColorMode)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workflowSettingsDataSetBindingSource)).BeginInit();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3BindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemList_bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workFlowDataListDataSetBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_WorkflowDataList
            // 
            this.dataGridView_WorkflowDataList.AllowUserToAddRows = false;
            this.dataGridView_WorkflowDataList.AllowUserToDeleteRows = false;
            this.dataGridView_WorkflowDataList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView_WorkflowDataList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_WorkflowDataList.AutoGenerateColumns = false;
            this.dataGridView_WorkflowDataList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_WorkflowDataList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_WorkflowDataList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_WorkflowDataList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_WorkflowDataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_WorkflowDataList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNumber,
            this.indexItemCategoryDataGridViewTextBoxColumn,
            this.itemNameDataGridViewTextBoxColumn,
            this.instructionMessageDataGridViewTextBoxColumn,
            this.propertyDataGridViewTextBoxColumn});
            this.dataGridView_WorkflowDataList.DataSource = this.dataTable2BindingSource1;
            this.dataGridView_WorkflowDataList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView_WorkflowDataList.GridColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.dataGridView_WorkflowDataList, "dataGridView_WorkflowDataList");
            this.dataGridView_WorkflowDataList.Name = "dataGridView_WorkflowDataList";
            this.dataGridView_WorkflowDataList.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridView_WorkflowDataList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_WorkflowDataList.RowTemplate.Height = 30;
            this.dataGridView_WorkflowDataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_WorkflowDataList.ShowCellErrors = false;
            this.dataGridView_WorkflowDataList.ShowEditingIcon = false;
            this.dataGridView_WorkflowDataList.ShowRowErrors = false;
            this.dataGridView_WorkflowDataList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_WorkflowDataList_CellFormatting);
            this.dataGridView_WorkflowDataList.SelectionChanged += new System.EventHandler(this.dataGridView_WorkflowDataList_SelectionChanged);
            this.dataGridView_WorkflowDataList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseClick_dataGridView_WorkflowDataList);
            this.dataGridView_WorkflowDataList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_WorkflowDataList_MouseDown);
            // 
            // dataTable2BindingSource1
            // 
            this.dataTable2BindingSource1.DataMember = "DataTable2";
            this.dataTable2BindingSource1.DataSource = this.workflowSettingsDataSet;
            // 
            // workflowSettingsDataSet
            // 
            this.workflowSettingsDataSet.DataSetName = "WorkflowSettingsDataSet";
            this.workflowSettingsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contextMenuStrip2
            // 
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem,
            this.deleteWorkflowItemToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Opened += new System.EventHandler(this.contextMenuStrip2_Opened);
            // 
            // moveUpToolStripMenuItem
            // 
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            resources.ApplyResources(this.moveUpToolStripMenuItem, "moveUpToolStripMenuItem");
            this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
            // 
            // moveDownToolStripMenuItem
            // 
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            resources.ApplyResources(this.moveDownToolStripMenuItem, "moveDownToolStripMenuItem");
            this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
            // 
            // deleteWorkflowItemToolStripMenuItem
            // 
            this.deleteWorkflowItemToolStripMenuItem.Name = "deleteWorkflowItemToolStripMenuItem";
            resources.ApplyResources(this.deleteWorkflowItemToolStripMenuItem, "deleteWorkflowItemToolStripMenuItem");
            this.deleteWorkflowItemToolStripMenuItem.Click += new System.EventHandler(this.deleteWorkflowItemToolStripMenuItem_Click);
            // 
            // contextMenuStrip3
            // 
            resources.ApplyResources(this.contextMenuStrip3, "contextMenuStrip3");
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moveUpToolStripMenuItem1,
            this.moveDownToolStripMenuItem1,
            this.deleteToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Opened += new System.EventHandler(this.contextMenuStrip3_Opened);
            // 
            // moveUpToolStripMenuItem1
            // 
            this.moveUpToolStripMenuItem1.Name = "moveUpToolStripMenuItem1";
            resources.ApplyResources(this.moveUpToolStripMenuItem1, "moveUpToolStripMenuItem1");
            this.moveUpToolStripMenuItem1.Click += new System.EventHandler(this.moveUpToolStripMenuItem1_Click);
            // 
            // moveDownToolStripMenuItem1
            // 
            this.moveDownToolStripMenuItem1.Name = "moveDownToolStripMenuItem1";
            resources.ApplyResources(this.moveDownToolStripMenuItem1, "moveDownToolStripMenuItem1");
            this.moveDownToolStripMenuItem1.Click += new System.EventHandler(this.moveDownToolStripMenuItem1_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // dataTable3BindingSource2
            // 
            this.dataTable3BindingSource2.DataMember = "DataTable3";
            this.dataTable3BindingSource2.DataSource = this.workflowSettingsDataSet;
            // 
            // dataGridView_WorkflowSettings
            // 
            this.dataGridView_WorkflowSettings.AllowUserToAddRows = false;
            this.dataGridView_WorkflowSettings.AllowUserToDeleteRows = false;
            this.dataGridView_WorkflowSettings.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView_WorkflowSettings.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.dataGridView_WorkflowSettings, "dataGridView_WorkflowSettings");
            this.dataGridView_WorkflowSettings.AutoGenerateColumns = false;
            this.dataGridView_WorkflowSettings.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_WorkflowSettings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_WorkflowSettings.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_WorkflowSettings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_WorkflowSettings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.workflowNumberDataGridViewTextBoxColumn1,
            this.workflowNameDataGridViewTextBoxColumn1,
            this.ownerNameDataGridViewTextBoxColumn1,
            this.publicitySettingDataGridViewTextBoxColumn1,
            this.passwordDataGridViewTextBoxColumn,
            this.iPAddressDataGridViewTextBoxColumn,
            this.shareFolderDataGridViewTextBoxColumn,
            this.loginUserDataGridViewTextBoxColumn,
            this.loginPasswordDataGridViewTextBoxColumn,
            this.imageModeDataGridViewTextBoxColumn,
            this.resolutionDataGridViewTextBoxColumn,
            this.fileNameDataGridViewTextBoxColumn,
            this.onepageDataGridViewTextBoxColumn,
            this.multipageDataGridViewTextBoxColumn,
            this.fileTypeBWDataGridViewTextBoxColumn,
            this.origImageDataGridViewTextBoxColumn,
            this.fileTypeColorDataGridViewTextBoxColumn,
            this.jPEGqualityDataGridViewTextBoxColumn,
            this.accessTypeDataGridViewTextBoxColumn,
            this.passWordFlagDataGridViewCheckBoxColumn,
            this.OwnerType});
            this.dataGridView_WorkflowSettings.DataSource = this.dataTable1BindingSource;
            this.dataGridView_WorkflowSettings.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView_WorkflowSettings.GridColor = System.Drawing.Color.LightGray;
            this.dataGridView_WorkflowSettings.MultiSelect = false;
            this.dataGridView_WorkflowSettings.Name = "dataGridView_WorkflowSettings";
            this.dataGridView_WorkflowSettings.RowHeadersVisible = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridView_WorkflowSettings.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView_WorkflowSettings.RowTemplate.Height = 30;
            this.dataGridView_WorkflowSettings.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_WorkflowSettings.ShowCellErrors = false;
            this.dataGridView_WorkflowSettings.ShowEditingIcon = false;
            this.dataGridView_WorkflowSettings.ShowRowErrors = false;
            this.dataGridView_WorkflowSettings.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_WorkflowSettings_CellClick);
            this.dataGridView_WorkflowSettings.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_WorkflowSettings_CellContentClick);
            this.dataGridView_WorkflowSettings.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_WorkflowSettings_RowValidating);
            this.dataGridView_WorkflowSettings.SelectionChanged += new System.EventHandler(this.dataGridView_WorkflowSettings_SelectionChanged);
            this.dataGridView_WorkflowSettings.Click += new System.EventHandler(this.dataGridView_WorkflowSettings_Click);
            this.dataGridView_WorkflowSettings.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_WorkflowSettings_MouseDown);
            // 
            // workflowNumberDataGridViewTextBoxColumn1
            // 
            this.workflowNumberDataGridViewTextBoxColumn1.DataPropertyName = "WorkflowNumber";
            this.workflowNumberDataGridViewTextBoxColumn1.FillWeight = 75.12691F;
            resources.ApplyResources(this.workflowNumberDataGridViewTextBoxColumn1, "workflowNumberDataGridViewTextBoxColumn1");
            this.workflowNumberDataGridViewTextBoxColumn1.Name = "workflowNumberDataGridViewTextBoxColumn1";
            // 
            // workflowNameDataGridViewTextBoxColumn1
            // 
            this.workflowNameDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.workflowNameDataGridViewTextBoxColumn1.DataPropertyName = "WorkflowName";
            this.workflowNameDataGridViewTextBoxColumn1.FillWeight = 108.291F;
            resources.ApplyResources(this.workflowNameDataGridViewTextBoxColumn1, "workflowNameDataGridViewTextBoxColumn1");
            this.workflowNameDataGridViewTextBoxColumn1.Name = "workflowNameDataGridViewTextBoxColumn1";
            // 
            // ownerNameDataGridViewTextBoxColumn1
            // 
            this.ownerNameDataGridViewTextBoxColumn1.DataPropertyName = "OwnerName";
            this.ownerNameDataGridViewTextBoxColumn1.FillWeight = 108.291F;
            resources.ApplyResources(this.ownerNameDataGridViewTextBoxColumn1, "ownerNameDataGridViewTextBoxColumn1");
            this.ownerNameDataGridViewTextBoxColumn1.Name = "ownerNameDataGridViewTextBoxColumn1";
            // 
            // publicitySettingDataGridViewTextBoxColumn1
            // 
            this.publicitySettingDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.publicitySettingDataGridViewTextBoxColumn1.DataPropertyName = "PublicitySetting";
            this.publicitySettingDataGridViewTextBoxColumn1.FillWeight = 108.291F;
            resources.ApplyResources(this.publicitySettingDataGridViewTextBoxColumn1, "publicitySettingDataGridViewTextBoxColumn1");
            this.publicitySettingDataGridViewTextBoxColumn1.Name = "publicitySettingDataGridViewTextBoxColumn1";
            // 
            // passwordDataGridViewTextBoxColumn
            // 
            this.passwordDataGridViewTextBoxColumn.DataPropertyName = "Password";
            resources.ApplyResources(this.passwordDataGridViewTextBoxColumn, "passwordDataGridViewTextBoxColumn");
            this.passwordDataGridViewTextBoxColumn.Name = "passwordDataGridViewTextBoxColumn";
            // 
            // iPAddressDataGridViewTextBoxColumn
            // 
            this.iPAddressDataGridViewTextBoxColumn.DataPropertyName = "IPAddress";
            resources.ApplyResources(this.iPAddressDataGridViewTextBoxColumn, "iPAddressDataGridViewTextBoxColumn");
            this.iPAddressDataGridViewTextBoxColumn.Name = "iPAddressDataGridViewTextBoxColumn";
            // 
            // shareFolderDataGridViewTextBoxColumn
            // 
            this.shareFolderDataGridViewTextBoxColumn.DataPropertyName = "ShareFolder";
            resources.ApplyResources(this.shareFolderDataGridViewTextBoxColumn, "shareFolderDataGridViewTextBoxColumn");
            this.shareFolderDataGridViewTextBoxColumn.Name = "shareFolderDataGridViewTextBoxColumn";
            // 
            // loginUserDataGridViewTextBoxColumn
            // 
            this.loginUserDataGridViewTextBoxColumn.DataPropertyName = "LoginUser";
            resources.ApplyResources(this.loginUserDataGridViewTextBoxColumn, "loginUserDataGridViewTextBoxColumn");
            this.loginUserDataGridViewTextBoxColumn.Name = "loginUserDataGridViewTextBoxColumn";
            // 
            // loginPasswordDataGridViewTextBoxColumn
            // 
            this.loginPasswordDataGridViewTextBoxColumn.DataPropertyName = "LoginPassword";
            resources.ApplyResources(this.loginPasswordDataGridViewTextBoxColumn, "loginPasswordDataGridViewTextBoxColumn");
            this.loginPasswordDataGridViewTextBoxColumn.Name = "loginPasswordDataGridViewTextBoxColumn";
            // 
            // imageModeDataGridViewTextBoxColumn
            // 
            this.imageModeDataGridViewTextBoxColumn.DataPropertyName = "ImageMode";
            resources.ApplyResources(this.imageModeDataGridViewTextBoxColumn, "imageModeDataGridViewTextBoxColumn");
            this.imageModeDataGridViewTextBoxColumn.Name = "imageModeDataGridViewTextBoxColumn";
            // 
            // resolutionDataGridViewTextBoxColumn
            // 
            this.resolutionDataGridViewTextBoxColumn.DataPropertyName = "Resolution";
            resources.ApplyResources(this.resolutionDataGridViewTextBoxColumn, "resolutionDataGridViewTextBoxColumn");
            this.resolutionDataGridViewTextBoxColumn.Name = "resolutionDataGridViewTextBoxColumn";
            // 
            // fileNameDataGridViewTextBoxColumn
            // 
            this.fileNameDataGridViewTextBoxColumn.DataPropertyName = "FileName";
            resources.ApplyResources(this.fileNameDataGridViewTextBoxColumn, "fileNameDataGridViewTextBoxColumn");
            this.fileNameDataGridViewTextBoxColumn.Name = "fileNameDataGridViewTextBoxColumn";
            // 
            // onepageDataGridViewTextBoxColumn
            // 
            this.onepageDataGridViewTextBoxColumn.DataPropertyName = "Onepage";
            resources.ApplyResources(this.onepageDataGridViewTextBoxColumn, "onepageDataGridViewTextBoxColumn");
            this.onepageDataGridViewTextBoxColumn.Name = "onepageDataGridViewTextBoxColumn";
            // 
            // multipageDataGridViewTextBoxColumn
            // 
            this.multipageDataGridViewTextBoxColumn.DataPropertyName = "Multipage";
            resources.ApplyResources(this.multipageDataGridViewTextBoxColumn, "multipageDataGridViewTextBoxColumn");
            this.multipageDataGridViewTextBoxColumn.Name = "multipageDataGridViewTextBoxColumn";
            // 
            // fileTypeBWDataGridViewTextBoxColumn
            // 
            this.fileTypeBWDataGridViewTextBoxColumn.DataPropertyName = "FileTypeBW";
            resources.ApplyResources(this.fileTypeBWDataGridViewTextBoxColumn, "fileTypeBWDataGridViewTextBoxColumn");
            this.fileTypeBWDataGridViewTextBoxColumn.Name = "fileTypeBWDataGridViewTextBoxColumn";
            // 
            // origImageDataGridViewTextBoxColumn
            // 
            this.origImageDataGridViewTextBoxColumn.DataPropertyName = "OrigImage";
            resources.ApplyResources(this.origImageDataGridViewTextBoxColumn, "origImageDataGridViewTextBoxColumn");
            this.origImageDataGridViewTextBoxColumn.Name = "origImageDataGridViewTextBoxColumn";
            // 
            // fileTypeColorDataGridViewTextBoxColumn
            // 
            this.fileTypeColorDataGridViewTextBoxColumn.DataPropertyName = "FileTypeColor";
            resources.ApplyResources(this.fileTypeColorDataGridViewTextBoxColumn, "fileTypeColorDataGridViewTextBoxColumn");
            this.fileTypeColorDataGridViewTextBoxColumn.Name = "fileTypeColorDataGridViewTextBoxColumn";
            // 
            // jPEGqualityDataGridViewTextBoxColumn
            // 
            this.jPEGqualityDataGridViewTextBoxColumn.DataPropertyName = "JPEGquality";
            resources.ApplyResources(this.jPEGqualityDataGridViewTextBoxColumn, "jPEGqualityDataGridViewTextBoxColumn");
            this.jPEGqualityDataGridViewTextBoxColumn.Name = "jPEGqualityDataGridViewTextBoxColumn";
            // 
            // accessTypeDataGridViewTextBoxColumn
            // 
            this.accessTypeDataGridViewTextBoxColumn.DataPropertyName = "AccessType";
            resources.ApplyResources(this.accessTypeDataGridViewTextBoxColumn, "accessTypeDataGridViewTextBoxColumn");
            this.accessTypeDataGridViewTextBoxColumn.Name = "accessTypeDataGridViewTextBoxColumn";
            // 
            // passWordFlagDataGridViewCheckBoxColumn
            // 
            this.passWordFlagDataGridViewCheckBoxColumn.DataPropertyName = "PassWordFlag";
            resources.ApplyResources(this.passWordFlagDataGridViewCheckBoxColumn, "passWordFlagDataGridViewCheckBoxColumn");
            this.passWordFlagDataGridViewCheckBoxColumn.Name = "passWordFlagDataGridViewCheckBoxColumn";
            // 
            // OwnerType
            // 
            this.OwnerType.DataPropertyName = "OwnerType";
            resources.ApplyResources(this.OwnerType, "OwnerType");
            this.OwnerType.Name = "OwnerType";
            // 
            // dataTable1BindingSource
            // 
            this.dataTable1BindingSource.DataMember = "DataTable1";
            this.dataTable1BindingSource.DataSource = this.workflowSettingsDataSet;
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteWorkflowToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            // 
            // deleteWorkflowToolStripMenuItem
            // 
            this.deleteWorkflowToolStripMenuItem.Name = "deleteWorkflowToolStripMenuItem";
            resources.ApplyResources(this.deleteWorkflowToolStripMenuItem, "deleteWorkflowToolStripMenuItem");
            this.deleteWorkflowToolStripMenuItem.Click += new System.EventHandler(this.deleteWorkflowToolStripMenuItem_Click);
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // tabControl_workflow
            // 
            resources.ApplyResources(this.tabControl_workflow, "tabControl_workflow");
            this.tabControl_workflow.Controls.Add(this.tabPagede_default);
            this.tabControl_workflow.Controls.Add(this.tabPage_datalist);
            this.tabControl_workflow.Controls.Add(this.tabPage1);
            this.tabControl_workflow.Name = "tabControl_workflow";
            this.tabControl_workflow.SelectedIndex = 0;
            this.tabControl_workflow.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_workflow_Selected);
            // 
            // tabPagede_default
            // 
            resources.ApplyResources(this.tabPagede_default, "tabPagede_default");
            this.tabPagede_default.Controls.Add(this.labelPublished);
            this.tabPagede_default.Controls.Add(this.checkBoxAccessSettings);
            this.tabPagede_default.Controls.Add(this.label4);
            this.tabPagede_default.Controls.Add(this.labelSeparatorWorflowSettings);
            this.tabPagede_default.Controls.Add(this.labelWorkflowDetails);
            this.tabPagede_default.Controls.Add(this.label_FileName);
            this.tabPagede_default.Controls.Add(this.textBox_FileName);
            this.tabPagede_default.Controls.Add(this.textBox_LoginPassword);
            this.tabPagede_default.Controls.Add(this.buttonBrowse);
            this.tabPagede_default.Controls.Add(this.label22);
            this.tabPagede_default.Controls.Add(this.textBox_WorkflowNumber);
            this.tabPagede_default.Controls.Add(this.textBox_LoginUserName);
            this.tabPagede_default.Controls.Add(this.textBox_Password);
            this.tabPagede_default.Controls.Add(this.label23);
            this.tabPagede_default.Controls.Add(this.label_WorkflowName);
            this.tabPagede_default.Controls.Add(this.label_Password);
            this.tabPagede_default.Controls.Add(this.textBox_WorkflowName);
            this.tabPagede_default.Controls.Add(this.textBox_ShareFolder);
            this.tabPagede_default.Controls.Add(this.label_ShareFolder);
            this.tabPagede_default.Controls.Add(this.label_OwnerName);
            this.tabPagede_default.Controls.Add(this.label_WorkflowID);
            this.tabPagede_default.Controls.Add(this.textBox_IPaddress);
            this.tabPagede_default.Controls.Add(this.label7);
            this.tabPagede_default.Controls.Add(this.label_Ipaddress);
            this.tabPagede_default.Controls.Add(this.textBox_OwnerName);
            this.tabPagede_default.Controls.Add(this.label_Publicity);
            this.tabPagede_default.Name = "tabPagede_default";
            this.tabPagede_default.UseVisualStyleBackColor = true;
            // 
            // labelPublished
            // 
            resources.ApplyResources(this.labelPublished, "labelPublished");
            this.labelPublished.Name = "labelPublished";
            // 
            // checkBoxAccessSettings
            // 
            resources.ApplyResources(this.checkBoxAccessSettings, "checkBoxAccessSettings");
            this.checkBoxAccessSettings.Checked = true;
            this.checkBoxAccessSettings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAccessSettings.Name = "checkBoxAccessSettings";
            this.checkBoxAccessSettings.UseVisualStyleBackColor = true;
            this.checkBoxAccessSettings.CheckedChanged += new System.EventHandler(this.checkBoxAccessSettings_CheckedChanged);
            this.checkBoxAccessSettings.EnabledChanged += new System.EventHandler(this.checkBoxAccessSettings_EnabledChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // labelSeparatorWorflowSettings
            // 
            this.labelSeparatorWorflowSettings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelSeparatorWorflowSettings, "labelSeparatorWorflowSettings");
            this.labelSeparatorWorflowSettings.Name = "labelSeparatorWorflowSettings";
            // 
            // labelWorkflowDetails
            // 
            resources.ApplyResources(this.labelWorkflowDetails, "labelWorkflowDetails");
            this.labelWorkflowDetails.Name = "labelWorkflowDetails";
            // 
            // label_FileName
            // 
            resources.ApplyResources(this.label_FileName, "label_FileName");
            this.label_FileName.Name = "label_FileName";
            // 
            // textBox_FileName
            // 
            resources.ApplyResources(this.textBox_FileName, "textBox_FileName");
            this.textBox_FileName.Name = "textBox_FileName";
            this.textBox_FileName.TextChanged += new System.EventHandler(this.textBox_FileName_TextChanged);
            this.textBox_FileName.Validated += new System.EventHandler(this.textBox_FileName_Validated);
            // 
            // textBox_LoginPassword
            // 
            resources.ApplyResources(this.textBox_LoginPassword, "textBox_LoginPassword");
            this.textBox_LoginPassword.Name = "textBox_LoginPassword";
            this.textBox_LoginPassword.TextChanged += new System.EventHandler(this.textBox_LoginPassword_TextChanged);
            this.textBox_LoginPassword.Validated += new System.EventHandler(this.textBox_LoginPassword_Validated);
            // 
            // buttonBrowse
            // 
            resources.ApplyResources(this.buttonBrowse, "buttonBrowse");
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // textBox_WorkflowNumber
            // 
            resources.ApplyResources(this.textBox_WorkflowNumber, "textBox_WorkflowNumber");
            this.textBox_WorkflowNumber.Name = "textBox_WorkflowNumber";
            this.textBox_WorkflowNumber.ReadOnly = true;
            this.textBox_WorkflowNumber.TabStop = false;
            // 
            // textBox_LoginUserName
            // 
            resources.ApplyResources(this.textBox_LoginUserName, "textBox_LoginUserName");
            this.textBox_LoginUserName.Name = "textBox_LoginUserName";
            this.textBox_LoginUserName.TextChanged += new System.EventHandler(this.textBox_LoginUserName_TextChanged);
            this.textBox_LoginUserName.Validated += new System.EventHandler(this.textBox_LoginUserName_Validated);
            // 
            // textBox_Password
            // 
            resources.ApplyResources(this.textBox_Password, "textBox_Password");
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.TextChanged += new System.EventHandler(this.textBox_Password_TextChanged);
            this.textBox_Password.Validated += new System.EventHandler(this.textBox_Password_Validated);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label_WorkflowName
            // 
            resources.ApplyResources(this.label_WorkflowName, "label_WorkflowName");
            this.label_WorkflowName.Name = "label_WorkflowName";
            // 
            // label_Password
            // 
            resources.ApplyResources(this.label_Password, "label_Password");
            this.label_Password.Name = "label_Password";
            // 
            // textBox_WorkflowName
            // 
            resources.ApplyResources(this.textBox_WorkflowName, "textBox_WorkflowName");
            this.textBox_WorkflowName.Name = "textBox_WorkflowName";
            this.textBox_WorkflowName.TextChanged += new System.EventHandler(this.textBox_WorkflowName_TextChanged);
            this.textBox_WorkflowName.Validated += new System.EventHandler(this.textBox_WorkflowName_Validated);
            // 
            // textBox_ShareFolder
            // 
            resources.ApplyResources(this.textBox_ShareFolder, "textBox_ShareFolder");
            this.textBox_ShareFolder.Name = "textBox_ShareFolder";
            this.textBox_ShareFolder.TextChanged += new System.EventHandler(this.textBox_ShareFolder_TextChanged);
            this.textBox_ShareFolder.Validated += new System.EventHandler(this.textBox_ShareFolder_Validated);
            // 
            // label_ShareFolder
            // 
            resources.ApplyResources(this.label_ShareFolder, "label_ShareFolder");
            this.label_ShareFolder.Name = "label_ShareFolder";
            // 
            // label_OwnerName
            // 
            resources.ApplyResources(this.label_OwnerName, "label_OwnerName");
            this.label_OwnerName.Name = "label_OwnerName";
            // 
            // label_WorkflowID
            // 
            resources.ApplyResources(this.label_WorkflowID, "label_WorkflowID");
            this.label_WorkflowID.Name = "label_WorkflowID";
            // 
            // textBox_IPaddress
            // 
            resources.ApplyResources(this.textBox_IPaddress, "textBox_IPaddress");
            this.textBox_IPaddress.Name = "textBox_IPaddress";
            this.textBox_IPaddress.TextChanged += new System.EventHandler(this.textBox_IPaddress_TextChanged);
            this.textBox_IPaddress.Validated += new System.EventHandler(this.textBox_IPaddress_Validated);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label_Ipaddress
            // 
            resources.ApplyResources(this.label_Ipaddress, "label_Ipaddress");
            this.label_Ipaddress.Name = "label_Ipaddress";
            // 
            // textBox_OwnerName
            // 
            resources.ApplyResources(this.textBox_OwnerName, "textBox_OwnerName");
            this.textBox_OwnerName.Name = "textBox_OwnerName";
            this.textBox_OwnerName.TextChanged += new System.EventHandler(this.textBox_OwnerName_TextChanged);
            this.textBox_OwnerName.Validated += new System.EventHandler(this.textBox_OwnerName_Validated);
            // 
            // label_Publicity
            // 
            resources.ApplyResources(this.label_Publicity, "label_Publicity");
            this.label_Publicity.Name = "label_Publicity";
            // 
            // tabPage_datalist
            // 
            resources.ApplyResources(this.tabPage_datalist, "tabPage_datalist");
            this.tabPage_datalist.Controls.Add(this.labelControlList);
            this.tabPage_datalist.Controls.Add(this.groupBoxItemSettings);
            this.tabPage_datalist.Controls.Add(this.buttonEditControl);
            this.tabPage_datalist.Controls.Add(this.buttonAddControl);
            this.tabPage_datalist.Controls.Add(this.dataGridView_WorkflowDataList);
            this.tabPage_datalist.Controls.Add(this.btnRemove);
            this.tabPage_datalist.Controls.Add(this.button_DataListDown);
            this.tabPage_datalist.Controls.Add(this.button_DataListUP);
            this.tabPage_datalist.Name = "tabPage_datalist";
            this.tabPage_datalist.UseVisualStyleBackColor = true;
            // 
            // labelControlList
            // 
            resources.ApplyResources(this.labelControlList, "labelControlList");
            this.labelControlList.Name = "labelControlList";
            // 
            // groupBoxItemSettings
            // 
            this.groupBoxItemSettings.Controls.Add(this.labelSelectionList);
            this.groupBoxItemSettings.Controls.Add(this.buttonAddItem);
            this.groupBoxItemSettings.Controls.Add(this.labelOptions);
            this.groupBoxItemSettings.Controls.Add(this.buttonEditItem);
            this.groupBoxItemSettings.Controls.Add(this.label_Set_allowed_selections);
            this.groupBoxItemSettings.Controls.Add(this.button_Delete);
            this.groupBoxItemSettings.Controls.Add(this.radioButton_oneitem);
            this.groupBoxItemSettings.Controls.Add(this.dataGridView_ItemList);
            this.groupBoxItemSettings.Controls.Add(this.radioButton_multipleitem);
            this.groupBoxItemSettings.Controls.Add(this.button_itemDown);
            this.groupBoxItemSettings.Controls.Add(this.checkBox_noselect);
            this.groupBoxItemSettings.Controls.Add(this.button_itemUP);
            this.groupBoxItemSettings.Controls.Add(this.checkBox_NewItem);
            resources.ApplyResources(this.groupBoxItemSettings, "groupBoxItemSettings");
            this.groupBoxItemSettings.Name = "groupBoxItemSettings";
            this.groupBoxItemSettings.TabStop = false;
            // 
            // labelSelectionList
            // 
            resources.ApplyResources(this.labelSelectionList, "labelSelectionList");
            this.labelSelectionList.Name = "labelSelectionList";
            // 
            // buttonAddItem
            // 
            resources.ApplyResources(this.buttonAddItem, "buttonAddItem");
            this.buttonAddItem.Name = "buttonAddItem";
            this.buttonAddItem.UseVisualStyleBackColor = true;
            this.buttonAddItem.Click += new System.EventHandler(this.buttonAddItem_Click);
            // 
            // labelOptions
            // 
            resources.ApplyResources(this.labelOptions, "labelOptions");
            this.labelOptions.Name = "labelOptions";
            // 
            // buttonEditItem
            // 
            resources.ApplyResources(this.buttonEditItem, "buttonEditItem");
            this.buttonEditItem.Name = "buttonEditItem";
            this.buttonEditItem.UseVisualStyleBackColor = true;
            this.buttonEditItem.Click += new System.EventHandler(this.buttonEditItem_Click);
            // 
            // label_Set_allowed_selections
            // 
            resources.ApplyResources(this.label_Set_allowed_selections, "label_Set_allowed_selections");
            this.label_Set_allowed_selections.Name = "label_Set_allowed_selections";
            // 
            // button_Delete
            // 
            resources.ApplyResources(this.button_Delete, "button_Delete");
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // radioButton_oneitem
            // 
            resources.ApplyResources(this.radioButton_oneitem, "radioButton_oneitem");
            this.radioButton_oneitem.Checked = true;
            this.radioButton_oneitem.Name = "radioButton_oneitem";
            this.radioButton_oneitem.TabStop = true;
            this.radioButton_oneitem.UseVisualStyleBackColor = true;
            this.radioButton_oneitem.CheckedChanged += new System.EventHandler(this.radioButton_oneitem_CheckedChanged);
            this.radioButton_oneitem.Click += new System.EventHandler(this.radioButton_oneitem_Click);
            // 
            // dataGridView_ItemList
            // 
            this.dataGridView_ItemList.AllowUserToAddRows = false;
            this.dataGridView_ItemList.AllowUserToDeleteRows = false;
            this.dataGridView_ItemList.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView_ItemList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView_ItemList.AutoGenerateColumns = false;
            this.dataGridView_ItemList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_ItemList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_ItemList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_ItemList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView_ItemList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_ItemList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NumberColumn,
            this.itemDataGridViewTextBoxColumn});
            this.dataGridView_ItemList.DataSource = this.dataTable3BindingSource2;
            this.dataGridView_ItemList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView_ItemList.GridColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.dataGridView_ItemList, "dataGridView_ItemList");
            this.dataGridView_ItemList.Name = "dataGridView_ItemList";
            this.dataGridView_ItemList.RowHeadersVisible = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            this.dataGridView_ItemList.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView_ItemList.RowTemplate.Height = 30;
            this.dataGridView_ItemList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ItemList.ShowCellErrors = false;
            this.dataGridView_ItemList.ShowEditingIcon = false;
            this.dataGridView_ItemList.ShowRowErrors = false;
            this.dataGridView_ItemList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_ItemList_CellFormatting);
            this.dataGridView_ItemList.SelectionChanged += new System.EventHandler(this.dataGridView_ItemList_SelectionChanged);
            this.dataGridView_ItemList.Click += new System.EventHandler(this.dataGridView_ItemList_Click);
            this.dataGridView_ItemList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_ItemList_MouseDown);
            // 
            // NumberColumn
            // 
            this.NumberColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumberColumn.FillWeight = 34.51777F;
            resources.ApplyResources(this.NumberColumn, "NumberColumn");
            this.NumberColumn.Name = "NumberColumn";
            this.NumberColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // itemDataGridViewTextBoxColumn
            // 
            this.itemDataGridViewTextBoxColumn.DataPropertyName = "Item";
            this.itemDataGridViewTextBoxColumn.FillWeight = 165.4822F;
            resources.ApplyResources(this.itemDataGridViewTextBoxColumn, "itemDataGridViewTextBoxColumn");
            this.itemDataGridViewTextBoxColumn.Name = "itemDataGridViewTextBoxColumn";
            this.itemDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // radioButton_multipleitem
            // 
            resources.ApplyResources(this.radioButton_multipleitem, "radioButton_multipleitem");
            this.radioButton_multipleitem.Name = "radioButton_multipleitem";
            this.radioButton_multipleitem.TabStop = true;
            this.radioButton_multipleitem.UseVisualStyleBackColor = true;
            this.radioButton_multipleitem.CheckedChanged += new System.EventHandler(this.radioButton_multipleitem_CheckedChanged);
            this.radioButton_multipleitem.Click += new System.EventHandler(this.radioButton_multipleitem_Click);
            // 
            // button_itemDown
            // 
            this.button_itemDown.BackgroundImage = global::SELLELOR.Applications.FrontPanelTemplate.Properties.Resources.down;
            resources.ApplyResources(this.button_itemDown, "button_itemDown");
            this.button_itemDown.Name = "button_itemDown";
            this.button_itemDown.UseVisualStyleBackColor = true;
            this.button_itemDown.Click += new System.EventHandler(this.button_itemDown_Click);
            // 
            // checkBox_noselect
            // 
            resources.ApplyResources(this.checkBox_noselect, "checkBox_noselect");
            this.checkBox_noselect.Name = "checkBox_noselect";
            this.checkBox_noselect.UseVisualStyleBackColor = true;
            this.checkBox_noselect.CheckedChanged += new System.EventHandler(this.checkBox_noselect_CheckedChanged);
            this.checkBox_noselect.Click += new System.EventHandler(this.checkBox_noselect_Click);
            // 
            // button_itemUP
            // 
            this.button_itemUP.BackgroundImage = global::SELLELOR.Applications.FrontPanelTemplate.Properties.Resources.up;
            resources.ApplyResources(this.button_itemUP, "button_itemUP");
            this.button_itemUP.Name = "button_itemUP";
            this.button_itemUP.UseVisualStyleBackColor = true;
            this.button_itemUP.Click += new System.EventHandler(this.button_itemUP_Click);
            // 
            // checkBox_NewItem
            // 
            resources.ApplyResources(this.checkBox_NewItem, "checkBox_NewItem");
            this.checkBox_NewItem.Name = "checkBox_NewItem";
            this.checkBox_NewItem.UseVisualStyleBackColor = true;
            this.checkBox_NewItem.CheckedChanged += new System.EventHandler(this.checkBox_NewItem_CheckedChanged);
            this.checkBox_NewItem.Click += new System.EventHandler(this.checkBox_NewItem_Click);
            // 
            // buttonEditControl
            // 
            resources.ApplyResources(this.buttonEditControl, "buttonEditControl");
            this.buttonEditControl.Name = "buttonEditControl";
            this.buttonEditControl.UseVisualStyleBackColor = true;
            this.buttonEditControl.Click += new System.EventHandler(this.buttonEditControl_Click);
            // 
            // buttonAddControl
            // 
            resources.ApplyResources(this.buttonAddControl, "buttonAddControl");
            this.buttonAddControl.Name = "buttonAddControl";
            this.buttonAddControl.UseVisualStyleBackColor = true;
            this.buttonAddControl.Click += new System.EventHandler(this.buttonAddControl_Click);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // button_DataListDown
            // 
            this.button_DataListDown.BackgroundImage = global::SELLELOR.Applications.FrontPanelTemplate.Properties.Resources.down;
            resources.ApplyResources(this.button_DataListDown, "button_DataListDown");
            this.button_DataListDown.Name = "button_DataListDown";
            this.button_DataListDown.UseVisualStyleBackColor = true;
            this.button_DataListDown.Click += new System.EventHandler(this.button_DataListDown_Click);
            // 
            // button_DataListUP
            // 
            this.button_DataListUP.BackgroundImage = global::SELLELOR.Applications.FrontPanelTemplate.Properties.Resources.up;
            resources.ApplyResources(this.button_DataListUP, "button_DataListUP");
            this.button_DataListUP.Name = "button_DataListUP";
            this.button_DataListUP.UseVisualStyleBackColor = true;
            this.button_DataListUP.Click += new System.EventHandler(this.button_DataListUP_Click);
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.panelContinuousScan);
            this.tabPage1.Controls.Add(this.panelOutputByPage);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label_Image_settings);
            this.tabPage1.Controls.Add(this.panelColorGrayscale);
            this.tabPage1.Controls.Add(this.panelBlackWhite);
            this.tabPage1.Controls.Add(this.checkBox_Scanning);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.checkBox_FileSeparation);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.checkBox_Resolution);
            this.tabPage1.Controls.Add(this.checkBox_ColorMode);
            this.tabPage1.Controls.Add(this.comboBox_Color_mode);
            this.tabPage1.Controls.Add(this.label_Color_mode);
            this.tabPage1.Controls.Add(this.comboBox_Resolution);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.pictureBoxContinuousScan);
            this.tabPage1.Controls.Add(this.pictureBoxFileSeparation);
            this.tabPage1.Controls.Add(this.pictureBoxResolution);
            this.tabPage1.Controls.Add(this.pictureBoxColorMode);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panelContinuousScan
            // 
            this.panelContinuousScan.Controls.Add(this.radioButtonContinuousScanOff);
            this.panelContinuousScan.Controls.Add(this.radioButtonContinuousScanOn);
            resources.ApplyResources(this.panelContinuousScan, "panelContinuousScan");
            this.panelContinuousScan.Name = "panelContinuousScan";
            // 
            // radioButtonContinuousScanOff
            // 
            resources.ApplyResources(this.radioButtonContinuousScanOff, "radioButtonContinuousScanOff");
            this.radioButtonContinuousScanOff.Name = "radioButtonContinuousScanOff";
            this.radioButtonContinuousScanOff.TabStop = true;
            this.radioButtonContinuousScanOff.UseVisualStyleBackColor = true;
            // 
            // radioButtonContinuousScanOn
            // 
            resources.ApplyResources(this.radioButtonContinuousScanOn, "radioButtonContinuousScanOn");
            this.radioButtonContinuousScanOn.Name = "radioButtonContinuousScanOn";
            this.radioButtonContinuousScanOn.TabStop = true;
            this.radioButtonContinuousScanOn.UseVisualStyleBackColor = true;
            // 
            // panelOutputByPage
            // 
            this.panelOutputByPage.Controls.Add(this.radioButtonOutputByPageOff);
            this.panelOutputByPage.Controls.Add(this.radioButtonOutputByPageOn);
            resources.ApplyResources(this.panelOutputByPage, "panelOutputByPage");
            this.panelOutputByPage.Name = "panelOutputByPage";
            // 
            // radioButtonOutputByPageOff
            // 
            resources.ApplyResources(this.radioButtonOutputByPageOff, "radioButtonOutputByPageOff");
            this.radioButtonOutputByPageOff.Name = "radioButtonOutputByPageOff";
            this.radioButtonOutputByPageOff.UseVisualStyleBackColor = true;
            this.radioButtonOutputByPageOff.CheckedChanged += new System.EventHandler(this.radioButtonOutputByPageOff_CheckedChanged);
            // 
            // radioButtonOutputByPageOn
            // 
            resources.ApplyResources(this.radioButtonOutputByPageOn, "radioButtonOutputByPageOn");
            this.radioButtonOutputByPageOn.Name = "radioButtonOutputByPageOn";
            this.radioButtonOutputByPageOn.UseVisualStyleBackColor = true;
            this.radioButtonOutputByPageOn.CheckedChanged += new System.EventHandler(this.radioButtonOutputByPageOn_CheckedChanged);
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label_Image_settings
            // 
            resources.ApplyResources(this.label_Image_settings, "label_Image_settings");
            this.label_Image_settings.Name = "label_Image_settings";
            // 
            // panelColorGrayscale
            // 
            this.panelColorGrayscale.Controls.Add(this.pictureBoxOriQualityColor);
            this.panelColorGrayscale.Controls.Add(this.pictureBoxQualityColor);
            this.panelColorGrayscale.Controls.Add(this.pictureBoxFileTypeColor);
            this.panelColorGrayscale.Controls.Add(this.label_Color);
            this.panelColorGrayscale.Controls.Add(this.label_File_type_color);
            this.panelColorGrayscale.Controls.Add(this.checkBox_COriginalImage);
            this.panelColorGrayscale.Controls.Add(this.comboBox_filetype_Color);
            this.panelColorGrayscale.Controls.Add(this.comboBox_OriQuality_color);
            this.panelColorGrayscale.Controls.Add(this.comboBox_quality_Color);
            this.panelColorGrayscale.Controls.Add(this.label_image_Color);
            this.panelColorGrayscale.Controls.Add(this.label_quality_color);
            this.panelColorGrayscale.Controls.Add(this.checkBox_CFileType);
            resources.ApplyResources(this.panelColorGrayscale, "panelColorGrayscale");
            this.panelColorGrayscale.Name = "panelColorGrayscale";
            // 
            // pictureBoxOriQualityColor
            // 
            this.pictureBoxOriQualityColor.Image = global::SELLELOR.Applications.FrontPanelTemplate.Properties.Resources.originalImage;
            resources.ApplyResources(this.pictureBoxOriQualityColor, "pictureBoxOriQualityColor");
            this.pictureBoxOriQualityColor.Name = "pictureBoxOriQualityColor";
            this.pictureBoxOriQualityColor.TabStop = false;
            // 
            // pictureBoxQualityColor
            // 
            this.pictureBoxQualityColor.Image = global::SELLELOR.Applications.FrontPanelTemplate.Properties.Resources.quality1;
            resources.ApplyResources(this.pictureBoxQualityColor, "pictureBoxQualityColor");
            this.pictureBoxQualityColor.Name = "pictureBoxQualityColor";
            this.pictureBoxQualityColor.TabStop = false;
            // 
            // pictureBoxFileTypeColor
            // 
            this.pictureBoxFileTypeColor.Image = global::SELLELOR.Applications.FrontPanelTemplate.Properties.Resources.fileType;
            resources.ApplyResources(this.pictureBoxFileTypeColor, "pictureBoxFileTypeColor");
            this.pictureBoxFileTypeColor.Name = "pictureBoxFileTypeColor";
            this.pictureBoxFileTypeColor.TabStop = false;
            // 
            // label_Color
            // 
            resources.ApplyResources(this.label_Color, "label_Color");
            this.label_Color.Name = "label_Color";
            // 
            // label_File_type_color
            // 
            resources.ApplyResources(this.label_File_type_color, "label_File_type_color");
            this.label_File_type_color.Name = "label_File_type_color";
            // 
            // checkBox_COriginalImage
            // 
            resources.ApplyResources(this.checkBox_COriginalImage, "checkBox_COriginalImage");
            this.checkBox_COriginalImage.Checked = true;
            this.checkBox_COriginalImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_COriginalImage.Name = "checkBox_COriginalImage";
            this.checkBox_COriginalImage.UseVisualStyleBackColor = true;
            this.checkBox_COriginalImage.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // comboBox_filetype_Color
            // 
            this.comboBox_filetype_Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_filetype_Color.FormattingEnabled = true;
            this.comboBox_filetype_Color.Items.AddRange(new object[] {
            resources.GetString("comboBox_filetype_Color.Items"),
            resources.GetString("comboBox_filetype_Color.Items1"),
            resources.GetString("comboBox_filetype_Color.Items2"),
            resources.GetString("comboBox_filetype_Color.Items3")});
            resources.ApplyResources(this.comboBox_filetype_Color, "comboBox_filetype_Color");
            this.comboBox_filetype_Color.Name = "comboBox_filetype_Color";
            this.comboBox_filetype_Color.SelectedIndexChanged += new System.EventHandler(this.comboBox_filetype_Color_SelectedIndexChanged);
            // 
            // comboBox_OriQuality_color
            // 
            this.comboBox_OriQuality_color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OriQuality_color.FormattingEnabled = true;
            this.comboBox_OriQuality_color.Items.AddRange(new object[] {
            resources.GetString("comboBox_OriQuality_color.Items"),
            resources.GetString("comboBox_OriQuality_color.Items1"),
            resources.GetString("comboBox_OriQuality_color.Items2")});
            resources.ApplyResources(this.comboBox_OriQuality_color, "comboBox_OriQuality_color");
            this.comboBox_OriQuality_color.Name = "comboBox_OriQuality_color";
            this.comboBox_OriQuality_color.SelectedIndexChanged += new System.EventHandler(this.comboBox_OriQuality_color_SelectedIndexChanged);
            // 
            // comboBox_quality_Color
            // 
            this.comboBox_quality_Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_quality_Color.FormattingEnabled = true;
            this.comboBox_quality_Color.Items.AddRange(new object[] {
            resources.GetString("comboBox_quality_Color.Items"),
            resources.GetString("comboBox_quality_Color.Items1"),
            resources.GetString("comboBox_quality_Color.Items2"),
            resources.GetString("comboBox_quality_Color.Items3"),
            resources.GetString("comboBox_quality_Color.Items4")});
            resources.ApplyResources(this.comboBox_quality_Color, "comboBox_quality_Color");
            this.comboBox_quality_Color.Name = "comboBox_quality_Color";
            this.comboBox_quality_Color.SelectedIndexChanged += new System.EventHandler(this.comboBox_quality_Color_SelectedIndexChanged);
            // 
            // label_image_Color
            // 
            resources.ApplyResources(this.label_image_Color, "label_image_Color");
            this.label_image_Color.Name = "label_image_Color";
            // 
            // label_quality_color
            // 
            resources.ApplyResources(this.label_quality_color, "label_quality_color");
            this.label_quality_color.Name = "label_quality_color";
            // 
            // checkBox_CFileType
            // 
            resources.ApplyResources(this.checkBox_CFileType, "checkBox_CFileType");
            this.checkBox_CFileType.Checked = true;
            this.checkBox_CFileType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_CFileType.Name = "checkBox_CFileType";
            this.checkBox_CFileType.UseVisualStyleBackColor = true;
            this.checkBox_CFileType.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // panelBlackWhite
            // 
            this.panelBlackWhite.Controls.Add(this.label_BW);
            this.panelBlackWhite.Controls.Add(this.pictureBoxOriQualityBW);
            this.panelBlackWhite.Controls.Add(this.pictureBoxFileTypeBW);
            this.panelBlackWhite.Controls.Add(this.label_File_type_BW);
            this.panelBlackWhite.Controls.Add(this.comboBox_FileType_BW);
            this.panelBlackWhite.Controls.Add(this.label_image_BW);
            this.panelBlackWhite.Controls.Add(this.comboBox_OriQuality_BW);
            this.panelBlackWhite.Controls.Add(this.checkBox_BWFiletype);
            this.panelBlackWhite.Controls.Add(this.checkBox_BWOriginalImage);
            resources.ApplyResources(this.panelBlackWhite, "panelBlackWhite");
            this.panelBlackWhite.Name = "panelBlackWhite";
            // 
            // label_BW
            // 
            resources.ApplyResources(this.label_BW, "label_BW");
            this.label_BW.Name = "label_BW";
            // 
            // pictureBoxOriQualityBW
            // 
            this.pictureBoxOriQualityBW.Image = global::SELLELOR.Applications.FrontPanelTemplate.Properties.Resources.originalImage;
            resources.ApplyResources(this.pictureBoxOriQualityBW, "pictureBoxOriQualityBW");
            this.pictureBoxOriQualityBW.Name = "pictureBoxOriQualityBW";
            this.pictureBoxOriQualityBW.TabStop = false;
            // 
            // pictureBoxFileTypeBW
            // 
            this.pictureBoxFileTypeBW.Image = global::SELLELOR.Applications.FrontPanelTemplate.Properties.Resources.fileType;
            resources.ApplyResources(this.pictureBoxFileTypeBW, "pictureBoxFileTypeBW");
            this.pictureBoxFileTypeBW.Name = "pictureBoxFileTypeBW";
            this.pictureBoxFileTypeBW.TabStop = false;
            // 
            // label_File_type_BW
            // 
            resources.ApplyResources(this.label_File_type_BW, "label_File_type_BW");
            this.label_File_type_BW.Name = "label_File_type_BW";
            // 
            // comboBox_FileType_BW
            // 
            this.comboBox_FileType_BW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FileType_BW.FormattingEnabled = true;
            this.comboBox_FileType_BW.Items.AddRange(new object[] {
            resources.GetString("comboBox_FileType_BW.Items"),
            resources.GetString("comboBox_FileType_BW.Items1")});
            resources.ApplyResources(this.comboBox_FileType_BW, "comboBox_FileType_BW");
            this.comboBox_FileType_BW.Name = "comboBox_FileType_BW";
            this.comboBox_FileType_BW.SelectedIndexChanged += new System.EventHandler(this.comboBox_FileType_BW_SelectedIndexChanged);
            // 
            // label_image_BW
            // 
            resources.ApplyResources(this.label_image_BW, "label_image_BW");
            this.label_image_BW.Name = "label_image_BW";
            // 
            // comboBox_OriQuality_BW
            // 
            this.comboBox_OriQuality_BW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OriQuality_BW.FormattingEnabled = true;
            this.comboBox_OriQuality_BW.Items.AddRange(new object[] {
            resources.GetString("comboBox_OriQuality_BW.Items"),
            resources.GetString("comboBox_OriQuality_BW.Items1"),
            resources.GetString("comboBox_OriQuality_BW.Items2"),
            resources.GetString("comboBox_OriQuality_BW.Items3")});
            resources.ApplyResources(this.comboBox_OriQuality_BW, "comboBox_OriQuality_BW");
            this.comboBox_OriQuality_BW.Name = "comboBox_OriQuality_BW";
            this.comboBox_OriQuality_BW.SelectedIndexChanged += new System.EventHandler(this.comboBox_OriQuality_BW_SelectedIndexChanged);
            // 
            // checkBox_BWFiletype
            // 
            resources.ApplyResources(this.checkBox_BWFiletype, "checkBox_BWFiletype");
            this.checkBox_BWFiletype.Checked = true;
            this.checkBox_BWFiletype.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_BWFiletype.Name = "checkBox_BWFiletype";
            this.checkBox_BWFiletype.UseVisualStyleBackColor = true;
            this.checkBox_BWFiletype.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox_BWOriginalImage
            // 
            resources.ApplyResources(this.checkBox_BWOriginalImage, "checkBox_BWOriginalImage");
            this.checkBox_BWOriginalImage.Checked = true;
            this.checkBox_BWOriginalImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_BWOriginalImage.Name = "checkBox_BWOriginalImage";
            this.checkBox_BWOriginalImage.UseVisualStyleBackColor = true;
            this.checkBox_BWOriginalImage.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox_Scanning
            // 
            resources.ApplyResources(this.checkBox_Scanning, "checkBox_Scanning");
            this.checkBox_Scanning.Checked = true;
            this.checkBox_Scanning.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Scanning.Name = "checkBox_Scanning";
            this.checkBox_Scanning.UseVisualStyleBackColor = true;
            this.checkBox_Scanning.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // checkBox_FileSeparation
            // 
            resources.ApplyResources(this.checkBox_FileSeparation, "checkBox_FileSeparation");
            this.checkBox_FileSeparation.Checked = true;
            this.checkBox_FileSeparation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_FileSeparation.Name = "checkBox_FileSeparation";
            this.checkBox_FileSeparation.UseVisualStyleBackColor = true;
            this.checkBox_FileSeparation.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // checkBox_Resolution
            // 
            resources.ApplyResources(this.checkBox_Resolution, "checkBox_Resolution");
            this.checkBox_Resolution.Checked = true;
            this.checkBox_Resolution.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Resolution.Name = "checkBox_Resolution";
            this.checkBox_Resolution.UseVisualStyleBackColor = true;
            this.checkBox_Resolution.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox_ColorMode
            // 
            resources.ApplyResources(this.checkBox_ColorMode, "checkBox_ColorMode");
            this.checkBox_ColorMode.Checked = true;
            this.checkBox_ColorMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ColorMode.Name = "checkBox_ColorMode";
            this.checkBox_ColorMode.UseVisualStyleBackColor = true;
            this.checkBox_ColorMode.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // comboBox_Color_mode
            // 
            this.comboBox_Color_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Color_mode.FormattingEnabled = true;
            this.comboBox_Color_mode.Items.AddRange(new object[] {
            resources.GetString("comboBox_Color_mode.Items"),
            resources.GetString("comboBox_Color_mode.Items1"),
            resources.GetString("comboBox_Color_mode.Items2"),
            resources.GetString("comboBox_Color_mode.Items3")});
            resources.ApplyResources(this.comboBox_Color_mode, "comboBox_Color_mode");
            this.comboBox_Color_mode.Name = "comboBox_Color_mode";
            this.comboBox_Color_mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_Color_mode_SelectedIndexChanged);
            // 
            // label_Color_mode
            // 
            resources.ApplyResources(this.label_Color_mode, "label_Color_mode");
            this.label_Color_mode.Name = "label_Color_mode";
            // 
            // comboBox_Resolution
            // 
            this.comboBox_Resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Resolution.FormattingEnabled = true;
            this.comboBox_Resolution.Items.AddRange(new object[] {
            resources.GetString("comboBox_Resolution.Items"),
            resources.GetString("comboBox_Resolution.Items1"),
            resources.GetString("comboBox_Resolution.Items2"),
            resources.GetString("comboBox_Resolution.Items3"),
            resources.GetString("comboBox_Resolution.Items4"),
            resources.GetString("comboBox_Resolution.Items5")});
            resources.ApplyResources(this.comboBox_Resolution, "comboBox_Resolution");
            this.comboBox_Resolution.Name = "comboBox_Resolution";
            this.comboBox_Resolution.SelectedIndexChanged += new System.EventHandler(this.comboBox_Resolution_SelectedIndexChanged);
            this.comboBox_Resolution.EnabledChanged += new System.EventHandler(this.comboBox_Resolution_EnabledChanged);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // pictureBoxContinuousScan
            // 
            this.pictureBoxContinuousScan.Image = global::SELLELOR.Applications.FrontPanelTemplate.Properties.Resources.scan_longEdgeLeft;
            resources.ApplyResources(this.pictureBoxContinuousScan, "pictureBoxContinuousScan");
            this.pictureBoxContinuousScan.Name = "pictureBoxContinuousScan";
            this.pictureBoxContinuousScan.TabStop = false;
            // 
            // pictureBoxFileSeparation
            // 
            this.pictureBoxFileSeparation.Image = global::SELLELOR.Applications.FrontPanelTemplate.Properties.Resources.seperation_rotated;
            resources.ApplyResources(this.pictureBoxFileSeparation, "pictureBoxFileSeparation");
            this.pictureBoxFileSeparation.Name = "pictureBoxFileSeparation";
            this.pictureBoxFileSeparation.TabStop = false;
            // 
            // pictureBoxResolution
            // 
            this.pictureBoxResolution.Image = global::SELLELOR.Applications.FrontPanelTemplate.Properties.Resources.resolution300;
            resources.ApplyResources(this.pictureBoxResolution, "pictureBoxResolution");
            this.pictureBoxResolution.Name = "pictureBoxResolution";
            this.pictureBoxResolution.TabStop = false;
            // 
            // pictureBoxColorMode
            // 
            this.pictureBoxColorMode.Image = global::SELLELOR.Applications.FrontPanelTemplate.Properties.Resources.colorMode;
            resources.ApplyResources(this.pictureBoxColorMode, "pictureBoxColorMode");
            this.pictureBoxColorMode.Name = "pictureBoxColorMode";
            this.pictureBoxColorMode.TabStop = false;
            // 
            // button_ApplyToList
            // 
            resources.ApplyResources(this.button_ApplyToList, "button_ApplyToList");
            this.button_ApplyToList.Name = "button_ApplyToList";
            this.button_ApplyToList.UseVisualStyleBackColor = true;
            this.button_ApplyToList.Click += new System.EventHandler(this.button_ApplyToList_Click);
            // 
            // button_AddWorkflow
            // 
            resources.ApplyResources(this.button_AddWorkflow, "button_AddWorkflow");
            this.button_AddWorkflow.Name = "button_AddWorkflow";
            this.button_AddWorkflow.UseVisualStyleBackColor = true;
            this.button_AddWorkflow.Click += new System.EventHandler(this.button_AddWorkflow_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.comboBox11);
            this.groupBox5.Controls.Add(this.comboBox5);
            this.groupBox5.Controls.Add(this.label3);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // comboBox11
            // 
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Items.AddRange(new object[] {
            resources.GetString("comboBox11.Items"),
            resources.GetString("comboBox11.Items1"),
            resources.GetString("comboBox11.Items2"),
            resources.GetString("comboBox11.Items3"),
            resources.GetString("comboBox11.Items4")});
            resources.ApplyResources(this.comboBox11, "comboBox11");
            this.comboBox11.Name = "comboBox11";
            // 
            // comboBox5
            // 
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            resources.GetString("comboBox5.Items"),
            resources.GetString("comboBox5.Items1"),
            resources.GetString("comboBox5.Items2")});
            resources.ApplyResources(this.comboBox5, "comboBox5");
            this.comboBox5.Name = "comboBox5";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // textBox6
            // 
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            // 
            // comboBox8
            // 
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            resources.GetString("comboBox8.Items"),
            resources.GetString("comboBox8.Items1")});
            resources.ApplyResources(this.comboBox8, "comboBox8");
            this.comboBox8.Name = "comboBox8";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // comboBox9
            // 
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            resources.GetString("comboBox9.Items"),
            resources.GetString("comboBox9.Items1")});
            resources.ApplyResources(this.comboBox9, "comboBox9");
            this.comboBox9.Name = "comboBox9";
            // 
            // comboBox10
            // 
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Items.AddRange(new object[] {
            resources.GetString("comboBox10.Items"),
            resources.GetString("comboBox10.Items1"),
            resources.GetString("comboBox10.Items2"),
            resources.GetString("comboBox10.Items3")});
            resources.ApplyResources(this.comboBox10, "comboBox10");
            this.comboBox10.Name = "comboBox10";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBox6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.comboBox7);
            this.groupBox2.Controls.Add(this.label6);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // comboBox6
            // 
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            resources.GetString("comboBox6.Items"),
            resources.GetString("comboBox6.Items1"),
            resources.GetString("comboBox6.Items2"),
            resources.GetString("comboBox6.Items3")});
            resources.ApplyResources(this.comboBox6, "comboBox6");
            this.comboBox6.Name = "comboBox6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // comboBox7
            // 
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            resources.GetString("comboBox7.Items"),
            resources.GetString("comboBox7.Items1")});
            resources.ApplyResources(this.comboBox7, "comboBox7");
            this.comboBox7.Name = "comboBox7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // button_Browse
            // 
            resources.ApplyResources(this.button_Browse, "button_Browse");
            this.button_Browse.Name = "button_Browse";
            this.button_Browse.UseVisualStyleBackColor = true;
            // 
            // textBox5
            // 
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            // 
            // label_LoginPassword
            // 
            resources.ApplyResources(this.label_LoginPassword, "label_LoginPassword");
            this.label_LoginPassword.Name = "label_LoginPassword";
            // 
            // textBox4
            // 
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // label_Domain
            // 
            resources.ApplyResources(this.label_Domain, "label_Domain");
            this.label_Domain.Name = "label_Domain";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // label_Server
            // 
            resources.ApplyResources(this.label_Server, "label_Server");
            this.label_Server.Name = "label_Server";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "WorkflowNumber";
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "WorkflowName";
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "OwnerName";
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "PublicitySetting";
            resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // button_DeleteWorkflow
            // 
            resources.ApplyResources(this.button_DeleteWorkflow, "button_DeleteWorkflow");
            this.button_DeleteWorkflow.Name = "button_DeleteWorkflow";
            this.button_DeleteWorkflow.UseVisualStyleBackColor = true;
            this.button_DeleteWorkflow.Click += new System.EventHandler(this.button_DeleteWorkflow_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkRate = 0;
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // workflowNumberDataGridViewTextBoxColumn
            // 
            this.workflowNumberDataGridViewTextBoxColumn.DataPropertyName = "WorkflowNumber";
            resources.ApplyResources(this.workflowNumberDataGridViewTextBoxColumn, "workflowNumberDataGridViewTextBoxColumn");
            this.workflowNumberDataGridViewTextBoxColumn.Name = "workflowNumberDataGridViewTextBoxColumn";
            // 
            // workflowNameDataGridViewTextBoxColumn
            // 
            this.workflowNameDataGridViewTextBoxColumn.DataPropertyName = "WorkflowName";
            resources.ApplyResources(this.workflowNameDataGridViewTextBoxColumn, "workflowNameDataGridViewTextBoxColumn");
            this.workflowNameDataGridViewTextBoxColumn.Name = "workflowNameDataGridViewTextBoxColumn";
            // 
            // ownerNameDataGridViewTextBoxColumn
            // 
            this.ownerNameDataGridViewTextBoxColumn.DataPropertyName = "OwnerName";
            resources.ApplyResources(this.ownerNameDataGridViewTextBoxColumn, "ownerNameDataGridViewTextBoxColumn");
            this.ownerNameDataGridViewTextBoxColumn.Name = "ownerNameDataGridViewTextBoxColumn";
            // 
            // publicitySettingDataGridViewTextBoxColumn
            // 
            this.publicitySettingDataGridViewTextBoxColumn.DataPropertyName = "PublicitySetting";
            resources.ApplyResources(this.publicitySettingDataGridViewTextBoxColumn, "publicitySettingDataGridViewTextBoxColumn");
            this.publicitySettingDataGridViewTextBoxColumn.Name = "publicitySettingDataGridViewTextBoxColumn";
            // 
            // dataTable2BindingSource
            // 
            this.dataTable2BindingSource.DataMember = "DataTable2";
            this.dataTable2BindingSource.DataSource = this.workflowSettingsDataSet;
            // 
            // workflowSettingsDataSetBindingSource
            // 
            this.workflowSettingsDataSetBindingSource.DataMember = "DataTable1";
            this.workflowSettingsDataSetBindingSource.DataSource = this.workflowSettingsDataSet;
            // 
            // labelSeparatorWorkflow
            // 
            resources.ApplyResources(this.labelSeparatorWorkflow, "labelSeparatorWorkflow");
            this.labelSeparatorWorkflow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSeparatorWorkflow.Name = "labelSeparatorWorkflow";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.button_Close);
            this.panelContent.Controls.Add(this.button_AddWorkflow);
            this.panelContent.Controls.Add(this.button_ApplyToList);
            this.panelContent.Controls.Add(this.button_DeleteWorkflow);
            this.panelContent.Controls.Add(this.tabControl_workflow);
            this.panelContent.Controls.Add(this.dataGridView_WorkflowSettings);
            resources.ApplyResources(this.panelContent, "panelContent");
            this.panelContent.Name = "panelContent";
            // 
            // dataTable3BindingSource1
            // 
            this.dataTable3BindingSource1.DataMember = "DataTable2_DataTable3";
            // 
            // ColumnNumber
            // 
            this.ColumnNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnNumber.FillWeight = 75.12689F;
            resources.ApplyResources(this.ColumnNumber, "ColumnNumber");
            this.ColumnNumber.Name = "ColumnNumber";
            this.ColumnNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // indexItemCategoryDataGridViewTextBoxColumn
            // 
            this.indexItemCategoryDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.indexItemCategoryDataGridViewTextBoxColumn.DataPropertyName = "IndexItemCategory";
            this.indexItemCategoryDataGridViewTextBoxColumn.FillWeight = 108.291F;
            resources.ApplyResources(this.indexItemCategoryDataGridViewTextBoxColumn, "indexItemCategoryDataGridViewTextBoxColumn");
            this.indexItemCategoryDataGridViewTextBoxColumn.Name = "indexItemCategoryDataGridViewTextBoxColumn";
            this.indexItemCategoryDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // itemNameDataGridViewTextBoxColumn
            // 
            this.itemNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.itemNameDataGridViewTextBoxColumn.DataPropertyName = "ItemName";
            this.itemNameDataGridViewTextBoxColumn.FillWeight = 109.9401F;
            resources.ApplyResources(this.itemNameDataGridViewTextBoxColumn, "itemNameDataGridViewTextBoxColumn");
            this.itemNameDataGridViewTextBoxColumn.Name = "itemNameDataGridViewTextBoxColumn";
            this.itemNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // instructionMessageDataGridViewTextBoxColumn
            // 
            this.instructionMessageDataGridViewTextBoxColumn.DataPropertyName = "InstructionMessage";
            this.instructionMessageDataGridViewTextBoxColumn.FillWeight = 106.6419F;
            resources.ApplyResources(this.instructionMessageDataGridViewTextBoxColumn, "instructionMessageDataGridViewTextBoxColumn");
            this.instructionMessageDataGridViewTextBoxColumn.Name = "instructionMessageDataGridViewTextBoxColumn";
            this.instructionMessageDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // propertyDataGridViewTextBoxColumn
            // 
            this.propertyDataGridViewTextBoxColumn.DataPropertyName = "Property";
            resources.ApplyResources(this.propertyDataGridViewTextBoxColumn, "propertyDataGridViewTextBoxColumn");
            this.propertyDataGridViewTextBoxColumn.Name = "propertyDataGridViewTextBoxColumn";
            this.propertyDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FrontPanelTemplateDlg
            // 
            this.AcceptButton = this.button_ApplyToList;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.CancelButton = this.button_Close;
            this.Controls.Add(this.labelSeparatorWorkflow);
            this.Controls.Add(this.panelContent);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrontPanelTemplateDlg";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FrontPanelTemplateDlg_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrontPanelTemplateDlg_FormClosing);
            this.Load += new System.EventHandler(this.FrontPanelTemplateDlg_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrontPanelTemplateDlg_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_WorkflowDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2BindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workflowSettingsDataSet)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3BindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_WorkflowSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1BindingSource)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabControl_workflow.ResumeLayout(false);
            this.tabPagede_default.ResumeLayout(false);
            this.tabPagede_default.PerformLayout();
            this.tabPage_datalist.ResumeLayout(false);
            this.tabPage_datalist.PerformLayout();
            this.groupBoxItemSettings.ResumeLayout(false);
            this.groupBoxItemSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ItemList)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panelContinuousScan.ResumeLayout(false);
            this.panelContinuousScan.PerformLayout();
            this.panelOutputByPage.ResumeLayout(false);
            this.panelOutputByPage.PerformLayout();
            this.panelColorGrayscale.ResumeLayout(false);
            this.panelColorGrayscale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOriQualityColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQualityColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFileTypeColor)).EndInit();
            this.panelBlackWhite.ResumeLayout(false);
            this.panelBlackWhite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOriQualityBW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFileTypeBW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxContinuousScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFileSeparation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColorMode)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workflowSettingsDataSetBindingSource)).EndInit();
            this.panelContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3BindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemList_bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workFlowDataListDataSetBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
