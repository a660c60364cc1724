/*
 * Tests that drive the static Factory through saving and reopening notes, password prompts,
 * refusing files that are not notes, closing a tab, config files with fallbacks, migrating an old
 * note, writing a PDF and logging errors. Factory, LDScript and Dialogs hold static state shared
 * by all tests, so the constructor resets it before each test and points file output into a
 * per-instance temporary directory.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using ClassLibrary3;
using Notes;
using Notes.Object;
using Notes.ObjectClass;
using Xunit;

namespace Note920.Tests
{
    /// <summary>An object of another program: reading it from a file runs its deserialization callback.</summary>
    [Serializable]
    public class Foreign
    {
        /// <summary>
        /// Static so the test can see whether any instance was ever deserialized; it is reset to
        /// false just before the reads.
        /// </summary>
        public static bool Made;

        /// <summary>
        /// The formatter calls this after it rebuilds the object, so Made turns true only if a
        /// Foreign instance was actually built.
        /// </summary>
        [OnDeserialized]
        private void Done(StreamingContext context)
        {
            Made = true;
        }
    }

    public class NotesTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this initializer runs once per test.
        /// </summary>
        private readonly string dir = InstallerTests.TempDir();

        /// <summary>
        /// Replaces the shared Factory settings and the feedback path so that state left by an
        /// earlier test does not carry into this one.
        /// </summary>
        public NotesTests()
        {
            Factory.Con = new Config();
            Factory.FileDispose = new FileDispose();
            LDScript.FeedbackPath = dir + "\\";
        }

        /// <summary>
        /// Builds a new note, because the empty path means no file, then saves it to the same n.qjs
        /// with the given text and password. Saving must clear the edit flag; the path goes to both
        /// the note data and its wrapper.
        /// </summary>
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

            // No title was set before saving, so the reopened note carries the configured default
            // title.
            Assert.Equal(Factory.Con.DefaultTitle, wn.Title);
            Assert.Equal("Hello note §", wn.myNot.Text);
            Assert.Equal("Hello note §", wn.myRtb.Text);
            Assert.Contains("Hello note", wn.myNot.RtfText);
            Assert.False(wn._isEdit);
        }

        [Fact]
        public void ANotesPasswordIsAskedAndAWrongOneRefused()
        {
            string file = SavedNote("secret", "sesame920");

            // The password must not appear anywhere in the saved file's text.
            Assert.DoesNotContain("sesame920", File.ReadAllText(file));
            // Each answer is set just before one open: a wrong password fails, and so does the
            // right one when the dialog is cancelled.
            Dialogs.Type("sesame921");
            Assert.Throws<PassWordNot>(() => Factory.CreateWholeNote(null, file));
            Dialogs.Type("sesame920", DialogResult.Cancel);
            Assert.Throws<PassWordNot>(() => Factory.CreateWholeNote(null, file));
            Dialogs.Type("sesame920");
            WholeNote wn = Factory.CreateWholeNote(null, file);
            Assert.Equal("secret", wn.myRtb.Text);
            Assert.Equal("sesame920", wn.myNot.PassWrod);

            //a note saved with its password in plain text, as Note920 did before, still asks for it
            Dialogs.Type("abd");
            // A relative name, resolved against the test's working directory.
            Assert.Throws<PassWordNot>(() => Factory.CreateWholeNote(null, "old-password.qjs"));
            Dialogs.Type("abc");
            Assert.Equal("saved by an earlier Note920", Factory.CreateWholeNote(null, "old-password.qjs").myNot.Text);
        }

        [Fact]
        public void AFileThatIsNotANoteThrowsSerializationException()
        {
            string file = Path.Combine(dir, "plain.qjs");
            File.WriteAllText(file, "just text");

            // Text that is not serialized data fails with SerializationException rather than
            // another exception type.
            Assert.Throws<SerializationException>(() => Factory.CreateWholeNote(null, file));

            //a file holding another program's object, as a note or as an old note: the object is not made
            using (FileStream fs = new FileStream(file, FileMode.Create))
                new BinaryFormatter().Serialize(fs, new Foreign());
            // Reset because the static flag outlives earlier tests.
            Foreign.Made = false;
            Assert.Throws<SerializationException>(() => Factory.CreateWholeNote(null, file));
            Assert.Throws<SerializationException>(() => new DordaRel.Factory().OldNoteToNewNote(file));
            // Both loaders threw without ever running Foreign's callback.
            Assert.False(Foreign.Made);
        }

        [Fact]
        public void ClosingTheOnlyTabLeavesNoTabSelected()
        {
            // Registers the note in MyNotes, places its tab in a control and marks it as being
            // edited, so DropWholeNote has all three to undo.
            WholeNote wn = Factory.CreateWholeNote(new ContextMenuStrip(), string.Empty);
            wn.Id = 920;
            Factory.MyNotes[wn.Id] = wn;
            TabControl tc = new TabControl();
            tc.TabPages.Add(wn.MyTab);
            Factory.EditIng = wn;

            Factory.DropWholeNote(wn.Id);

            Assert.Equal(0, tc.TabCount);
            Assert.Null(Factory.EditIng);
            Assert.False(Factory.MyNotes.ContainsKey(920));
        }

        [Fact]
        public void SettingsAreWrittenAndReadBackFromTheFirstReadableFile()
        {
            // Three candidate files: the settings are saved, then the first file is corrupted, so
            // the read must come from another one.
            LDScript.ConfigFilePath = new[] { dir + "\\Config.dat", dir + "\\Config2.dat", dir + "\\Config3.dat" };
            ConfigClass cc = new ConfigClass();
            // No files exist yet, so OpenConfig returns default settings.
            Assert.Equal("新建笔记", cc.OpenConfig().DefaultTitle);
            Config con = new Config { DefaultTitle = "我的笔记", ShowAskTime = 0 };
            con.Paths.Add("/tmp");

            cc.SaveConfig(con);
            File.WriteAllText(dir + "\\Config.dat", "broken");
            Config read = cc.OpenConfig();

            Assert.Equal("我的笔记", read.DefaultTitle);
            Assert.Equal(0, read.ShowAskTime);
            Assert.Equal(new[] { "/tmp" }, read.Paths);
            // Comparing an entry of the font list shows that fonts survive the round trip.
            Assert.Equal(con.Fonts[1].Font, read.Fonts[1].Font);
        }

        [Fact]
        public void AnOldNoteIsMigratedAndSavedAsANewNote()
        {
            // The migrated note is saved in the new format and reopened, so every check goes
            // through the normal loader.
            Note note = new DordaRel.Factory().OldNoteToNewNote("sample-old.qjs");
            note.Path = Path.Combine(dir, "new.qjs");
            Factory.SaveNote(note, string.Empty);

            WholeNote wn = Factory.CreateWholeNote(null, note.Path);
            Assert.Equal("旧笔记示例", wn.Title);
            Assert.Equal(new DateTime(2011, 6, 2, 10, 30, 0), wn.myNot.EditTimes);
            Assert.Equal(new DateTime(2011, 4, 30, 8, 0, 0), wn.myNot.CreateTime);
            // Empty password, so reopening asks for nothing.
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
            // The font's name must appear in the PDF's raw bytes, which shows the given font was
            // used.
            Assert.Contains("GBZenKai-Medium", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf)));
            reader.Close();
        }

        [Fact]
        public void AnErrorIsLoggedToFeedback()
        {
            // Clears the shared list so the single-entry check counts only this error.
            LDScript.ExceptionList.Clear();
            Factory.SaveException(new MyException(DateTime.Now, "磁盘已满\n/tmp/a.qjs", "发生在保存时的异常："));

            Assert.Single(LDScript.ExceptionList);
            string log = File.ReadAllText(Path.Combine(dir, "Feedback.log"));
            Assert.Contains("发生在保存时的异常：", log);
            // The newline inside the message must reach the log unchanged.
            Assert.Contains("磁盘已满\n/tmp/a.qjs", log);
        }
    }
}
