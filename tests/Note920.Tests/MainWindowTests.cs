using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Notes;
using Notes.Object;
using Notes.ObjectClass;
using Xunit;

namespace Note920.Tests
{
    public class MainWindowTests : IClassFixture<MainWindow>
    {
        private readonly MainWindow w;

        public MainWindowTests(MainWindow w)
        {
            this.w = w;
        }

        private string NoteFile(string name, string title, string text, string password = "")
        {
            Note note = Factory.GetNewNote(Path.Combine(w.Dir, name), title);
            note.Text = text;
            note.RtfText = "{\\rtf1\\ansi " + text + "}";
            note.PassWrod = password;
            Factory.SaveNote(note, string.Empty);
            return note.Path;
        }

        private LDControl Open(string path)
        {
            w.Call("Create", FileType.OtherFiles, path);
            return Factory.EditIng;
        }

        /// <summary>A note to edit: new, and unlocked as a user does with 解锁.</summary>
        private WholeNote EditableNote(string text)
        {
            w.Click("tsmi_new_Click");
            w.Click("tsb_notepadDeblocking_Click");
            WholeNote wn = (WholeNote)Factory.EditIng;
            wn.myRtb.Text = text;
            return wn;
        }

        [Fact]
        public void TheWindowStartsAndOpensTheFileNamedOnTheCommandLine()
        {
            Assert.True(Directory.Exists(w.Start + "plugin"));
            Assert.True(Directory.Exists(w.Start + "Feedback"));
            Assert.EndsWith("SolvaNo_BackFiles", Factory.Con.BackPath);
            Assert.Contains(Factory.MyNotes.Values, d => d is WholeDoc && d.Path == w.Dir + "/start.txt");
            Assert.Contains(w.Dir + "/start.txt", Factory.Con.History);
        }

        [Fact]
        public void NewOpensANoteWithTheDefaultTitleInItsOwnTab()
        {
            LDControl note = w.Run(() => { w.Click("tsmi_new_Click"); return Factory.EditIng; });

            Assert.IsType<WholeNote>(note);
            Assert.Equal(Factory.Con.DefaultTitle, note.MyTab.Text);
            Assert.True(w.Run(() => w.Field<TabControl>("tabControl1").SelectedTab == note.MyTab && note.MyTab.Visible));
        }

        [Fact]
        public void OpenTakesANoteAPageAndATextFileOnce()
        {
            string note = NoteFile("open.qjs", "打开", "open me");
            string page = Path.Combine(w.Dir, "page.htm");
            string log = Path.Combine(w.Dir, "a.log");
            File.WriteAllText(page, "<html>page</html>");
            File.WriteAllText(log, "log text");

            w.Run(() =>
            {
                Assert.Equal("open me", ((WholeNote)Open(note)).myRtb.Text);
                Assert.IsType<WholeWeb>(Open(page));
                Assert.Equal("log text", ((WholeDoc)Open(log)).Text.Text);
                int count = Factory.MyNotes.Count;
                Assert.Equal(note, Open(note).Path);
                Assert.Equal(count, Factory.MyNotes.Count);
            });
        }

        [Fact]
        public void OpenReportsAMissingFileAFileThatIsNotANoteAndAWrongPassword()
        {
            string plain = Path.Combine(w.Dir, "plain.qjs");
            File.WriteAllText(plain, "not a note");
            string locked = NoteFile("locked.qjs", "加密", "secret", "pw");
            int count = Factory.MyNotes.Count;

            w.Run(() =>
            {
                Dialogs.Click(DialogResult.OK);
                Open(Path.Combine(w.Dir, "missing.qjs"));
                Dialogs.Click(DialogResult.OK);
                Open(plain);
                Assert.Contains("不支持的文件", LDScript.ExceptionList.Last().Message);
                Dialogs.Type("wrong");
                Dialogs.Click(DialogResult.OK);
                Open(locked);
                Assert.Contains("密码错误", LDScript.ExceptionList.Last().Message);
            });
            Assert.Equal(count, Factory.MyNotes.Count);
        }

