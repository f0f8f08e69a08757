/*
 * Shows a given text in a read-only, scrollable monospace box.
 */
using System.Windows.Forms;

namespace Mania
{
    public partial class OutputForm : Form
    {
        public OutputForm(string Text)
        {
            InitializeComponent();
            OutputTextBox.Text = Text;
        }
    }
}
