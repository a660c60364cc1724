using System;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using ClassLibrary3;
using Notes;
using Notes.Object;
using Notes.ObjectClass;
using Xunit;

namespace Note920.Tests
{
    public class NotesTests
    {
        private readonly string dir = InstallerTests.TempDir();

        public NotesTests()
        {
            Factory.Con = new Config();
            Factory.FileDispose = new FileDispose();
            LDScript.FeedbackPath = dir + "\\";
        }

        private string SavedNote(string text, string password)
        {
            string file = Path.Combine(dir, "n.qjs");
            WholeNote wn = Factory.CreateWholeNote(new ContextMenuStrip(), string.Empty);
            wn.myRtb.Text = text;
            wn.myNot.PassWrod = password;
            wn.myNot.Path = wn.Path = file;
            Factory.SaveNote(wn, string.Empty);
            Assert.False(wn._isEdit);
            return file;
        }

        [Fact]
        public void ANoteIsSavedAndReadBack()
        {
            string file = SavedNote("Hello note §", string.Empty);

            WholeNote wn = Factory.CreateWholeNote(new ContextMenuStrip(), file);

            Assert.Equal(Factory.Con.DefaultTitle, wn.Title);
            Assert.Equal("Hello note §", wn.myNot.Text);
            Assert.Equal("Hello note §", wn.myRtb.Text);
            Assert.Contains("Hello note", wn.myNot.RtfText);
            Assert.False(wn._isEdit);
        }

        [Fact]
        public void ANotesPasswordIsAskedAndAWrongOneRefused()
        {
            string file = SavedNote("secret", "abc");

            Dialogs.Type("abd");
            Assert.Throws<PassWordNot>(() => Factory.CreateWholeNote(null, file));
            Dialogs.Type("abc", DialogResult.Cancel);
            Assert.Throws<PassWordNot>(() => Factory.CreateWholeNote(null, file));
            Dialogs.Type("abc");
            Assert.Equal("secret", Factory.CreateWholeNote(null, file).myRtb.Text);
        }

        [Fact]
        public void AFileThatIsNotANoteThrowsSerializationException()
        {
            string file = Path.Combine(dir, "plain.qjs");
            File.WriteAllText(file, "just text");

            Assert.Throws<SerializationException>(() => Factory.CreateWholeNote(null, file));
        }

        [Fact]
        public void SettingsAreWrittenAndReadBackFromTheFirstReadableFile()
        {
            LDScript.ConfigFilePath = new[] { dir + "\\Config.dat", dir + "\\Config2.dat", dir + "\\Config3.dat" };
            ConfigClass cc = new ConfigClass();
            Assert.Equal("新建笔记", cc.OpenConfig().DefaultTitle);
            Config con = new Config { DefaultTitle = "我的笔记", ShowAskTime = 0 };
            con.Paths.Add("/tmp");

            cc.SaveConfig(con);
            File.WriteAllText(dir + "\\Config.dat", "broken");
            Config read = cc.OpenConfig();

            Assert.Equal("我的笔记", read.DefaultTitle);
            Assert.Equal(0, read.ShowAskTime);
            Assert.Equal(new[] { "/tmp" }, read.Paths);
            Assert.Equal(con.Fonts[1].Font, read.Fonts[1].Font);
        }

        [Fact]
        public void AnOldNoteIsMigratedAndSavedAsANewNote()
        {
            Note note = new DordaRel.Factory().OldNoteToNewNote("sample-old.qjs");
            note.Path = Path.Combine(dir, "new.qjs");
            Factory.SaveNote(note, string.Empty);

            WholeNote wn = Factory.CreateWholeNote(null, note.Path);
            Assert.Equal("旧笔记示例", wn.Title);
            Assert.Equal(new DateTime(2011, 6, 2, 10, 30, 0), wn.myNot.EditTimes);
            Assert.Equal(new DateTime(2011, 4, 30, 8, 0, 0), wn.myNot.CreateTime);
            Assert.Equal(string.Empty, wn.myNot.PassWrod);
            Assert.StartsWith("这是一条旧版 SolvaNo 笔记。", wn.myNot.Text);
            Assert.Contains("Hello from SolvaNo.", wn.myRtb.Text);
        }

        [Fact]
        public void APdfIsWrittenInTheGivenFont()
        {
            string pdf = Path.Combine(dir, "out.pdf");
            new DordaRel.Factory().Creat("/usr/share/fonts/truetype/arphic-gkai00mp/gkai00mp.ttf", pdf, "笔记 Note920", 12);

            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(pdf);
            Assert.Equal(1, reader.NumberOfPages);
            Assert.Contains("GBZenKai-Medium", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf)));
            reader.Close();
        }

        [Fact]
        public void AnErrorIsLoggedToFeedback()
        {
            LDScript.ExceptionList.Clear();
            Factory.SaveException(new MyException(DateTime.Now, "磁盘已满\n/tmp/a.qjs", "发生在保存时的异常："));

            Assert.Single(LDScript.ExceptionList);
            string log = File.ReadAllText(Path.Combine(dir, "Feedback.log"));
            Assert.Contains("发生在保存时的异常：", log);
            Assert.Contains("磁盘已满\n/tmp/a.qjs", log);
        }
    }
}