        [Fact]
        public void SaveWritesNotesAndTextFilesAndANewNoteAsksForItsFile()
        {
            string file = NoteFile("save.qjs", "保存", "before");
            string newFile = Path.Combine(w.Dir, "新笔记.qjs");
            string text = Path.Combine(w.Dir, "save.txt");
            File.WriteAllText(text, "old");

            w.Run(() =>
            {
                WholeNote wn = (WholeNote)Open(file);
                w.Click("tsb_notepadDeblocking_Click");
                wn.myRtb.Text = "after";
                Assert.True(wn._isEdit);
                w.Click("tsmi_save_Click");
                Assert.False(wn._isEdit);

                WholeDoc wd = (WholeDoc)Open(text);
                w.Click("tsb_notepadDeblocking_Click");
                wd.Text.Text = "new";
                w.Click("tsmi_save_Click");

                EditableNote("brand new");
                Dialogs.ChooseFile(newFile);
                Dialogs.Click(DialogResult.Yes);
                w.Click("tsmi_save_Click");
                Assert.Equal("新笔记", Factory.EditIng.MyTab.Text);
            });

            Assert.Equal("after", Factory.OpenNote(file).Text);
            Assert.Equal("new", File.ReadAllText(text));
            Assert.Equal("新笔记", Factory.OpenNote(newFile).Title);
            Assert.Equal("brand new", Factory.OpenNote(newFile).Text);
        }

        [Fact]
        public void ClosingAChangedDocumentAsksAndCancelKeepsIt()
        {
            w.Run(() =>
            {
                WholeNote wn = EditableNote("changed");
                Dialogs.Click(DialogResult.Cancel);
                w.Click("tsmi_close_Click");
                Assert.True(Factory.MyNotes.ContainsValue(wn));
                Dialogs.Click(DialogResult.Cancel);
                Assert.False((bool)w.Call("CloseAll"));
                Dialogs.Click(DialogResult.No);
                w.Click("tsmi_close_Click");
                Assert.False(Factory.MyNotes.ContainsValue(wn));
                Assert.True(wn.MyTab.IsDisposed);
            });
        }

        [Fact]
        public void TheEditMenuCutsCopiesPastesDeletesAndSelectsAll()
        {
            string text = w.Run(() =>
            {
                WholeNote wn = EditableNote("abc def");
                w.Click("tsmi_selectAll_Click");
                Assert.Equal("abc def", wn.myRtb.SelectedText);
                w.Click("tsmi_copyText_Click");
                w.Click("tsmi_delText_Click");
                Assert.Equal(string.Empty, wn.myRtb.Text);
                w.Click("tsmi_pasteText_Click");
                w.Click("tsmi_pasteText_Click");
                wn.myRtb.Select(0, 4);
                w.Click("tsmi_shearText_Click");
                return wn.myRtb.Text;
            });
            Assert.Equal("defabc def", text.TrimEnd('\n')); //Mono 粘贴 RTF 时在末尾多一个换行
        }

        [Fact]
        public void TheNotepadMenuSetsTitleAndPasswordAndExports()
        {
            string dir = w.Dir + "/export/";
            Directory.CreateDirectory(dir);
            Directory.CreateDirectory(w.Start + "Propertie/ch");
            File.Copy("/usr/share/fonts/truetype/arphic-gkai00mp/gkai00mp.ttf", w.Start + "Propertie/ch/STKAITI.ttf", true);

            WholeNote note = w.Run(() =>
            {
                WholeNote wn = EditableNote("export me");
                Dialogs.Type("新的标题");
                w.Call("Edit_Note", 0, "");
                Dialogs.Type("pw");
                w.Call("Edit_Note", 1, "");
                foreach (string ext in new[] { "txt", "rtf", "doc", "pdf" })
                {
                    Dialogs.ChooseFile(dir + "e." + ext);
                    Dialogs.Click(DialogResult.OK);
                    w.Call("Edit_Note", new[] { "txt", "rtf", "doc", "pdf" }.ToList().IndexOf(ext) + 2, "");
                }
                return wn;
            });

            Assert.Equal("新的标题", note.MyTab.Text);
            Assert.Equal("pw", note.myNot.PassWrod);
            Assert.Equal("export me", File.ReadAllText(dir + "e.txt"));
            Assert.StartsWith("{\\rtf1", File.ReadAllText(dir + "e.doc"));
            Assert.StartsWith("%PDF", File.ReadAllText(dir + "e.pdf"));
        }

