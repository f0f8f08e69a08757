/*
 * Drives a four-page wizard that turns a stored pipeline definition into a Slurm job: it loads the
 * pipeline and its inputs into the form, lets the user pick input values, and on committing the
 * computing-parameters page writes a local job directory (dependency files, batch.sh,
 * config.json), records the analysis in the database and then uploads and submits the job from a
 * background thread. Picker forms report chosen values back through static events that InitForm
 * subscribes to and FormClosed unsubscribes from. The static PipelineAnalysisId links
 * InsertAnalysis to the later config save, config reload, update and job-id calls, so the commit
 * steps must run in their fixed order. After submission the output tab browses the remote
 * directory and previews remote files.
 */
using System;
using AeroWizard;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using Mania.Properties;

namespace Mania
{
    public partial class PipelineAnalysisForm : Form
    {
        /// <summary>
        /// Sets both the wizard header and the large read-only name box on the welcome page; the
        /// getter reads back only the wizard title.
        /// </summary>
        public string Title
        {
            set
            {
                PipelineStepWizardControl.Title = value;
                LibelleTextBox.Text = value;
            }
            get { return PipelineStepWizardControl.Title; }
        }

        public string Description
        {
            set { DescriptionTextBox.Text = value; }
            get { return DescriptionTextBox.Text; }
        }

        public string Author
        {
            set { AuthorTextBox.Text = value; }
            get { return AuthorTextBox.Text; }
        }

        /// <summary>
        /// Rows of the saved input configuration for the current analysis, reloaded on commit;
        /// GenerateConfigJson walks it through FK_PIPELINE_INPUT links.
        /// </summary>
        public DataTable DataConfig { get; private set; }

        /// <summary>
        /// Full text of the generated batch.sh, with Unix line endings, kept so it can be stored
        /// with the analysis record.
        /// </summary>
        public string BatchFile { get; private set; }

        /// <summary>
        /// JSON text written to config.json, also stored with the analysis record.
        /// </summary>
        public string ConfigFile { get; private set; }

        /// <summary>
        /// Unparsable text in the box yields 0 rather than an exception, e.g. "abc" gives 0, and
        /// that 0 reaches the #SBATCH -c line.
        /// </summary>
        public int Cpus
        {
            set { CpusTextBox.Text = value.ToString(); }
            get
            {
                int Out = 0;
                int.TryParse(CpusTextBox.Text, out Out);
                return Out;
            }
        }

        public int Memory
        {
            set { MemoryTextBox.Text = value.ToString(); }
            get
            {
                int Out = 0;
                int.TryParse(MemoryTextBox.Text, out Out);
                return Out;
            }
        }

        /// <summary>
        /// Spaces are removed only when set from code, e.g. "My Run" becomes "MyRun"; text typed by
        /// the user is returned as typed.
        /// </summary>
        public string JobName
        {
            set { JobNameTextBox.Text = value.Replace(" ",""); }
            get { return JobNameTextBox.Text; }
        }

        public string CondaEnv
        {
            set { CondaEnvTextBox.Text = value; }
            get { return CondaEnvTextBox.Text; }
        }

        public string CondaPath
        {
            set { CondaPathTextBox.Text = value; }
            get { return CondaPathTextBox.Text; }
        }

        public string OtherCmd
        {
            set { OtherCmdTextBox.Text = value; }
            get { return OtherCmdTextBox.Text; }
        }

        public string Partition
        {
            set { PartitionTextBox.Text = value; }
            get { return PartitionTextBox.Text; }
        }

        public string Email
        {
            set { EmailTextBox.Text = value; }
            get { return EmailTextBox.Text; }
        }

        public string JobDir
        {
            set { JobDirTextBox.Text = value; }
            get { return JobDirTextBox.Text; }
        }

        public int JobId { get; set; }

        /// <summary>
        /// Error output captured from the sbatch call; also stored as the job status when sacct
        /// reports no job row.
        /// </summary>
        public string Error { get; set; }
        
        public bool IsDryTest
        {
            get { return IsDryTestCheckBox.Checked; }
        }

        public bool AdvancedSetting
        {
            get { return AdvancedSettingCheckBox.Checked; }
        }

        /// <summary>
        /// Static, so one value is shared by every open instance of this form; InsertAnalysis sets
        /// it and all later commit steps read it.
        /// </summary>
        static int _PipelineAnalysisId;
        public static int PipelineAnalysisId
        {
            get { return _PipelineAnalysisId; }
            set { _PipelineAnalysisId = value; }
        }

        public string Preview
        {
            set { PreviewTextBox.Text = value; }
        }

        public int PipelineId { get; set; }
        
