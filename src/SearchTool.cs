/*
 * Searches for and installs conda packages in a named environment by sending shell commands
 * through Remote.RunCommand. The Search button and the grid's install column both set the shared
 * work field and start the one BackgroundWorker, whose DoWork dispatches on that field.
 * RunWorkerCompleted restores the controls and reports errors. Search parses conda's logged output
 * into rows and binds a deduplicated list to the grid. A cell click records tool=version in
 * ToolToInstall for Install to use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Mania
{
    public class SearchTool : Form
    {

        /// <summary>
        /// Picks the job for the next DoWork run and is set on the UI thread just before
        /// RunWorkerAsync.
        /// </summary>
        string work;
        /// <summary>
        /// Built from the clicked row as tool=version; for example, Tool abc with Version 1.2 gives
        /// abc=1.2.
        /// </summary>
        string ToolToInstall;


        public string ToolName
        {
            get { return ToolNameTextBox.Text.Trim(); }
            set { ToolNameTextBox.Text = value; }
        }

        public string EnvName
        {
            get { return EnvNameLabel.Text.Trim(); }
            set { EnvNameLabel.Text = value; }
        }

        /// <summary>
        /// Progress controls stay hidden until a search or install starts.
        /// </summary>
        public SearchTool(string EnvName)
        {
            InitializeComponent();

            WorkBackgroundWorker.DoWork += new DoWorkEventHandler(WorkBackgroundWorker_DoWork);
            WorkBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkBackgroundWorker_RunWorkerCompleted);


            ProgressLabel.Visible = false;
            WorkProgressBar.Visible = false;

            this.EnvName = EnvName;
        }

        /// <summary>
        /// Wraps the value in single quotes for a POSIX shell and turns each embedded quote into
        /// '\'' (close, escaped quote, reopen). For example, a'b becomes 'a'\''b', and null becomes
        /// ''.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "'\\''") + "'";
        }

        /// <summary>
        /// Search stays disabled until RunWorkerCompleted re-enables it, because RunWorkerAsync on
        /// a busy worker throws InvalidOperationException.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            ProgressLabel.Visible = true;
            WorkProgressBar.Visible = true;
            SearchButton.Enabled = false;

            work = "search";
            WorkBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a pool thread. Exceptions from Search or Install surface as e.Error in
        /// RunWorkerCompleted.
        /// </summary>
        private void WorkBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (work == "search")
                Search();
            else if (work == "install")
                Install();
                    
        }

        private void WorkBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SearchButton.Enabled = true;
            ProgressLabel.Visible = false;
            WorkProgressBar.Visible = false;
            if (e.Error != null) MessageBox.Show(e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void Search()
        {

            // A fresh GUID per run keeps repeated searches from reading each other's log.
            string logFile = Guid.NewGuid().ToString();

            // &> sends both stdout and stderr to the log, so the command returns nothing useful;
            // the second call reads the log back.
            Remote.RunCommand("mkdir -p smg; source activate " + QuoteArgument(EnvName) + "; conda search " + QuoteArgument(ToolName) + " &> smg/" + logFile + ".log");
            var output = Remote.RunCommand("less smg/" + logFile + ".log");

            // Skip(1) drops the first line, and the loop stops one short to skip the empty piece
            // after a trailing newline. For example, "h\nr1\nr2\n" gives [r1, r2, ""], and only r1
            // and r2 are parsed. If nothing follows the first line, the array size becomes -1,
            // which throws and is reported as an error.
            string[] lines = output.Split('\n').Skip(1).ToArray();
            
            string[][] table = new string[lines.Length - 1][];

            string lastTool = string.Empty;

            for (int i=0; i < lines.Length - 1; i++)
            {
                // Fields are split on single spaces after Remote.Trim.
                string[] elements = Remote.Trim(lines[i]).Split(' ');


                // A blank first field takes the tool name from the row above.
                if (!String.IsNullOrWhiteSpace(elements[0]))
                {
                    lastTool = elements[0];
                }
                else
                {
                    elements[0] = lastTool;
                }

                // A six-field row holding one "*" loses the star and then gets "*" at index 4,
                // which the projection reads as IsInstalled. For example, [A,B,*,C,D,E] becomes
                // [A,B,C,D,*]. Rows of other lengths are kept as is, and any with fewer than five
                // fields make the projection throw.
                if (elements.Length == 6)
                {
                    var myelements = elements.Where(element => element != "*").ToArray();

                    myelements[4] = "*";

                    table[i] = myelements;
                }
                else
                    table[i] = elements;
            }


            // Fields are taken by position: 0 is Tool, 1 Version, 2 Channel, 3 Build and 4
            // IsInstalled.
            var result = table.Select(x => new
            {
                Tool = x[0],
                Version = x[1],
                Channel = x[2],
                Build = x[3],
                IsInstalled = x[4]

            });

            var query = result.ToList();



            // Grouping on every field except Build merges rows that differ only in build, so each
            // tool, version, channel and installed combination appears once.
            var query2 = from c in  query
                            group c by new {
                                c.Tool,
                                c.Version,
                                c.Channel,
                                c.IsInstalled
                            } into gcs
                            select new
                            {
                                Tool = gcs.Key.Tool,
                                Version = gcs.Key.Version,
                                Channel = gcs.Key.Channel,
                                IsInstalled = gcs.Key.IsInstalled

                            };


            // Invoke runs the binding on the UI thread and blocks the worker until it is done.
            // ToList gives the grid the IList it needs to bind.
            ToolDataGridView.Invoke(new Action(() => {
                ToolDataGridView.AutoGenerateColumns = false;
                ToolDataGridView.DataSource = query2.ToList();
            })); 

        }

        /// <summary>
        /// A click on any data row records its tool=version, but only column 0, the install image,
        /// starts the install.
        /// </summary>
        private void ToolDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView View = (DataGridView)sender;

                DataGridViewCell cell = View.CurrentCell;

                // Header clicks report RowIndex -1 and are ignored.
                if (cell.RowIndex > -1)
                {
                    // Cells 1 and 2 are the Tool and Version columns, following the column order
                    // set in InitializeComponent.
                    ToolToInstall = View.Rows[cell.RowIndex].Cells[1].Value.ToString() + "=" + View.Rows[cell.RowIndex].Cells[2].Value.ToString();

                    if (cell.ColumnIndex == 0)
                    {
                        ProgressLabel.Visible = true;
                        WorkProgressBar.Visible = true;
                        SearchButton.Enabled = false;

                        work = "install";
                        WorkBackgroundWorker.RunWorkerAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void Install()
        {

            string logFile = Guid.NewGuid().ToString();

            // Follows the same log-then-read pattern as Search, running conda install in the
            // environment.
            Remote.RunCommand("mkdir -p smg; source activate " + QuoteArgument(EnvName) + "; conda install " + QuoteArgument(ToolToInstall) + " &> smg/" + logFile + ".log");
            var output = Remote.RunCommand("less smg/" + logFile + ".log");

            OutputForm Form = new OutputForm(output);

            // Show must run on the UI thread, with this form as the owner.
            this.Invoke(new Action(() => {
                Form.Show(this);
            }));
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's column order (install image, Tool, Version, IsInstalled, Channel) fixes the
        /// cell indexes the click handler reads. Each text column binds by DataPropertyName to the
        /// same-named property of the search results, and Build has no column.
        /// </summary>
        private void InitializeComponent()
        {
            this.ToolNameTextBox = new System.Windows.Forms.TextBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.ProgressLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.EnvNameLabel = new System.Windows.Forms.Label();
            this.ToolDataGridView = new System.Windows.Forms.DataGridView();
            this.WorkBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.WorkProgressBar = new System.Windows.Forms.ProgressBar();
            this.ToolStatusLabel = new System.Windows.Forms.Label();
            this.ToolInstall = new System.Windows.Forms.DataGridViewImageColumn();
            this.Tool = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsInstalled = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Channel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ToolDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolNameTextBox
            // 
            this.ToolNameTextBox.Location = new System.Drawing.Point(8, 39);
            this.ToolNameTextBox.Name = "ToolNameTextBox";
            this.ToolNameTextBox.Size = new System.Drawing.Size(252, 20);
            this.ToolNameTextBox.TabIndex = 0;
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(266, 39);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(75, 23);
            this.SearchButton.TabIndex = 1;
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.AutoSize = true;
            this.ProgressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProgressLabel.Location = new System.Drawing.Point(10, 65);
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new System.Drawing.Size(330, 13);
            this.ProgressLabel.TabIndex = 2;
            this.ProgressLabel.Text = "N.B. : This operation may take a few minutes, please wait";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Conda env = ";
            // 
            // EnvNameLabel
            // 
            this.EnvNameLabel.AutoSize = true;
            this.EnvNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EnvNameLabel.Location = new System.Drawing.Point(77, 17);
            this.EnvNameLabel.Name = "EnvNameLabel";
            this.EnvNameLabel.Size = new System.Drawing.Size(39, 13);
            this.EnvNameLabel.TabIndex = 4;
            this.EnvNameLabel.Text = "--------";
            // 
            // ToolDataGridView
            // 
            this.ToolDataGridView.AllowUserToAddRows = false;
            this.ToolDataGridView.AllowUserToDeleteRows = false;
            this.ToolDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.ToolDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ToolDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ToolDataGridView.ColumnHeadersVisible = false;
            this.ToolDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ToolInstall,
            this.Tool,
            this.Version,
            this.IsInstalled,
            this.Channel});
            this.ToolDataGridView.Location = new System.Drawing.Point(9, 110);
            this.ToolDataGridView.MultiSelect = false;
            this.ToolDataGridView.Name = "ToolDataGridView";
            this.ToolDataGridView.ReadOnly = true;
            this.ToolDataGridView.RowHeadersVisible = false;
            this.ToolDataGridView.RowTemplate.Height = 18;
            this.ToolDataGridView.RowTemplate.ReadOnly = true;
            this.ToolDataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ToolDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ToolDataGridView.Size = new System.Drawing.Size(329, 403);
            this.ToolDataGridView.TabIndex = 22;
            this.ToolDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ToolDataGridView_CellClick);
            // 
            // WorkProgressBar
            // 
            this.WorkProgressBar.Location = new System.Drawing.Point(9, 81);
            this.WorkProgressBar.Name = "WorkProgressBar";
            this.WorkProgressBar.Size = new System.Drawing.Size(329, 23);
            this.WorkProgressBar.TabIndex = 23;
            // 
            // ToolStatusLabel
            // 
            this.ToolStatusLabel.AutoSize = true;
            this.ToolStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStatusLabel.Location = new System.Drawing.Point(12, 519);
            this.ToolStatusLabel.Name = "ToolStatusLabel";
            this.ToolStatusLabel.Size = new System.Drawing.Size(11, 13);
            this.ToolStatusLabel.TabIndex = 24;
            this.ToolStatusLabel.Text = "-";
            // 
            // ToolInstall
            // 
            this.ToolInstall.HeaderText = "Install";
            this.ToolInstall.Image = global::Mania.Properties.Resources.install_software_16;
            this.ToolInstall.Name = "ToolInstall";
            this.ToolInstall.ReadOnly = true;
            this.ToolInstall.Width = 18;
            // 
            // Tool
            // 
            this.Tool.DataPropertyName = "Tool";
            this.Tool.HeaderText = "Tool";
            this.Tool.Name = "Tool";
            this.Tool.ReadOnly = true;
            this.Tool.Width = 70;
            // 
            // Version
            // 
            this.Version.DataPropertyName = "Version";
            this.Version.HeaderText = "Version";
            this.Version.Name = "Version";
            this.Version.ReadOnly = true;
            this.Version.Width = 70;
            // 
            // IsInstalled
            // 
            this.IsInstalled.DataPropertyName = "IsInstalled";
            this.IsInstalled.HeaderText = "IsInstalled";
            this.IsInstalled.Name = "IsInstalled";
            this.IsInstalled.ReadOnly = true;
            this.IsInstalled.Width = 70;
            // 
            // Channel
            // 
            this.Channel.DataPropertyName = "Channel";
            this.Channel.HeaderText = "Channel";
            this.Channel.Name = "Channel";
            this.Channel.ReadOnly = true;
            this.Channel.Width = 70;
            // 
            // SearchTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 565);
            this.Controls.Add(this.ToolStatusLabel);
            this.Controls.Add(this.WorkProgressBar);
            this.Controls.Add(this.ToolDataGridView);
            this.Controls.Add(this.EnvNameLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ProgressLabel);
            this.Controls.Add(this.SearchButton);
            this.Controls.Add(this.ToolNameTextBox);
            this.Name = "SearchTool";
            this.Text = "Search & install";
            ((System.ComponentModel.ISupportInitialize)(this.ToolDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox ToolNameTextBox;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Label ProgressLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label EnvNameLabel;
        private System.Windows.Forms.DataGridView ToolDataGridView;
        /// <summary>
        /// A single worker serves both search and install, chosen through the work field.
        /// </summary>
        private System.ComponentModel.BackgroundWorker WorkBackgroundWorker;
        private System.Windows.Forms.ProgressBar WorkProgressBar;
        private System.Windows.Forms.Label ToolStatusLabel;
        private System.Windows.Forms.DataGridViewImageColumn ToolInstall;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tool;
        private System.Windows.Forms.DataGridViewTextBoxColumn Version;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsInstalled;
        private System.Windows.Forms.DataGridViewTextBoxColumn Channel;

    }
}
