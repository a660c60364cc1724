using System;
using System.Windows.Forms;

namespace Note920.Tests
{
    /// <summary>
    /// Answers the next modal window (an input box, a message box, a dialog) as a user would.
    /// </summary>
    internal static class Dialogs
    {
        public static void Answer(Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal && form.Visible)
                    {
                        timer.Dispose();
                        answer(form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static void Type(string text, DialogResult result = DialogResult.OK)
        {
            Answer(form =>
            {
                form.Controls.Find("txtText", true)[0].Text = text;
                form.DialogResult = result;
            });
        }

        public static void Click(DialogResult result)
        {
            Answer(form => form.DialogResult = result);
        }
    }
}