        string _Pwd = "";
        /// <summary>
        /// The getter collapses each "//" to "/" in one pass, so "/a//b" becomes "/a/b" but "///"
        /// becomes "//"; the text box shows the raw value.
        /// </summary>
        public string Pwd
        {
            set
            {
                _Pwd = value;
                PwdTextBox.Text = value;
            }
            get
            {
                return _Pwd.Replace("//", "/");
            }
        }

        /// <summary>
        /// Worker thread started by ConnectToRemoteMachine; Cancelling checks whether it is still
        /// alive to decide between aborting and closing.
        /// </summary>
        public Thread thread { get; private set; }

        public PipelineAnalysisForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the form from a pipeline definition selected by PipelineId, which must be set
        /// before the call; when the pipeline query returns no row the fields keep their designer
        /// text but the grid is still bound.
        /// </summary>
        public void InitForm()
        {
            DataTable dt = Pipeline.GetOnePipeline(PipelineId);
            if (dt.Rows.Count > 0)
            {
                Title = dt.Rows[0]["LIBELLE"].ToString();
                JobName = dt.Rows[0]["LIBELLE"].ToString();
                Description = dt.Rows[0]["DESCRIPTION"].ToString();
                Author = dt.Rows[0]["Author"].ToString();
                CondaEnv = dt.Rows[0]["CONDA_ENV"].ToString();
                OtherCmd = dt.Rows[0]["OTHER_CMD"].ToString();
                CondaPath = Remote.CondaPath;
                JobDir = Tools.GetUniqId();
                Email = Remote.Email;
            }

            Bind_PipelineInputDataGridView();
            // These static events stay subscribed until FormClosed removes them, so each call of
            // an InitForm overload adds one more handler.
            ValuePickerForm.OnChildValid += new ValuePickerForm.OnValid(ValuePickerForm_OnValid);
            FileBrowserForm.OnChildValid += new FileBrowserForm.OnValid(ValuePickerForm_OnValid);
            PipelineInputEditForm.OnChildValid += new PipelineInputEditForm.OnValid(PipelineInputEditForm_OnValid);
        }

        /// <summary>
        /// Reopens an earlier analysis: fields come from the analysis row and PipelineId is taken
        /// from it, so the dependency and batch steps later use that pipeline.
        /// </summary>
        public void InitForm(int? PipelineAnalyseId)
        {
            // A null id returns before any binding or event subscription, leaving the form empty
            // and picker results unrouted.
            if (PipelineAnalyseId == null) return;
           
            DataTable dt1 = PipelineAnalysis.GetOnePipelineAnalysis(PipelineAnalyseId.Value);
            if (dt1.Rows.Count > 0)
            {
                Title = dt1.Rows[0]["LIBELLE"].ToString();
                JobName = dt1.Rows[0]["LIBELLE"].ToString();
                Description = dt1.Rows[0]["DESCRIPTION"].ToString();
                Author = dt1.Rows[0]["Author"].ToString();
                CondaEnv = dt1.Rows[0]["CONDA_ENV"].ToString();
                OtherCmd = dt1.Rows[0]["OTHER_CMD"].ToString();
                CondaPath = Remote.CondaPath;
                JobDir = Tools.GetUniqId();
                Email = Remote.Email;
                // Remote path is workspace + email + "/" + cleaned title + "/" + job dir; the
                // commit handler recomputes it the same way in case fields changed.
                RemoteDir = Remote.Workspace + Remote.Email + "/" + Tools.RemoveSpecialCharacters(Title) + "/" +JobDir;
                // Concatenating with "" turns a DBNull into an empty string, which int.Parse
                // rejects with a FormatException.
                PipelineId = int.Parse("" + dt1.Rows[0]["ID_PIPELINE"]);
            }

            Bind_PipelineInputDataGridView(PipelineAnalyseId);
            ValuePickerForm.OnChildValid += new ValuePickerForm.OnValid(ValuePickerForm_OnValid);
            FileBrowserForm.OnChildValid += new FileBrowserForm.OnValid(ValuePickerForm_OnValid);
            PipelineInputEditForm.OnChildValid += new PipelineInputEditForm.OnValid(PipelineInputEditForm_OnValid);
            // Only this overload hides the set-default column; the button handler still checks
            // Remote.IsAdmin on its own.
            if (!Remote.IsAdmin)
                C_PIPELINE_INPUT_SET_DEFAULT_BUTTON.Visible = false;

        }

