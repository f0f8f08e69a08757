namespace Mania
{
    partial class FileDisplayForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.FileTextRichTextBox = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // FileTextRichTextBox
            // 
            this.FileTextRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileTextRichTextBox.Location = new System.Drawing.Point(0, 0);
            this.FileTextRichTextBox.Name = "FileTextRichTextBox";
            this.FileTextRichTextBox.ReadOnly = true;
            this.FileTextRichTextBox.Size = new System.Drawing.Size(576, 613);
            this.FileTextRichTextBox.TabIndex = 0;
            this.FileTextRichTextBox.Text = "";
            this.FileTextRichTextBox.WordWrap = false;
            // 
            // FileDisplayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 613);
            this.Controls.Add(this.FileTextRichTextBox);
            this.Name = "FileDisplayForm";
            this.Text = "FileDisplayForm";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox FileTextRichTextBox;
    }
}
