/*
 * Asks for the database connection string that Base uses for every query. The string is saved only
 * after a test connection opens; then the pipeline window opens and this form hides.
 */
using System;
using System.Windows.Forms;
using Mania.Properties;

namespace Mania
{
    public partial class SetupForm : Form
    {
        public string ConnectionString { get { return this.ConnectionStringTextBox.Text.Trim(); } set { this.ConnectionStringTextBox.Text = value; } }

        public SetupForm()
        {
            InitializeComponent();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Input is trimmed, so blank text counts as empty.
            if (ConnectionString == String.Empty)
            {
                MessageBox.Show("Please enter a connection string");
                return;
            }

            try
            {
                using (var cnx = new MySqlConnector.MySqlConnection(ConnectionString)) cnx.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            Settings.Default.DefaultConnection = ConnectionString;
            Settings.Default.Save();

            PipelineForm f = new PipelineForm();
            // Closing this hidden form along with the pipeline window keeps it from lingering.
            f.FormClosed += (s, args) => Close();
            f.Show();
            Hide();
        }
    }
}
