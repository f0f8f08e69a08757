namespace Mania
{
    partial class UserForm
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
            this.UsersDataGridView = new System.Windows.Forms.DataGridView();
            this.user_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.USER_IS_APPROVED = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.USER_ISLOCKEDOUT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.USER_ISADMIN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.USER_CREATEDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.USER_LASTLOGINDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EDIT = new System.Windows.Forms.DataGridViewImageColumn();
            this.USER_DELETE = new System.Windows.Forms.DataGridViewImageColumn();
            this.USER_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.UsersDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 25);
            this.label4.TabIndex = 36;
            this.label4.Text = "Users";
            // 
            // UsersDataGridView
            // 
            this.UsersDataGridView.AllowUserToAddRows = false;
            this.UsersDataGridView.AllowUserToDeleteRows = false;
            this.UsersDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.UsersDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.UsersDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.user_email,
            this.USER_IS_APPROVED,
            this.USER_ISLOCKEDOUT,
            this.USER_ISADMIN,
            this.USER_CREATEDATE,
            this.USER_LASTLOGINDATE,
            this.EDIT,
            this.USER_DELETE,
            this.USER_ID});
            this.UsersDataGridView.Location = new System.Drawing.Point(12, 63);
            this.UsersDataGridView.Name = "UsersDataGridView";
            this.UsersDataGridView.ReadOnly = true;
            this.UsersDataGridView.RowHeadersVisible = false;
            this.UsersDataGridView.Size = new System.Drawing.Size(739, 268);
            this.UsersDataGridView.TabIndex = 37;
            this.UsersDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.UsersDataGridView_CellClick);
            // 
            // user_email
            // 
            this.user_email.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.user_email.DataPropertyName = "EMAIL";
            this.user_email.HeaderText = "User email";
            this.user_email.Name = "user_email";
            this.user_email.ReadOnly = true;
            // 
            // USER_IS_APPROVED
            // 
            this.USER_IS_APPROVED.DataPropertyName = "ISAPPROVED";
            this.USER_IS_APPROVED.HeaderText = "Is Approved";
            this.USER_IS_APPROVED.Name = "USER_IS_APPROVED";
            this.USER_IS_APPROVED.ReadOnly = true;
            this.USER_IS_APPROVED.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.USER_IS_APPROVED.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.USER_IS_APPROVED.Width = 50;
            // 
            // USER_ISLOCKEDOUT
            // 
            this.USER_ISLOCKEDOUT.DataPropertyName = "ISLOCKEDOUT";
            this.USER_ISLOCKEDOUT.HeaderText = "Is blocked";
            this.USER_ISLOCKEDOUT.Name = "USER_ISLOCKEDOUT";
            this.USER_ISLOCKEDOUT.ReadOnly = true;
            this.USER_ISLOCKEDOUT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.USER_ISLOCKEDOUT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.USER_ISLOCKEDOUT.Width = 50;
            // 
            // USER_ISADMIN
            // 
            this.USER_ISADMIN.DataPropertyName = "ISADMIN";
            this.USER_ISADMIN.HeaderText = "Is admin";
            this.USER_ISADMIN.Name = "USER_ISADMIN";
            this.USER_ISADMIN.ReadOnly = true;
            this.USER_ISADMIN.Width = 50;
            // 
            // USER_CREATEDATE
            // 
            this.USER_CREATEDATE.DataPropertyName = "CREATEDATE";
            this.USER_CREATEDATE.HeaderText = "Createdate";
            this.USER_CREATEDATE.Name = "USER_CREATEDATE";
            this.USER_CREATEDATE.ReadOnly = true;
            // 
            // USER_LASTLOGINDATE
            // 
            this.USER_LASTLOGINDATE.DataPropertyName = "LASTLOGINDATE";
            this.USER_LASTLOGINDATE.HeaderText = "Last login date";
            this.USER_LASTLOGINDATE.Name = "USER_LASTLOGINDATE";
            this.USER_LASTLOGINDATE.ReadOnly = true;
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
            // USER_DELETE
            // 
            this.USER_DELETE.HeaderText = "";
            this.USER_DELETE.Image = global::Mania.Properties.Resources.cancel_16;
            this.USER_DELETE.Name = "USER_DELETE";
            this.USER_DELETE.ReadOnly = true;
            this.USER_DELETE.Visible = false;
            this.USER_DELETE.Width = 32;
            // 
            // USER_ID
            // 
            this.USER_ID.DataPropertyName = "UserId";
            this.USER_ID.HeaderText = "";
            this.USER_ID.Name = "USER_ID";
            this.USER_ID.ReadOnly = true;
            this.USER_ID.Visible = false;
            // 
            // UserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 348);
            this.Controls.Add(this.UsersDataGridView);
            this.Controls.Add(this.label4);
            this.Name = "UserForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Users";
            ((System.ComponentModel.ISupportInitialize)(this.UsersDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView UsersDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_email;
        private System.Windows.Forms.DataGridViewCheckBoxColumn USER_IS_APPROVED;
        private System.Windows.Forms.DataGridViewCheckBoxColumn USER_ISLOCKEDOUT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn USER_ISADMIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn USER_CREATEDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn USER_LASTLOGINDATE;
        private System.Windows.Forms.DataGridViewImageColumn EDIT;
        private System.Windows.Forms.DataGridViewImageColumn USER_DELETE;
        private System.Windows.Forms.DataGridViewTextBoxColumn USER_ID;
    }
}
