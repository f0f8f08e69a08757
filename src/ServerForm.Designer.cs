namespace Mania
{
    partial class ServerForm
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
            this.label4 = new System.Windows.Forms.Label();
            this.ServerDataGridView = new System.Windows.Forms.DataGridView();
            this.server_libelle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.server_host = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.server_login = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.server_password = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.server_workspace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.server_conda_path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EDIT = new System.Windows.Forms.DataGridViewImageColumn();
            this.SERVER_DELETE = new System.Windows.Forms.DataGridViewImageColumn();
            this.ID_SERVER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WorkspaceLabel = new System.Windows.Forms.Label();
            this.WorkspaceTextBox = new System.Windows.Forms.TextBox();
            this.CondaPathLabel = new System.Windows.Forms.Label();
            this.CondaPathTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LibelleTextBox = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.PasswordTextBox = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.UsernameTextBox = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.HostTextBox = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SaveButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ServerDataGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(354, 25);
            this.label4.TabIndex = 36;
            this.label4.Text = "Computing machines credentials";
            // 
            // ServerDataGridView
            // 
            this.ServerDataGridView.AllowUserToAddRows = false;
            this.ServerDataGridView.AllowUserToDeleteRows = false;
            this.ServerDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ServerDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ServerDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.server_libelle,
            this.server_host,
            this.server_login,
            this.server_password,
            this.server_workspace,
            this.server_conda_path,
            this.EDIT,
            this.SERVER_DELETE,
            this.ID_SERVER});
            this.ServerDataGridView.Location = new System.Drawing.Point(12, 63);
            this.ServerDataGridView.Name = "ServerDataGridView";
            this.ServerDataGridView.ReadOnly = true;
            this.ServerDataGridView.RowHeadersVisible = false;
            this.ServerDataGridView.Size = new System.Drawing.Size(739, 268);
            this.ServerDataGridView.TabIndex = 37;
            this.ServerDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ServerDataGridView_CellClick);
            // 
            // server_libelle
            // 
            this.server_libelle.DataPropertyName = "LIBELLE";
            this.server_libelle.HeaderText = "Name";
            this.server_libelle.Name = "server_libelle";
            this.server_libelle.ReadOnly = true;
            // 
            // server_host
            // 
            this.server_host.DataPropertyName = "HOST";
            this.server_host.HeaderText = "Host";
            this.server_host.Name = "server_host";
            this.server_host.ReadOnly = true;
            this.server_host.Width = 250;
            // 
            // server_login
            // 
            this.server_login.DataPropertyName = "LOGIN";
            this.server_login.HeaderText = "Login";
            this.server_login.Name = "server_login";
            this.server_login.ReadOnly = true;
            this.server_login.Width = 50;
            // 
            // server_password
            // 
            this.server_password.DataPropertyName = "PASSWORD";
            this.server_password.HeaderText = "Password";
            this.server_password.Name = "server_password";
            this.server_password.ReadOnly = true;
            this.server_password.Width = 60;
            // 
            // server_workspace
            // 
            this.server_workspace.DataPropertyName = "workspace";
            this.server_workspace.HeaderText = "Workspace";
            this.server_workspace.Name = "server_workspace";
            this.server_workspace.ReadOnly = true;
            // 
            // server_conda_path
            // 
            this.server_conda_path.DataPropertyName = "CONDA";
            this.server_conda_path.HeaderText = "Conda path";
            this.server_conda_path.Name = "server_conda_path";
            this.server_conda_path.ReadOnly = true;
            // 
            // EDIT
            // 
            this.EDIT.HeaderText = "";
            this.EDIT.Image = global::Mania.Properties.Resources.home_dir;
            this.EDIT.Name = "EDIT";
            this.EDIT.ReadOnly = true;
            this.EDIT.Visible = false;
            this.EDIT.Width = 32;
            // 
            // SERVER_DELETE
            // 
            this.SERVER_DELETE.HeaderText = "";
            this.SERVER_DELETE.Image = global::Mania.Properties.Resources.cancel_16;
            this.SERVER_DELETE.Name = "SERVER_DELETE";
            this.SERVER_DELETE.ReadOnly = true;
            this.SERVER_DELETE.Width = 32;
            // 
            // ID_SERVER
            // 
            this.ID_SERVER.DataPropertyName = "ID_SERVER";
            this.ID_SERVER.HeaderText = "";
            this.ID_SERVER.Name = "ID_SERVER";
            this.ID_SERVER.ReadOnly = true;
            this.ID_SERVER.Visible = false;
            // 
            // WorkspaceLabel
            // 
            this.WorkspaceLabel.AutoSize = true;
            this.WorkspaceLabel.Location = new System.Drawing.Point(19, 197);
            this.WorkspaceLabel.Name = "WorkspaceLabel";
            this.WorkspaceLabel.Size = new System.Drawing.Size(71, 13);
            this.WorkspaceLabel.TabIndex = 51;
            this.WorkspaceLabel.Text = "Workspace : ";
            // 
            // WorkspaceTextBox
            // 
            this.WorkspaceTextBox.Location = new System.Drawing.Point(90, 194);
            this.WorkspaceTextBox.Name = "WorkspaceTextBox";
            this.WorkspaceTextBox.Size = new System.Drawing.Size(177, 20);
            this.WorkspaceTextBox.TabIndex = 44;
            // 
            // CondaPathLabel
            // 
            this.CondaPathLabel.AutoSize = true;
            this.CondaPathLabel.Location = new System.Drawing.Point(19, 160);
            this.CondaPathLabel.Name = "CondaPathLabel";
            this.CondaPathLabel.Size = new System.Drawing.Size(71, 13);
            this.CondaPathLabel.TabIndex = 50;
            this.CondaPathLabel.Text = "Conda path : ";
            // 
            // CondaPathTextBox
            // 
            this.CondaPathTextBox.Location = new System.Drawing.Point(90, 157);
            this.CondaPathTextBox.Name = "CondaPathTextBox";
            this.CondaPathTextBox.Size = new System.Drawing.Size(177, 20);
            this.CondaPathTextBox.TabIndex = 43;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 49;
            this.label2.Text = "Name : ";
            // 
            // LibelleTextBox
            // 
            this.LibelleTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LibelleTextBox.Location = new System.Drawing.Point(90, 9);
            this.LibelleTextBox.Name = "LibelleTextBox";
            this.LibelleTextBox.Size = new System.Drawing.Size(177, 20);
            this.LibelleTextBox.TabIndex = 38;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(19, 120);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(62, 13);
            this.label36.TabIndex = 47;
            this.label36.Text = "Password : ";
            // 
            // PasswordTextBox
            // 
            this.PasswordTextBox.Location = new System.Drawing.Point(90, 120);
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.Size = new System.Drawing.Size(177, 20);
            this.PasswordTextBox.TabIndex = 41;
            this.PasswordTextBox.UseSystemPasswordChar = true;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(19, 83);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(64, 13);
            this.label35.TabIndex = 46;
            this.label35.Text = "Username : ";
            // 
            // UsernameTextBox
            // 
            this.UsernameTextBox.Location = new System.Drawing.Point(90, 83);
            this.UsernameTextBox.Name = "UsernameTextBox";
            this.UsernameTextBox.Size = new System.Drawing.Size(177, 20);
            this.UsernameTextBox.TabIndex = 40;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(19, 47);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(38, 13);
            this.label34.TabIndex = 45;
            this.label34.Text = "Host : ";
            // 
            // HostTextBox
            // 
            this.HostTextBox.Location = new System.Drawing.Point(90, 46);
            this.HostTextBox.Name = "HostTextBox";
            this.HostTextBox.Size = new System.Drawing.Size(177, 20);
            this.HostTextBox.TabIndex = 39;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.SaveButton);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.WorkspaceLabel);
            this.panel1.Controls.Add(this.HostTextBox);
            this.panel1.Controls.Add(this.WorkspaceTextBox);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.CondaPathLabel);
            this.panel1.Controls.Add(this.UsernameTextBox);
            this.panel1.Controls.Add(this.CondaPathTextBox);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.PasswordTextBox);
            this.panel1.Controls.Add(this.LibelleTextBox);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Location = new System.Drawing.Point(775, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(288, 268);
            this.panel1.TabIndex = 52;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(192, 231);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 52;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(770, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(197, 25);
            this.label1.TabIndex = 53;
            this.label1.Text = "Add new machine";
            // 
            // ServerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1075, 348);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ServerDataGridView);
            this.Controls.Add(this.label4);
            this.Name = "ServerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Compute machine login";
            ((System.ComponentModel.ISupportInitialize)(this.ServerDataGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView ServerDataGridView;
        private System.Windows.Forms.Label WorkspaceLabel;
        private System.Windows.Forms.TextBox WorkspaceTextBox;
        private System.Windows.Forms.Label CondaPathLabel;
        private System.Windows.Forms.TextBox CondaPathTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox LibelleTextBox;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox PasswordTextBox;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox UsernameTextBox;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox HostTextBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn server_libelle;
        private System.Windows.Forms.DataGridViewTextBoxColumn server_host;
        private System.Windows.Forms.DataGridViewTextBoxColumn server_login;
        private System.Windows.Forms.DataGridViewTextBoxColumn server_password;
        private System.Windows.Forms.DataGridViewTextBoxColumn server_workspace;
        private System.Windows.Forms.DataGridViewTextBoxColumn server_conda_path;
        private System.Windows.Forms.DataGridViewImageColumn EDIT;
        private System.Windows.Forms.DataGridViewImageColumn SERVER_DELETE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_SERVER;
        private System.Windows.Forms.Label label1;
    }
}
