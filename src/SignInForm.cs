/*
 * A sign-in dialog. The sign-in button checks the typed credentials with
 * MembershipMania.Authenticate and closes with OK when they pass. The register button asks
 * MembershipMania.CreateUser to add an account from the same two boxes.
 */
using System;
using System.Windows.Forms;

namespace Mania
{
    public partial class SignInForm : Form
    {
        /// <summary>
        /// The name is trimmed, so surrounding spaces never reach Authenticate or CreateUser; the
        /// password below is passed untrimmed.
        /// </summary>
        public string UserName { get { return this.UserNameTextBox.Text.Trim(); } set { this.UserNameTextBox.Text = value; } }
        private string Password { get { return this.PasswordTextBox.Text; } set { this.PasswordTextBox.Text = value; } }

        public SignInForm()
        {
            InitializeComponent();
        }

        private void SignInButton_Click(object sender, EventArgs e)
        {
            if (MembershipMania.Authenticate(UserName, Password))
                DialogResult = DialogResult.OK;
            else
                MessageBox.Show("Sign-in refused: wrong user name or password, or account not approved.");
        }

        private void RegisterButton_Click(object sender, EventArgs e)
        {
            if (MembershipMania.CreateUser(UserName, Password))
                MessageBox.Show("Account created. An administrator must approve it before you can sign in.");
        }
    }
}
