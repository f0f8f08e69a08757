/*
 * Lists user accounts from Users.GetUser in a read-only grid. Clicking a row's approved or blocked
 * checkbox calls the matching Users update with that row's user id, then reloads the grid.
 */
using System.Data;
using System.Windows.Forms;

namespace Mania
{
    public partial class UserForm : Form
    {
        #region Events

        public delegate bool OnSave(string Host, string Username, string Pass, string Workspace, string CondaPath, string Email);
        public static event OnSave OnChildSave;

        public delegate void OnCancel();
        public static event OnCancel OnChildCancel;
        #endregion

        public UserForm()
        {
            InitializeComponent();
            Initform();
        }

        public void Initform()
        {
        
            Bind_UsersDataGridView();
        }

     

        private void Bind_UsersDataGridView()
        {
            // The table is bound as returned, and only the designer columns mapped by
            // DataPropertyName are shown.
            DataTable dt = Users.GetUser();

            UsersDataGridView.AutoGenerateColumns = false;
            UsersDataGridView.DataSource = dt;
        }

        #region UsersDataGridView

        private void UsersDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dg = (DataGridView)sender;
            if (e.ColumnIndex > -1)
            {
                // The grid is read-only, so a click does not toggle the box itself. The shown
                // value changes only after the update and the rebind.
                if (dg.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && e.RowIndex >= 0)
                {
                    // The hidden USER_ID cell, bound to UserId, is passed on as a string without
                    // parsing.
                    string userid = dg.Rows[e.RowIndex].Cells["USER_ID"].Value.ToString();
              

                    // USER_ISADMIN is also a checkbox column but matches neither name, so clicking
                    // it does nothing.
                    if (dg.Columns[e.ColumnIndex].Name == "USER_IS_APPROVED")
                    {
                        Users.UpdateUser_IsApproved(userid);
                        Bind_UsersDataGridView();
                    }
                    else if (dg.Columns[e.ColumnIndex].Name == "USER_ISLOCKEDOUT")
                    {
                        Users.UpdateUser_IslockedOut(userid);
                        Bind_UsersDataGridView();
                    }
                   
                }
            }
        }
        #endregion UsersDataGridView

       
    }
}
