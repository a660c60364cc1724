using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Notes;

namespace Note920.Tests
{
    /// <summary>
    /// Note920's main window as the program starts it, on a thread of its own with a message loop.
    /// The window reads and writes its files beside the running exe (Application.StartupPath): under the test
    /// host that is the host's folder, so the fixture lays Propertie there first and takes away what it added.
    /// </summary>
    public class MainWindow : IDisposable
    {
        public readonly string Dir = InstallerTests.TempDir();
        /// <summary>
        /// Ends in "/", so the names appended below form paths directly.
        /// </summary>
        public readonly string Start = Application.StartupPath + "/";
        public frmMain Form;
        private readonly Thread thread;
        private readonly bool hadPlugin, hadFeedback, hadPropertie;

        public MainWindow()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder to the folder that holds the solution file. The
            // trailing '/' is trimmed so that each step drops one folder.
            while (!File.Exists(Path.Combine(root, "Note920.slnx")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            // Recorded before anything is created, so Dispose deletes only the folders this
            // fixture added.
            hadPropertie = Directory.Exists(Start + "Propertie");
            hadPlugin = Directory.Exists(Start + "plugin");
            hadFeedback = Directory.Exists(Start + "Feedback");
            string source = Path.Combine(root, "002_Note920Demo/src/Note920_Demo/Propertie/Default");
            Directory.CreateDirectory(Start + "Propertie/Default");
            foreach (string file in Directory.GetFiles(source))
                File.Copy(file, Start + "Propertie/Default/" + Path.GetFileName(file), true);
            Directory.CreateDirectory(Start + "plugin");
            // A shell script under an .exe name. When run, it writes tool.ran into Dir, which the
            // plugin test waits for.
            File.WriteAllText(Start + "plugin/tool.exe", "#!/bin/sh\necho ran > '" + Dir + "/tool.ran'\n");
            // Waited on, so the script is executable before the window starts.
            System.Diagnostics.Process.Start("chmod", "+x " + Start + "plugin/tool.exe").WaitForExit();
            // With no Config*.dat left, the window starts from its default settings.
            foreach (string file in Directory.GetFiles(Start, "Config*.dat"))
                File.Delete(file);
            // Programs in the solution's stubs folder come first on PATH, ahead of any of the same
            // name.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
            // The log that ExplorerLog polls is written here.
            Environment.SetEnvironmentVariable("NOTE920_EXPLORER_LOG", Dir + "/explorer.log");
            File.WriteAllText(Dir + "/start.txt", "opened at start");

            thread = new Thread(() =>
            {
                // Queued on the window's thread before frmMain exists. The timer then ticks on
                // this thread, and one modal window at start is answered with OK.
                Dialogs.Click(DialogResult.OK);
                Form = new frmMain(new[] { Dir + "/start.txt" });
                Application.Run(Form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits up to 600 × 50 ms = 30 s for the start-up time to appear in the status bar.
            for (int i = 0; i < 600 && !Started(); i++)
                Thread.Sleep(50);
        }

        private bool Started()
        {
            frmMain form = Form;
            // The label is read through Invoke because it belongs to the window's thread.
            return form != null && form.IsHandleCreated && (bool)form.Invoke((Func<bool>)(() => Field<ToolStripStatusLabel>("tsmi_inspirational").Text.StartsWith("此次启动用时")));
        }

        /// <summary>Runs on the window's thread; every dialog that the action was to answer must have come up.</summary>
        public void Run(Action action)
        {
            Run<object>(() => { action(); return null; });
        }

        public T Run<T>(Func<T> func)
        {
            // Invoke blocks until func returns on the window's thread, and an exception thrown
            // there comes back to the caller.
            return (T)Form.Invoke((Func<T>)delegate
            {
                try
                {
                    T result = func();
                    // An answer still queued means a window it was meant for never came up.
                    if (Dialogs.Pending != 0)
                        throw new InvalidOperationException(Dialogs.Pending + " dialog(s) expected did not come up");
                    return result;
                }
                finally
                {
                    // Cleared even when func throws, so no queued answer or running timer reaches
                    // the next test.
                    Dialogs.Clear();
                }
            });
        }

        public T Field<T>(string name)
        {
            // Public and non-public instance fields. A wrong name gives a null field and throws.
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>Calls one of the window's own methods or event handlers (on the window's thread).</summary>
        public object Call(string name, params object[] args)
        {
            // Not marshalled: call it from inside Run. Exceptions come back wrapped in
            // TargetInvocationException.
            return typeof(frmMain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(Form, args);
        }

        public void Click(string handler)
        {
            // Handlers are called with a null sender.
            Call(handler, null, EventArgs.Empty);
        }

        public void Dispose()
        {
            Run(() =>
            {
                // Every note is marked unedited, so closing asks no save question that nothing is
                // queued to answer.
                foreach (int id in new System.Collections.Generic.List<int>(Factory.MyNotes.Keys))
                    Factory.MyNotes[id]._isEdit = false;
                Form.Close();
            });
            thread.Join(10000);
            // Deletes only the folders that did not exist before the fixture.
            if (!hadPropertie) Directory.Delete(Start + "Propertie", true);
            if (!hadPlugin) Directory.Delete(Start + "plugin", true);
            if (!hadFeedback) Directory.Delete(Start + "Feedback", true);
            foreach (string file in Directory.GetFiles(Start, "Config*.dat"))
                File.Delete(file);
        }
    }
}
