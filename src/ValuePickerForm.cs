/*
 * Edits one grid-row value. On OK it checks numeric types, reports the value and row index through
 * a static event, then closes.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Mania
{
    public partial class ValuePickerForm : Form
    {
        public delegate void OnValid(string Value, int RowIndex);
        /// <summary>
        /// The event is static, so every subscriber hears OK from any picker instance; RowIndex
        /// tells them which row the value belongs to.
        /// </summary>
        public static event OnValid OnChildValid;

        public string Type { get; set; }
        public int RowIndex { get; set; }
        public string Libelle { get { return this.LibelleLabel.Text; } set { this.LibelleLabel.Text = value; } }
        public string Value { get { return this.ValueTextBox.Text; } set { this.ValueTextBox.Text = value; } }

        public ValuePickerForm(string Type, int RowIndex, string Libelle, string Value)
        {
            InitializeComponent();
            this.Type = Type;
            this.RowIndex = RowIndex;
            this.Libelle = Libelle;
            this.Value = Value;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            double number;
            // Types starting with NUM must parse as an invariant-culture double. For example, 1.5
            // and 1e3 pass, while 1,5 fails and the form stays open.
            if (Type != null && Type.StartsWith("NUM") && !double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                MessageBox.Show(Libelle + " must be a number");
                return;
            }

            if (OnChildValid != null)
                OnChildValid(Value, RowIndex);
            Close();
        }
    }
}
