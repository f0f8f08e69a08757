/*
 * Main window: after a modal sign-in it records the user and admin role in Remote, lists the
 * pipelines and servers, and copies the chosen server's row into Remote's static settings so later
 * SSH and SFTP calls target that server. The buttons open the other windows. Run and Search tool
 * read the current grid row, and the server list is rebound whenever the server editor closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Mania
{
    public partial class PipelineForm : Form
    {
        /// <summary>
        /// Both properties read the hidden ID_PIPELINE and CONDA_ENV cells of the current row, so
        /// callers check CurrentRow for null first, as the Run and Search tool handlers do.
        /// </summary>
        public int PipelineId { get { return Convert.ToInt32(this.PipelineDataGridView.CurrentRow.Cells["ID_PIPELINE"].Value); } }
        public string CondaEnv { get { return this.PipelineDataGridView.CurrentRow.Cells["CONDA_ENV"].Value.ToString(); } }

        public PipelineForm()
        {
            InitializeComponent();
        }

        private void PipelineForm_Load(object sender, EventArgs e)
        {
            string user;
            using (SignInForm f = new SignInForm())
            {
                // Any result other than OK closes the main window before anything is loaded.
                if (f.ShowDialog(this) != DialogResult.OK)
                {
                    Close();
                    return;
                }
                user = f.UserName;
            }

            Remote.Email = user;
            Remote.IsAdmin = MembershipMania.IsInRole(user, "Admin");
            // Only admins see the Users button.
            UsersButton.Visible = Remote.IsAdmin;

            Bind_PipelineDataGridView();
            Bind_ServerComboBox();
        }

        private void Bind_PipelineDataGridView()
        {
            PipelineDataGridView.AutoGenerateColumns = false;
            PipelineDataGridView.DataSource = Pipeline.GetPipeline();
        }

        private void Bind_ServerComboBox()
        {
            ServerComboBox.DisplayMember = "LIBELLE";
            ServerComboBox.ValueMember = "ID_SERVER";
            ServerComboBox.DataSource = Server.GetServer();
            // Called explicitly so Remote holds the selected server even when binding raises no
            // selection change.
            SelectServer();
        }

        private void ServerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectServer();
        }

        private void SelectServer()
        {
            DataRowView dr = ServerComboBox.SelectedItem as DataRowView;
            if (dr == null) return;

            Remote.Host = dr["HOST"].ToString();
            // The stored login and password are decrypted only when non-empty; an empty cell stays
            // an empty string.
            Remote.Login = dr["LOGIN"].ToString() != String.Empty ? StringEncrypt.Decrypt(dr["LOGIN"].ToString()) : String.Empty;
            Remote.Password = dr["PASSWORD"].ToString() != String.Empty ? StringEncrypt.Decrypt(dr["PASSWORD"].ToString()) : String.Empty;
            Remote.Workspace = dr["WORKSPACE"].ToString();
            Remote.CondaPath = dr["CONDA"].ToString();
        }

        private void RunButton_Click(object sender, EventArgs e)
        {
            if (PipelineDataGridView.CurrentRow == null) return;
            PipelineAnalysisForm f = new PipelineAnalysisForm();
            f.PipelineId = PipelineId;
            f.InitForm();
            f.Show();
        }

        private void HistoryButton_Click(object sender, EventArgs e)
        {
            new HistoryForm().Show();
        }

        private void SearchToolButton_Click(object sender, EventArgs e)
        {
            if (PipelineDataGridView.CurrentRow == null) return;
            new SearchTool(CondaEnv).Show();
        }

        private void UpdateToolsButton_Click(object sender, EventArgs e)
        {
            new UpdateTools().Show();
        }

        private void ServersButton_Click(object sender, EventArgs e)
        {
            ServerForm f = new ServerForm();
            // Rebinding on close picks up servers added or edited in that window.
            f.FormClosed += (s, args) => Bind_ServerComboBox();
            f.Show();
        }

        private void UsersButton_Click(object sender, EventArgs e)
        {
            new UserForm().Show();
        }
    }
}
