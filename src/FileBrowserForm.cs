/*
 * A dialog for browsing a remote directory tree and picking one entry from it. Navigation (home,
 * root, parent, double-clicking a folder) only changes Pwd and then calls Bind_FileDataGridView,
 * which asks Remote.Ls for the listing and stores the normalized path it returns. Double-clicking
 * an entry's C_VALID cell raises the static OnChildValid event with that entry's full path and the
 * RowIndex given to the constructor, then closes the form. Dropping local files uploads them into
 * Pwd, and the toolbar can create a subfolder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

namespace Mania
{
    public partial class FileBrowserForm : Form
    {
        /// <summary>
        /// Receives the chosen full path and the caller's row index. The event is static, so every
        /// subscriber hears selections from every open browser; RowIndex tells them which row
        /// asked.
        /// </summary>
        public delegate void OnValid(string value, int RowIndex);
        public static event OnValid OnChildValid;

        private string _Pwd;
        public string Pwd
        {
            // Collapses doubled slashes, for example "/data//run" becomes "/data/run". Pwd must be
            // set before it is read, because the getter calls Replace on the backing field.
            get { return _Pwd.Replace("//", "/"); }
            set
            {
                _Pwd = value;
                // The text box only mirrors the path for display.
                PwdTextBox.Text = value;
            }
        }

        private string _Type;
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private int _RowIndex;
        public int RowIndex
        {
            get { return _RowIndex; }
            set { _RowIndex = value; }
        }

        public string NewFolder
        {
            get { return NewFolderTextBox.Text; }
            set { NewFolderTextBox.Text = value; }
        }

        public FileBrowserForm(int RowIndex)
            {
            InitializeComponent();

            // Connects Remote up front so the first listing has a live session.
            if (!Remote.IsConnected())
                Remote.Connect();

            this.RowIndex = RowIndex;
            WorkProgressBar.Visible = false;
        }

        #region Methods

        public void ListDir(string Pwd)
        {
            // Rebinding is done with the grid disabled, so clicks are blocked while the listing
            // loads.
            this.Pwd = Pwd;

            FileDataGridView.Enabled = false;
            Bind_FileDataGridView();
            FileDataGridView.Enabled = true;
        }

        #endregion

        #region Events

        private void HomeButton_Click(object sender, EventArgs e)
        {
            ListDir(Remote.GetHome());
        }

        private void RootDirButton_Click(object sender, EventArgs e)
        {
            ListDir("/");
        }

        /// <summary>
        /// Drops empty segments and the last one. For example, "/home/user/data/" gives
        /// "/home/user", and "/home" gives an empty string.
        /// </summary>
        public string GetParentDirectory(string Path)
        {
            var directories = Path.Split('/').Where(x => !string.IsNullOrEmpty(x)).ToArray();

            string folderPath = string.Empty;

            for (int i = 0; i < (directories.Length - 1); i++)
            {
                if (directories[i] != "")
                    folderPath += "/" + directories[i];
            }

            return folderPath;
        }

        private void ParentDirButton_Click(object sender, EventArgs e)
        {
            ListDir(GetParentDirectory(Pwd));
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            Bind_FileDataGridView();
        }

        public void Bind_FileDataGridView()
        {
            string normalizedPath = string.Empty;
            int permission = 0;
            // Only the designer columns are shown. They bind by DataPropertyName to Name,
            // IsDirectory and FullName of each listed item.
            FileDataGridView.AutoGenerateColumns = false;
            FileDataGridView.DataSource = Remote.Ls(Pwd, out normalizedPath, out permission);
            // At "/" there is no parent, so both the parent and root buttons are disabled.
            ParentDirButton.Enabled = (normalizedPath != "/");
            RootDirButton.Enabled = (normalizedPath != "/");
            // The normalized path from Ls replaces the requested one, so later navigation starts
            // from it.
            Pwd = normalizedPath;

            // A permission value of 1 shows the "Permission denied" label; any other value hides
            // it.
            if (permission == 1)
            {
                PermissionLabel.Visible = true;
            }
            else
            {
                PermissionLabel.Visible = false;
            }
        }

        private void FileDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // C_IMAGE has no bound property, so its icon is supplied here from the hidden
            // C_IS_DIRECTORY value of the same row.
            if (FileDataGridView.Columns[e.ColumnIndex].Name == "C_IMAGE")
            {
                if ((bool)FileDataGridView["C_IS_DIRECTORY", e.RowIndex].Value)
                {
                    e.Value = Properties.Resources.folder_16;
                }
                else
                {
                    var fullName = FileDataGridView["C_FULLNAME", e.RowIndex].Value.ToString();
                    List<string> imagesFileExtentions = new List<string>() { ".jpg", ".png" };

                    var fileExtention = Path.GetExtension(fullName);

                    //Image
                    if (imagesFileExtentions.Contains(fileExtention))
                    {
                        e.Value = Properties.Resources.file_16;

                    }
                    else
                        e.Value = Properties.Resources.file_16;
                }
            }
        }

        private void FileDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView grid = (DataGridView)sender;
                DataGridViewCell cell = grid.CurrentCell;
                // A row index of -1 is the header row, so header double-clicks are ignored.
                if (e.RowIndex > -1)
                {
                    // The column is taken from the grid's current cell, not from e.ColumnIndex.
                    // Double-clicking a file outside C_VALID does nothing.
                    if (cell.ColumnIndex != FileDataGridView.Columns["C_VALID"].Index)
                    {
                        string FullName = FileDataGridView["C_FULLNAME", e.RowIndex].Value.ToString();
                        if ((bool)FileDataGridView["C_IS_DIRECTORY", e.RowIndex].Value)
                        {
                            Pwd = FullName;

                            FileDataGridView.Enabled = false;
                            Bind_FileDataGridView();
                            FileDataGridView.Enabled = true;

                        }
                    }
                    else if (cell.ColumnIndex == FileDataGridView.Columns["C_VALID"].Index)
                    {

                        string FullName = FileDataGridView["C_FULLNAME", e.RowIndex].Value.ToString();

                        // Selection hands the entry's full path to subscribers before the dialog
                        // closes.
                        OnChildValid(FullName, RowIndex);

                        Close();

                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a null cell value or a Remote error, is shown to the user
                // instead of propagating.
                MessageBox.Show(ex.Message);
            }
        }

        private void WorkBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        private void WorkBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }

        #endregion

        private void FileBrowserForm_Load(object sender, EventArgs e)
        {
        }

        private void FileDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

        }

        private void FileDataGridView_DragDrop(object sender, DragEventArgs e)
        {
            string[] filenames = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Each dropped local file is uploaded into the current directory one by one. The
            // cursor is reset and the grid reloaded only after the loop.
            foreach (string filename in filenames)
            {
                Remote.UploadFile(filename, Pwd);
            }

            this.Cursor = Cursors.Default;
            Bind_FileDataGridView();
        }

        private void FileDataGridView_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Only file drops are accepted. The wait cursor set here is cleared in the
                // DragDrop handler.
                e.Effect = DragDropEffects.Copy;
                this.Cursor = Cursors.WaitCursor;
            }
        }

        private void FileDataGridView_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void AddFolderButton_Click(object sender, EventArgs e)
        {
            string newFolderPath = Pwd + NewFolder;
            // The name must be one or more letters, digits, underscores or hyphens. For example,
            // "run_01" passes, while "my folder" or an empty box fails.
            if (System.Text.RegularExpressions.Regex.Match(NewFolder, @"^[a-zA-Z0-9_-]+$").Success && !NewFolder.Contains(" "))
            {
                Remote.CreateDir(newFolderPath);
            }
            else
                MessageBox.Show(NewFolder + " is not a correct foldeer name");

            // The grid is reloaded and the box cleared whether or not the folder was created.
            Bind_FileDataGridView();
            NewFolder = string.Empty;
        }
    }
}
