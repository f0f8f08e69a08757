/*
 * Shows saved compute machine records in a read-only grid and adds new ones from the input panel
 * beside it. The constructor clears the inputs and fills the grid from Server.GetServer. Before
 * binding, logins are passed through StringEncrypt.Decrypt and passwords are masked. Save first
 * checks the plain host, username and password with Remote.IsValidConnection, then stores the
 * record with login and password passed through StringEncrypt.Encrypt. Clicking a row's delete
 * image removes that server by its hidden id and reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Mania
{
    public partial class ServerForm : Form
    {
        #region Events

        public delegate bool OnSave(string Host, string Username, string Pass, string Workspace, string CondaPath, string Email);
        public static event OnSave OnChildSave;

        public delegate void OnCancel();
        public static event OnCancel OnChildCancel;
        #endregion
        /// <summary>
        /// The getters trim surrounding spaces from every field except Password, which reaches the
        /// connection check and the insert exactly as typed.
        /// </summary>
        public string Libelle { get { return this.LibelleTextBox.Text.Trim(); } set { this.LibelleTextBox.Text = value; } }
        public string Username { get { return this.UsernameTextBox.Text.Trim(); } set { this.UsernameTextBox.Text = value; } }
        public string Password { get { return this.PasswordTextBox.Text; } set { this.PasswordTextBox.Text = value; } }
        public string Host { get { return this.HostTextBox.Text.Trim(); } set { this.HostTextBox.Text = value; } }
        public string CondaPath { get { return this.CondaPathTextBox.Text.Trim(); } set { this.CondaPathTextBox.Text = value; } }
        public string Workspace { get { return this.WorkspaceTextBox.Text.Trim(); } set { this.WorkspaceTextBox.Text = value; } }
        public ServerForm()
        {
            InitializeComponent();
            Initform();
        }

        public void Initform()
        {
            Libelle = String.Empty;
            Host = String.Empty;
            Username = String.Empty;
            Password = String.Empty;
            Workspace = string.Empty;
            CondaPath = string.Empty;
            // Because Initform both clears the inputs and rebinds the grid, calling it after a
            // save shows the new row.
            Bind_ServerDataGridView();
        }

      

        private void Bind_ServerDataGridView()
        {
            DataTable dt = Server.GetServer();
            foreach (DataRow dr in dt.Rows)
            {
                // These edits change only the fetched table. A non-empty login is shown as its
                // StringEncrypt.Decrypt result, and a non-empty password is shown only as "*****".
                if(dr["LOGIN"].ToString() != String.Empty) dr["LOGIN"] = StringEncrypt.Decrypt(dr["LOGIN"].ToString());
                if (dr["PASSWORD"].ToString() != String.Empty) dr["PASSWORD"] = "*****";
                
            }
            // Only the designer columns are kept, and each one is filled from the table column
            // named in its DataPropertyName.
            ServerDataGridView.AutoGenerateColumns = false;
            ServerDataGridView.DataSource = dt;
        }

        #region New Server
        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (Remote.IsValidConnection(Host, Username, Password))
            {
                // A result of 0 or less leaves the inputs filled and shows no message. The final
                // argument is always an empty string.
                if (Server.InsertServer(Libelle, Host, StringEncrypt.Encrypt(Username), StringEncrypt.Encrypt(Password), Workspace, CondaPath, "")>0)
               { Initform(); }
                }
            else
            {
                MessageBox.Show("Invalid connection");
            }            
        }
        #endregion

        #region ServerDataGridView

        private void ServerDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dg = (DataGridView)sender;
            // Header clicks arrive with RowIndex -1 and are filtered out by the check below.
            if (e.ColumnIndex > -1)
            {
                if ((dg.Columns[e.ColumnIndex] is DataGridViewImageColumn || dg.Columns[e.ColumnIndex] is DataGridViewLinkColumn) && e.RowIndex >= 0)
                {
                    string idserver = dg.Rows[e.RowIndex].Cells["ID_SERVER"].Value.ToString();
                    int idserverInt=0;
                    // If the hidden ID_SERVER text does not parse, idserverInt stays 0 and the
                    // click is ignored. For example, "12" deletes server 12, while "" does
                    // nothing.
                    int.TryParse(idserver, out idserverInt);

                    if (idserverInt > 0)
                    {

                        // The EDIT image column is hidden and has no branch here, so only
                        // SERVER_DELETE acts.
                        if (dg.Columns[e.ColumnIndex].Name == "SERVER_DELETE")
                        {
                            if (!Server.DeleteServer(idserverInt))
                                MessageBox.Show("Error");
                            // The grid reloads whether or not the delete succeeded.
                            Bind_ServerDataGridView();
                        }
                    }
                }
            }
        }
        #endregion


    }
}
