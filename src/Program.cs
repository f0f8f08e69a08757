/*
 * Starts the WinForms app. It opens PipelineForm when a saved connection string exists and
 * SetupForm otherwise, and shows any exception that escapes either form in a message box.
 */
using System;
using System.Windows.Forms;
using Mania.Properties;
 
namespace Mania
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based features such as the
        /// clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Only a setting exactly equal to String.Empty leads to setup; a whitespace-only
                // value counts as configured.
                if (Settings.Default.DefaultConnection != String.Empty)
                {
                    Application.Run(new PipelineForm());
                }
                else
                {
                    Application.Run(new SetupForm());
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
