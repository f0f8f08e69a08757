/*
 * End-to-end tests of PipelineAnalysisForm for the sample pipeline. Inputs are filled through
 * ValuePickerForm and FileBrowserForm, and three Next presses submit the job. The test then checks
 * the workspace files, the database rows, and the log and preview tabs. The internal static
 * helpers are reused by HistoryTests and StartTests, so their control names, default columns and
 * wait conditions are shared. Each instance gets a unique Remote.Email, which places the workspace
 * under that user and keeps single-row lookups unambiguous.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AeroWizard;
using Xunit;

namespace Mania.Tests
{
    public class RunPipelineTests : IDisposable
    {
        public RunPipelineTests()
        {
            TestEnv.Init();
            Remote.Email = "run-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@test";
        }

        public void Dispose() { Ui.CloseAll(); TestEnv.Reset(); }

        /// <summary>The wizard for the sample pipeline, shown, with its inputs grid.</summary>
        internal static PipelineAnalysisForm OpenWizard()
        {
            return Ui.Run(() =>
            {
                var f = new PipelineAnalysisForm();
                f.PipelineId = TestEnv.SamplePipelineId;
                f.InitForm();
                f.Show();
                return f;
            });
        }

        /// <summary>Double-clicks that column of the input's row in the wizard's inputs grid.</summary>
        internal static void ClickInput(PipelineAnalysisForm f, string input, string column = "C_PIPELINE_INPUT_BROWSE_BUTTON")
        {
            Ui.ClickCell(f, "PipelineInputDataGridView", column, Ui.Row(f, "PipelineInputDataGridView", "C_PIPELINE_INPUT_LIBELLE", input));
        }

        /// <summary>
        /// Opens the picker for the input's row, types the value and confirms. The picker's own
        /// checks, such as the number check on wait, apply here too.
        /// </summary>
        internal static void SetValue(PipelineAnalysisForm f, string input, string value)
        {
            ClickInput(f, input);
            ValuePickerForm picker = Ui.Open<ValuePickerForm>();
            Ui.Run(() => Ui.Find<TextBox>(picker, "ValueTextBox").Text = value);
            Ui.Click(picker, "OkButton");
        }

        /// <summary>
        /// Gives a cell's text from the input's row; the column defaults to the value, but callers
        /// also read the description and input id.
        /// </summary>
        internal static string Value(PipelineAnalysisForm f, string input, string column = "C_PIPELINE_INPUT_VALUE")
        {
            return Ui.Run(() => Ui.Find<DataGridView>(f, "PipelineInputDataGridView")[column,
                Ui.Row(f, "PipelineInputDataGridView", "C_PIPELINE_INPUT_LIBELLE", input)].Value.ToString());
        }

        /// <summary>Presses Next up to the commit of the computing parameters page, and waits for the submission.</summary>
        internal static void Commit(PipelineAnalysisForm f)
        {
            for (int i = 0; i < 3; i++) Ui.Click(f, "NextButton");
            // The wait ends only when the thread field is set, no longer alive, and JobId is
            // positive; a submission that leaves JobId at zero never satisfies it.
            Ui.WaitFor(() => f.thread != null && !f.thread.IsAlive && f.JobId > 0);
        }

        [Fact]
        public void RunsThePipelineOnTheClusterAndShowsItsOutput()
        {
            PipelineAnalysisForm f = OpenWizard();
            SetValue(f, "title", "End to end");
            ClickInput(f, "reads");
            FileBrowserForm browser = Ui.Open<FileBrowserForm>();
            // ListDir is called directly to jump to the data folder; clicking C_VALID on reads.fq
            // sets it as the input value.
            Ui.Run(() => browser.ListDir(TestEnv.Home + "/data"));
            Ui.ClickCell(browser, "FileDataGridView", "C_VALID", Ui.Row(browser, "FileDataGridView", "C_LIBELLE", "reads.fq"));
            Assert.Equal(TestEnv.Home + "/data/reads.fq", Value(f, "reads"));

            Commit(f);
            // The workspace is built from Remote.Workspace, the user's email, the Samplepipeline
            // folder and the job folder.
            string dir = Remote.Workspace + Remote.Email + "/Samplepipeline/" + f.JobDir;
            Assert.Equal(f.BatchFile, File.ReadAllText(dir + "/batch.sh"));
            Assert.Contains("bash conf/core_submission.sh", f.BatchFile);
            Assert.True(File.Exists(dir + "/conf/core_submission.sh"));
            string config = File.ReadAllText(dir + "/config.json");
            // The options must appear as JSON text with wait unquoted, and the reads path must be
            // followed by a comma.
            Assert.Contains("\"options\":\n  {\n    \"title\":\"End to end\",\n    \"wait\":1", config);
            Assert.Contains("\"reads\":" + TestEnv.Home + "/data/reads.fq,", config);

            // Single() needs exactly one analysis for this user, which the unique email ensures;
            // six input rows are expected.
            DataRow analysis = PipelineAnalysis.GetPipelineAnalysisByUser(Remote.Email).Rows.Cast<DataRow>().Single();
            int id = (int)analysis["ID_PIPELINE_ANALYSIS"];
            Assert.Equal(f.JobId.ToString(), analysis["JOB_ID"].ToString());
            Assert.Equal("RUNNING", analysis["STAT_FILE"]);
            Assert.Equal(dir, analysis["WORKSPACE"]);
            Assert.Equal(config, PipelineAnalysis.GetOnePipelineAnalysis(id).Rows[0]["CONFIG_FILE"]);
            Assert.Equal(6, PipelineAnalysisInput.GetPipelineAnalysisInputByPipelineAnalysis(id).Rows.Count);

            // Waits until all 4 steps are logged and the plot exists before browsing results in
            // the second tab.
            Ui.WaitFor(() => File.Exists(dir + "/results/plot.png") && File.ReadAllText(dir + "/snakemake.log").Contains("4 of 4 steps"));
            Ui.Run(() => Ui.Find<TabControl>(f, "LogTabControl").SelectedIndex = 1);
            Ui.Click(f, "RefreshButton");
            Ui.ClickCell(f, "FileDataGridView", "C_LIBELLE", Ui.Row(f, "FileDataGridView", "C_LIBELLE", "results"));
            Ui.ClickCell(f, "FileDataGridView", "C_LIBELLE", Ui.Row(f, "FileDataGridView", "C_LIBELLE", "summary.txt"));
            Assert.Contains("Analysis: End to end", Ui.Run(() => Ui.Find<TextBox>(f, "PreviewTextBox").Text));
            Ui.ClickCell(f, "FileDataGridView", "C_LIBELLE", Ui.Row(f, "FileDataGridView", "C_LIBELLE", "plot.png"));
            // The plot is 8 pixels wide; previewing a .png holding plain text must add exactly one
            // entry to Ui.Messages.
            Assert.Equal(8, Ui.Run(() => Ui.Find<PictureBox>(f, "PreviewPictureBox").Image.Width));
            File.WriteAllText(dir + "/results/broken.png", "not an image");
            Ui.Click(f, "RefreshButton");
            Ui.ClickCell(f, "FileDataGridView", "C_LIBELLE", Ui.Row(f, "FileDataGridView", "C_LIBELLE", "broken.png"));
            Assert.Single(Ui.Messages);
        }

        [Fact]
        public void CancellingDuringTheSubmissionCancelsTheJob()
        {
            // A separate 60-second job is submitted by hand and its id put in JobId, so the cancel
            // has a real job to stop.
            string dir = TestEnv.Home + "/cancel-" + Guid.NewGuid().ToString("N");
            Remote.CreateDir(dir);
            string job = Remote.RunCommand("cd " + dir + " && echo 'sleep 60' > long.sh && sbatch --parsable long.sh").Trim();
            PipelineAnalysisForm f = OpenWizard();
            f.JobId = int.Parse(job);
            Ui.Run(() =>
            {
                var wizard = Ui.Find<StepWizardControl>(f, "PipelineStepWizardControl");
                wizard.Cancelling += (s, e) => e.Cancel = true; // keeps the form open for the log
                // Next and Cancel are pressed in one Ui.Run call, so Cancel comes right after the
                // submission starts, without waiting for it.
                for (int i = 0; i < 3; i++) Ui.Find<Button>(f, "NextButton").PerformClick();
                Ui.Find<Button>(f, "CancelButton").PerformClick();
            });
            Ui.WaitFor(() => Remote.RunCommand("sacct -j " + job + " --format state | head -4 | tail -1").Trim() == "CANCELLED");
            Ui.WaitFor(() => Ui.Find<ListBox>(f, "LogListBox").Items.Contains("Cancelling job number " + job));
            Remote.Connect();
        }

        [Fact]
        public void CancelClosesTheWizardBeforeAndAfterAFailedSubmission()
        {
            PipelineAnalysisForm f = OpenWizard();
            // Cancel before any submission must dispose the wizard.
            Ui.Click(f, "CancelButton");
            Assert.True(f.IsDisposed);

            f = OpenWizard();
            // An unknown login makes the upload fail. The test waits for the thread to end and the
            // last log line to report the upload failure, then Cancel must still close the form.
            Remote.Login = "nobody-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            for (int i = 0; i < 3; i++) Ui.Click(f, "NextButton");
            Ui.WaitFor(() => f.thread != null && !f.thread.IsAlive);
            Ui.WaitFor(() => Ui.Find<ListBox>(f, "LogListBox").Items.Cast<object>().Last().ToString().StartsWith("Uploading data... FAILD"));
            Ui.Click(f, "CancelButton");
            Assert.True(f.IsDisposed);
        }
    }
}
