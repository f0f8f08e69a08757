/*
 * Checks ServerForm adding and deleting a server. The SSH check with the typed credentials must
 * pass before a row is saved. The password is stored encrypted and masked as asterisks in the
 * grid, and the fields are cleared after saving. The Server table is truncated first so the new
 * row gets ID_SERVER 1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

namespace Mania.Tests
{
    public class ServerTests : IDisposable
    {
        public ServerTests() { TestEnv.Init(); }

        public void Dispose() { Ui.CloseAll(); }

        /// <summary>
        /// Fills every field; only the password varies between attempts, and the workspace is under
        /// the test home.
        /// </summary>
        static void Fill(Form f, string password)
        {
            Ui.Run(() =>
            {
                Ui.Find<TextBox>(f, "LibelleTextBox").Text = "Login node";
                Ui.Find<TextBox>(f, "HostTextBox").Text = "localhost";
                Ui.Find<TextBox>(f, "UsernameTextBox").Text = TestEnv.Values["MANIA_SSH_USER"];
                Ui.Find<TextBox>(f, "PasswordTextBox").Text = password;
                Ui.Find<TextBox>(f, "WorkspaceTextBox").Text = TestEnv.Home + "/workspace/";
            });
        }

        [Fact]
        public void AddsTheFirstServerAfterTheSshCheckAndDeletesIt()
        {
            using (var cnx = new MySqlConnection(TestEnv.ConnectionString))
            {
                cnx.Open();
                new MySqlCommand("TRUNCATE TABLE Server", cnx).ExecuteNonQuery();
            }
            ServerForm f = Ui.Run(() => { var s = new ServerForm(); s.Show(); return s; });
            Fill(f, "wrong");
            Ui.Click(f, "SaveButton");
            Assert.Equal(new[] { "Invalid connection" }, Ui.Messages);
            Assert.Equal(0, Server.GetServer().Rows.Count);
            // The right password with a trailing space is still refused, so the password is used
            // as typed, without trimming.
            Fill(f, TestEnv.Values["MANIA_SSH_PASSWORD"] + " ");
            Ui.Click(f, "SaveButton");
            Assert.Equal(new[] { "Invalid connection", "Invalid connection" }, Ui.Messages);
            Assert.Equal(0, Server.GetServer().Rows.Count);

            Fill(f, TestEnv.Values["MANIA_SSH_PASSWORD"]);
            Ui.Click(f, "SaveButton");
            DataRow saved = Server.GetServer().Rows[0];
            // ID 1 follows from the TRUNCATE above, which resets the auto-increment counter.
            Assert.Equal(1, saved["ID_SERVER"]);
            Assert.Equal(TestEnv.Values["MANIA_SSH_PASSWORD"], StringEncrypt.Decrypt(saved["PASSWORD"].ToString()));
            Assert.Equal("", Ui.Run(() => Ui.Find<TextBox>(f, "HostTextBox").Text));
            Assert.Equal(TestEnv.Values["MANIA_SSH_USER"], Ui.Run(() => Ui.Find<DataGridView>(f, "ServerDataGridView")["server_login", 0].Value));
            Assert.Equal("*****", Ui.Run(() => Ui.Find<DataGridView>(f, "ServerDataGridView")["server_password", 0].Value));

            // The delete column must remove the server from both the table and the grid.
            Ui.ClickCell(f, "ServerDataGridView", "SERVER_DELETE", 0, "OnCellClick");
            Assert.Equal(0, Server.GetServer().Rows.Count);
            Assert.Equal(0, Ui.Run(() => Ui.Find<DataGridView>(f, "ServerDataGridView").Rows.Count));
        }
    }
}