        /// <summary>
        /// Binds the pipeline's input definitions; also used to reload after a description edit,
        /// which replaces any values picked in this session.
        /// </summary>
        public void Bind_PipelineInputDataGridView()
        {
            DataTable dt = PipelineInput.GetPipelineInputByPipeline(PipelineId);
            // Turning off column generation keeps only the designer columns, which pick their data
            // by DataPropertyName (ID_PIPELINE_INPUT, LIBELLE, VALUE, TYPE, DEPTH and so on).
            PipelineInputDataGridView.AutoGenerateColumns = false;
            PipelineInputDataGridView.DataSource = dt;
        }

        public void Bind_PipelineInputDataGridView(int? PipelineAnalyseId)
        {
            DataTable dt = PipelineInput.GetConfig(PipelineAnalyseId);
            PipelineInputDataGridView.AutoGenerateColumns = false;
            PipelineInputDataGridView.DataSource = dt;
        }



        /// <summary>
        /// Wired to CellDoubleClick, it acts on the column of the current cell: the browse column
        /// opens a picker, the set-default column saves the value, the description column opens an
        /// editor; any exception, such as a null cell or a type shorter than three characters, ends
        /// in a message box.
        /// </summary>
        private void PipelineInputDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dgv = (DataGridView)sender;
                DataGridViewCell dgc = dgv.CurrentCell;
                if (e.RowIndex > -1)
                {

                    int PipelineInputId;
                    // A non-numeric id leaves PipelineInputId at 0.
                    int.TryParse(PipelineInputDataGridView["C_PIPELINE_INPUT_ID_PIPELINE_INPUT", e.RowIndex].Value.ToString(), out PipelineInputId);

                    if (dgc.ColumnIndex == PipelineInputDataGridView.Columns["C_PIPELINE_INPUT_BROWSE_BUTTON"].Index)
                    {
                        
                        if (PipelineInputDataGridView["C_PIPELINE_INPUT_TYPE", e.RowIndex].Value != null)
                        {
                            string Type = PipelineInputDataGridView["C_PIPELINE_INPUT_TYPE", e.RowIndex].Value.ToString();
                            string Value = PipelineInputDataGridView["C_PIPELINE_INPUT_VALUE", e.RowIndex].Value.ToString();
                            string Libelle = PipelineInputDataGridView["C_PIPELINE_INPUT_LIBELLE", e.RowIndex].Value.ToString();

                            // Only the first three characters of TYPE choose the picker, e.g.
                            // "FILE_LIST" is handled as "FIL"; prefixes not listed open nothing.
                            switch (Type.Substring(0, 3))
                            {
                                case "DIR":
                                    FileBrowserForm f1 = new FileBrowserForm(dgc.RowIndex);
                                    f1.Show(this);
                                    break;
                                case "FIL":
                                    FileBrowserForm f2 = new FileBrowserForm(dgc.RowIndex);
                                    f2.Show(this);
                                    break;
                                case "NUM":

                                    // The row index travels with the picker so its OnChildValid
                                    // callback can write the result back into the same row.
                                    ValuePickerForm f3 = new ValuePickerForm(Type, dgc.RowIndex, Libelle, Value);
                                    f3.Show(this);

                                    break;
                                case "TEX":

                                    ValuePickerForm f4 = new ValuePickerForm(Type, dgc.RowIndex, Libelle, Value);
                                    f4.Show(this);
                                    break;
                                case "SAM":

                                    FileBrowserForm f5 = new FileBrowserForm(dgc.RowIndex);
                                    f5.Show(this);
                                    break;
                            }
                        }
                        
                    }
                    else if(dgc.ColumnIndex == PipelineInputDataGridView.Columns["C_PIPELINE_INPUT_SET_DEFAULT_BUTTON"].Index)
                    {

                        // Copies the row's current value into the pipeline input's DEFAULT_VALUE
                        // column; "Saved" shows only when the update reports true.
                        if (Remote.IsAdmin)
                        {
                            string DefaultValue = PipelineInputDataGridView["C_PIPELINE_INPUT_VALUE", e.RowIndex].Value.ToString();

                            if (PipelineInput.Update(PipelineInputId, DefaultValue, "DEFAULT_VALUE"))
                            {
                                MessageBox.Show("Saved", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            
                        }   
                    }
                    else if (dgc.ColumnIndex == PipelineInputDataGridView.Columns["C_PIPELINE_INPUT_DESCRIPTION"].Index)
                    {
                        if (Remote.IsAdmin)
                        {
                            // Shown without an owner; when it confirms,
                            // PipelineInputEditForm_OnValid rebinds the whole grid.
                            PipelineInputEditForm f = new PipelineInputEditForm();
                            f.PipelineInputId = PipelineInputId;
                            f.Column = "DESCRIPTION";
                            f.Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Replaces the browse-column image with an icon chosen by the same three-letter TYPE
        /// prefix used on click; rows with a null type keep the column's designer image.
        /// </summary>
        private void PipelineInputDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                
                if (e.ColumnIndex == PipelineInputDataGridView.Columns["C_PIPELINE_INPUT_BROWSE_BUTTON"].Index)
                {
                    if (PipelineInputDataGridView["C_PIPELINE_INPUT_TYPE", e.RowIndex].Value != null)
                    {
                       
                        switch (PipelineInputDataGridView["C_PIPELINE_INPUT_TYPE", e.RowIndex].Value.ToString().Substring(0, 3))
                        {
                            case "DIR":
                                e.Value = Resources.folder_16;
                                break;
                            case "FIL":
                                e.Value = Resources.file_16;
                                break;
                            case "SAM":
                                e.Value = Resources.file_16;
                                break;
                            case "NUM":
                                e.Value = Resources.numeric_16;
                                break;
                            case "TEX":
                                e.Value = Resources.text_16;
                                break;
                            default:
                                e.Value = Resources.browse_16;
                                break;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared callback for the value and file pickers: writes the chosen text into the VALUE
        /// cell of the row the picker was opened for.
        /// </summary>
        void ValuePickerForm_OnValid(string Value, int RowIndex)
        {
            PipelineInputDataGridView["C_PIPELINE_INPUT_VALUE", RowIndex].Value = Value;
        }

        /// <summary>
        /// The edited value is ignored; the grid is simply reloaded from the database by
        /// PipelineId.
        /// </summary>
        void PipelineInputEditForm_OnValid(string Value)
        {
          
            Bind_PipelineInputDataGridView();
        }

        /// <summary>
        /// Runs when leaving the computing-parameters page and builds the job in order: local
        /// files, batch script, analysis row, saved inputs, config reloaded from those saved
        /// inputs, config file, record update, then remote submission. Each step reads what earlier
        /// ones set (BatchFile, PipelineAnalysisId, DataConfig, ConfigFile), so reordering breaks
        /// the chain.
        /// </summary>
        private void wizardPage3_Commit(object sender, WizardPageConfirmEventArgs e)
        {
            RemoteDir = Remote.Workspace + Remote.Email + "/" + Tools.RemoveSpecialCharacters(Title) + "/" + JobDir;
            LogListBox.Items.Clear();
            CreateJobDir();
            GenerateDep();
            GenerateSbatch();
            // Must precede SaveConfig and GetConfig because it sets the PipelineAnalysisId they
            // key on.
            InsertAnalysis();

            DataTable dt = (DataTable)PipelineInputDataGridView.DataSource;
            SaveConfig(dt);

            // Reloaded from the database rather than taken from the grid, so the JSON reflects
            // exactly what SaveConfig stored.
            DataConfig = PipelineInput.GetConfig(PipelineAnalysisId);
            GenerateConfigFile();
            PipelineAnalysis.UpdatePipelineAnalysis(PipelineAnalysisId, JobName, PipelineId, "", ConfigFile, BatchFile, "", RemoteDir, Remote.Email);

            ConnectToRemoteMachine();
            DisplayLogs();
        }

        /// <summary>
        /// Inserts one analysis-input row per grid row; the (int) cast requires ID_PIPELINE_INPUT
        /// to hold a boxed int, otherwise InvalidCastException is thrown.
        /// </summary>
        void SaveConfig(DataTable dt)
        {
            foreach (DataRow dtr in dt.Rows)
            {
                PipelineAnalysisInput.InsertPipelineAnalysisInput(PipelineAnalysisId, dtr["VALUE"].ToString(), (int)dtr["ID_PIPELINE_INPUT"]);
            } 
        }

        void DisplayLogs()
        {
        }

        /// <summary>
        /// JobId is normally still 0 here because the job is submitted later; a returned id of 0 or
        /// less leaves PipelineAnalysisId unchanged.
        /// </summary>
        void InsertAnalysis()
        {
            int Id = PipelineAnalysis.InsertPipelineAnalysis(JobName, PipelineId, "", "", BatchFile, "", RemoteDir, Remote.Email, JobId, Cpus, Memory);
            if (Id > 0)
            {
                PipelineAnalysisId = Id;
            }
        }

        /// <summary>
        /// JobDir is a relative path, so these directories are created under the process's current
        /// working directory.
        /// </summary>
        void CreateJobDir()
        {
            LogListBox.Items.Add("Creating home directory ...");

            Directory.CreateDirectory(JobDir);
            Directory.CreateDirectory(JobDir + "/logs");
            Directory.CreateDirectory(JobDir + "/logs/cluster");
            Directory.CreateDirectory(JobDir + "/logs/cluster/error");
            Directory.CreateDirectory(JobDir + "/logs/cluster/output");
            LogListBox.Items[LogListBox.Items.Count - 1] = "Creating home directory ... OK (" + JobDir + ")";
        }

        /// <summary>
        /// Writes each dependency's CODE text to JobDir/PATH, creating the file's parent folder
        /// first, e.g. PATH "conf/core_submission.sh" lands at JobDir/conf/core_submission.sh; an
        /// existing file is overwritten.
        /// </summary>
        public void GenerateDep()
        {
            LogListBox.Items.Add("Generating dependencies ...");
            DataTable dt = PipelineDep.GetPipelineDepByPipeline(PipelineId);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string Code = dr["CODE"].ToString();
                    string Libelle = dr["LIBELLE"].ToString();
                    string Path = dr["PATH"].ToString();
                    string LocalFile = JobDir + "/" + Path;
                    FileInfo LocalGenerateFile = new FileInfo(LocalFile);
                    // Only when the file is absent is its folder created; CreateDirectory also
                    // creates any missing intermediate folders.
                    if (!LocalGenerateFile.Exists)
                        Directory.CreateDirectory(LocalGenerateFile.Directory.FullName);
                    File.WriteAllText(LocalFile, Code);
                }

            }
            LogListBox.Items[LogListBox.Items.Count - 1] = "Generating dependencies ... OK";
        }

        /// <summary>
        /// Builds JSON from DataConfig by recursion starting at the root rows; the outermost call
        /// passes IsLast false, so one trailing comma is always added and then cut here.
        /// </summary>
        public void GenerateConfigFile()
        {
            LogListBox.Items.Add("Generating config file ...");
            string ConfigFilePath = JobDir + "/config.json";
            StringBuilder sb = new StringBuilder();
            GenerateConfigJson(null, sb, 0, false);
            // Drops that final comma, then unquotes bracketed values so a text value "[a,b]"
            // written as "\"[a,b]\"" becomes the JSON array [a,b]. With no root rows the builder
            // is empty and Substring receives length -1, which throws ArgumentOutOfRangeException.
            ConfigFile = sb.ToString().Substring(0, (sb.Length - 1)).Replace("\"[", "[").Replace("]\"", "]");
            File.WriteAllText(ConfigFilePath, ConfigFile);
            LogListBox.Items[LogListBox.Items.Count - 1] = "Generating config file ... OK";
        }


        /// <summary>
        /// Bumped once per row emitted by GenerateConfigJson and never reset, so it keeps growing
        /// across commits on the same form.
        /// </summary>
        int index = 0;
        /// <summary>
        /// Emits one JSON object for the children of Id (root rows when null): a leaf row writes
        /// "name":value, a row with children writes "name": and recursion writes its object. Braces
        /// are indented by the parent's depth and keys by each row's DEPTH via Tools.Space. Trace
        /// with roots A (NUM 4) and B, B having child C (TEX x): "{", "A":4, then "B": followed by
        /// {"C":"x"} with no comma since B is last, then "}" and the outer comma that
        /// GenerateConfigFile removes.
        /// </summary>
        public void GenerateConfigJson(int? Id, StringBuilder sb, int Depth, bool IsLast)
        {

            var Filter = Id != null ? "FK_PIPELINE_INPUT = " + Id : "FK_PIPELINE_INPUT is null";

            DataRow[] Rows = DataConfig.Select(Filter);

            string Comma = string.Empty;

            if (Rows.Count() > 0)
            {

                // Comparing against the last row decides whether a comma follows a leaf and
                // whether a nested object is closed without one.
                DataRow LastRow = Rows.Last();

                sb.AppendLine(Tools.Space(Depth) + "{");

                foreach (DataRow dr in Rows)
                {

                    int CurrentId = (int)dr["ID_PIPELINE_INPUT"];
                    int RowDepth = (int)dr["DEPTH"];
                    var IsLastRow = false;

                    var ChildFilter = "FK_PIPELINE_INPUT = " + CurrentId;
                    DataRow[] ChildRows = DataConfig.Select(ChildFilter);

                    
                    // A row with children gets only its key here; the recursive call below
                    // supplies the value object.
                    if (ChildRows.Count() > 0)
                    {

                        sb.AppendLine(Tools.Space(RowDepth) + "\"" + dr["LIBELLE"].ToString().Trim() + "\":");
                        if (dr.Equals(LastRow)) IsLastRow = true;

                        index++;
                    }
                    else
                    {
                        string current = dr["VALUE"].ToString();
                        // Only TEX values are quoted; NUM and all other types are written raw, so
                        // an empty numeric value yields "name": with nothing after it.
                        if (dr["TYPE"].ToString()=="TEX") current = "\"" + current + "\"";

                        sb.Append(Tools.Space(RowDepth) + "\"" + dr["LIBELLE"].ToString().Trim() + "\":" + current );

                        // The last leaf in a group gets neither comma nor newline, so the closing
                        // brace follows it on the same line.
                        if(!dr.Equals(LastRow))
                        {
                            sb.Append(",");
                            sb.Append("\n");
                        }
                        
                        index++;
                    }
                    // Called for every row; for leaves the child query is empty and nothing is
                    // written.
                    GenerateConfigJson(CurrentId, sb, RowDepth, IsLastRow);
                }

                sb.Append(Tools.Space(Depth) + "}");

                // A nested object is followed by a comma unless its parent row was last in its
                // group.
                if (!IsLast) Comma = ",";
                sb.Append(Comma);
            }
        }

        /// <summary>
        /// Writes batch.sh: Slurm headers from the form fields, shell and conda setup, the user's
        /// extra commands, then a call to conf/core_submission.sh with the conda path and
        /// partition. E.g. Cpus 1 and Memory 3000 give "#SBATCH -c 1" and "#SBATCH --mem 3000".
        /// </summary>
        public void GenerateSbatch()
        {

            string IsDryTest = string.Empty;
            IsDryTest = (this.IsDryTest) ? "-n" : "";

            LogListBox.Items.Add("Generating batch file ...");
            string BatchFilePath = JobDir + "/batch.sh";
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("#!/bin/bash");
            sb.AppendLine("#SBATCH -J " + JobName);

            // The partition header is left out when blank, letting Slurm use its default
            // partition.
            if (!string.IsNullOrWhiteSpace(Partition))
                sb.AppendLine("#SBATCH -p " + Partition);

            sb.AppendLine("#SBATCH -c " + Cpus);
            sb.AppendLine("#SBATCH --mem " + Memory);
            sb.AppendLine("#SBATCH -o log.out");
            sb.AppendLine("#SBATCH -e snakemake.log");
            sb.AppendLine("#SBATCH --mail-type=END");
            sb.AppendLine("#SBATCH --mail-user=" + Email);

            sb.AppendLine("source ~/.bashrc");
            sb.AppendLine("source /etc/profile.d/modules.sh");
            sb.AppendLine("export PATH=" + CondaPath + "/bin:$PATH;" + "source activate " + CondaEnv);

            sb.AppendLine(OtherCmd);
            sb.AppendLine("bash conf/core_submission.sh " + CondaPath + " " + Partition);



            // AppendLine uses Environment.NewLine, which is "\r\n" on Windows; converting to "\n"
            // gives the script Unix line endings for bash.
            BatchFile = sb.ToString().Replace(Environment.NewLine, "\n");
            File.WriteAllText(BatchFilePath, BatchFile);
            LogListBox.Items[LogListBox.Items.Count - 1] = "Generating batch file ... OK";
        }

        public string RemoteDir { get; set; }

        /// <summary>
        /// Wraps a value in single quotes for a POSIX shell and turns each ' into '\'' (close,
        /// escaped quote, reopen), so a b's becomes 'a b'\''s'; null becomes ''.
        /// </summary>
        static string ShellQuote(string Value)
        {
            return "'" + (Value ?? "").Replace("'", "'\\''") + "'";
        }

        /// <summary>
        /// Runs upload and submission on a background thread so the wizard stays responsive; every
        /// log change is posted to the UI thread with BeginInvoke because WinForms controls may
        /// only be touched there.
        /// </summary>
        public void ConnectToRemoteMachine()
        {
            try
            {
               
                
                    thread = new Thread(()=> {
                        try {

                        Action Act = new Action(() => LogListBox.Items.Add("Connecting to " + Remote.Host + "..."));
                        // Both connecting lines are queued before any remote call, so "OK" appears
                        // before the directory is created.
                        this.BeginInvoke(Act);
                        Act = new Action(() => LogListBox.Items[LogListBox.Items.Count - 1] = "Connecting to " + Remote.Host + "... OK");
                        this.BeginInvoke(Act);


                        Act = new Action(() => LogListBox.Items.Add("Uploading data..."));
                        this.BeginInvoke(Act);
                        Remote.CreateDir(RemoteDir);
                        // Pwd is set on the UI thread because its setter also writes PwdTextBox.
                        Act = new Action(() =>Pwd= RemoteDir);
                        this.BeginInvoke(Act);
                        Remote.UploadDirectory(JobDir, RemoteDir);
                        Act = new Action(() => LogListBox.Items[LogListBox.Items.Count - 1] = "Uploading data... OK");
                        this.BeginInvoke(Act);
                        Act = new Action(() => LogListBox.Items.Add("Submiting job..."));
                        this.BeginInvoke(Act);
                        string RunCmdError = string.Empty;




                        // The command runs in a subshell that first changes into the quoted remote
                        // directory; --parsable asks sbatch for just the job id.
                        string Value = Remote.RunCommand("( cd " + ShellQuote(RemoteDir) + " && sbatch --parsable batch.sh)",out RunCmdError);
                        Error = RunCmdError;
                        int Id=0;
                        // Strips the classic prefix and newlines before parsing, so both "12345\n"
                        // and "Submitted batch job 12345" give 12345; on failure JobId keeps its
                        // earlier value, normally 0.
                        if (int.TryParse( Value.Replace("Submitted batch job ", "").Replace("\n", "").Trim(),out Id))
                            JobId = Id;



                        PipelineAnalysis.UpdateJobId(PipelineAnalysisId, JobId);

                        // Picks the fourth line of sacct output (header, dashes, then state rows);
                        // with fewer lines tail returns the last one, so when no job row exists
                        // the result is the dashed separator.
                        string Status = Remote.RunCommand(" sacct -j  " + JobId + "  --format state | head -4 | tail -1").TrimEnd('\r', '\n', ' ').Trim();

                        // When sacct showed only the separator, the captured submission error is
                        // stored as the status instead.
                        PipelineAnalysis.UpdateJobStat(PipelineAnalysisId, ((Status == "----------") ? Error : Status), 0);

                        Act = new Action(() => LogListBox.Items[LogListBox.Items.Count - 1] = "Submiting job... " + (JobId > 0 ? "OK (" + JobId + ")" : "FAILD (" + Error.Trim() + ")"));
                        this.BeginInvoke(Act);


                    
                        }
                        catch (Exception ex) when (!(ex is ThreadAbortException))
                        {
                            // Appends the failure to whatever line was last logged; the exception
                            // filter lets ThreadAbortException from Cancelling pass without
                            // logging.
                            this.BeginInvoke(new Action(() => LogListBox.Items[LogListBox.Items.Count - 1] += " FAILD (" + ex.Message + ")"));
                        }

                    });
                    thread.IsBackground = true;
                    thread.Start();
                
            }
            catch (Exception ex)
            {
                LogListBox.Items[LogListBox.Items.Count - 1] = "Connecting to " + Remote.Host + "... FAILD";
            }
        }

        /// <summary>
        /// First press while the worker is running aborts it, asks Slurm to cancel a job already
        /// submitted, and keeps the wizard open; once no worker runs (never started or finished)
        /// the wizard closes, so a finished submission is not cancelled.
        /// </summary>
        private void PipelineStepWizardControl_Cancelling(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LogListBox.Items.Add("Cancelling ... ");
        
       
            if (thread != null)
            {
                if (thread.IsAlive)
                {
                    if(JobId>0)
                    {
                        try
                        {
                            // scancel runs on its own thread so the UI thread does not wait on the
                            // remote call.
                            Thread th = new Thread(delegate ()
                            {
                                Action Act = new Action(() => LogListBox.Items.Add("Cancelling job number " + JobId));
                                this.BeginInvoke(Act);
                                string result = Remote.RunCommand("scancel " + JobId);
                                Act = new Action(() => LogListBox.Items.Add(result));
                                this.BeginInvoke(Act);
                            });

                            // A foreground thread keeps the process alive until scancel returns
                            // even if the form closes meanwhile.
                            th.IsBackground = false;
                            th.Start();
                        }
                        catch (Exception ex)
                        {
                            LogListBox.Items[LogListBox.Items.Count - 1] = "Cancelling job... FAILD";
                           
                        }
                    }
                    // Aborting after starting scancel keeps the JobId captured by the cancel
                    // thread.
                    thread.Abort();
                    LogListBox.Items.Add("job canceled, click cancel again to exit the wizard");

                    // Setting Cancel keeps the wizard open so the user sees the cancel log; the
                    // next press finds the thread dead and closes.
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
            else
            {
                e.Cancel = false;
            }

        }

        private void AdvancedSettingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AdvancedSettingPanel.Visible = AdvancedSettingCheckBox.Checked;
        }

        /// <summary>
        /// Removes the static event handlers added by InitForm; without this the picker forms'
        /// static events would keep calling into this closed form.
        /// </summary>
        private void PipelineAnalysisForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ValuePickerForm.OnChildValid -= ValuePickerForm_OnValid;
            FileBrowserForm.OnChildValid -= ValuePickerForm_OnValid;
            PipelineInputEditForm.OnChildValid -= PipelineInputEditForm_OnValid;
            GC.Collect();
        }

        
        /// <summary>
        /// Lists Pwd on the remote host into the file grid and then adopts the directory reported
        /// back by Remote.Ls.
        /// </summary>
        public void Bind_FileDataGridView()
        {
            string TmpPwd = string.Empty;
            int Permission = 0;
            // Invoke waits for the delegate, so TmpPwd is filled before the assignment below;
            // called from the UI thread it runs the delegate directly.
            FileDataGridView.Invoke(new Action(()=>
            {
                FileDataGridView.AutoGenerateColumns = false;
                FileDataGridView.DataSource = Remote.Ls(Pwd, out TmpPwd, out Permission);
            }));
            
            // Replaces Pwd with the directory Remote.Ls reported.
            Pwd = TmpPwd;

           
        }

        public static event OnSave OnChildSave;
        public delegate void OnSave();

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            Bind_FileDataGridView();
        }

        /// <summary>
        /// Double-clicking a directory enters it; double-clicking a .jpg or .png fetches it as
        /// base64 and shows it as an image; any other file is shown as text via cat. The C_VALID
        /// column does nothing, and errors end in a message box.
        /// </summary>
        private void FileDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                
                Preview = string.Empty;
                PreviewTextBox.Clear();
                DataGridView dgv = (DataGridView)sender;
                DataGridViewCell dgc = dgv.CurrentCell;
                if (e.RowIndex > -1)
                {
                    if (dgc.ColumnIndex != FileDataGridView.Columns["C_VALID"].Index)
                    {
                        string FullName = FileDataGridView["C_FULLNAME", e.RowIndex].Value.ToString();
                        if ((bool)FileDataGridView["C_IS_DIRECTORY", e.RowIndex].Value)
                        {
                          
                            
                            Pwd = FullName;
                            
                            // Disabling the grid blocks further double-clicks while the listing is
                            // reloaded.
                            FileDataGridView.Enabled = false;
                            Bind_FileDataGridView();
                            FileDataGridView.Enabled = true;
  
                        }
                        else
                        {
                            // Extension match is case-sensitive, so ".JPG" falls through to the
                            // text preview.
                            List<string> Exts = new List<string>() { ".jpg", ".png" };
                            string Ext = Path.GetExtension(FullName);
                            if (Exts.Contains(Ext))
                            {
                                // Line breaks that base64 inserts into its output are whitespace,
                                // which Convert.FromBase64String skips.
                                string s = Remote.RunCommand("base64 " + ShellQuote(FullName));

                                byte[] bytes = Convert.FromBase64String(s);
                                using (var memStream = new MemoryStream(bytes, 0, bytes.Length))
                                {
                                    // Copying into a new Bitmap detaches the image from the
                                    // stream, since an image from Image.FromStream needs its
                                    // stream open and the stream is disposed right after.
                                    PreviewPictureBox.Image = new Bitmap(Image.FromStream(memStream, true/*useEmbeddedColorManagement*/, true/*validateImageData*/));
                                }
                                PreviewTextBox.Visible = false;
                                PreviewPictureBox.Visible = true;
                                PreviewPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                            }
                            else
                            {
                                // Whole file content is loaded into the text box, however large.
                                string s = Remote.RunCommand("cat " + ShellQuote(FullName));
                                Preview = s;

                                PreviewTextBox.Visible = true;
                                PreviewPictureBox.Visible = false;
                            }

                        }
                    }
                    else if (dgc.ColumnIndex == FileDataGridView.Columns["C_VALID"].Index)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Sets the icon column per row: a folder icon for directories and the file icon for every
        /// other entry.
        /// </summary>
        private void FileDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            
            if (FileDataGridView.Columns[e.ColumnIndex].Name == "C_IMAGE")
            {
                
                if ((bool)FileDataGridView["C_IS_DIRECTORY", e.RowIndex].Value)
                {
                    e.Value = Resources.folder_16;
                }
                else
                {
                    string FullName = FileDataGridView["C_FULLNAME", e.RowIndex].Value.ToString();
                    List<string> Exts = new List<string>() { ".jpg", ".png" };
                    string Ext = Path.GetExtension(FullName);
                    if (Exts.Contains(Ext))
                    {
                        e.Value = Resources.file_16;
                    }
                    else
                        e.Value = Resources.file_16;
                }
            }
        }
    }
}