        [Fact]
        public void LockMakesTheDocumentReadOnlyAndUnlockEditable()
        {
            w.Run(() =>
            {
                WholeNote wn = EditableNote("lock");
                w.Click("tsb_notepadLock_Click");
                Assert.True(wn.myRtb.ReadOnly);
                w.Click("tsb_notepadDeblocking_Click");
                Assert.False(wn.myRtb.ReadOnly);
            });
        }

        [Fact]
        public void ZoomInAndOutScaleTheNote()
        {
            w.Run(() =>
            {
                WholeNote wn = EditableNote("zoom");
                w.Click("tsb_inZoom_Click");
                Assert.Equal(2f, wn.myRtb.ZoomFactor);
                w.Click("tsb_outZoom_Click");
                Assert.Equal(1f, wn.myRtb.ZoomFactor);
            });
        }

        [Fact]
        public void LabelsAreInsertedListedJumpedToAndDeleted()
        {
            w.Run(() =>
            {
                WholeNote wn = EditableNote("hello world");
                wn.myRtb.Select(5, 0);
                w.Click("tsb_AddLabel_Click");
                w.Call("UpdateNoteLabels", wn);
                TreeView labels = w.Field<TreeView>("tv_labels");
                Assert.Single(labels.Nodes.Cast<TreeNode>());
                Assert.Equal("1:hello", labels.Nodes[0].Text);
                labels.SelectedNode = labels.Nodes[0];
                wn.myRtb.Select(0, 0);
                w.Call("tv_labels_MouseDoubleClick", null, null);
                Assert.Equal(5, wn.myRtb.SelectionStart);
                w.Call("tv_labels_KeyUp", null, new KeyEventArgs(Keys.Delete));
                Assert.Empty(labels.Nodes.Cast<TreeNode>());
                Assert.Equal("hello world", wn.myRtb.Text);
            });
        }

        [Fact]
        public void AnExternalToolInPluginIsAMenuItemThatStartsIt()
        {
            ToolStripItem tool = w.Run(() => w.Field<ToolStripMenuItem>("tsmiForOtherMeun").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "tool"));
            w.Run(() => tool.PerformClick());
            for (int i = 0; i < 100 && !File.Exists(w.Dir + "/tool.ran"); i++)
                System.Threading.Thread.Sleep(50);
            Assert.True(File.Exists(w.Dir + "/tool.ran"));
        }

        [Fact]
        public void AnErrorIsShownAndLoggedToFeedback()
        {
            w.Run(() =>
            {
                Dialogs.Click(DialogResult.OK);
                w.Form.UpdateRunException("出错了", "/tmp/x.qjs", "发生在测试时的异常：");
            });
            Assert.Contains("出错了\n/tmp/x.qjs", File.ReadAllText(w.Start + "Feedback/Feedback.log"));
        }

        [Fact]
        public void ClosingTheWindowSavesItsSizeAndTheSettings()
        {
            System.Drawing.Size size = w.Run(() =>
            {
                w.Form.Size = new System.Drawing.Size(800, 500);
                Factory.Con.DefaultTitle = "关闭时保存";
                w.Call("frmMain_FormClosed", null, null);
                return w.Form.Size;
            });
            Config read = new ConfigClass().OpenConfig();
            Assert.Equal(size, read.FormSize);
            Assert.Equal("关闭时保存", read.DefaultTitle);
            Factory.Con.DefaultTitle = "新建笔记";
        }
    }
}
