/*
 * Drives a FileBrowserForm through navigation, folder creation, a simulated file drop and a failed
 * listing. After each step it checks the path box, the folders and files under TestEnv.Home and
 * the entries in Ui.Messages. The constructor calls TestEnv.Init and Dispose calls TestEnv.Reset,
 * so each test starts from and returns to that state.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Mania.Tests
{
    public class FileBrowserTests : IDisposable
    {
        public FileBrowserTests() { TestEnv.Init(); }

        public void Dispose() { Ui.CloseAll(); TestEnv.Reset(); }

        /// <summary>
        /// Reads the current directory from PwdTextBox; the navigation asserts compare it with
        /// paths that end in a slash.
        /// </summary>
        static string Pwd(Form f) { return Ui.Run(() => Ui.Find<TextBox>(f, "PwdTextBox").Text); }

        [Fact]
        public void BrowsesCreatesFoldersAndUploadsDroppedFiles()
        {
            // A random eight-hex-digit suffix keeps the folder name unique, so a rerun never finds
            // it already present.
            string name = "fb" + Guid.NewGuid().ToString("N").Substring(0, 8);
            FileBrowserForm f = Ui.Run(() => { var b = new FileBrowserForm(0); b.Show(); return b; });
            Ui.Click(f, "HomeButton");
            Assert.Equal(TestEnv.Home + "/", Pwd(f));

            Ui.Run(() => Ui.Find<TextBox>(f, "NewFolderTextBox").Text = name);
            Ui.Click(f, "AddFolderButton");
            Assert.True(Directory.Exists(TestEnv.Home + "/" + name));
            // Two refused names follow, one with a space and one with a dot; each must add an
            // error text and create no folder.
            Ui.Run(() => Ui.Find<TextBox>(f, "NewFolderTextBox").Text = "bad name");
            Ui.Click(f, "AddFolderButton");
            Assert.Contains("bad name is not a correct foldeer name", Ui.Messages);
            Assert.False(Directory.Exists(TestEnv.Home + "/bad name"));
            Ui.Run(() => Ui.Find<TextBox>(f, "NewFolderTextBox").Text = "bad.name");
            Ui.Click(f, "AddFolderButton");
            Assert.Contains("bad.name is not a correct foldeer name", Ui.Messages);
            Assert.False(Directory.Exists(TestEnv.Home + "/bad.name"));

            Ui.ClickCell(f, "FileDataGridView", "C_LIBELLE", Ui.Row(f, "FileDataGridView", "C_LIBELLE", name));
            Assert.Equal(TestEnv.Home + "/" + name + "/", Pwd(f));
            string local = Path.Combine(Path.GetTempPath(), name + ".txt");
            File.WriteAllText(local, "dropped");
            // OnDragDrop is protected on Control, so it is called through reflection with a
            // FileDrop of the temp file; the file must land in the directory now shown.
            Ui.Run(() => typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Ui.Find<DataGridView>(f, "FileDataGridView"), new object[] { new DragEventArgs(
                    new DataObject(DataFormats.FileDrop, new[] { local }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) }));
            Assert.Equal("dropped", File.ReadAllText(TestEnv.Home + "/" + name + "/" + name + ".txt"));
            Ui.Row(f, "FileDataGridView", "C_LIBELLE", name + ".txt");

            Ui.Click(f, "ParentDirButton");
            Assert.Equal(TestEnv.Home + "/", Pwd(f));
            Ui.Click(f, "RootDirButton");
            Assert.Equal("/", Pwd(f));
            // At the root there is no parent, so ParentDirButton must be disabled.
            Assert.False(Ui.Run(() => Ui.Find<Button>(f, "ParentDirButton").Enabled));
            Ui.Row(f, "FileDataGridView", "C_LIBELLE", "home");

            // An unknown login makes opening home fail; the count of 3 is the two folder-name
            // errors plus one for this failure.
            Remote.Login = "nobody-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Ui.ClickCell(f, "FileDataGridView", "C_LIBELLE", Ui.Row(f, "FileDataGridView", "C_LIBELLE", "home"));
            Assert.Equal(3, Ui.Messages.Count);
        }
    }
}
