using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Note920.Tests
{
    public class InstallerTests
    {
        [Fact]
        public void UpdateFileCopiesTheInsertTreeAndReplacesFiles()
        {
            string root = TempDir();
            string insert = root + "\\insert";
            Directory.CreateDirectory(insert + "\\sub\\deep");
            File.WriteAllText(insert + "\\a.txt", "new a");
            File.WriteAllText(insert + "\\sub\\deep\\c.txt", "c");
            string app = TempDir();
            File.WriteAllText(Path.Combine(app, "a.txt"), "old a");

            //the window runs on its own thread; the copy runs, as the install does, on another one
            Note920安装更新.Form1 form = null;
            Thread ui = new Thread(() => { form = new Note920安装更新.Form1(); Application.Run(form); });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Waits up to 200 × 50 ms = 10 s for the window's handle. Invoke needs that handle.
            for (int i = 0; i < 200 && (form == null || !form.IsHandleCreated); i++)
                Thread.Sleep(50);
            // This flag is process wide. While it is on, a touch of a control from the copying
            // thread throws. The finally block turns it off again for the tests that follow.
            Control.CheckForIllegalCrossThreadCalls = true;
            string label;
            try
            {
                // UpdateFile also reads the private field oldName, so it is set to the insert
                // folder first.
                typeof(Note920安装更新.Form1).GetField("oldName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, insert);
                // Called on the test thread, not the window's. Exceptions arrive wrapped in
                // TargetInvocationException.
                typeof(Note920安装更新.Form1).GetMethod("UpdateFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { insert, app + "\\" });
                // The label is read on the window's thread.
                label = (string)form.Invoke((Func<string>)(() => form.Controls.Find("label1", true)[0].Text));
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                // Closing the window ends Application.Run, so the thread can be joined.
                form.Invoke((MethodInvoker)form.Close);
                ui.Join(10000);
            }

            Assert.Equal("正在复制第1个文件，共1 个文件", label);
            Assert.Equal("new a", File.ReadAllText(Path.Combine(app, "a.txt")));
            Assert.Equal("c", File.ReadAllText(Path.Combine(app, "sub", "deep", "c.txt")));
        }

        internal static string TempDir()
        {
            // The "N" format gives 32 hex digits without dashes, so each call gets a new folder.
            string dir = Path.Combine(Path.GetTempPath(), "note920-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
