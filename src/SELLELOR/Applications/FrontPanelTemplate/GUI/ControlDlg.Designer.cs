namespace SELLELOR.Applications.FrontPanelTemplate.GUI
{
	partial class ControlDlg
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlDlg));
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxControlType = new System.Windows.Forms.ComboBox();
			this.labelControlTitle = new System.Windows.Forms.Label();
			this.textBoxControlTitle = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxInstruction = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// comboBoxControlType
			// 
			this.comboBoxControlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxControlType.FormattingEnabled = true;
			this.comboBoxControlType.Items.AddRange(new object[] {
			resources.GetString("comboBoxControlType.Items"),
			resources.GetString("comboBoxControlType.Items1"),
			resources.GetString("comboBoxControlType.Items2"),
			resources.GetString("comboBoxControlType.Items3")});
			resources.ApplyResources(this.comboBoxControlType, "comboBoxControlType");
			this.comboBoxControlType.Name = "comboBoxControlType";
			this.comboBoxControlType.SelectedIndexChanged += new System.EventHandler(this.comboBoxControlType_SelectedIndexChanged);
			// 
			// labelControlTitle
			// 
			resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
			this.labelControlTitle.Name = "labelControlTitle";
			// 
			// textBoxControlTitle
			// 
			resources.ApplyResources(this.textBoxControlTitle, "textBoxControlTitle");
			this.textBoxControlTitle.Name = "textBoxControlTitle";
			this.textBoxControlTitle.TextChanged += new System.EventHandler(this.textBoxControlTitle_TextChanged);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// comboBoxInstruction
			// 
			this.comboBoxInstruction.FormattingEnabled = true;
			this.comboBoxInstruction.Items.AddRange(new object[] {
			resources.GetString("comboBoxInstruction.Items"),
			resources.GetString("comboBoxInstruction.Items1"),
			resources.GetString("comboBoxInstruction.Items2"),
			resources.GetString("comboBoxInstruction.Items3")});
			resources.ApplyResources(this.comboBoxInstruction, "comboBoxInstruction");
			this.comboBoxInstruction.Name = "comboBoxInstruction";
			this.comboBoxInstruction.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxInstruction_KeyDown);
			this.comboBoxInstruction.TextChanged += new System.EventHandler(this.comboBoxInstruction_TextChanged);
			// 
			// label5
			// 
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// ControlDlg
			// 
			this.AcceptButton = this.buttonOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.comboBoxInstruction);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textBoxControlTitle);
			this.Controls.Add(this.labelControlTitle);
			this.Controls.Add(this.comboBoxControlType);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ControlDlg";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Load += new System.EventHandler(this.WorkflowControlDlg_Load);
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ControlDlg_HelpButtonClicked);
			this.Shown += new System.EventHandler(this.ControlDlg_Shown);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ControlDlg_HelpRequested);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxControlType;
		private System.Windows.Forms.Label labelControlTitle;
		private System.Windows.Forms.TextBox textBoxControlTitle;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBoxInstruction;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.ErrorProvider errorProvider1;
	}
}
