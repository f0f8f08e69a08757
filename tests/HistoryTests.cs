/*
 * Exercises HistoryForm on real analyses. Two analyses are submitted through the pipeline wizard
 * and a third is inserted directly for another pipeline. The grid is then checked for refresh,
 * cancel, filters, file views, the result browser, restart and delete. Each instance sets its own
 * Remote.Email, so the job lists asserted below hold only this run's analyses. Rows are located by
 * their C_JOB_ID cell.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Mania.Tests
{
    public class HistoryTests : IDisposable
    {
        public HistoryTests()
        {
            TestEnv.Init();
            Remote.Email = "hist-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@test";
        }

        public void Dispose() { Ui.CloseAll(); TestEnv.Reset(); }

        /// <summary>
        /// Submits the sample pipeline with the given title and wait values and closes the wizard.
        /// It then returns the job id as text; Commit has already waited for a positive JobId.
        /// </summary>
        static string Run(string title, string wait)
        {
            PipelineAnalysisForm f = RunPipelineTests.OpenWizard();
            RunPipelineTests.SetValue(f, "title", title);
            RunPipelineTests.SetValue(f, "wait", wait);
            RunPipelineTests.Commit(f);
            Ui.Run(() => f.Close());
            return f.JobId.ToString();
        }

        static HistoryForm Open() { return Ui.Run(() => { var h = new HistoryForm(); h.Show(); return h; }); }

        static string Cell(Form h, string column, string job)
        {
            return Ui.Run(() => Convert.ToString(Ui.Find<DataGridView>(h, "HistoryDataGridView")[column, Ui.Row(h, "HistoryDataGridView", "C_JOB_ID", job)].Value));
        }

        static void Click(Form h, string column, string job)
        {
            Ui.ClickCell(h, "HistoryDataGridView", column, Ui.Row(h, "HistoryDataGridView", "C_JOB_ID", job));
        }

        /// <summary>
        /// Job ids are sorted so comparisons do not depend on grid row order.
        /// </summary>
        static string[] Jobs(Form h)
        {
            return Ui.Run(() => Ui.Find<DataGridView>(h, "HistoryDataGridView").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["C_JOB_ID"].Value.ToString()).OrderBy(j => j).ToArray());
        }

        static void Filter(Form h, string combo, object value)
        {
            Ui.Run(() => Ui.Find<ComboBox>(h, combo).SelectedValue = value);
        }

        [Fact]
        public void RefreshesCancelsFiltersShowsAndDeletesTheUsersAnalyses()
        {
            // A wait of 1 lets the first job complete during the test, while 30 keeps the second
            // running for the cancel step.
            string done = Run("Quick run", "1"), running = Run("Long run", "30");
            // This analysis has job id 7 and state FAILED under a separate pipeline, so the
            // pipeline filter can isolate it.
            int other = InsertObject.InsertPipeline("Other " + Remote.Email, "", "", "", 1, 1, "", "", "");
            PipelineAnalysis.InsertPipelineAnalysis("old", other, "", "", "", "FAILED", "/tmp", Remote.Email, 7, 1, 1);

            HistoryForm h = Open();
            Assert.Equal(new[] { done, running, "7" }.OrderBy(j => j), Jobs(h));
            Ui.Click(h, "RefreshButton");
            Ui.WaitFor(() => Cell(h, "C_PIPELINE_STATE", done) == "COMPLETED");
            // Refresh must also store PERCENT as 100 in the database for the completed job.
            Assert.Equal(100, PipelineAnalysis.GetPipelineAnalysisByUser(Remote.Email).Select("JOB_ID = " + done)[0]["PERCENT"]);
            string log = Cell(h, "C_WORKSPACE", running) + "/snakemake.log";
            // The progress cell must match group 1 of the last 'steps' line in the job's
            // snakemake.log; for example, '(50%) done' gives "50".
            Ui.WaitFor(() => Cell(h, "C_PROGRESS", running) is string p && p != ""
                && p == Regex.Match(Remote.RunCommand("grep steps " + log + " | tail -1"), @"\((\d+)%\) done").Groups[1].Value);

            h = Open();
            // Delete on a running job asks for cancellation and sets the state to CANCELLED
            // instead of removing the row.
            Click(h, "C_DELETE", running);
            Assert.Contains("Do you want to cancel his job?", Ui.Messages);
            Assert.Equal("CANCELLED", Cell(h, "C_PIPELINE_STATE", running));
            Filter(h, "StateComboBox", "COMPLETED");
            Assert.Equal(new[] { done }, Jobs(h));
            // The private backgroundWorker1 is read by reflection and awaited, so the list is
            // checked after the reload ends and the COMPLETED filter must still apply.
            Ui.Click(h, "RefreshButton");
            Ui.WaitFor(() => !((System.ComponentModel.BackgroundWorker)typeof(HistoryForm).GetField("backgroundWorker1",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(h)).IsBusy);
            Assert.Equal(new[] { done }, Jobs(h));
            Filter(h, "StateComboBox", "ALL");
            Filter(h, "PipelineComboBox", other);
            Assert.Equal(new[] { "7" }, Jobs(h));
            // A PipelineComboBox value of 0 clears the pipeline filter; with the user chosen, all
            // three jobs show.
            Filter(h, "PipelineComboBox", 0);
            Filter(h, "UserComboBox", Remote.Email);
            Assert.Equal(3, Jobs(h).Length);

            string workspace = Cell(h, "C_WORKSPACE", done);
            Assert.Equal(32, Ui.Run(() => Ui.Find<DataGridView>(h, "HistoryDataGridView").Columns["dataGridViewImageColumn5"].Width));
            // Image columns 2 to 5 each open a FileDisplayForm. Its text must contain, in order:
            // the workspace after a tab, an empty tab line, the title in the config, and the
            // SBATCH job name.
            foreach (var view in new[] { Tuple.Create("2", "1\t" + workspace), Tuple.Create("3", "1\t\n"),
                Tuple.Create("4", "\"title\":\"Quick run\""), Tuple.Create("5", "#SBATCH -J Samplepipeline") })
            {
                Click(h, "dataGridViewImageColumn" + view.Item1, done);
                Assert.Contains(view.Item2, Ui.Run(() => Ui.Find<RichTextBox>(Ui.Open<FileDisplayForm>(), "FileTextRichTextBox").Text));
                Ui.Run(() => Ui.Open<FileDisplayForm>().Close());
            }

            // The result cell opens a ResultBrowser at the workspace, which holds a results entry;
            // restart reopens the wizard with the original title and wait.
            Click(h, "C_RESULT", done);
            ResultBrowser results = Ui.Open<ResultBrowser>();
            Assert.Equal(workspace + "/", Ui.Run(() => Ui.Find<TextBox>(results, "PwdTextBox").Text));
            Ui.Row(results, "FileDataGridView", "C_LIBELLE", "results");

            Click(h, "C_RESTART", done);
            PipelineAnalysisForm restart = Ui.Open<PipelineAnalysisForm>();
            Assert.Equal("Quick run", RunPipelineTests.Value(restart, "title"));
            Assert.Equal("1", RunPipelineTests.Value(restart, "wait"));

            // Deleting the completed job drops its row, and a second delete on the cancelled job
            // removes it from the database, leaving 7. The last delete empties the grid.
            Click(h, "C_DELETE", done);
            Assert.Equal(new[] { running, "7" }.OrderBy(j => j), Jobs(h));
            Click(h, "C_DELETE", running);
            Assert.Equal(new[] { "7" }, PipelineAnalysis.GetPipelineAnalysisByUser(Remote.Email).Rows.Cast<System.Data.DataRow>().Select(r => r["JOB_ID"].ToString()));
            Click(h, "C_DELETE", "7");
            Assert.Empty(Jobs(h));
            DeleteObject.DeletePipeline(other);
        }
    }
}
