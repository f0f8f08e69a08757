namespace Mania
{
    partial class PipelineAnalysisForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PipelineAnalysisForm));
            this.PipelineStepWizardControl = new AeroWizard.StepWizardControl();
            this.wizardPage1 = new AeroWizard.WizardPage();
            this.AuthorTextBox = new System.Windows.Forms.TextBox();
            this.LibelleTextBox = new System.Windows.Forms.TextBox();
            this.DescriptionTextBox = new System.Windows.Forms.TextBox();
            this.wizardPage2 = new AeroWizard.WizardPage();
            this.PipelineInputDataGridView = new System.Windows.Forms.DataGridView();
            this.C_PIPELINE_INPUT_ID_PIPELINE_INPUT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PIPELINE_INPUT_LIBELLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PIPELINE_INPUT_DESCRIPTION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PIPELINE_INPUT_BROWSE_BUTTON = new System.Windows.Forms.DataGridViewImageColumn();
            this.C_PIPELINE_INPUT_VALUE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PIPELINE_INPUT_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PIPELINE_IS_MULTIPLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PIPELINE_INPUT_FK_PIPELINE_INPUT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PIPELINE_INPUT_DEPTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PIPELINE_INPUT_SET_DEFAULT_BUTTON = new System.Windows.Forms.DataGridViewImageColumn();
            this.wizardPage3 = new AeroWizard.WizardPage();
            this.label6 = new System.Windows.Forms.Label();
            this.JobDirTextBox = new System.Windows.Forms.TextBox();
            this.AdvancedSettingCheckBox = new System.Windows.Forms.CheckBox();
            this.AdvancedSettingPanel = new System.Windows.Forms.Panel();
            this.WorkspaceTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.CondaEnvTextBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.OtherCmdTextBox = new System.Windows.Forms.TextBox();
            this.CondaPathTextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.IsDryTestCheckBox = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.JobNameTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.PartitionTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.EmailTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.MemoryTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CpusTextBox = new System.Windows.Forms.TextBox();
            this.wizardPage4 = new AeroWizard.WizardPage();
            this.LogTabControl = new System.Windows.Forms.TabControl();
            this.ExecutionTabPage = new System.Windows.Forms.TabPage();
            this.LogListBox = new System.Windows.Forms.ListBox();
            this.OutputTabPage = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.FileDataGridView = new System.Windows.Forms.DataGridView();
            this.C_IMAGE = new System.Windows.Forms.DataGridViewImageColumn();
            this.C_LIBELLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_IS_DIRECTORY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_FULLNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_VALID = new System.Windows.Forms.DataGridViewImageColumn();
            this.PreviewPictureBox = new System.Windows.Forms.PictureBox();
            this.PreviewTextBox = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PwdTextBox = new System.Windows.Forms.TextBox();
            this.RefreshButton = new System.Windows.Forms.Button();
            this.WorkBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PipelineStepWizardControl)).BeginInit();
            this.wizardPage1.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PipelineInputDataGridView)).BeginInit();
            this.wizardPage3.SuspendLayout();
            this.AdvancedSettingPanel.SuspendLayout();
            this.wizardPage4.SuspendLayout();
            this.LogTabControl.SuspendLayout();
            this.ExecutionTabPage.SuspendLayout();
            this.OutputTabPage.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FileDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PipelineStepWizardControl
            // 
            this.PipelineStepWizardControl.BackColor = System.Drawing.Color.White;
            this.PipelineStepWizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PipelineStepWizardControl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PipelineStepWizardControl.Location = new System.Drawing.Point(0, 0);
            this.PipelineStepWizardControl.Name = "PipelineStepWizardControl";
            this.PipelineStepWizardControl.Pages.Add(this.wizardPage1);
            this.PipelineStepWizardControl.Pages.Add(this.wizardPage2);
            this.PipelineStepWizardControl.Pages.Add(this.wizardPage3);
            this.PipelineStepWizardControl.Pages.Add(this.wizardPage4);
            this.PipelineStepWizardControl.Size = new System.Drawing.Size(1075, 485);
            this.PipelineStepWizardControl.StepListFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.PipelineStepWizardControl.TabIndex = 0;
            this.PipelineStepWizardControl.Text = "Run";
            this.PipelineStepWizardControl.Title = "PipManager : Run pipeline wizard ";
            this.PipelineStepWizardControl.TitleIcon = ((System.Drawing.Icon)(resources.GetObject("PipelineStepWizardControl.TitleIcon")));
            this.PipelineStepWizardControl.Cancelling += new System.ComponentModel.CancelEventHandler(this.PipelineStepWizardControl_Cancelling);
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.AuthorTextBox);
            this.wizardPage1.Controls.Add(this.LibelleTextBox);
            this.wizardPage1.Controls.Add(this.DescriptionTextBox);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(877, 331);
            this.PipelineStepWizardControl.SetStepText(this.wizardPage1, "Welcome");
            this.wizardPage1.TabIndex = 2;
            this.wizardPage1.Text = "Welcome";
            // 
            // AuthorTextBox
            // 
            this.AuthorTextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.AuthorTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AuthorTextBox.Location = new System.Drawing.Point(35, 67);
            this.AuthorTextBox.Multiline = true;
            this.AuthorTextBox.Name = "AuthorTextBox";
            this.AuthorTextBox.ReadOnly = true;
            this.AuthorTextBox.Size = new System.Drawing.Size(721, 18);
            this.AuthorTextBox.TabIndex = 1;
            this.AuthorTextBox.Text = "Test";
            // 
            // LibelleTextBox
            // 
            this.LibelleTextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.LibelleTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LibelleTextBox.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.LibelleTextBox.Location = new System.Drawing.Point(35, 38);
            this.LibelleTextBox.Multiline = true;
            this.LibelleTextBox.Name = "LibelleTextBox";
            this.LibelleTextBox.ReadOnly = true;
            this.LibelleTextBox.Size = new System.Drawing.Size(721, 23);
            this.LibelleTextBox.TabIndex = 0;
            this.LibelleTextBox.Text = "Test";
            // 
            // DescriptionTextBox
            // 
            this.DescriptionTextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.DescriptionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DescriptionTextBox.Location = new System.Drawing.Point(35, 104);
            this.DescriptionTextBox.Multiline = true;
            this.DescriptionTextBox.Name = "DescriptionTextBox";
            this.DescriptionTextBox.ReadOnly = true;
            this.DescriptionTextBox.Size = new System.Drawing.Size(721, 179);
            this.DescriptionTextBox.TabIndex = 2;
            this.DescriptionTextBox.Text = "Test";
            // 
            // wizardPage2
            // 
            this.wizardPage2.Controls.Add(this.PipelineInputDataGridView);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Size = new System.Drawing.Size(877, 331);
            this.PipelineStepWizardControl.SetStepText(this.wizardPage2, "Configuration");
            this.wizardPage2.TabIndex = 3;
            this.wizardPage2.Text = "Configuration";
            // 
            // PipelineInputDataGridView
            // 
            this.PipelineInputDataGridView.AllowUserToAddRows = false;
            this.PipelineInputDataGridView.AllowUserToDeleteRows = false;
            this.PipelineInputDataGridView.AllowUserToResizeColumns = false;
            this.PipelineInputDataGridView.AllowUserToResizeRows = false;
            this.PipelineInputDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PipelineInputDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_PIPELINE_INPUT_ID_PIPELINE_INPUT,
            this.C_PIPELINE_INPUT_LIBELLE,
            this.C_PIPELINE_INPUT_DESCRIPTION,
            this.C_PIPELINE_INPUT_BROWSE_BUTTON,
            this.C_PIPELINE_INPUT_VALUE,
            this.C_PIPELINE_INPUT_TYPE,
            this.C_PIPELINE_IS_MULTIPLE,
            this.C_PIPELINE_INPUT_FK_PIPELINE_INPUT,
            this.C_PIPELINE_INPUT_DEPTH,
            this.C_PIPELINE_INPUT_SET_DEFAULT_BUTTON});
            this.PipelineInputDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PipelineInputDataGridView.Location = new System.Drawing.Point(0, 0);
            this.PipelineInputDataGridView.Name = "PipelineInputDataGridView";
            this.PipelineInputDataGridView.ReadOnly = true;
            this.PipelineInputDataGridView.RowHeadersVisible = false;
            this.PipelineInputDataGridView.RowHeadersWidth = 50;
            this.PipelineInputDataGridView.Size = new System.Drawing.Size(877, 331);
            this.PipelineInputDataGridView.TabIndex = 27;
            this.PipelineInputDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PipelineInputDataGridView_CellClick);
            this.PipelineInputDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.PipelineInputDataGridView_CellFormatting);
            // 
            // C_PIPELINE_INPUT_ID_PIPELINE_INPUT
            // 
            this.C_PIPELINE_INPUT_ID_PIPELINE_INPUT.DataPropertyName = "ID_PIPELINE_INPUT";
            this.C_PIPELINE_INPUT_ID_PIPELINE_INPUT.HeaderText = "IdPipeline";
            this.C_PIPELINE_INPUT_ID_PIPELINE_INPUT.Name = "C_PIPELINE_INPUT_ID_PIPELINE_INPUT";
            this.C_PIPELINE_INPUT_ID_PIPELINE_INPUT.ReadOnly = true;
            this.C_PIPELINE_INPUT_ID_PIPELINE_INPUT.Visible = false;
            // 
            // C_PIPELINE_INPUT_LIBELLE
            // 
            this.C_PIPELINE_INPUT_LIBELLE.DataPropertyName = "LIBELLE";
            this.C_PIPELINE_INPUT_LIBELLE.HeaderText = "Name";
            this.C_PIPELINE_INPUT_LIBELLE.Name = "C_PIPELINE_INPUT_LIBELLE";
            this.C_PIPELINE_INPUT_LIBELLE.ReadOnly = true;
            // 
            // C_PIPELINE_INPUT_DESCRIPTION
            // 
            this.C_PIPELINE_INPUT_DESCRIPTION.DataPropertyName = "DESCRIPTION";
            this.C_PIPELINE_INPUT_DESCRIPTION.HeaderText = "Description";
            this.C_PIPELINE_INPUT_DESCRIPTION.Name = "C_PIPELINE_INPUT_DESCRIPTION";
            this.C_PIPELINE_INPUT_DESCRIPTION.ReadOnly = true;
            this.C_PIPELINE_INPUT_DESCRIPTION.Width = 300;
            // 
            // C_PIPELINE_INPUT_BROWSE_BUTTON
            // 
            this.C_PIPELINE_INPUT_BROWSE_BUTTON.HeaderText = "";
            this.C_PIPELINE_INPUT_BROWSE_BUTTON.Image = ((System.Drawing.Image)(resources.GetObject("C_PIPELINE_INPUT_BROWSE_BUTTON.Image")));
            this.C_PIPELINE_INPUT_BROWSE_BUTTON.Name = "C_PIPELINE_INPUT_BROWSE_BUTTON";
            this.C_PIPELINE_INPUT_BROWSE_BUTTON.ReadOnly = true;
            this.C_PIPELINE_INPUT_BROWSE_BUTTON.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C_PIPELINE_INPUT_BROWSE_BUTTON.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.C_PIPELINE_INPUT_BROWSE_BUTTON.Width = 26;
            // 
            // C_PIPELINE_INPUT_VALUE
            // 
            this.C_PIPELINE_INPUT_VALUE.DataPropertyName = "VALUE";
            this.C_PIPELINE_INPUT_VALUE.HeaderText = "";
            this.C_PIPELINE_INPUT_VALUE.Name = "C_PIPELINE_INPUT_VALUE";
            this.C_PIPELINE_INPUT_VALUE.ReadOnly = true;
            this.C_PIPELINE_INPUT_VALUE.Width = 400;
            // 
            // C_PIPELINE_INPUT_TYPE
            // 
            this.C_PIPELINE_INPUT_TYPE.DataPropertyName = "TYPE";
            this.C_PIPELINE_INPUT_TYPE.HeaderText = "Type";
            this.C_PIPELINE_INPUT_TYPE.Name = "C_PIPELINE_INPUT_TYPE";
            this.C_PIPELINE_INPUT_TYPE.ReadOnly = true;
            this.C_PIPELINE_INPUT_TYPE.Visible = false;
            // 
            // C_PIPELINE_IS_MULTIPLE
            // 
            this.C_PIPELINE_IS_MULTIPLE.DataPropertyName = "IS_MULTIPLE";
            this.C_PIPELINE_IS_MULTIPLE.HeaderText = "Multi files";
            this.C_PIPELINE_IS_MULTIPLE.Name = "C_PIPELINE_IS_MULTIPLE";
            this.C_PIPELINE_IS_MULTIPLE.ReadOnly = true;
            this.C_PIPELINE_IS_MULTIPLE.Visible = false;
            // 
            // C_PIPELINE_INPUT_FK_PIPELINE_INPUT
            // 
            this.C_PIPELINE_INPUT_FK_PIPELINE_INPUT.DataPropertyName = "FK_PIPELINE_INPUT";
            this.C_PIPELINE_INPUT_FK_PIPELINE_INPUT.HeaderText = "Fk";
            this.C_PIPELINE_INPUT_FK_PIPELINE_INPUT.Name = "C_PIPELINE_INPUT_FK_PIPELINE_INPUT";
            this.C_PIPELINE_INPUT_FK_PIPELINE_INPUT.ReadOnly = true;
            this.C_PIPELINE_INPUT_FK_PIPELINE_INPUT.Visible = false;
            // 
            // C_PIPELINE_INPUT_DEPTH
            // 
            this.C_PIPELINE_INPUT_DEPTH.DataPropertyName = "DEPTH";
            this.C_PIPELINE_INPUT_DEPTH.HeaderText = "Depth";
            this.C_PIPELINE_INPUT_DEPTH.Name = "C_PIPELINE_INPUT_DEPTH";
            this.C_PIPELINE_INPUT_DEPTH.ReadOnly = true;
            this.C_PIPELINE_INPUT_DEPTH.Visible = false;
            // 
            // C_PIPELINE_INPUT_SET_DEFAULT_BUTTON
            // 
            this.C_PIPELINE_INPUT_SET_DEFAULT_BUTTON.HeaderText = "Set as default value";
            this.C_PIPELINE_INPUT_SET_DEFAULT_BUTTON.Image = global::Mania.Properties.Resources.arrow_right_16;
            this.C_PIPELINE_INPUT_SET_DEFAULT_BUTTON.Name = "C_PIPELINE_INPUT_SET_DEFAULT_BUTTON";
            this.C_PIPELINE_INPUT_SET_DEFAULT_BUTTON.ReadOnly = true;
            this.C_PIPELINE_INPUT_SET_DEFAULT_BUTTON.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C_PIPELINE_INPUT_SET_DEFAULT_BUTTON.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // wizardPage3
            // 
            this.wizardPage3.Controls.Add(this.label6);
            this.wizardPage3.Controls.Add(this.JobDirTextBox);
            this.wizardPage3.Controls.Add(this.AdvancedSettingCheckBox);
            this.wizardPage3.Controls.Add(this.AdvancedSettingPanel);
            this.wizardPage3.Controls.Add(this.IsDryTestCheckBox);
            this.wizardPage3.Controls.Add(this.label7);
            this.wizardPage3.Controls.Add(this.JobNameTextBox);
            this.wizardPage3.Controls.Add(this.label4);
            this.wizardPage3.Controls.Add(this.PartitionTextBox);
            this.wizardPage3.Controls.Add(this.label3);
            this.wizardPage3.Controls.Add(this.EmailTextBox);
            this.wizardPage3.Controls.Add(this.label2);
            this.wizardPage3.Controls.Add(this.MemoryTextBox);
            this.wizardPage3.Controls.Add(this.label1);
            this.wizardPage3.Controls.Add(this.CpusTextBox);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Size = new System.Drawing.Size(877, 331);
            this.PipelineStepWizardControl.SetStepText(this.wizardPage3, "Computing parameters");
            this.wizardPage3.TabIndex = 4;
            this.wizardPage3.Text = "Computing parameters";
            this.wizardPage3.Commit += new System.EventHandler<AeroWizard.WizardPageConfirmEventArgs>(this.wizardPage3_Commit);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(23, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 75;
            this.label6.Text = "Job dir :";
            // 
            // JobDirTextBox
            // 
            this.JobDirTextBox.Location = new System.Drawing.Point(115, 76);
            this.JobDirTextBox.Name = "JobDirTextBox";
            this.JobDirTextBox.Size = new System.Drawing.Size(313, 23);
            this.JobDirTextBox.TabIndex = 74;
            // 
            // AdvancedSettingCheckBox
            // 
            this.AdvancedSettingCheckBox.AutoSize = true;
            this.AdvancedSettingCheckBox.Location = new System.Drawing.Point(239, 198);
            this.AdvancedSettingCheckBox.Name = "AdvancedSettingCheckBox";
            this.AdvancedSettingCheckBox.Size = new System.Drawing.Size(118, 19);
            this.AdvancedSettingCheckBox.TabIndex = 73;
            this.AdvancedSettingCheckBox.Text = "Advanced setting";
            this.AdvancedSettingCheckBox.UseVisualStyleBackColor = true;
            this.AdvancedSettingCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedSettingCheckBox_CheckedChanged);
            // 
            // AdvancedSettingPanel
            // 
            this.AdvancedSettingPanel.BackColor = System.Drawing.Color.SeaShell;
            this.AdvancedSettingPanel.Controls.Add(this.WorkspaceTextBox);
            this.AdvancedSettingPanel.Controls.Add(this.label5);
            this.AdvancedSettingPanel.Controls.Add(this.label15);
            this.AdvancedSettingPanel.Controls.Add(this.CondaEnvTextBox);
            this.AdvancedSettingPanel.Controls.Add(this.label14);
            this.AdvancedSettingPanel.Controls.Add(this.label8);
            this.AdvancedSettingPanel.Controls.Add(this.OtherCmdTextBox);
            this.AdvancedSettingPanel.Controls.Add(this.CondaPathTextBox);
            this.AdvancedSettingPanel.Controls.Add(this.label13);
            this.AdvancedSettingPanel.Location = new System.Drawing.Point(434, 13);
            this.AdvancedSettingPanel.Name = "AdvancedSettingPanel";
            this.AdvancedSettingPanel.Size = new System.Drawing.Size(440, 302);
            this.AdvancedSettingPanel.TabIndex = 72;
            this.AdvancedSettingPanel.Visible = false;
            // 
            // WorkspaceTextBox
            // 
            this.WorkspaceTextBox.Location = new System.Drawing.Point(111, 26);
            this.WorkspaceTextBox.Name = "WorkspaceTextBox";
            this.WorkspaceTextBox.Size = new System.Drawing.Size(313, 23);
            this.WorkspaceTextBox.TabIndex = 60;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(19, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 61;
            this.label5.Text = "Workspace  :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(108, 229);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(156, 13);
            this.label15.TabIndex = 70;
            this.label15.Text = "Use ; separator or brakline";
            // 
            // CondaEnvTextBox
            // 
            this.CondaEnvTextBox.Location = new System.Drawing.Point(111, 63);
            this.CondaEnvTextBox.Name = "CondaEnvTextBox";
            this.CondaEnvTextBox.Size = new System.Drawing.Size(313, 23);
            this.CondaEnvTextBox.TabIndex = 64;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(19, 137);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(82, 13);
            this.label14.TabIndex = 69;
            this.label14.Text = "Other cmds  :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(19, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 65;
            this.label8.Text = "Conda env  :";
            // 
            // OtherCmdTextBox
            // 
            this.OtherCmdTextBox.Location = new System.Drawing.Point(111, 133);
            this.OtherCmdTextBox.Multiline = true;
            this.OtherCmdTextBox.Name = "OtherCmdTextBox";
            this.OtherCmdTextBox.Size = new System.Drawing.Size(313, 93);
            this.OtherCmdTextBox.TabIndex = 68;
            // 
            // CondaPathTextBox
            // 
            this.CondaPathTextBox.Location = new System.Drawing.Point(111, 98);
            this.CondaPathTextBox.Name = "CondaPathTextBox";
            this.CondaPathTextBox.Size = new System.Drawing.Size(313, 23);
            this.CondaPathTextBox.TabIndex = 66;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(19, 102);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(84, 13);
            this.label13.TabIndex = 67;
            this.label13.Text = "Conda path  :";
            // 
            // IsDryTestCheckBox
            // 
            this.IsDryTestCheckBox.AutoSize = true;
            this.IsDryTestCheckBox.Location = new System.Drawing.Point(239, 173);
            this.IsDryTestCheckBox.Name = "IsDryTestCheckBox";
            this.IsDryTestCheckBox.Size = new System.Drawing.Size(66, 19);
            this.IsDryTestCheckBox.TabIndex = 71;
            this.IsDryTestCheckBox.Text = "Dry test";
            this.IsDryTestCheckBox.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(23, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 13);
            this.label7.TabIndex = 63;
            this.label7.Text = "Job name :";
            // 
            // JobNameTextBox
            // 
            this.JobNameTextBox.Location = new System.Drawing.Point(115, 43);
            this.JobNameTextBox.Name = "JobNameTextBox";
            this.JobNameTextBox.Size = new System.Drawing.Size(313, 23);
            this.JobNameTextBox.TabIndex = 62;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(23, 170);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 59;
            this.label4.Text = "Partition :";
            // 
            // PartitionTextBox
            // 
            this.PartitionTextBox.Location = new System.Drawing.Point(115, 169);
            this.PartitionTextBox.Name = "PartitionTextBox";
            this.PartitionTextBox.Size = new System.Drawing.Size(100, 23);
            this.PartitionTextBox.TabIndex = 58;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(23, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 57;
            this.label3.Text = "Email  :";
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.Location = new System.Drawing.Point(115, 105);
            this.EmailTextBox.Name = "EmailTextBox";
            this.EmailTextBox.Size = new System.Drawing.Size(313, 23);
            this.EmailTextBox.TabIndex = 56;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(236, 143);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 55;
            this.label2.Text = "Memory (Mb)  :";
            // 
            // MemoryTextBox
            // 
            this.MemoryTextBox.Enabled = false;
            this.MemoryTextBox.Location = new System.Drawing.Point(328, 141);
            this.MemoryTextBox.Name = "MemoryTextBox";
            this.MemoryTextBox.Size = new System.Drawing.Size(100, 23);
            this.MemoryTextBox.TabIndex = 54;
            this.MemoryTextBox.Text = "3000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(23, 141);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 53;
            this.label1.Text = "CPUs :";
            // 
            // CpusTextBox
            // 
            this.CpusTextBox.Enabled = false;
            this.CpusTextBox.Location = new System.Drawing.Point(115, 140);
            this.CpusTextBox.Name = "CpusTextBox";
            this.CpusTextBox.Size = new System.Drawing.Size(100, 23);
            this.CpusTextBox.TabIndex = 52;
            this.CpusTextBox.Text = "1";
            // 
            // wizardPage4
            // 
            this.wizardPage4.Controls.Add(this.LogTabControl);
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.Size = new System.Drawing.Size(877, 331);
            this.PipelineStepWizardControl.SetStepText(this.wizardPage4, "Executing");
            this.wizardPage4.TabIndex = 5;
            this.wizardPage4.Text = "Executing";
            // 
            // LogTabControl
            // 
            this.LogTabControl.Controls.Add(this.ExecutionTabPage);
            this.LogTabControl.Controls.Add(this.OutputTabPage);
            this.LogTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogTabControl.Location = new System.Drawing.Point(0, 0);
            this.LogTabControl.Multiline = true;
            this.LogTabControl.Name = "LogTabControl";
            this.LogTabControl.SelectedIndex = 0;
            this.LogTabControl.Size = new System.Drawing.Size(877, 331);
            this.LogTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.LogTabControl.TabIndex = 1;
            // 
            // ExecutionTabPage
            // 
            this.ExecutionTabPage.Controls.Add(this.LogListBox);
            this.ExecutionTabPage.Location = new System.Drawing.Point(4, 24);
            this.ExecutionTabPage.Name = "ExecutionTabPage";
            this.ExecutionTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ExecutionTabPage.Size = new System.Drawing.Size(869, 303);
            this.ExecutionTabPage.TabIndex = 0;
            this.ExecutionTabPage.Text = "Execution";
            this.ExecutionTabPage.UseVisualStyleBackColor = true;
            // 
            // LogListBox
            // 
            this.LogListBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.LogListBox.FormattingEnabled = true;
            this.LogListBox.ItemHeight = 15;
            this.LogListBox.Location = new System.Drawing.Point(3, 3);
            this.LogListBox.Name = "LogListBox";
            this.LogListBox.Size = new System.Drawing.Size(863, 229);
            this.LogListBox.TabIndex = 0;
            // 
            // OutputTabPage
            // 
            this.OutputTabPage.Controls.Add(this.panel2);
            this.OutputTabPage.Controls.Add(this.panel1);
            this.OutputTabPage.Location = new System.Drawing.Point(4, 24);
            this.OutputTabPage.Name = "OutputTabPage";
            this.OutputTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.OutputTabPage.Size = new System.Drawing.Size(869, 303);
            this.OutputTabPage.TabIndex = 3;
            this.OutputTabPage.Text = "Output";
            this.OutputTabPage.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Location = new System.Drawing.Point(3, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(863, 263);
            this.panel2.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.FileDataGridView);
            this.splitContainer1.Panel2.Controls.Add(this.PreviewPictureBox);
            this.splitContainer1.Panel2.Controls.Add(this.PreviewTextBox);
            this.splitContainer1.Size = new System.Drawing.Size(863, 263);
            this.splitContainer1.SplitterDistance = 443;
            this.splitContainer1.TabIndex = 36;
            // 
            // FileDataGridView
            // 
            this.FileDataGridView.AllowUserToAddRows = false;
            this.FileDataGridView.AllowUserToDeleteRows = false;
            this.FileDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FileDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_IMAGE,
            this.C_LIBELLE,
            this.C_IS_DIRECTORY,
            this.C_FULLNAME,
            this.C_TYPE,
            this.C_VALID});
            this.FileDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileDataGridView.Location = new System.Drawing.Point(0, 0);
            this.FileDataGridView.MultiSelect = false;
            this.FileDataGridView.Name = "FileDataGridView";
            this.FileDataGridView.ReadOnly = true;
            this.FileDataGridView.RowHeadersVisible = false;
            this.FileDataGridView.RowHeadersWidth = 50;
            this.FileDataGridView.Size = new System.Drawing.Size(443, 263);
            this.FileDataGridView.TabIndex = 28;
            this.FileDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FileDataGridView_CellDoubleClick);
            this.FileDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.FileDataGridView_CellFormatting);
            // 
            // C_IMAGE
            // 
            this.C_IMAGE.HeaderText = "";
            this.C_IMAGE.Image = ((System.Drawing.Image)(resources.GetObject("C_IMAGE.Image")));
            this.C_IMAGE.Name = "C_IMAGE";
            this.C_IMAGE.ReadOnly = true;
            this.C_IMAGE.Width = 25;
            // 
            // C_LIBELLE
            // 
            this.C_LIBELLE.DataPropertyName = "Name";
            this.C_LIBELLE.HeaderText = "Name";
            this.C_LIBELLE.Name = "C_LIBELLE";
            this.C_LIBELLE.ReadOnly = true;
            this.C_LIBELLE.Width = 440;
            // 
            // C_IS_DIRECTORY
            // 
            this.C_IS_DIRECTORY.DataPropertyName = "IsDirectory";
            this.C_IS_DIRECTORY.HeaderText = "Is dir";
            this.C_IS_DIRECTORY.Name = "C_IS_DIRECTORY";
            this.C_IS_DIRECTORY.ReadOnly = true;
            // 
            // C_FULLNAME
            // 
            this.C_FULLNAME.DataPropertyName = "FullName";
            this.C_FULLNAME.HeaderText = "Full name";
            this.C_FULLNAME.Name = "C_FULLNAME";
            this.C_FULLNAME.ReadOnly = true;
            this.C_FULLNAME.Visible = false;
            // 
            // C_TYPE
            // 
            this.C_TYPE.DataPropertyName = "IsDirectory";
            this.C_TYPE.HeaderText = "";
            this.C_TYPE.Name = "C_TYPE";
            this.C_TYPE.ReadOnly = true;
            this.C_TYPE.Visible = false;
            // 
            // C_VALID
            // 
            this.C_VALID.HeaderText = "";
            this.C_VALID.Image = ((System.Drawing.Image)(resources.GetObject("C_VALID.Image")));
            this.C_VALID.Name = "C_VALID";
            this.C_VALID.ReadOnly = true;
            this.C_VALID.Width = 25;
            // 
            // PreviewPictureBox
            // 
            this.PreviewPictureBox.BackColor = System.Drawing.Color.White;
            this.PreviewPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewPictureBox.Location = new System.Drawing.Point(0, 0);
            this.PreviewPictureBox.Name = "PreviewPictureBox";
            this.PreviewPictureBox.Size = new System.Drawing.Size(416, 263);
            this.PreviewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PreviewPictureBox.TabIndex = 1;
            this.PreviewPictureBox.TabStop = false;
            // 
            // PreviewTextBox
            // 
            this.PreviewTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewTextBox.Location = new System.Drawing.Point(0, 0);
            this.PreviewTextBox.Multiline = true;
            this.PreviewTextBox.Name = "PreviewTextBox";
            this.PreviewTextBox.Size = new System.Drawing.Size(416, 263);
            this.PreviewTextBox.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.PwdTextBox);
            this.panel1.Controls.Add(this.RefreshButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(863, 28);
            this.panel1.TabIndex = 0;
            // 
            // PwdTextBox
            // 
            this.PwdTextBox.BackColor = System.Drawing.SystemColors.Info;
            this.PwdTextBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.PwdTextBox.Location = new System.Drawing.Point(0, 0);
            this.PwdTextBox.Name = "PwdTextBox";
            this.PwdTextBox.Size = new System.Drawing.Size(808, 23);
            this.PwdTextBox.TabIndex = 29;
            // 
            // RefreshButton
            // 
            this.RefreshButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RefreshButton.BackgroundImage")));
            this.RefreshButton.FlatAppearance.BorderSize = 0;
            this.RefreshButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RefreshButton.Location = new System.Drawing.Point(814, 3);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(16, 16);
            this.RefreshButton.TabIndex = 34;
            this.RefreshButton.UseVisualStyleBackColor = true;
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 25;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Width = 25;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn3.Image")));
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn3.Width = 26;
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.HeaderText = "Set as default value";
            this.dataGridViewImageColumn4.Image = global::Mania.Properties.Resources.arrow_right_16;
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PipelineAnalysisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1075, 485);
            this.Controls.Add(this.PipelineStepWizardControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PipelineAnalysisForm";
            this.Text = "PipManager : Run pipeline wizard ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PipelineAnalysisForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.PipelineStepWizardControl)).EndInit();
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            this.wizardPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PipelineInputDataGridView)).EndInit();
            this.wizardPage3.ResumeLayout(false);
            this.wizardPage3.PerformLayout();
            this.AdvancedSettingPanel.ResumeLayout(false);
            this.AdvancedSettingPanel.PerformLayout();
            this.wizardPage4.ResumeLayout(false);
            this.LogTabControl.ResumeLayout(false);
            this.ExecutionTabPage.ResumeLayout(false);
            this.OutputTabPage.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FileDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private AeroWizard.StepWizardControl PipelineStepWizardControl;
        private AeroWizard.WizardPage wizardPage1;
        private AeroWizard.WizardPage wizardPage2;
        private AeroWizard.WizardPage wizardPage3;
        private AeroWizard.WizardPage wizardPage4;
        private System.Windows.Forms.TextBox DescriptionTextBox;
        private System.Windows.Forms.TextBox LibelleTextBox;
        private System.Windows.Forms.TextBox AuthorTextBox;
        private System.Windows.Forms.DataGridView PipelineInputDataGridView;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox OtherCmdTextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox CondaPathTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox CondaEnvTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox JobNameTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox WorkspaceTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox PartitionTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox EmailTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox MemoryTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox CpusTextBox;
        private System.Windows.Forms.ListBox LogListBox;
        private System.Windows.Forms.CheckBox IsDryTestCheckBox;
        private System.Windows.Forms.CheckBox AdvancedSettingCheckBox;
        private System.Windows.Forms.Panel AdvancedSettingPanel;
        private System.Windows.Forms.TabControl LogTabControl;
        private System.Windows.Forms.TabPage ExecutionTabPage;
        private System.Windows.Forms.TabPage OutputTabPage;
        private System.Windows.Forms.DataGridView FileDataGridView;
        private System.Windows.Forms.TextBox PwdTextBox;
        private System.Windows.Forms.Button RefreshButton;
        private System.ComponentModel.BackgroundWorker WorkBackgroundWorker;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox PreviewTextBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewImageColumn C_IMAGE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_LIBELLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_IS_DIRECTORY;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_FULLNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_TYPE;
        private System.Windows.Forms.DataGridViewImageColumn C_VALID;
        private System.Windows.Forms.PictureBox PreviewPictureBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox JobDirTextBox;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PIPELINE_INPUT_ID_PIPELINE_INPUT;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PIPELINE_INPUT_LIBELLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PIPELINE_INPUT_DESCRIPTION;
        private System.Windows.Forms.DataGridViewImageColumn C_PIPELINE_INPUT_BROWSE_BUTTON;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PIPELINE_INPUT_VALUE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PIPELINE_INPUT_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PIPELINE_IS_MULTIPLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PIPELINE_INPUT_FK_PIPELINE_INPUT;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PIPELINE_INPUT_DEPTH;
        private System.Windows.Forms.DataGridViewImageColumn C_PIPELINE_INPUT_SET_DEFAULT_BUTTON;
    }
}
