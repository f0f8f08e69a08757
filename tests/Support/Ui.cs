/*
 * Runs every test form on one background STA thread with its own message loop, which the static
 * constructor starts after TestEnv.Init. Tests marshal work onto that thread with Run, which
 * blocks through Control.Invoke on a hidden form. A WinForms timer on the same thread calls Sweep
 * every 100 ms to answer message boxes and hand modal dialogs to OnDialog, so code that opens
 * modal windows never blocks a test. Test parallelization is off because all tests share this
 * thread and the static Messages, Answer and OnDialog, which CloseAll resets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Mania.Tests
{
    /// <summary>
    /// One UI thread with its message loop for every form of the tests. MessageBoxes are answered with
    /// Answer and their texts kept in Messages; OnDialog is called with each dialog shown with ShowDialog
    /// until it returns true (it handled that dialog).
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Hidden form created on the UI thread; every Run call invokes through it, so it must
        /// never be closed.
        /// </summary>
        static Form invoker;
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.Yes;
        public static Func<Form, bool> OnDialog;

        static Ui()
        {
            TestEnv.Init();
            var ready = new ManualResetEvent(false);
            Form form = null;
            var thread = new Thread(() =>
            {
                form = new Form();
                // Reading Handle creates the window handle on this thread, so Invoke from other
                // threads has a target before Application.Run starts.
                IntPtr handle = form.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => Sweep();
                timer.Start();
                ready.Set();
                // Run with no main form keeps the loop going until the process ends; the thread
                // being a background thread lets the process exit anyway.
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            // Blocks until the thread has created the form and started the timer, so invoker is
            // never assigned null.
            ready.WaitOne();
            invoker = form;
        }

        public static T Run<T>(Func<T> f) { return (T)invoker.Invoke(f); }

        public static void Run(Action a) { invoker.Invoke(a); }

        /// <summary>Waits until the condition, checked on the UI thread, holds.</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 60)
        {
            // Polls every 100 ms, checking on the UI thread, and throws TimeoutException once the
            // limit passes; the default is 60 seconds.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Run(condition))
            {
                if (DateTime.Now > end) throw new TimeoutException("condition not met in " + seconds + " s");
                Thread.Sleep(100);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; Single throws when no control or more than one control has
            // the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name) { Run(() => Find<Button>(parent, name).PerformClick()); }

        /// <summary>Double-clicks (OnCellDoubleClick) or clicks (OnCellClick) a grid's cell as a user does.</summary>
        public static void ClickCell(Control parent, string grid, string column, int row, string raise = "OnCellDoubleClick")
        {
            Run(() =>
            {
                DataGridView g = Find<DataGridView>(parent, grid);
                // Setting CurrentCell first gives handlers the selection a real click would; the
                // protected On method is then invoked through reflection so the grid's event
                // handlers fire.
                g.CurrentCell = g[column, row];
                typeof(DataGridView).GetMethod(raise, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(g, new object[] { new DataGridViewCellEventArgs(g.Columns[column].Index, row) });
            });
        }

        /// <summary>The index of the first row whose cell in that column shows that value.</summary>
        public static int Row(Control parent, string grid, string column, string value)
        {
            // Null cells compare as ""; First throws when no row matches.
            return Run(() => Find<DataGridView>(parent, grid).Rows.Cast<DataGridViewRow>()
                .First(r => Convert.ToString(r.Cells[column].Value) == value).Index);
        }

        public static T Open<T>() where T : Form { return Run(() => Application.OpenForms.OfType<T>().LastOrDefault()); }

        public static void CloseAll()
        {
            // Copies the list because closing forms changes OpenForms while it is being walked.
            Run(() => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != invoker).ToList()) f.Close(); });
            Messages.Clear();
            Answer = DialogResult.Yes;
            OnDialog = null;
        }

        static void Sweep()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Message boxes are recognised by their runtime type name; the text comes from the
                // private msgbox_text field when it exists, otherwise from the caption, and
                // setting DialogResult closes the box.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    lock (Messages) Messages.Add(text == null ? f.Text : (string)text.GetValue(f));
                    f.DialogResult = Answer;
                }
                else if (f.Modal && OnDialog != null)
                {
                    // OnDialog is cleared before the call so ticks during a nested modal loop
                    // cannot hand the handler another dialog; it is restored only if it returned
                    // false and did not install a new handler.
                    Func<Form, bool> handler = OnDialog;
                    OnDialog = null;
                    if (!handler(f) && OnDialog == null) OnDialog = handler;
                }
            }
        }
    }
}
