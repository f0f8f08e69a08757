namespace Mania
{
    partial class FileBrowserForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileBrowserForm));
            this.FileDataGridView = new System.Windows.Forms.DataGridView();
            this.PwdTextBox = new System.Windows.Forms.TextBox();
            this.WorkProgressBar = new System.Windows.Forms.ProgressBar();
            this.WorkBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.PermissionLabel = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.C_LIBELLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_IS_DIRECTORY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_FULLNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewFolderTextBox = new System.Windows.Forms.TextBox();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.ParentDirButton = new System.Windows.Forms.Button();
            this.RefreshButton = new System.Windows.Forms.Button();
            this.RootDirButton = new System.Windows.Forms.Button();
            this.HomeButton = new System.Windows.Forms.Button();
            this.AddFolderButton = new System.Windows.Forms.Button();
            this.C_IMAGE = new System.Windows.Forms.DataGridViewImageColumn();
            this.C_VALID = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.FileDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // FileDataGridView
            // 
            this.FileDataGridView.AllowDrop = true;
            this.FileDataGridView.AllowUserToAddRows = false;
            this.FileDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FileDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.FileDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FileDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_IMAGE,
            this.C_LIBELLE,
            this.C_IS_DIRECTORY,
            this.C_FULLNAME,
            this.C_VALID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FileDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.FileDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileDataGridView.Location = new System.Drawing.Point(0, 0);
            this.FileDataGridView.MultiSelect = false;
            this.FileDataGridView.Name = "FileDataGridView";
            this.FileDataGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FileDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.FileDataGridView.RowHeadersVisible = false;
            this.FileDataGridView.RowHeadersWidth = 50;
            this.FileDataGridView.Size = new System.Drawing.Size(655, 466);
            this.FileDataGridView.TabIndex = 7;
            this.FileDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FileDataGridView_CellDoubleClick);
            this.FileDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.FileDataGridView_CellFormatting);
            this.FileDataGridView.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.FileDataGridView_CellLeave);
            this.FileDataGridView.DragDrop += new System.Windows.Forms.DragEventHandler(this.FileDataGridView_DragDrop);
            this.FileDataGridView.DragEnter += new System.Windows.Forms.DragEventHandler(this.FileDataGridView_DragEnter);
            // 
            // PwdTextBox
            // 
            this.PwdTextBox.Location = new System.Drawing.Point(7, 47);
            this.PwdTextBox.Name = "PwdTextBox";
            this.PwdTextBox.Size = new System.Drawing.Size(636, 20);
            this.PwdTextBox.TabIndex = 6;
            // 
            // WorkProgressBar
            // 
            this.WorkProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkProgressBar.Location = new System.Drawing.Point(515, 7);
            this.WorkProgressBar.Name = "WorkProgressBar";
            this.WorkProgressBar.Size = new System.Drawing.Size(128, 16);
            this.WorkProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.WorkProgressBar.TabIndex = 31;
            // 
            // WorkBackgroundWorker
            // 
            this.WorkBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkBackgroundWorker_DoWork);
            this.WorkBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkBackgroundWorker_RunWorkerCompleted);
            // 
            // PermissionLabel
            // 
            this.PermissionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PermissionLabel.AutoSize = true;
            this.PermissionLabel.BackColor = System.Drawing.Color.White;
            this.PermissionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PermissionLabel.ForeColor = System.Drawing.Color.Red;
            this.PermissionLabel.Location = new System.Drawing.Point(534, 28);
            this.PermissionLabel.Name = "PermissionLabel";
            this.PermissionLabel.Size = new System.Drawing.Size(109, 13);
            this.PermissionLabel.TabIndex = 34;
            this.PermissionLabel.Text = "Permission denied";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.NewFolderTextBox);
            this.splitContainer1.Panel1.Controls.Add(this.PwdTextBox);
            this.splitContainer1.Panel1.Controls.Add(this.ParentDirButton);
            this.splitContainer1.Panel1.Controls.Add(this.PermissionLabel);
            this.splitContainer1.Panel1.Controls.Add(this.RefreshButton);
            this.splitContainer1.Panel1.Controls.Add(this.WorkProgressBar);
            this.splitContainer1.Panel1.Controls.Add(this.RootDirButton);
            this.splitContainer1.Panel1.Controls.Add(this.HomeButton);
            this.splitContainer1.Panel1.Controls.Add(this.AddFolderButton);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.FileDataGridView);
            this.splitContainer1.Size = new System.Drawing.Size(655, 543);
            this.splitContainer1.SplitterDistance = 73;
            this.splitContainer1.TabIndex = 35;
            // 
            // C_LIBELLE
            // 
            this.C_LIBELLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.C_LIBELLE.DataPropertyName = "Name";
            this.C_LIBELLE.HeaderText = "Name";
            this.C_LIBELLE.Name = "C_LIBELLE";
            this.C_LIBELLE.ReadOnly = true;
            // 
            // C_IS_DIRECTORY
            // 
            this.C_IS_DIRECTORY.DataPropertyName = "IsDirectory";
            this.C_IS_DIRECTORY.HeaderText = "";
            this.C_IS_DIRECTORY.Name = "C_IS_DIRECTORY";
            this.C_IS_DIRECTORY.ReadOnly = true;
            this.C_IS_DIRECTORY.Visible = false;
            // 
            // C_FULLNAME
            // 
            this.C_FULLNAME.DataPropertyName = "FullName";
            this.C_FULLNAME.HeaderText = "Full Name";
            this.C_FULLNAME.Name = "C_FULLNAME";
            this.C_FULLNAME.ReadOnly = true;
            this.C_FULLNAME.Visible = false;
            // 
            // NewFolderTextBox
            // 
            this.NewFolderTextBox.Location = new System.Drawing.Point(140, 6);
            this.NewFolderTextBox.Name = "NewFolderTextBox";
            this.NewFolderTextBox.Size = new System.Drawing.Size(106, 20);
            this.NewFolderTextBox.TabIndex = 35;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 26;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.DataPropertyName = "25";
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Width = 25;
            // 
            // ParentDirButton
            // 
            this.ParentDirButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ParentDirButton.BackgroundImage")));
            this.ParentDirButton.FlatAppearance.BorderSize = 0;
            this.ParentDirButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ParentDirButton.Location = new System.Drawing.Point(45, 6);
            this.ParentDirButton.Name = "ParentDirButton";
            this.ParentDirButton.Size = new System.Drawing.Size(16, 16);
            this.ParentDirButton.TabIndex = 3;
            this.ParentDirButton.Tag = "Go to parent directory";
            this.ParentDirButton.UseVisualStyleBackColor = true;
            this.ParentDirButton.Click += new System.EventHandler(this.ParentDirButton_Click);
            // 
            // RefreshButton
            // 
            this.RefreshButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RefreshButton.BackgroundImage")));
            this.RefreshButton.FlatAppearance.BorderSize = 0;
            this.RefreshButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RefreshButton.Location = new System.Drawing.Point(64, 6);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(16, 16);
            this.RefreshButton.TabIndex = 4;
            this.RefreshButton.Tag = "Refresh";
            this.RefreshButton.UseVisualStyleBackColor = true;
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // RootDirButton
            // 
            this.RootDirButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RootDirButton.BackgroundImage")));
            this.RootDirButton.FlatAppearance.BorderSize = 0;
            this.RootDirButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RootDirButton.Location = new System.Drawing.Point(26, 6);
            this.RootDirButton.Name = "RootDirButton";
            this.RootDirButton.Size = new System.Drawing.Size(16, 16);
            this.RootDirButton.TabIndex = 2;
            this.RootDirButton.Tag = "Go to root";
            this.RootDirButton.UseVisualStyleBackColor = true;
            this.RootDirButton.Click += new System.EventHandler(this.RootDirButton_Click);
            // 
            // HomeButton
            // 
            this.HomeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HomeButton.BackgroundImage")));
            this.HomeButton.FlatAppearance.BorderSize = 0;
            this.HomeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HomeButton.Location = new System.Drawing.Point(7, 6);
            this.HomeButton.Name = "HomeButton";
            this.HomeButton.Size = new System.Drawing.Size(16, 16);
            this.HomeButton.TabIndex = 1;
            this.HomeButton.Tag = "Go to home directory ";
            this.HomeButton.UseVisualStyleBackColor = true;
            this.HomeButton.Click += new System.EventHandler(this.HomeButton_Click);
            // 
            // AddFolderButton
            // 
            this.AddFolderButton.BackgroundImage = global::Mania.Properties.Resources.plus_171;
            this.AddFolderButton.FlatAppearance.BorderSize = 0;
            this.AddFolderButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddFolderButton.Location = new System.Drawing.Point(252, 7);
            this.AddFolderButton.Name = "AddFolderButton";
            this.AddFolderButton.Size = new System.Drawing.Size(16, 16);
            this.AddFolderButton.TabIndex = 5;
            this.AddFolderButton.Tag = "Add new folder";
            this.AddFolderButton.UseVisualStyleBackColor = true;
            this.AddFolderButton.Click += new System.EventHandler(this.AddFolderButton_Click);
            // 
            // C_IMAGE
            // 
            this.C_IMAGE.HeaderText = "";
            this.C_IMAGE.Image = ((System.Drawing.Image)(resources.GetObject("C_IMAGE.Image")));
            this.C_IMAGE.Name = "C_IMAGE";
            this.C_IMAGE.ReadOnly = true;
            this.C_IMAGE.Width = 25;
            // 
            // C_VALID
            // 
            this.C_VALID.HeaderText = "";
            this.C_VALID.Image = ((System.Drawing.Image)(resources.GetObject("C_VALID.Image")));
            this.C_VALID.Name = "C_VALID";
            this.C_VALID.ReadOnly = true;
            this.C_VALID.Width = 25;
            // 
            // FileBrowserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 543);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FileBrowserForm";
            this.Text = "FileBrowserForm";
            this.Load += new System.EventHandler(this.FileBrowserForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.FileDataGridView)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView FileDataGridView;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.TextBox PwdTextBox;
        private System.Windows.Forms.Button HomeButton;
        private System.Windows.Forms.Button RootDirButton;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.ProgressBar WorkProgressBar;
        private System.ComponentModel.BackgroundWorker WorkBackgroundWorker;
        private System.Windows.Forms.Button RefreshButton;
        private System.Windows.Forms.Button ParentDirButton;
        private System.Windows.Forms.Label PermissionLabel;
        private System.Windows.Forms.Button AddFolderButton;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridViewImageColumn C_IMAGE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_LIBELLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_IS_DIRECTORY;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_FULLNAME;
        private System.Windows.Forms.DataGridViewImageColumn C_VALID;
        private System.Windows.Forms.TextBox NewFolderTextBox;
    }
}
