namespace Mania
{
    /// <summary>
    /// Browses an analysis's remote folder: the file browser, opened on that folder.
    /// </summary>
    public class ResultBrowser : FileBrowserForm
    {
        public ResultBrowser(string Workspace) : base(-1)
        {
            Text = "Results : " + Workspace;
            // Lists the folder at once, so the window opens showing it.
            ListDir(Workspace);
        }
    }
}
