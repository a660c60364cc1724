using System;
using System.IO;
using System.Reflection;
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

            using (var form = new Note920安装更新.Form1())
            {
                typeof(Note920安装更新.Form1).GetField("oldName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, insert);
                typeof(Note920安装更新.Form1).GetMethod("UpdateFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { insert, app + "\\" });
            }

            Assert.Equal("new a", File.ReadAllText(Path.Combine(app, "a.txt")));
            Assert.Equal("c", File.ReadAllText(Path.Combine(app, "sub", "deep", "c.txt")));
        }

        internal static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "note920-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
