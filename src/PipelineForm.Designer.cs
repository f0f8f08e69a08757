namespace Mania
{
    partial class PipelineForm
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
            this.PipelineDataGridView = new System.Windows.Forms.DataGridView();
            this.LIBELLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPTION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Author = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CONDA_ENV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_PIPELINE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ServerLabel = new System.Windows.Forms.Label();
            this.ServerComboBox = new System.Windows.Forms.ComboBox();
            this.RunButton = new System.Windows.Forms.Button();
            this.HistoryButton = new System.Windows.Forms.Button();
            this.SearchToolButton = new System.Windows.Forms.Button();
            this.UpdateToolsButton = new System.Windows.Forms.Button();
            this.ServersButton = new System.Windows.Forms.Button();
            this.UsersButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PipelineDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PipelineDataGridView
            // 
            this.PipelineDataGridView.AllowUserToAddRows = false;
            this.PipelineDataGridView.AllowUserToDeleteRows = false;
            this.PipelineDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.PipelineDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PipelineDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LIBELLE,
            this.DESCRIPTION,
            this.Author,
            this.CONDA_ENV,
            this.ID_PIPELINE});
            this.PipelineDataGridView.Location = new System.Drawing.Point(12, 41);
            this.PipelineDataGridView.MultiSelect = false;
            this.PipelineDataGridView.Name = "PipelineDataGridView";
            this.PipelineDataGridView.ReadOnly = true;
            this.PipelineDataGridView.RowHeadersVisible = false;
            this.PipelineDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PipelineDataGridView.Size = new System.Drawing.Size(760, 350);
            this.PipelineDataGridView.TabIndex = 2;
            // 
            // LIBELLE
            // 
            this.LIBELLE.DataPropertyName = "LIBELLE";
            this.LIBELLE.HeaderText = "Pipeline";
            this.LIBELLE.Name = "LIBELLE";
            this.LIBELLE.ReadOnly = true;
            this.LIBELLE.Width = 180;
            // 
            // DESCRIPTION
            // 
            this.DESCRIPTION.DataPropertyName = "DESCRIPTION";
            this.DESCRIPTION.HeaderText = "Description";
            this.DESCRIPTION.Name = "DESCRIPTION";
            this.DESCRIPTION.ReadOnly = true;
            this.DESCRIPTION.Width = 330;
            // 
            // Author
            // 
            this.Author.DataPropertyName = "Author";
            this.Author.HeaderText = "Author";
            this.Author.Name = "Author";
            this.Author.ReadOnly = true;
            this.Author.Width = 120;
            // 
            // CONDA_ENV
            // 
            this.CONDA_ENV.DataPropertyName = "CONDA_ENV";
            this.CONDA_ENV.HeaderText = "Conda env";
            this.CONDA_ENV.Name = "CONDA_ENV";
            this.CONDA_ENV.ReadOnly = true;
            this.CONDA_ENV.Width = 120;
            // 
            // ID_PIPELINE
            // 
            this.ID_PIPELINE.DataPropertyName = "ID_PIPELINE";
            this.ID_PIPELINE.HeaderText = "";
            this.ID_PIPELINE.Name = "ID_PIPELINE";
            this.ID_PIPELINE.ReadOnly = true;
            this.ID_PIPELINE.Visible = false;
            // 
            // ServerLabel
            // 
            this.ServerLabel.AutoSize = true;
            this.ServerLabel.Location = new System.Drawing.Point(12, 15);
            this.ServerLabel.Name = "ServerLabel";
            this.ServerLabel.Size = new System.Drawing.Size(47, 13);
            this.ServerLabel.TabIndex = 0;
            this.ServerLabel.Text = "Server : ";
            // 
            // ServerComboBox
            // 
            this.ServerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ServerComboBox.Location = new System.Drawing.Point(65, 12);
            this.ServerComboBox.Name = "ServerComboBox";
            this.ServerComboBox.Size = new System.Drawing.Size(250, 21);
            this.ServerComboBox.TabIndex = 1;
            this.ServerComboBox.SelectedIndexChanged += new System.EventHandler(this.ServerComboBox_SelectedIndexChanged);
            // 
            // RunButton
            // 
            this.RunButton.Location = new System.Drawing.Point(12, 401);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(100, 23);
            this.RunButton.TabIndex = 3;
            this.RunButton.Text = "Run";
            this.RunButton.UseVisualStyleBackColor = true;
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // HistoryButton
            // 
            this.HistoryButton.Location = new System.Drawing.Point(118, 401);
            this.HistoryButton.Name = "HistoryButton";
            this.HistoryButton.Size = new System.Drawing.Size(100, 23);
            this.HistoryButton.TabIndex = 4;
            this.HistoryButton.Text = "History";
            this.HistoryButton.UseVisualStyleBackColor = true;
            this.HistoryButton.Click += new System.EventHandler(this.HistoryButton_Click);
            // 
            // SearchToolButton
            // 
            this.SearchToolButton.Location = new System.Drawing.Point(224, 401);
            this.SearchToolButton.Name = "SearchToolButton";
            this.SearchToolButton.Size = new System.Drawing.Size(100, 23);
            this.SearchToolButton.TabIndex = 5;
            this.SearchToolButton.Text = "Search tool";
            this.SearchToolButton.UseVisualStyleBackColor = true;
            this.SearchToolButton.Click += new System.EventHandler(this.SearchToolButton_Click);
            // 
            // UpdateToolsButton
            // 
            this.UpdateToolsButton.Location = new System.Drawing.Point(330, 401);
            this.UpdateToolsButton.Name = "UpdateToolsButton";
            this.UpdateToolsButton.Size = new System.Drawing.Size(100, 23);
            this.UpdateToolsButton.TabIndex = 6;
            this.UpdateToolsButton.Text = "Update tools";
            this.UpdateToolsButton.UseVisualStyleBackColor = true;
            this.UpdateToolsButton.Click += new System.EventHandler(this.UpdateToolsButton_Click);
            // 
            // ServersButton
            // 
            this.ServersButton.Location = new System.Drawing.Point(436, 401);
            this.ServersButton.Name = "ServersButton";
            this.ServersButton.Size = new System.Drawing.Size(100, 23);
            this.ServersButton.TabIndex = 7;
            this.ServersButton.Text = "Servers";
            this.ServersButton.UseVisualStyleBackColor = true;
            this.ServersButton.Click += new System.EventHandler(this.ServersButton_Click);
            // 
            // UsersButton
            // 
            this.UsersButton.Location = new System.Drawing.Point(542, 401);
            this.UsersButton.Name = "UsersButton";
            this.UsersButton.Size = new System.Drawing.Size(100, 23);
            this.UsersButton.TabIndex = 8;
            this.UsersButton.Text = "Users";
            this.UsersButton.UseVisualStyleBackColor = true;
            this.UsersButton.Visible = false;
            this.UsersButton.Click += new System.EventHandler(this.UsersButton_Click);
            // 
            // PipelineForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 436);
            this.Controls.Add(this.UsersButton);
            this.Controls.Add(this.ServersButton);
            this.Controls.Add(this.UpdateToolsButton);
            this.Controls.Add(this.SearchToolButton);
            this.Controls.Add(this.HistoryButton);
            this.Controls.Add(this.RunButton);
            this.Controls.Add(this.PipelineDataGridView);
            this.Controls.Add(this.ServerComboBox);
            this.Controls.Add(this.ServerLabel);
            this.Name = "PipelineForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PipManager";
            this.Load += new System.EventHandler(this.PipelineForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PipelineDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView PipelineDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn LIBELLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPTION;
        private System.Windows.Forms.DataGridViewTextBoxColumn Author;
        private System.Windows.Forms.DataGridViewTextBoxColumn CONDA_ENV;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_PIPELINE;
        private System.Windows.Forms.Label ServerLabel;
        private System.Windows.Forms.ComboBox ServerComboBox;
        private System.Windows.Forms.Button RunButton;
        private System.Windows.Forms.Button HistoryButton;
        private System.Windows.Forms.Button SearchToolButton;
        private System.Windows.Forms.Button UpdateToolsButton;
        private System.Windows.Forms.Button ServersButton;
        private System.Windows.Forms.Button UsersButton;
    }
}
