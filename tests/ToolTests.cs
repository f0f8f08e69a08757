/*
 * UI tests drive SearchTool and UpdateTools through Ui against the database and login node that
 * TestEnv configures. Each test removes smg on the login node first. Dispose closes its forms and
 * restores the Remote settings, since some tests swap in an unknown login. Search and Update click
 * a button and wait for the button state that the forms set once their background work ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Mania.Tests
{
    public class ToolTests : IDisposable
    {
        public ToolTests()
        {
            TestEnv.Init();
            // Removes smg on the login node so each test starts without it.
            Remote.RunCommand("rm -rf smg");
        }

        /// <summary>
        /// xunit calls this after every test, so the next test starts with no forms, no messages
        /// and the default login.
        /// </summary>
        public void Dispose() { Ui.CloseAll(); TestEnv.Reset(); }

        static string[][] Grid(Form f, string grid, params string[] columns)
        {
            // Returns one string array per grid row, in the requested column order; null cells
            // become "".
            return Ui.Run(() => Ui.Find<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>()
                .Select(r => columns.Select(c => Convert.ToString(r.Cells[c].Value)).ToArray()).ToArray());
        }

        static SearchTool Search(SearchTool f)
        {
            Ui.Click(f, "SearchButton");
            Ui.WaitFor(() => Ui.Find<Button>(f, "SearchButton").Enabled);
            return f;
        }

        [Fact]
        public void SearchesAndInstallsAToolInThePipelineEnvironment()
        {
            // Eight hex characters of a new Guid give a fresh environment name, so bwa starts
            // uninstalled.
            string env = "env" + Guid.NewGuid().ToString("N").Substring(0, 8);
            SearchTool f = Ui.Run(() => { var s = new SearchTool(env); s.ToolName = "bwa"; s.Show(); return s; });
            Search(f);
            Assert.Equal(new[] { new[] { "bwa", "0.7.15", "" }, new[] { "bwa", "0.7.17", "" } }, Grid(f, "ToolDataGridView", "Tool", "Version", "IsInstalled"));

            // Two clicks on the same install cell must leave exactly one message text, answered
            // with the default Yes.
            Ui.ClickCell(f, "ToolDataGridView", "ToolInstall", 1, "OnCellClick");
            Ui.ClickCell(f, "ToolDataGridView", "ToolInstall", 1, "OnCellClick");
            Assert.Single(Ui.Messages);
            Ui.WaitFor(() => Ui.Open<OutputForm>() != null);
            Assert.Contains("bwa: 0.7.17", Ui.Run(() => Ui.Find<TextBox>(Ui.Open<OutputForm>(), "OutputTextBox").Text));
            Ui.WaitFor(() => Ui.Find<Button>(f, "SearchButton").Enabled);

            Search(f);
            // After a new search, only the 0.7.17 row shows "*" as installed.
            Assert.Equal(new[] { "*" }, Grid(f, "ToolDataGridView", "Version", "IsInstalled").Where(r => r[0] == "0.7.17").Select(r => r[1]));
            // An unknown random login makes the server refuse, and the search adds a second
            // message.
            Remote.Login = "nobody-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Search(f);
            Assert.Equal(2, Ui.Messages.Count);
        }

        static string Update(UpdateTools f)
        {
            Ui.Click(f, "SearchButton");
            Ui.WaitFor(() => Ui.Find<Button>(f, "UpdateButton").Enabled);
            Ui.Click(f, "UpdateButton");
            Ui.WaitFor(() => Ui.Find<Label>(f, "CountToolLabel").Visible);
            return Ui.Run(() => Ui.Find<Label>(f, "CountToolLabel").Text);
        }

        [Fact]
        public void UpdatesTheToolCatalogueFromTheChannels()
        {
            // Lines starting with # are skipped; the fields split on spaces are used as name,
            // version and, at index 3, the channel.
            string[][] channel = File.ReadAllLines(Path.Combine(TestEnv.Root, "stubs", "cluster", "channel.txt"))
                .Where(l => !l.StartsWith("#")).Select(l => l.Split(' ')).ToArray();
            // Tools with a listed name are deleted first, so the update has to add every channel
            // line.
            foreach (System.Data.DataRow tool in Tool.GetTool().Rows)
                if (channel.Any(c => c[0] == tool["LIBELLE"].ToString()))
                    DeleteObject.DeleteTool((int)tool["ID_TOOL"]);

            UpdateTools f = Ui.Run(() => { var u = new UpdateTools(); u.Show(); return u; });
            // Expected count equals the number of channel lines, e.g. 3 lines give "3 Tools added
            // successfully".
            Assert.Equal(channel.Length + " Tools added successfully", Update(f));
            foreach (string[] c in channel)
                Assert.Equal(c[3], Tool.GetOneToolByNameAndVersion(c[0], c[1]).Rows[0]["CHANNEL"]);
            // A second run finds nothing new to add.
            Assert.Equal("Database already updated", Update(f));
        }

        [Fact]
        public void ScanShowsTheErrorWhenTheServerRefusesTheLogin()
        {
            Remote.Login = "nobody-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            UpdateTools f = Ui.Run(() => { var u = new UpdateTools(); u.Show(); return u; });
            Ui.Click(f, "SearchButton");
            Ui.WaitFor(() => Ui.Find<Button>(f, "SearchButton").Enabled);
            // A refused login gives one message and leaves UpdateButton disabled.
            Assert.Single(Ui.Messages);
            Assert.False(Ui.Run(() => Ui.Find<Button>(f, "UpdateButton").Enabled));
        }
    }
}
