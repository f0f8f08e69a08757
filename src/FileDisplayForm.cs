/*
 * Shows one stored text of a pipeline analysis record in a read-only box, with numbered lines, and
 * uses the record's LIBELLE as the window title. A one-letter type code picks which text column to
 * show.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Mania
{
    public partial class FileDisplayForm : Form
    {
        private int _PipelineAnalyseId;
        private int PipelineAnalyseId
        {
            get { return _PipelineAnalyseId; }
            set { _PipelineAnalyseId = value; }
        }
        private string TitleForm
        {
           set { Text = value; }
        }

        private string FileText
        {
            set { FileTextRichTextBox.Text = value; }
        }

        public FileDisplayForm(int PipelineAnalyseId, char FileType)
        {
            InitializeComponent();

            this.PipelineAnalyseId = PipelineAnalyseId;

            Bind_FileTextRichTextBox(FileType);
        }


        /// <summary>
        /// Only the first returned row is used, and nothing is set when no row comes back. A code
        /// other than S, C, B or W leaves the text box empty.
        /// </summary>
        public void Bind_FileTextRichTextBox(char FileType)
        {
            DataTable dt = PipelineAnalysis.GetOnePipelineAnalysis(PipelineAnalyseId);

            if (dt.Rows.Count > 0)
            {
                TitleForm = dt.Rows[0]["LIBELLE"].ToString();

                if (FileType == 'S') //SNAKEFILE
                    FileText = AddLineNumber(dt.Rows[0]["SNAKEFILE"].ToString());
                else if (FileType == 'C') //CONFIG_FILE
                    FileText = AddLineNumber(dt.Rows[0]["CONFIG_FILE"].ToString());
                else if (FileType == 'B') //BATCH_FILE
                    FileText = AddLineNumber(dt.Rows[0]["BATCH_FILE"].ToString());
                else if (FileType == 'W') //WORKSPACE 
                    FileText = AddLineNumber(dt.Rows[0]["WORKSPACE"].ToString());

            }
        }

        /// <summary>
        /// Line endings are made LF before splitting, then each line gets a 1-based number and a
        /// tab. For example, "a\r\nb" gives "1\ta" and "2\tb", a trailing newline adds an empty
        /// numbered line, and an empty string gives "1\t".
        /// </summary>
        public string AddLineNumber(string Text)
        {
            string[] lines = Text.Replace("\r\n", "\n").Split('\n');

            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            //Add line number
            for (int i = 1; i <= lines.Length; ++i)
            {
                builder.AppendLine(i + "\t" + lines[i - 1]);
            }

            return builder.ToString();
        }
    }
}
