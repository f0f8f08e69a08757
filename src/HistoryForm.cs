/*
 * Shows the current user's pipeline analysis runs in a grid that can be filtered by user, state
 * and pipeline through three combo boxes whose items carry per-value counts. InitForm loads the
 * table into dt once, builds the combo sources from it with GroupBy, and binds the grid through
 * FilterData, which reapplies whenever a combo changes. The refresh button starts the background
 * worker, which calls UpdateJobState in a loop: each pass reloads the runs, asks the scheduler for
 * the state of every unfinished job, reads progress from its workspace log, saves both and
 * replaces dt, then rebinds the grid on the UI thread. Double-clicking the icon columns opens
 * results, restarts, deletes or cancels a job, or shows one of its files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Mania
{
    public partial class HistoryForm : Form
    {
        /// <summary>
        /// Latest full, unfiltered history table. UpdateJobState replaces it, FilterData filters
        /// it, and the GroupBy overloads read its row count for the ALL totals.
        /// </summary>
        public DataTable dt { get; private set; }

        /// <summary>
        /// SelectedValue comes from the combo's ValueMember column, so the inserted first row
        /// yields "ALL", which FilterData treats as no filter.
        /// </summary>
        public string User { get { return UserComboBox.SelectedValue.ToString(); } }
        public string State { get { return StateComboBox.SelectedValue.ToString(); } }
        /// <summary>
        /// Falls back to 0 when the value does not parse; the ALL row also stores 0, and FilterData
        /// skips the pipeline filter for any value not above 0.
        /// </summary>
        public int PipelineId
        { get {
                int i = 0;
                Int32.TryParse(PipelineComboBox.SelectedValue.ToString(), out i);
                return i;
            }
        }

        string ConfigFile=string.Empty;
        string BatchFile=string.Empty;
        string SnakeFile = string.Empty;
        public HistoryForm()
        {
            // Must run before InitForm, which uses the combo boxes and grid created here.
            InitializeComponent();
            InitForm();
        }
        public void InitForm()
        {
            dt = PipelineAnalysis.GetPipelineAnalysisByUser(Remote.Email);
            // The combos are bound before the grid because FilterData reads their SelectedValue.
            Bind_PipelineComboBox(); Bind_StateComboBox(); Bind_UserComboBox();
            Bind_HistoryDataGridView();
            // The handlers are attached only after binding, so the index changes raised by setting
            // DataSource do not rebind the grid during setup.
            UserComboBox.SelectedIndexChanged += new EventHandler(UserComboBox_SelectedIndexChanged);
            StateComboBox.SelectedIndexChanged += new EventHandler(StateComboBox_SelectedIndexChanged);
            PipelineComboBox.SelectedIndexChanged += new EventHandler(PipelineComboBox_SelectedIndexChanged);

        }
        /// <summary>
        /// Filter data Table before Binding to DataGridView
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        DataTable FilterData(DataTable dt)
        {
            // Builds a DataTable.Select expression, joining active filters with AND. With user x,
            // state ALL and pipeline 3 it becomes " USER='x'  AND Id_Pipeline=3"; with all three
            // at ALL it is empty and selects every row.
            string Filter = string.Empty;
            if (User != "ALL") Filter += " USER='"+User+"' ";
            if (State != "ALL") Filter += (Filter.Length > 0 ? " AND" : "") + " STAT_FILE='"+State+"' ";
            if (PipelineId>0) Filter += (Filter.Length > 0 ? " AND" : "") + " Id_Pipeline=" + PipelineId;
            DataRow[] rows = dt.Select(Filter);
            // CopyToDataTable throws on an empty array, so an empty clone keeps the schema and
            // lets the grid show no rows.
            return rows.Length > 0 ? rows.CopyToDataTable() : dt.Clone();
        }
        private void Bind_UserComboBox()
        {
            try
            {
                // Items show "value (count)" and carry the raw value, which the User property
                // returns.
                DataTable dts = GroupBy("USER", dt);
                UserComboBox.DataSource = dts;
                UserComboBox.DisplayMember = "COUNT";
                UserComboBox.ValueMember = "USER";
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void Bind_StateComboBox()
        {
            try
            {
                DataTable dts = GroupBy("STAT_FILE", dt);
                StateComboBox.DataSource = dts;
                StateComboBox.DisplayMember = "COUNT";
                StateComboBox.ValueMember = "STAT_FILE";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        private void Bind_PipelineComboBox()
        {
            try
            {
                // Items show the pipeline label with its count and carry the numeric pipeline id
                // for PipelineId.
                DataTable dts = GroupBy("LIBELLE","ID_PIPELINE", dt);
                PipelineComboBox.DataSource = dts;
                PipelineComboBox.DisplayMember = "COUNT";
                PipelineComboBox.ValueMember ="ID_PIPELINE";
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }
        /// <summary>
        /// Group By a DataTable with aggregate ID column  
        /// </summary>
        /// <param name="i_sGroupByColumn"></param>
        /// <param name="i_sAggregateColumn"></param>
        /// <param name="i_dSourceTable"></param>
        /// <returns></returns>
        public DataTable GroupBy(string i_sGroupByColumn, string i_sAggregateColumn, DataTable i_dSourceTable)
        {
            // Takes distinct (id, label) pairs, counts source rows per label, and puts an ALL row
            // first. The ALL row writes ID_PIPELINE and LIBELLE by name, so callers pass those two
            // columns.
            DataView dv = new DataView(i_dSourceTable);
            //getting distinct values for group column
            DataTable dtGroup = dv.ToTable(true, new string[] { i_sAggregateColumn, i_sGroupByColumn });
            //Adding a column to hold the count
            dtGroup.Columns.Add("COUNT", typeof(string));
            //Looping through all the values of the group and count
            foreach (DataRow dr in dtGroup.Rows)
            {
                // DataTable column lookup ignores case, so "Count" resolves to COUNT. Example:
                // three rows labelled A give "A (3)".
                dr["Count"] = dr[i_sGroupByColumn] + " (" + i_dSourceTable.Compute("Count(" + i_sAggregateColumn + ")", i_sGroupByColumn + " = '" + dr[i_sGroupByColumn] + "'") + ")";
            }
            DataRow all = dtGroup.NewRow();
            all["ID_PIPELINE"] = 0;
            all["LIBELLE"] = "ALL";
            all["COUNT"] = "ALL (" + dt.Rows.Count + ")";
            // Placing ALL at index 0 makes it the default selection, so the grid opens unfiltered.
            dtGroup.Rows.InsertAt(all, 0);
            return dtGroup;
        }
        /// <summary>
        /// Group By a DataTable with aggregate non numeric ID column   
        /// </summary>
        /// <param name="i_sAggregateColumn"></param>
        /// <param name="i_dSourceTable"></param>
        /// <returns></returns>
        public DataTable GroupBy(string i_sAggregateColumn, DataTable i_dSourceTable)
        {
            DataView dv = new DataView(i_dSourceTable);
            //getting distinct values for group column
            DataTable dtGroup = dv.ToTable(true, new string[] { i_sAggregateColumn });
            //Adding a column to hold the count
            dtGroup.Columns.Add("COUNT", typeof(string));
            //Looping through all the values of the group and count
            foreach (DataRow dr in dtGroup.Rows)
            {
                dr["Count"] = dr[i_sAggregateColumn] + " (" + i_dSourceTable.Compute("Count(" + i_sAggregateColumn + ")", i_sAggregateColumn + " = '" + dr[i_sAggregateColumn] + "'") + ")";
            }
            DataRow all = dtGroup.NewRow();
            // The ALL marker is stored in the grouped column itself, which is why User and State
            // compare against "ALL".
            all[i_sAggregateColumn] = "ALL";
            all["COUNT"] = "ALL (" + dt.Rows.Count + ")";
            dtGroup.Rows.InsertAt(all, 0);
            return dtGroup;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            int n = 0;
            do
            {
                // n is the number of rows still unfinished at the start of this pass; there is no
                // pause between passes.
                n=UpdateJobState();

                // DoWork runs off the UI thread, so the grid's DataSource is set through Invoke on
                // the thread that owns it.
                HistoryDataGridView.Invoke((MethodInvoker)delegate {
                    // Running on the UI thread
                    HistoryDataGridView.DataSource = FilterData(dt);
                });
            }
               while (n > 0); }
/// <summary>
/// get JOB STATE with SACCT.
/// </summary>
/// <returns></returns>
        public int UpdateJobState()
        {
            // Each pass rereads the stored runs and adds PROGRESS, the column that C_PROGRESS
            // binds to.
            DataTable table = PipelineAnalysis.GetPipelineAnalysisByUser(Remote.Email);
            table.Columns.Add("PROGRESS");
            int count = 0;
            foreach(DataRow dr in table.Rows)
            {
                int ID_PIPELINE_ANALYSIS = 0;
                Int32.TryParse(dr["ID_PIPELINE_ANALYSIS"].ToString(), out ID_PIPELINE_ANALYSIS);
                string state = dr["STAT_FILE"].ToString();
                string JOB_ID = dr["JOB_ID"].ToString();
                string WORKSPACE=dr["WORKSPACE"].ToString();
                //Get Job status List
                List<string> ListStatus = new List<string>() { "FAILED", "COMPLETED", "CANCELLED" };
                // Rows already FAILED, COMPLETED or CANCELLED are skipped; every other row is
                // queried.
                if (!ListStatus.Contains(state))
                {
                    // Keeps the fourth line of sacct's state output, trimmed of whitespace and
                    // line endings, as the new state.
                    string NewState = Remote.RunCommand(" sacct -j  "+ ShellEscape(JOB_ID)+ "  --format state | head -4 | tail -1").TrimEnd('\r','\n',' ').Trim();
                    int progress = 0;
                    // Takes the last "steps" line of the log, extracts the text inside its
                    // parentheses and drops the final character, so "(30%)" gives 30; unparsable
                    // output leaves 0.
                    Int32.TryParse(Remote.RunCommand("cat "+ShellEscape(WORKSPACE)+ "/snakemake.log | grep steps | tail -1 | grep -oP '\\(\\K[^\\)]+' | sed 's/.$//'"),out progress);
                    dr["JOB_ID"] = JOB_ID;
                    dr["PROGRESS"] = progress;
                    dr["STAT_FILE"] = NewState;
                    PipelineAnalysis.UpdateJobStat(ID_PIPELINE_ANALYSIS, NewState,progress);
                    // A job that turns final in this pass still counts, so the worker's loop runs
                    // one more pass before stopping.
                    count++;
                }
            }
            dt = table;
            return count; }
        /// <summary>
        /// Escapes shell metacharacters in a value passed to a remote command.
        /// </summary>
        static string ShellEscape(string value)
        {
            // Backslash-escapes every character other than word characters, slash, dot, tilde and
            // hyphen: "a b;c" becomes "a\ b\;c", and null becomes empty.
            return Regex.Replace(value ?? string.Empty, @"[^\w/.~\-]", "\\$0");
        }
        /// <summary>
        /// Binding DataGrideView 
        /// </summary>
        public void Bind_HistoryDataGridView()
        {
            // Skips binding only while there is no data and the grid was never bound; after that,
            // an empty filter result still replaces old rows.
            if (dt.Rows.Count > 0 || HistoryDataGridView.DataSource != null)
            {
                // Only the designer columns, matched by DataPropertyName, are shown.
                HistoryDataGridView.AutoGenerateColumns = false;
                HistoryDataGridView.DataSource = FilterData(dt);
            }
        }
        private void HistoryDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgvs = (DataGridView)sender;
            DataGridViewCell cell = dgvs.CurrentCell;
            // Header and row-header clicks give index -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                int ID_PIPELINE_ANALYSIS = 0;
                // The id and workspace come from hidden columns of the clicked row.
                Int32.TryParse(HistoryDataGridView["C_ID_PIPELINE_ANALYSIS", e.RowIndex].Value.ToString(),out ID_PIPELINE_ANALYSIS);
                string Workspace = HistoryDataGridView["C_WORKSPACE", e.RowIndex].Value.ToString();
                string State = HistoryDataGridView["C_PIPELINE_STATE", e.RowIndex].Value.ToString();
                string Job_ID = HistoryDataGridView["C_JOB_ID", e.RowIndex].Value.ToString();
                List<string> StatusEndList = new List<string>() { "FAILED", "COMPLETED", "CANCELLED" };
                if (cell.ColumnIndex ==dgvs.Columns["C_RESULT"].Index)
                {
                    ResultBrowser resultBrowser = new ResultBrowser(Workspace);
                    resultBrowser.Show();
                }
                else if (cell.ColumnIndex == dgvs.Columns["C_RESTART"].Index)
                {
                    if (MessageBox.Show("Do you want to restart this job ?", "Restart job", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        PipelineAnalysisForm f = new PipelineAnalysisForm();
                        f.InitForm(ID_PIPELINE_ANALYSIS);
                        f.Show();
                    }
                }
                else if (cell.ColumnIndex == dgvs.Columns["C_DELETE"].Index)
                {
                    string Message=string.Empty;
                    // Finished jobs are removed from the database; unfinished ones are cancelled
                    // on the scheduler with scancel.
                    if (StatusEndList.Contains(State)) Message = "Do you want to delete this job ? ";
                    else Message = "Do you want to cancel his job?";
                    DialogResult Result = MessageBox.Show(Message, "Delete job", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (Result == DialogResult.Yes)
                    {
                        if (StatusEndList.Contains(State))
                            PipelineAnalysis.DeletePipelineAnalysis(ID_PIPELINE_ANALYSIS);
                        else Remote.RunCommand("scancel "+ShellEscape(Job_ID));
                        // Refreshes states and rebinds right away, on the UI thread.
                        UpdateJobState();
                        Bind_HistoryDataGridView();
                    }
                }
                else if (cell.OwningColumn.Name.StartsWith("dataGridViewImageColumn"))
                {
                    // Offsets from the first letter column map the four letter icons to W, S, C
                    // and B, in the same order as their tooltips.
                    char FileType = "WSCB"[cell.ColumnIndex - dgvs.Columns["dataGridViewImageColumn2"].Index];
                    new FileDisplayForm(ID_PIPELINE_ANALYSIS, FileType).Show();
                }
            }
        }
        
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while the worker is still running, so clicks during a refresh
            // are ignored.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }
        #region Filter Events

        /// <summary>
        /// Each filter change refilters the cached dt without reloading from the database.
        /// </summary>
        private void PipelineComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bind_HistoryDataGridView();
        }
        private void StateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bind_HistoryDataGridView();
        }
        private void UserComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bind_HistoryDataGridView();
        }
        #endregion
    }
}
