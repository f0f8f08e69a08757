namespace Mania
{
    partial class HistoryForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridView HistoryDataGridView;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn4;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn5;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.DataGridViewImageColumn C_RESULT;
        private System.Windows.Forms.DataGridViewImageColumn C_DELETE;
        private System.Windows.Forms.DataGridViewImageColumn C_RESTART;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ID_PIPELINE_ANALYSIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn LIBELLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_HISTORY_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Pipeline_User;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PIPELINE_STATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_JOB_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PROGRESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CPU;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_MEMORY;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_WORKSPACE;
        private System.Windows.Forms.ComboBox PipelineComboBox;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ComboBox StateComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox UserComboBox;
        private System.Windows.Forms.Button RefreshButton;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryForm));
            this.HistoryDataGridView = new System.Windows.Forms.DataGridView();
            this.C_RESULT = new System.Windows.Forms.DataGridViewImageColumn();
            this.C_DELETE = new System.Windows.Forms.DataGridViewImageColumn();
            this.C_RESTART = new System.Windows.Forms.DataGridViewImageColumn();
            this.C_ID_PIPELINE_ANALYSIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LIBELLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_HISTORY_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Pipeline_User = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PIPELINE_STATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_JOB_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PROGRESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CPU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_MEMORY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_WORKSPACE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.PipelineComboBox = new System.Windows.Forms.ComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.StateComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.UserComboBox = new System.Windows.Forms.ComboBox();
            this.RefreshButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.HistoryDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // HistoryDataGridView
            // 
            this.HistoryDataGridView.AllowUserToAddRows = false;
            this.HistoryDataGridView.AllowUserToDeleteRows = false;
            this.HistoryDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.HistoryDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_RESULT,
            this.C_DELETE,
            this.C_RESTART,
            this.dataGridViewImageColumn2,
            this.dataGridViewImageColumn3,
            this.dataGridViewImageColumn4,
            this.dataGridViewImageColumn5,
            this.C_ID_PIPELINE_ANALYSIS,
            this.LIBELLE,
            this.C_HISTORY_DATE,
            this.C_Pipeline_User,
            this.C_PIPELINE_STATE,
            this.C_JOB_ID,
            this.C_PROGRESS,
            this.C_CPU,
            this.C_MEMORY,
            this.C_WORKSPACE});
            this.HistoryDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HistoryDataGridView.Location = new System.Drawing.Point(0, 0);
            this.HistoryDataGridView.Name = "HistoryDataGridView";
            this.HistoryDataGridView.ReadOnly = true;
            this.HistoryDataGridView.RowHeadersVisible = false;
            this.HistoryDataGridView.RowTemplate.Height = 26;
            this.HistoryDataGridView.Size = new System.Drawing.Size(655, 347);
            this.HistoryDataGridView.TabIndex = 0;
            this.HistoryDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.HistoryDataGridView_CellClick);
            // 
            // C_RESULT
            // 
            this.C_RESULT.HeaderText = "";
            this.C_RESULT.Image = global::Mania.Properties.Resources.folder_16;
            this.C_RESULT.Name = "C_RESULT";
            this.C_RESULT.ReadOnly = true;
            this.C_RESULT.ToolTipText = "Explore directory";
            this.C_RESULT.Width = 32;
            // 
            // C_DELETE
            // 
            this.C_DELETE.HeaderText = "";
            this.C_DELETE.Image = global::Mania.Properties.Resources.cancel_16;
            this.C_DELETE.Name = "C_DELETE";
            this.C_DELETE.ReadOnly = true;
            this.C_DELETE.ToolTipText = "Delete";
            this.C_DELETE.Width = 32;
            // 
            // C_RESTART
            // 
            this.C_RESTART.HeaderText = "";
            this.C_RESTART.Image = global::Mania.Properties.Resources.restart_16;
            this.C_RESTART.Name = "C_RESTART";
            this.C_RESTART.ReadOnly = true;
            this.C_RESTART.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C_RESTART.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.C_RESTART.ToolTipText = "Restart job";
            this.C_RESTART.Width = 32;
            // 
            // C_ID_PIPELINE_ANALYSIS
            // 
            this.C_ID_PIPELINE_ANALYSIS.DataPropertyName = "ID_PIPELINE_ANALYSIS";
            this.C_ID_PIPELINE_ANALYSIS.HeaderText = "";
            this.C_ID_PIPELINE_ANALYSIS.Name = "C_ID_PIPELINE_ANALYSIS";
            this.C_ID_PIPELINE_ANALYSIS.ReadOnly = true;
            this.C_ID_PIPELINE_ANALYSIS.Visible = false;
            // 
            // LIBELLE
            // 
            this.LIBELLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LIBELLE.DataPropertyName = "LIBELLE";
            this.LIBELLE.HeaderText = "Pipeline";
            this.LIBELLE.Name = "LIBELLE";
            this.LIBELLE.ReadOnly = true;
            this.LIBELLE.Width = 69;
            // 
            // C_HISTORY_DATE
            // 
            this.C_HISTORY_DATE.DataPropertyName = "DATE";
            this.C_HISTORY_DATE.HeaderText = "Date";
            this.C_HISTORY_DATE.Name = "C_HISTORY_DATE";
            this.C_HISTORY_DATE.ReadOnly = true;
            // 
            // C_Pipeline_User
            // 
            this.C_Pipeline_User.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.C_Pipeline_User.DataPropertyName = "User";
            this.C_Pipeline_User.HeaderText = "User";
            this.C_Pipeline_User.Name = "C_Pipeline_User";
            this.C_Pipeline_User.ReadOnly = true;
            this.C_Pipeline_User.Width = 54;
            // 
            // C_PIPELINE_STATE
            // 
            this.C_PIPELINE_STATE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.C_PIPELINE_STATE.DataPropertyName = "STAT_FILE";
            this.C_PIPELINE_STATE.HeaderText = "State";
            this.C_PIPELINE_STATE.Name = "C_PIPELINE_STATE";
            this.C_PIPELINE_STATE.ReadOnly = true;
            this.C_PIPELINE_STATE.Width = 57;
            // 
            // C_JOB_ID
            // 
            this.C_JOB_ID.DataPropertyName = "JOB_ID";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.C_JOB_ID.DefaultCellStyle = dataGridViewCellStyle1;
            this.C_JOB_ID.HeaderText = "Job Id";
            this.C_JOB_ID.Name = "C_JOB_ID";
            this.C_JOB_ID.ReadOnly = true;
            // 
            // C_PROGRESS
            // 
            this.C_PROGRESS.DataPropertyName = "PROGRESS";
            this.C_PROGRESS.HeaderText = "%";
            this.C_PROGRESS.Name = "C_PROGRESS";
            this.C_PROGRESS.ReadOnly = true;
            this.C_PROGRESS.Width = 30;
            // 
            // C_CPU
            // 
            this.C_CPU.DataPropertyName = "CPU";
            this.C_CPU.HeaderText = "CPUs";
            this.C_CPU.Name = "C_CPU";
            this.C_CPU.ReadOnly = true;
            this.C_CPU.Width = 40;
            // 
            // C_MEMORY
            // 
            this.C_MEMORY.DataPropertyName = "MEMORY";
            this.C_MEMORY.HeaderText = "Mem.";
            this.C_MEMORY.Name = "C_MEMORY";
            this.C_MEMORY.ReadOnly = true;
            this.C_MEMORY.Width = 40;
            // 
            // C_WORKSPACE
            // 
            this.C_WORKSPACE.DataPropertyName = "WORKSPACE";
            this.C_WORKSPACE.HeaderText = "WS";
            this.C_WORKSPACE.Name = "C_WORKSPACE";
            this.C_WORKSPACE.ReadOnly = true;
            this.C_WORKSPACE.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.ToolTipText = "DAG";
            this.dataGridViewImageColumn1.Width = 26;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = global::Mania.Properties.Resources.letter_w_latin_key_32;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.ToolTipText = "Workspace";
            this.dataGridViewImageColumn2.Width = 32;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = global::Mania.Properties.Resources.letter_s_latin_key_32;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.ToolTipText = "Snakefile";
            this.dataGridViewImageColumn3.Width = 32;
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.HeaderText = "";
            this.dataGridViewImageColumn4.Image = global::Mania.Properties.Resources.letter_c_latin_key_32;
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.ReadOnly = true;
            this.dataGridViewImageColumn4.ToolTipText = "Config file";
            this.dataGridViewImageColumn4.Width = 32;
            // 
            // dataGridViewImageColumn5
            // 
            this.dataGridViewImageColumn5.HeaderText = "";
            this.dataGridViewImageColumn5.Image = global::Mania.Properties.Resources.letter_b_latin_key_32;
            this.dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            this.dataGridViewImageColumn5.ReadOnly = true;
            this.dataGridViewImageColumn5.ToolTipText = "Batch file";
            this.dataGridViewImageColumn5.Width = 32;
            // 
            // PipelineComboBox
            // 
            this.PipelineComboBox.FormattingEnabled = true;
            this.PipelineComboBox.Location = new System.Drawing.Point(90, 20);
            this.PipelineComboBox.Name = "PipelineComboBox";
            this.PipelineComboBox.Size = new System.Drawing.Size(167, 21);
            this.PipelineComboBox.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.RefreshButton);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.StateComboBox);
            this.splitContainer1.Panel1.Controls.Add(this.UserComboBox);
            this.splitContainer1.Panel1.Controls.Add(this.PipelineComboBox);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.HistoryDataGridView);
            this.splitContainer1.Size = new System.Drawing.Size(655, 428);
            this.splitContainer1.SplitterDistance = 77;
            this.splitContainer1.TabIndex = 2;
            // 
            // StateComboBox
            // 
            this.StateComboBox.FormattingEnabled = true;
            this.StateComboBox.Location = new System.Drawing.Point(90, 47);
            this.StateComboBox.Name = "StateComboBox";
            this.StateComboBox.Size = new System.Drawing.Size(167, 21);
            this.StateComboBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(19, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Pipeline :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(24, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "State :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(278, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "User :";
            // 
            // UserComboBox
            // 
            this.UserComboBox.FormattingEnabled = true;
            this.UserComboBox.Location = new System.Drawing.Point(335, 21);
            this.UserComboBox.Name = "UserComboBox";
            this.UserComboBox.Size = new System.Drawing.Size(188, 21);
            this.UserComboBox.TabIndex = 2;
            // 
            // RefreshButton
            // 
            this.RefreshButton.BackgroundImage = global::Mania.Properties.Resources.refresh_dir;
            this.RefreshButton.FlatAppearance.BorderSize = 0;
            this.RefreshButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RefreshButton.Location = new System.Drawing.Point(627, 52);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(16, 16);
            this.RefreshButton.TabIndex = 35;
            this.RefreshButton.UseVisualStyleBackColor = true;
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // HistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 428);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HistoryForm";
            this.Text = "History";
            ((System.ComponentModel.ISupportInitialize)(this.HistoryDataGridView)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
