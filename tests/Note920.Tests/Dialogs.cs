using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Note920.Tests
{
    /// <summary>
    /// Answers the modal windows (input boxes, message boxes, dialogs) that come up, in order, as a user would.
    /// Call it on the thread that will show them, before the call that shows them.
    /// </summary>
    internal static class Dialogs
    {
        /// <summary>
        /// Answers are used first in, first out, one for each modal window that comes up, so queue
        /// them in the order the windows will appear.
        /// </summary>
        private static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>
        /// Windows already given an answer. Without this, a window still open on the next tick
        /// would take a second answer.
        /// </summary>
        private static readonly List<Form> answered = new List<Form>();
        private static Timer timer;

        public static int Pending { get { return answers.Count; } }

        public static void Answer(Action<Form> answer)
        {
            answers.Enqueue(answer);
            // One timer serves the whole queue. Later calls only add to the queue.
            if (timer != null)
                return;
            // A Windows Forms timer ticks on the thread that created it. It keeps ticking inside a
            // modal window's own message loop, which is why this must be called on the showing
            // thread.
            timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                answered.RemoveAll(f => !f.Visible);
                // The last matching entry in OpenForms is the most recently opened modal window,
                // so a dialog opened from another dialog is answered first.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (form == null || answers.Count == 0)
                    return;
                answered.Add(form);
                Action<Form> next = answers.Dequeue();
                // Taking the last answer stops and drops the timer. The next Answer call starts a
                // new one.
                if (answers.Count == 0)
                    Clear();
                //run after the tick returns, so that a dialog this answer opens gets its own tick
                form.BeginInvoke((Action)(() => next(form)));
            };
            timer.Start();
        }

        public static void Clear()
        {
            answers.Clear();
            if (timer != null)
                timer.Dispose();
            timer = null;
        }

        /// <summary>Types into an input box and closes it.</summary>
        public static void Type(string text, DialogResult result = DialogResult.OK)
        {
            Answer(form =>
            {
                // The input box must have a control named "txtText". Otherwise indexing the empty
                // result throws.
                form.Controls.Find("txtText", true)[0].Text = text;
                // Setting DialogResult on a modal window closes it.
                form.DialogResult = result;
            });
        }

        public static void Click(DialogResult result)
        {
            Answer(form => form.DialogResult = result);
        }

        /// <summary>Types a path into Mono's open or save dialog and presses its Open or Save button;
        /// proposed, if given, first gets the file name the dialog proposed.</summary>
        public static void ChooseFile(string path, Action<string> proposed = null)
        {
            Answer(form =>
            {
                List<Control> all = All(form).ToList();
                // The exact type check leaves out controls derived from ComboBox. The editable one
                // is taken as the file name box.
                ComboBox name = all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (proposed != null)
                    proposed(name.Text);
                name.Text = path;
                all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
        }

        /// <summary>
        /// Yields every control below the given one, depth first, each parent before its children.
        /// The control itself is not included.
        /// </summary>
        public static IEnumerable<Control> All(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }
    }
}
