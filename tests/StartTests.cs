/*
 * Covers start-up and the main window. Program.Main runs on its own STA thread to see which first
 * screen appears. SetupForm must save only a connection string that opens. After sign-in, the main
 * window must open each tool and show Users only to admins. The value picker and the admin
 * description editor must write back to the wizard's inputs grid. Tests that change
 * Settings.Default.DefaultConnection restore it in finally blocks. Dispose resets Remote.IsAdmin
 * because one test sets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mania.Properties;
using Xunit;

namespace Mania.Tests
{
    public class StartTests : IDisposable
    {
        public StartTests() { TestEnv.Init(); }

        public void Dispose() { Ui.CloseAll(); TestEnv.Reset(); Remote.IsAdmin = false; }

        /// <summary>Runs Program.Main on its own thread and gives the forms open when the first screen showed.</summary>
        static List<string> RunMain(string connection)
        {
            var seen = new List<string>();
            var thread = new Thread(() =>
            {
                // A WinForms timer on the Main thread polls every 100 ms. Once SetupForm (or else
                // SignInForm) is open, it records the sorted type names of the open forms and
                // closes that first screen so Main can return.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // InvokeRequired is false only for forms created on this thread, so forms from
                    // the tests' own UI thread are left out.
                    List<Form> forms = Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed && !f.InvokeRequired).ToList();
                    Form first = forms.FirstOrDefault(f => f is SetupForm) ?? forms.FirstOrDefault(f => f is SignInForm);
                    if (first == null) return;
                    timer.Stop();
                    seen.AddRange(forms.Select(f => f.GetType().Name).OrderBy(n => n));
                    first.Close();
                };
                timer.Start();
                // Main is non-public and static, so it is looked up by name in the application
                // assembly and invoked by reflection.
                typeof(PipelineForm).Assembly.GetType("Mania.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            });
            // WinForms needs an STA thread; IsBackground keeps a hung Main from holding the test
            // process open.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            // The setting is set before Start and restored in finally even when the 60-second Join
            // fails.
            Settings.Default.DefaultConnection = connection;
            try
            {
                thread.Start();
                Assert.True(thread.Join(60000), "Main did not end");
            }
            finally { Settings.Default.DefaultConnection = TestEnv.ConnectionString; }
            return seen;
        }

        [Fact]
        public void ProgramOpensSetupWithoutConnectionStringElseTheMainWindow()
        {
            // An empty string shows only SetupForm; a valid one shows PipelineForm with
            // SignInForm, names sorted.
            Assert.Equal(new[] { "SetupForm" }, RunMain(""));
            Assert.Equal(new[] { "PipelineForm", "SignInForm" }, RunMain(TestEnv.ConnectionString));
        }

        /// <summary>
        /// Sets the control's text only when a value is given, and returns the text either way.
        /// </summary>
        static string Text(Control parent, string name, string value = null)
        {
            return Ui.Run(() => { var t = Ui.Find<Control>(parent, name); if (value != null) t.Text = value; return t.Text; });
        }

        [Fact]
        public void SetupSavesOnlyAWorkingConnectionStringThenOpensTheMainWindow()
        {
            // Clears and saves the stored setting so SetupForm starts from an empty string.
            Settings.Default.DefaultConnection = "";
            Settings.Default.Save();
            try
            {
                SetupForm setup = Ui.Run(() => { var f = new SetupForm(); f.Show(); return f; });
                // The first Save with an empty box gives the prompt, and a wrong password gets the
                // database's Access denied text. Neither saves the setting or opens the main
                // window.
                Ui.Click(setup, "SaveButton");
                Text(setup, "ConnectionStringTextBox", TestEnv.ConnectionString.Replace(TestEnv.Values["MANIA_DB_PASSWORD"], "wrong-password"));
                Ui.Click(setup, "SaveButton");
                Assert.Equal("Please enter a connection string", Ui.Messages[0]);
                Assert.Contains("Access denied", Ui.Messages[1]);
                Assert.Equal("", Settings.Default.DefaultConnection);
                Assert.False(Ui.Run(() => Application.OpenForms.OfType<PipelineForm>().Any(f => !f.IsDisposed)));

                string dialog = null;
                // The handler records the dialog's type and its owner's type, then closes it and
                // returns true.
                Ui.OnDialog = d => { dialog = d.GetType().Name + " of " + (d.Owner == null ? "" : d.Owner.GetType().Name); d.Close(); return true; };
                // The padded string must be saved trimmed and survive Reload. It must also open
                // SignInForm over PipelineForm with no new message, and the setup form must close.
                Text(setup, "ConnectionStringTextBox", " " + TestEnv.ConnectionString + " ");
                Ui.Click(setup, "SaveButton");
                Assert.Equal("SignInForm of PipelineForm", dialog);
                Assert.Equal(2, Ui.Messages.Count);
                Assert.Equal(TestEnv.ConnectionString, Settings.Default.DefaultConnection);
                Settings.Default.Reload();
                Assert.Equal(TestEnv.ConnectionString, Settings.Default.DefaultConnection);
                Ui.WaitFor(() => setup.IsDisposed, 10);
            }
            finally
            {
                Settings.Default.DefaultConnection = TestEnv.ConnectionString;
                Settings.Default.Save();
            }
        }

        static PipelineForm SignIn(string user, string password)
        {
            // Fills user and password, then queues the SignInButton click with BeginInvoke so it
            // runs from the dialog's message loop. If DialogResult is not OK, the dialog is closed
            // so a failed sign-in does not leave the modal dialog open.
            Ui.OnDialog = d =>
            {
                Ui.Find<TextBox>(d, "UserNameTextBox").Text = user;
                Ui.Find<TextBox>(d, "PasswordTextBox").Text = password;
                d.BeginInvoke(new Action(() =>
                {
                    Ui.Find<Button>(d, "SignInButton").PerformClick();
                    if (d.DialogResult != DialogResult.OK) d.Close();
                }));
                return true;
            };
            return Ui.Run(() => { var f = new PipelineForm(); f.Show(); return f; });
        }

        [Fact]
        public void MainWindowAfterSignInOpensEachScreenAndUsersOnlyForAdmins()
        {
            PipelineForm main = SignIn("admin@pipmanager.test", "Admin-Test-1");
            Assert.Equal("admin@pipmanager.test", Remote.Email);
            Assert.True(Remote.IsAdmin);
            Assert.True(Ui.Run(() => main.Visible && Ui.Find<Button>(main, "UsersButton").Visible));
            Ui.Run(() =>
            {
                // Making Sample pipeline the current row is what RunButton uses; the wizard title
                // asserted below must match it.
                DataGridView grid = Ui.Find<DataGridView>(main, "PipelineDataGridView");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["LIBELLE"].Value == "Sample pipeline").Cells["LIBELLE"];
            });
            // Each screen button is clicked once. The wizard, SearchTool with sample_env, and the
            // four other screens must all be open with no message.
            foreach (string b in new[] { "RunButton", "HistoryButton", "SearchToolButton", "UpdateToolsButton", "ServersButton", "UsersButton" })
                Ui.Click(main, b);
            Assert.Equal("Sample pipeline", Ui.Run(() => Ui.Open<PipelineAnalysisForm>().Title));
            Assert.Equal("sample_env", Text(Ui.Open<SearchTool>(), "EnvNameLabel"));
            foreach (Type t in new[] { typeof(HistoryForm), typeof(UpdateTools), typeof(ServerForm), typeof(UserForm) })
                Assert.True(Ui.Run(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType() == t && f.Visible)), t.Name);
            Assert.Empty(Ui.Messages);
            Ui.CloseAll();

            // A plain user signs in after CloseAll; IsAdmin must become false and the Users button
            // must be hidden.
            main = SignIn("user@pipmanager.test", "User-Test-1");
            Assert.Equal("user@pipmanager.test", Remote.Email);
            Assert.False(Remote.IsAdmin);
            Assert.False(Ui.Run(() => Ui.Find<Button>(main, "UsersButton").Visible));
        }

        [Fact]
        public void ValuePickerSetsTheWizardRowAndRefusesANonNumberForNum()
        {
            PipelineAnalysisForm wizard = RunPipelineTests.OpenWizard();
            string before = RunPipelineTests.Value(wizard, "wait");
            RunPipelineTests.ClickInput(wizard, "wait");
            ValuePickerForm picker = Ui.Open<ValuePickerForm>();
            // A non-number for wait is refused with one message, keeping the same picker open and
            // the row unchanged; 42 is then accepted and closes the picker.
            Text(picker, "ValueTextBox", "abc");
            Ui.Click(picker, "OkButton");
            Assert.Equal(new[] { "wait must be a number" }, Ui.Messages);
            Assert.Same(picker, Ui.Open<ValuePickerForm>());
            Assert.Equal(before, RunPipelineTests.Value(wizard, "wait"));
            Text(picker, "ValueTextBox", "42");
            Ui.Click(picker, "OkButton");
            Assert.Equal("42", RunPipelineTests.Value(wizard, "wait"));
            Assert.Null(Ui.Open<ValuePickerForm>());
            Assert.Single(Ui.Messages);
        }

        [Fact]
        public void AdminSavesAnInputDescriptionFromTheWizard()
        {
            // IsAdmin is set directly so the wizard treats this run as an admin's.
            Remote.IsAdmin = true;
            PipelineAnalysisForm wizard = RunPipelineTests.OpenWizard();
            // The input id is read from the grid so the database row can be checked and restored.
            int id = int.Parse(RunPipelineTests.Value(wizard, "reference", "C_PIPELINE_INPUT_ID_PIPELINE_INPUT"));
            string old = PipelineInput.GetOnePipelineInput(id).Rows[0]["DESCRIPTION"].ToString();
            string text = "Reference " + Guid.NewGuid().ToString("N");
            try
            {
                RunPipelineTests.ClickInput(wizard, "reference", "C_PIPELINE_INPUT_DESCRIPTION");
                PipelineInputEditForm edit = Ui.Open<PipelineInputEditForm>();
                Assert.Equal(old, Text(edit, "ValueTextBox"));
                Text(edit, "ValueTextBox", text);
                Ui.Click(edit, "SaveButton");
                Assert.Equal(text, PipelineInput.GetOnePipelineInput(id).Rows[0]["DESCRIPTION"]);
                Assert.Equal(text, RunPipelineTests.Value(wizard, "reference", "C_PIPELINE_INPUT_DESCRIPTION"));
            }
            finally { PipelineInput.Update(id, old, "DESCRIPTION"); }
        }
    }
}
