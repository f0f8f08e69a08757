// Stand-in for the AeroWizard library (StepWizardControl, WizardPage), which NuGet does not serve here.
// Written from what PipelineAnalysisForm.Designer.cs uses: a list of the steps, the title, one page at a time,
// Back / Next / Cancel, and Finish on the last page.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AeroWizard
{
    public class WizardPageConfirmEventArgs : EventArgs
    {
        public WizardPageConfirmEventArgs(WizardPage page) { Page = page; }
        public WizardPage Page { get; private set; }
        public bool Cancel { get; set; }
    }

    public class WizardPage : Panel
    {
        public event EventHandler<WizardPageConfirmEventArgs> Commit;

        internal string StepText;

        internal bool RaiseCommit()
        {
            var e = new WizardPageConfirmEventArgs(this);
            if (Commit != null) Commit(this, e);
            return !e.Cancel;
        }
    }

    public class StepWizardControl : Control, ISupportInitialize
    {
        public class WizardPageCollection : Collection<WizardPage>
        {
            readonly StepWizardControl owner;
            internal WizardPageCollection(StepWizardControl owner) { this.owner = owner; }

            protected override void InsertItem(int index, WizardPage page)
            {
                base.InsertItem(index, page);
                page.Dock = DockStyle.Fill;
                owner.content.Controls.Add(page);
                owner.ShowPage(owner.current < 0 ? 0 : owner.current);
            }
        }

        readonly ListBox steps = new ListBox { Name = "StepListBox", Dock = DockStyle.Left, Width = 190, Enabled = false };
        readonly Label title = new Label { Name = "TitleLabel", Dock = DockStyle.Top, Height = 36, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(24, 0, 0, 0) };
        readonly Panel content = new Panel { Dock = DockStyle.Fill };
        readonly Button back = new Button { Name = "BackButton", Text = "Back", Enabled = false };
        readonly Button next = new Button { Name = "NextButton", Text = "Next" };
        readonly Button cancel = new Button { Name = "CancelButton", Text = "Cancel" };
        int current = -1;
        Icon titleIcon;

        public event CancelEventHandler Cancelling;

        public StepWizardControl()
        {
            Pages = new WizardPageCollection(this);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { cancel, next, back });
            Controls.Add(content);
            Controls.Add(title);
            Controls.Add(buttons);
            Controls.Add(steps);
            back.Click += (s, e) => ShowPage(current - 1);
            next.Click += Next_Click;
            cancel.Click += Cancel_Click;
        }

        public WizardPageCollection Pages { get; private set; }

        public WizardPage SelectedPage { get { return current < 0 ? null : Pages[current]; } }

        public string Title { get { return title.Text; } set { title.Text = value; } }

        public Icon TitleIcon
        {
            get { return titleIcon; }
            set { titleIcon = value; title.Image = value == null ? null : value.ToBitmap(); }
        }

        public Font StepListFont { get { return steps.Font; } set { steps.Font = value; } }

        public void SetStepText(WizardPage page, string text)
        {
            page.StepText = text;
            ShowPage(current);
        }

        void ShowPage(int index)
        {
            if (index < 0 || index >= Pages.Count) return;
            current = index;
            steps.Items.Clear();
            foreach (WizardPage page in Pages)
            {
                page.Visible = page == Pages[index];
                steps.Items.Add(page.StepText ?? page.Text);
            }
            steps.SelectedIndex = index;
            back.Enabled = index > 0;
            next.Text = index == Pages.Count - 1 ? "Finish" : "Next";
        }

        void Next_Click(object sender, EventArgs e)
        {
            if (!Pages[current].RaiseCommit()) return;
            if (current == Pages.Count - 1)
                CloseForm();
            else
                ShowPage(current + 1);
        }

        void Cancel_Click(object sender, EventArgs e)
        {
            var args = new CancelEventArgs();
            if (Cancelling != null) Cancelling(this, args);
            if (!args.Cancel) CloseForm();
        }

        void CloseForm()
        {
            Form form = FindForm();
            if (form != null) form.Close();
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
