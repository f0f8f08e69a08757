/*
 * Edits one column of one pipeline input. The caller sets PipelineInputId and Column before the
 * form loads, and the text is read from the first returned row. Save writes the text back, raises
 * the static event with the new value and closes the form.
 */
using System;
using System.Windows.Forms;

namespace Mania
{
    public partial class PipelineInputEditForm : Form
    {
        public delegate void OnValid(string Value);
        /// <summary>
        /// Static, so subscribers hear saves from every instance.
        /// </summary>
        public static event OnValid OnChildValid;

        public int PipelineInputId { get; set; }
        public string Column { get; set; }
        public string Value { get { return this.ValueTextBox.Text; } set { this.ValueTextBox.Text = value; } }

        public PipelineInputEditForm()
        {
            InitializeComponent();
        }

        private void PipelineInputEditForm_Load(object sender, EventArgs e)
        {
            Bind_ValueTextBox();
        }

        public void Bind_ValueTextBox()
        {
            Value = PipelineInput.GetOnePipelineInput(PipelineInputId).Rows[0][Column].ToString();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            PipelineInput.Update(PipelineInputId, Value, Column);
            if (OnChildValid != null)
                OnChildValid(Value);
            Close();
        }
    }
}
