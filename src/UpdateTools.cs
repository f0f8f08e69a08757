/*
 * A Windows Forms window that runs a package search on a remote host, shows the parsed results in
 * the left grid, and on request passes each listed package to Tool.UpdateTools, copying the
 * accepted rows into the right grid. Both jobs share one BackgroundWorker. The button handlers set
 * `work`, which picks the method DoWork calls; RunWorkerCompleted then restores the controls and
 * shows any error. Update reads the rows that Scan put in the left grid, so a scan must come
 * first. Work on the background thread reaches controls through Invoke.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Renci.SshNet;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Web.Script.Serialization;
using HtmlAgilityPack;

namespace Mania
{
    public class UpdateTools : Form
    {
        /// <summary>
        /// Holds "scan" or "update". It is set before RunWorkerAsync and read again in both worker
        /// handlers, so it must not change while a job runs.
        /// </summary>
        private string work;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Label ProgressLabel;
        private System.Windows.Forms.DataGridView ToolDataGridView;
        private System.ComponentModel.BackgroundWorker WorkBackgroundWorker;
        private System.Windows.Forms.ProgressBar WorkProgressBar;
        private System.Windows.Forms.Button UpdateButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tool_libelle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Version;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dept;
        private System.Windows.Forms.DataGridViewTextBoxColumn Channel;
        private System.Windows.Forms.DataGridView ToolsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.Label CountToolLabel;
        /// <summary>
        /// Write-only. A value of 3 shows "3 Tools added successfully", 1 shows the single-tool
        /// text, and 0 or less shows "Database already updated".
        /// </summary>
        public int CountTool { set { if (value > 1) CountToolLabel.Text = value + " Tools added successfully"; else if (value == 1) CountToolLabel.Text = " One Tool added successfully"; else CountToolLabel.Text = "Database already updated";  } }

        private System.ComponentModel.IContainer components = null;

        public UpdateTools()
        {
            InitializeComponent();
            WorkBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkBackgroundWorker_DoWork);
            WorkBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkBackgroundWorker_RunWorkerCompleted);
            ProgressLabel.Visible = false;
            WorkProgressBar.Visible = false;
        }

        private void ScanButton_Click(object sender, EventArgs e)
        {
            work = "scan";
            ProgressLabel.Visible = true;
            WorkProgressBar.Visible = true;
            WorkProgressBar.Style = ProgressBarStyle.Marquee;
            SearchButton.Enabled = false;
            UpdateButton.Enabled = false;
            CountToolLabel.Visible = false;
            // RunWorkerAsync throws if the worker is already busy. Disabling both buttons first
            // stops a second start.
            WorkBackgroundWorker.RunWorkerAsync();
        }

        private void WorkBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (work == "scan") { Scan(); }
            else if (work == "update") Update();
        }

        private void WorkBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SearchButton.Enabled = true;
            ProgressLabel.Visible = false;
            WorkProgressBar.Visible = false;
            if (work == "update") CountToolLabel.Visible = true;
            // Any exception thrown by Scan or Update arrives here as e.Error. UpdateButton stays
            // disabled until a later scan turns it back on.
            if (e.Error != null) MessageBox.Show(e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void Scan()
        {
            // A fresh GUID gives each scan its own log file under smg. The output is written
            // there, then read back by a second command.
            string GuidLogFile = Guid.NewGuid().ToString();
            Remote.RunCommand("mkdir -p smg; conda search &> smg/" + GuidLogFile + ".log");
            string list_package = Remote.RunCommand("less  smg/" + GuidLogFile + ".log");
            // The first line is dropped. The loop below also skips the last element, which is the
            // empty piece after a trailing newline: "hdr\nA\nB\n" leaves A and B.
            string[] listvalues = list_package.Split('\n').Skip(1).ToArray();
            string[][] strs = new string[listvalues.Length - 1][];
            string indice = string.Empty;

            for (int i = 0; i < listvalues.Length - 1; i++)
            {
                string[] value = Remote.Trim(listvalues[i]).Split(' ');
                // Continuation rows with a blank first field inherit the last tool name seen above
                // them.
                if (!string.IsNullOrWhiteSpace(value[0]))
                {
                    indice = value[0];
                }
                else { value[0] = indice; }
                // A six-field row has its "*" entries removed, and index 4 is then forced to "*".
                // With one "*" removed, the row has five fields.
                if (value.Length == 6) { var values = value.Where(element => element != "*").ToArray(); values[4] = "*"; strs[i] = values; }
                else strs[i] = value;
            }

            // Fields 0 to 4 become named properties, and the grid columns bind to them through
            // DataPropertyName. Buildnumber has no column. A row with fewer than five fields
            // throws when ToList runs.
            var query = from x in strs select new { Tool = x[0], Version = x[1], Buildnumber = x[2], Channel = x[3], Depen = x[4] };
            ToolDataGridView.Invoke(new Action(() =>
           {
               ToolDataGridView.AutoGenerateColumns = false;
               ToolDataGridView.DataSource = query.ToList();
           }));

            // Update is offered only when the scan produced rows.
            if (ToolDataGridView.Rows.Count > 0)
            {
                UpdateButton.Invoke(new Action(() =>
                {
                    UpdateButton.Enabled = true;
                }));
            }


        }

        private void Update()
        {
            foreach (DataGridViewRow row in ToolDataGridView.Rows)
            {
                // Cells are looked up by column Name, not by the bound property names.
                string ToolName = row.Cells["Tool_libelle"].Value.ToString();
                string Version = row.Cells["Version"].Value.ToString();
                string Channel = row.Cells["Channel"].Value.ToString();
                string Description = GetToolDescription(ToolName, Channel);
                DataGridViewRow clonedRow = (DataGridViewRow)row.Clone();

                // Only rows for which UpdateTools returns a positive value are copied. The right
                // grid's row count is therefore the number of tools accepted in this run.
                if ((Tool.UpdateTools(ToolName, Version, Channel, Description)) > 0)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        clonedRow.Cells[cell.ColumnIndex].Value = cell.Value;
                    }
                    ToolsDataGridView.Invoke(new Action(() =>
                   {
                       ToolsDataGridView.Rows.Add(clonedRow);
                   }));
                }

            }
            CountToolLabel.Invoke(new Action(() =>
           {
               // This count goes through the CountTool setter to choose the label text.
               CountTool = ToolsDataGridView.Rows.Count;
           }));
        }

        private void UpdateButton_Click(object sender, EventArgs e)
        {
            work = "update";
            ProgressLabel.Visible = true;
            WorkProgressBar.Visible = true;
            WorkProgressBar.Style = ProgressBarStyle.Marquee;
            SearchButton.Enabled = false;
            UpdateButton.Enabled = false;
            // Clearing results from the previous update keeps the count limited to this run.
            ToolsDataGridView.Rows.Clear();
            WorkBackgroundWorker.RunWorkerAsync();
        }

        public string GetToolDescription(string ToolName, string Channel)
        {
            try
            {
                // Only bioconda tools get a fetched description. Other channels get "cnf", and any
                // failure (network, missing section, fewer than two paragraphs) returns "NAN".
                if (Channel == "bioconda")
                {
                    string URL = "https://bioconda.github.io/recipes/" + ToolName + "/README.html";
                    HtmlWeb web = new HtmlWeb();
                    HtmlAgilityPack.HtmlDocument htmlDoc = web.Load(URL);
                    HtmlNode DivSection = htmlDoc.DocumentNode.SelectSingleNode("//div[@class='section']");
                    // An XPath starting with "//" searches the whole document even from
                    // DivSection, so pnodes[1] is the page's second p element.
                    HtmlNodeCollection pnodes = DivSection.SelectNodes("//p");
                    HtmlNode p2node = pnodes[1];
                    return p2node.InnerText;
                }
                else return "cnf";
            }
            catch (Exception) { return "NAN"; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grids are 329x403 and use the same four bindings: Tool, Version, Depen and Channel,
        /// in that order. That order lets Update copy cells by column index.
        /// </summary>
        private void InitializeComponent()
        {
            this.SearchButton = new System.Windows.Forms.Button();
            this.ProgressLabel = new System.Windows.Forms.Label();
            this.ToolDataGridView = new System.Windows.Forms.DataGridView();
            this.Tool_libelle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Channel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WorkBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.WorkProgressBar = new System.Windows.Forms.ProgressBar();
            this.UpdateButton = new System.Windows.Forms.Button();
            this.ToolsDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountToolLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ToolDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(9, 5);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(75, 23);
            this.SearchButton.TabIndex = 1;
            this.SearchButton.Text = "Scan";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.ScanButton_Click);
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.AutoSize = true;
            this.ProgressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProgressLabel.Location = new System.Drawing.Point(10, 31);
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new System.Drawing.Size(330, 13);
            this.ProgressLabel.TabIndex = 2;
            this.ProgressLabel.Text = "N.B. : This operation may take a few minutes, please wait";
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
            this.Tool_libelle,
            this.Version,
            this.Dept,
            this.Channel});
            this.ToolDataGridView.Location = new System.Drawing.Point(9, 76);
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
            // 
            // Tool_libelle
            // 
            this.Tool_libelle.DataPropertyName = "Tool";
            this.Tool_libelle.HeaderText = "Tool";
            this.Tool_libelle.Name = "Tool_libelle";
            this.Tool_libelle.ReadOnly = true;
            this.Tool_libelle.Width = 70;
            // 
            // Version
            // 
            this.Version.DataPropertyName = "Version";
            this.Version.HeaderText = "Version";
            this.Version.Name = "Version";
            this.Version.ReadOnly = true;
            this.Version.Width = 70;
            // 
            // Dept
            // 
            this.Dept.DataPropertyName = "Depen";
            this.Dept.HeaderText = "Dept";
            this.Dept.Name = "Dept";
            this.Dept.ReadOnly = true;
            this.Dept.Width = 70;
            // 
            // Channel
            // 
            this.Channel.DataPropertyName = "Channel";
            this.Channel.HeaderText = "Channel";
            this.Channel.Name = "Channel";
            this.Channel.ReadOnly = true;
            this.Channel.Width = 70;
            // 
            // WorkProgressBar
            // 
            this.WorkProgressBar.Location = new System.Drawing.Point(9, 47);
            this.WorkProgressBar.Name = "WorkProgressBar";
            this.WorkProgressBar.Size = new System.Drawing.Size(329, 23);
            this.WorkProgressBar.TabIndex = 23;
            // 
            // UpdateButton
            // 
            this.UpdateButton.Enabled = false;
            this.UpdateButton.Location = new System.Drawing.Point(263, 491);
            this.UpdateButton.Name = "UpdateButton";
            this.UpdateButton.Size = new System.Drawing.Size(75, 23);
            this.UpdateButton.TabIndex = 25;
            this.UpdateButton.Text = "Update";
            this.UpdateButton.UseVisualStyleBackColor = true;
            this.UpdateButton.Click += new System.EventHandler(this.UpdateButton_Click);
            // 
            // ToolsDataGridView
            // 
            this.ToolsDataGridView.AllowUserToAddRows = false;
            this.ToolsDataGridView.AllowUserToDeleteRows = false;
            this.ToolsDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.ToolsDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ToolsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ToolsDataGridView.ColumnHeadersVisible = false;
            this.ToolsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.ToolsDataGridView.Location = new System.Drawing.Point(362, 76);
            this.ToolsDataGridView.MultiSelect = false;
            this.ToolsDataGridView.Name = "ToolsDataGridView";
            this.ToolsDataGridView.ReadOnly = true;
            this.ToolsDataGridView.RowHeadersVisible = false;
            this.ToolsDataGridView.RowTemplate.Height = 18;
            this.ToolsDataGridView.RowTemplate.ReadOnly = true;
            this.ToolsDataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ToolsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ToolsDataGridView.Size = new System.Drawing.Size(329, 403);
            this.ToolsDataGridView.TabIndex = 26;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Tool";
            this.dataGridViewTextBoxColumn1.HeaderText = "Tool";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Version";
            this.dataGridViewTextBoxColumn2.HeaderText = "Version";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 70;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Depen";
            this.dataGridViewTextBoxColumn3.HeaderText = "Dept";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 70;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Channel";
            this.dataGridViewTextBoxColumn4.HeaderText = "Channel";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 70;
            // 
            // CountToolLabel
            // 
            this.CountToolLabel.AutoSize = true;
            this.CountToolLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CountToolLabel.Location = new System.Drawing.Point(361, 60);
            this.CountToolLabel.Name = "CountToolLabel";
            this.CountToolLabel.Size = new System.Drawing.Size(15, 13);
            this.CountToolLabel.TabIndex = 27;
            this.CountToolLabel.Text = "--";
            // 
            // UpdateTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 528);
            this.Controls.Add(this.CountToolLabel);
            this.Controls.Add(this.ToolsDataGridView);
            this.Controls.Add(this.UpdateButton);
            this.Controls.Add(this.WorkProgressBar);
            this.Controls.Add(this.ToolDataGridView);
            this.Controls.Add(this.ProgressLabel);
            this.Controls.Add(this.SearchButton);
            this.Name = "UpdateTools";
            this.Text = "Tool update";
            ((System.ComponentModel.ISupportInitialize)(this.ToolDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolsDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
