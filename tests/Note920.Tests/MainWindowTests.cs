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
    /// <summary>
    /// One main window is shared by every test in the collection. Notes, settings and tabs carry
    /// over from test to test.
    /// </summary>
    [CollectionDefinition("MainWindow")]
    public class MainWindowCollection : ICollectionFixture<MainWindow>
    {
    }

    [Collection("MainWindow")]
    public class MainWindowTests
    {
        private readonly MainWindow w;

        public MainWindowTests(MainWindow w)
        {
            this.w = w;
        }

        internal static string NoteFile(MainWindow w, string name, string title, string text, string password = "")
        {
            Note note = Factory.GetNewNote(Path.Combine(w.Dir, name), title);
            note.Text = text;
            note.RtfText = "{\\rtf1\\ansi " + text + "}";
            note.PassWrod = password;
            Factory.SaveNote(note, string.Empty);
            return note.Path;
        }

        /// <summary>A note to edit: new, shown, and unlocked as a user does with 解锁 when it is not.</summary>
        internal static WholeNote EditableNote(MainWindow w, string text)
        {
            w.Click("tsmi_new_Click");
            // Lets pending window messages run before the new note is unlocked.
            Application.DoEvents();
            w.Click("tsb_notepadDeblocking_Click");
            WholeNote wn = (WholeNote)Factory.EditIng;
            wn.myRtb.Text = text;
            return wn;
        }

        /// <summary>What the file-manager stand-in was asked to show (it runs as a process of its own).</summary>
        private string ExplorerLog(string expected)
        {
            string log = string.Empty;
            // The stub writes from a process of its own, so this polls up to 100 × 50 ms = 5 s. If
            // the text never shows, it returns the last read, or empty, for the assertion to
            // report.
            for (int i = 0; i < 100 && !log.Contains(expected); i++, System.Threading.Thread.Sleep(50))
                log = File.Exists(w.Dir + "/explorer.log") ? File.ReadAllText(w.Dir + "/explorer.log") : string.Empty;
            return log;
        }

        private LDControl Open(string path)
        {
            w.Call("Create", FileType.OtherFiles, path);
            // After Create, EditIng is the document just opened.
            return Factory.EditIng;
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
            TabControl tabs = w.Field<TabControl>("tabControl1");
            LDControl first = w.Run(() => { w.Click("tsmi_new_Click"); return Factory.EditIng; });
            LDControl note = w.Run(() => { w.Click("tsmi_new_Click"); return Factory.EditIng; });

            Assert.IsType<WholeNote>(note);
            Assert.Equal(Factory.Con.DefaultTitle, note.MyTab.Text);
            // Only the selected tab's page is visible.
            Assert.Equal(new[] { note.MyTab }, w.Run(() => tabs.TabPages.Cast<TabPage>().Where(p => p.Visible).ToArray()));
            Assert.Same(note, Factory.EditIng);
            Assert.False(((WholeNote)note).myRtb.ReadOnly);
            w.Run(() => tabs.SelectedTab = first.MyTab);
            Assert.Equal(new[] { first.MyTab }, w.Run(() => tabs.TabPages.Cast<TabPage>().Where(p => p.Visible).ToArray()));
        }

        [Fact]
        public void OpenTakesANoteAPageAndATextFileOnce()
        {
            string note = NoteFile(w, "open.qjs", "打开", "open me");
            string page = Path.Combine(w.Dir, "page.htm");
            string log = Path.Combine(w.Dir, "a.log");
            File.WriteAllText(page, "<html>page</html>");
            File.WriteAllText(log, "log text");

            w.Run(() =>
            {
                Assert.Equal("open me", ((WholeNote)Open(note)).myRtb.Text);
                Assert.IsType<WholeWeb>(Open(page));
                Assert.Equal("log text", ((WholeDoc)Open(log)).Text.Text);
                // Opening the same path again must not add a document.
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
            string locked = NoteFile(w, "locked.qjs", "加密", "secret", "pw");
            int count = Factory.MyNotes.Count;

            w.Run(() =>
            {
                // Each answer is queued before the call that shows its window, and they are used
                // in order.
                Dialogs.Click(DialogResult.OK);
                Open(Path.Combine(w.Dir, "missing.qjs"));
                Dialogs.Click(DialogResult.OK);
                Open(plain);
                Assert.Contains("不支持的文件", LDScript.ExceptionList.Last().Message);
                // The password box comes first, then the error box.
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
            string file = NoteFile(w, "save.qjs", "保存", "before");
            string newFile = Path.Combine(w.Dir, "新笔记.qjs");
            string copy = Path.Combine(w.Dir, "另存.qjs");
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

                EditableNote(w, "brand new");
                // For a new note, the save dialog comes up first, then a Yes box.
                Dialogs.ChooseFile(newFile);
                Dialogs.Click(DialogResult.Yes);
                w.Click("tsmi_save_Click");
                Assert.Equal("新笔记", Factory.EditIng.MyTab.Text);
                Dialogs.ChooseFile(copy);
                w.Click("tsmi_atSave_Click");
            });

            Assert.Equal("after", Factory.OpenNote(file).Text);
            Assert.Equal("new", File.ReadAllText(text));
            Assert.Equal("新笔记", Factory.OpenNote(newFile).Title);
            Assert.Equal("brand new", Factory.OpenNote(newFile).Text);
            Assert.Equal(copy, Factory.OpenNote(copy).Path);
        }

        [Fact]
        public void ClosingAChangedDocumentAsksAndCancelKeepsIt()
        {
            w.Run(() =>
            {
                WholeNote wn = EditableNote(w, "changed");
                Dialogs.Click(DialogResult.Cancel);
                w.Click("tsmi_close_Click");
                Assert.True(Factory.MyNotes.ContainsValue(wn));
                Dialogs.Click(DialogResult.Cancel);
                // CloseAll returns false when a save question is cancelled.
                Assert.False((bool)w.Call("CloseAll"));
                //Yes, then cancelling the save dialog, keeps it too
                Dialogs.Click(DialogResult.Yes);
                Dialogs.Answer(form => Dialogs.All(form).OfType<Button>().First(b => b.Text == "Cancel").PerformClick());
                w.Click("tsmi_close_Click");
                Assert.True(Factory.MyNotes.ContainsValue(wn));
                Dialogs.Click(DialogResult.No);
                w.Click("tsmi_close_Click");
                Assert.False(Factory.MyNotes.ContainsValue(wn));
                Assert.True(wn.MyTab.IsDisposed);
                TabPage shown = w.Field<TabControl>("tabControl1").SelectedTab;
                Assert.True(shown.Visible);
                // The selected tab's Tag holds the key of its document in MyNotes, or null when
                // the tab has none.
                Assert.Same(shown.Tag == null ? null : Factory.MyNotes[(int)shown.Tag], Factory.EditIng);
            });
        }

        [Fact]
        public void TheEditMenuCutsCopiesPastesDeletesAndSelectsAll()
        {
            string text = w.Run(() =>
            {
                WholeNote wn = EditableNote(w, "abc def");
                w.Click("tsmi_selectAll_Click");
                Assert.Equal("abc def", wn.myRtb.SelectedText);
                w.Click("tsmi_copyText_Click");
                w.Click("tsmi_delText_Click");
                Assert.Equal(string.Empty, wn.myRtb.Text);
                w.Click("tsmi_pasteText_Click");
                // Pasted twice: "abc defabc def". Cutting the first 4 characters, "abc ", leaves
                // "defabc def".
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

            var proposed = new List<string>();
            WholeNote note = w.Run(() =>
            {
                WholeNote wn = EditableNote(w, "export me");
                Dialogs.Type("新的标题");
                // Edit_Note's first argument picks the action: 0 sets the title, 1 the password,
                // and 2 to 5 export txt, rtf, doc and pdf, in the order of the array below.
                w.Call("Edit_Note", 0, "");
                Dialogs.Type("pw");
                w.Call("Edit_Note", 1, "");
                foreach (string ext in new[] { "txt", "rtf", "doc", "pdf" })
                {
                    Dialogs.ChooseFile(dir + "e." + ext, proposed.Add);
                    Dialogs.Click(DialogResult.OK);
                    w.Call("Edit_Note", new[] { "txt", "rtf", "doc", "pdf" }.ToList().IndexOf(ext) + 2, "");
                }
                return wn;
            });

            Assert.Equal("新的标题", note.MyTab.Text);
            Assert.Equal("pw", note.myNot.PassWrod);
            //every export proposes the note's title as the file name
            Assert.Equal(new[] { "新的标题", "新的标题", "新的标题", "新的标题" }, proposed);
            Assert.Equal("export me", File.ReadAllText(dir + "e.txt"));
            Assert.StartsWith("{\\rtf1", File.ReadAllText(dir + "e.doc"));
            Assert.StartsWith("%PDF", File.ReadAllText(dir + "e.pdf"));
        }

        [Fact]
        public void LockMakesTheDocumentReadOnlyAndUnlockEditable()
        {
            w.Run(() =>
            {
                WholeNote wn = EditableNote(w, "lock");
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
                WholeNote wn = EditableNote(w, "zoom");
                w.Click("tsb_inZoom_Click");
                // Zooming in doubles the zoom factor to 2, and zooming out brings it back to 1.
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
                WholeNote wn = EditableNote(w, "hello world");
                // Position 5 is just after "hello", the text the label lists.
                wn.myRtb.Select(5, 0);
                w.Click("tsb_AddLabel_Click");
                w.Call("UpdateNoteLabels", wn);
                TreeView labels = w.Field<TreeView>("tv_labels");
                Assert.Single(labels.Nodes.Cast<TreeNode>());
                Assert.Equal("1:hello", labels.Nodes[0].Text);
                labels.SelectedNode = labels.Nodes[0];
                wn.myRtb.Select(0, 0);
                w.Call("tv_labels_MouseDoubleClick", null, null);
                // Double-clicking the label moves the caret back to position 5.
                Assert.Equal(5, wn.myRtb.SelectionStart);
                w.Call("tv_labels_KeyUp", null, new KeyEventArgs(Keys.Delete));
                Assert.Empty(labels.Nodes.Cast<TreeNode>());
                Assert.Equal("hello world", wn.myRtb.Text);
            });
        }

        [Fact]
        public void LabelsInMidTextAreListedWhenTheNoteIsOpenedAgain()
        {
            string file = Path.Combine(w.Dir, "lab.qjs");
            w.Run(() =>
            {
                WholeNote wn = EditableNote(w, "alpha line\nbeta line");
                // "alpha line\n" is 11 characters long, so position 11 is the start of "beta
                // line".
                wn.myRtb.Select(11, 0);
                w.Click("tsb_AddLabel_Click");
                // The second label goes at the very end, position 20.
                wn.myRtb.Select(wn.myRtb.TextLength, 0);
                w.Click("tsb_AddLabel_Click");
                Factory.SaveNote(wn, file);
                // Answered OK here: the error box, should the note fail to open.
                Dialogs.Click(DialogResult.OK);//the error box, should the note fail to open
                LDControl opened = Open(file);
                // One answer still pending means the error box never came up. It is cleared so
                // that Run does not throw.
                Assert.Equal(1, Dialogs.Pending);
                Dialogs.Clear();
                w.Call("UpdateNoteLabels", (WholeNote)opened);
                TreeView labels = w.Field<TreeView>("tv_labels");
                Assert.Equal(new[] { "1:alpha line\n", "2:alpha line\n§beta line" }, labels.Nodes.Cast<TreeNode>().Select(n => n.Text));
            });
        }

        [Fact]
        public void FavouritesAndHistoryOpenCopyShowDeleteAndCollapse()
        {
            string file = NoteFile(w, "fav.qjs", "收藏", "fav");
            w.Run(() =>
            {
                Open(file);
                w.Click("tsb_ShouCang_Click");
                Assert.Equal(file, Factory.Con.Collect[0]);
                // The last tab holds the favourites and history lists.
                w.Field<TabControl>("tabControl1").SelectedIndex = w.Field<TabControl>("tabControl1").TabCount - 1;
                ListView collect = w.Field<ListView>("lv_CollectList");
                Assert.Equal(file, collect.Items[0].ToolTipText);
                Assert.Contains(w.Field<ListView>("lv_HistoryList").Items.Cast<ListViewItem>(), i => i.ToolTipText == file);
                typeof(frmMain).GetField("isCollect", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(w.Form, true);
                collect.Items[0].Selected = true;
                w.Click("tsmi_IpOpen_Click");
                Assert.Equal(file, Factory.EditIng.Path);
                w.Click("tsmi_IpCopyPath_Click");
                Assert.Equal(file, Clipboard.GetText());
                w.Click("tsmi_IpOpenForWin_Click");
                w.Click("tsmi_IpDel_Click");
                Assert.DoesNotContain(file, Factory.Con.Collect);
                SplitContainer panes = w.Field<SplitContainer>("splitContainer1");
                w.Click("sbtn_Collect_Click");
                Assert.True(panes.Panel2Collapsed);
                Assert.False(Factory.Con.IsStartHistory);
                w.Click("sbtn_Collect_Click");
                Assert.False(panes.Panel1Collapsed || panes.Panel2Collapsed);
            });
            // The stub logs the "/select," argument with the file path.
            Assert.Contains("/select," + file, ExplorerLog("/select," + file));
        }

        [Fact]
        public void TheReferenceTreeAddsFoldersNotesAndFilesAndRemovesThem()
        {
            string root = Path.Combine(w.Dir, "ref");
            Directory.CreateDirectory(root + "/old");
            File.WriteAllText(root + "/a.txt", "a");
            TreeView tree = w.Field<TreeView>("tv_FilesList");
            w.Run(() =>
            {
                // Con is shared across tests, so its Paths are set here and cleared again at the
                // end.
                Factory.Con.Paths.Clear();
                Factory.Con.Paths.Add(root);
                w.Call("UpdatePathList");
                TreeNode node = tree.Nodes[0];
                Assert.Equal("ref", node.Text);
                node.Expand();
                // Folders are listed before files, and file names without their extension.
                Assert.Equal(new[] { "old", "a" }, node.Nodes.Cast<TreeNode>().Select(n => n.Text));
                tree.SelectedNode = node;
                Dialogs.Type("笔记一");
                w.Click("tsmi_add_NewNote_Click");
                Assert.Equal("笔记一", Factory.OpenNote(root + "/笔记一.qjs").Title);
                tree.SelectedNode = node;
                Dialogs.Type("子目录");
                w.Click("tsmi_add_newDir_Click");
                Assert.True(Directory.Exists(root + "/子目录"));
                tree.SelectedNode = node;
                w.Click("tsmi_CopyPath_Click");
                Assert.Equal(root, Clipboard.GetText());
                w.Click("tsmi_openFilePath_Click");
                Dialogs.Click(DialogResult.OK);
                w.Click("属性RToolStripMenuItem_Click");

                tree.SelectedNode = node.Nodes.Cast<TreeNode>().Single(n => n.Text == "old");
                Dialogs.Click(DialogResult.Yes);
                w.Click("tsmi_delDir_Click");
                Assert.False(Directory.Exists(root + "/old"));
                tree.SelectedNode = node.Nodes.Cast<TreeNode>().Single(n => n.Text == "a");
                w.Call("tv_FilesList_NodeMouseDoubleClick", null, null);
                Assert.Equal("a", ((WholeDoc)Factory.EditIng).Text.Text);
                Dialogs.Click(DialogResult.OK);
                w.Click("tsmi_delFileForDisk_Click");
                Assert.True(File.Exists(root + "/a.txt"));
                w.Click("tsmi_close_Click");
                tree.SelectedNode = node.Nodes.Cast<TreeNode>().Single(n => n.Text == "a");
                Dialogs.Click(DialogResult.Yes);
                w.Click("tsmi_delFileForDisk_Click");
                Assert.False(File.Exists(root + "/a.txt"));

                tree.SelectedNode = node;
                w.Click("tsmi_RemoveQuote_Click");
                Assert.Empty(Factory.Con.Paths);
                Assert.Empty(tree.Nodes.Cast<TreeNode>());

                //refreshing a reference whose folder is gone refreshes the list, which marks it missing
                Factory.Con.Paths.Add(root + "/子目录");
                w.Call("UpdatePathList");
                Directory.Delete(root + "/子目录");
                tree.SelectedNode = tree.Nodes[0];
                Dialogs.Click(DialogResult.OK);
                w.Click("tsmi_result_Click");
                // Image index 1 marks a reference whose folder is missing.
                Assert.Equal(1, tree.Nodes[0].ImageIndex);
                Factory.Con.Paths.Clear();
            });
            Assert.Contains(root, ExplorerLog(root));
        }

        [Fact]
        public void FindFilesSearchesTheReferencedFoldersWithOrWithoutCase()
        {
            string root = Path.Combine(w.Dir, "find");
            Directory.CreateDirectory(root + "/sub");
            File.WriteAllText(root + "/Plan.txt", "");
            File.WriteAllText(root + "/sub/plan-b.txt", "");
            File.WriteAllText(root + "/sub/PLAN-C.txt", "");
            File.WriteAllText(root + "/other.txt", "");
            w.Run(() =>
            {
                Factory.Con.Paths.Clear();
                Factory.Con.Paths.Add(root);
                TreeView found = w.Field<TreeView>("tv_FileFound");
                w.Field<TextBox>("txtFindFile").Text = "plan";
                Factory.Con.FindFileDx = true;
                w.Call("Set_Found_Control", true);
                // Sorted so the check does not depend on listing order. All three match when case
                // is ignored.
                Assert.Equal(new[] { "Plan", "plan-b", "PLAN-C" }, found.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t.ToLower()));
                Factory.Con.FindFileDx = false;
                w.Call("Set_Found_Control", true);
                // With case respected, only "plan-b" contains "plan" as written.
                Assert.Equal(new[] { "plan-b" }, found.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Factory.Con.Paths.Clear();
            });
        }

        [Fact]
        public void AnExternalToolInPluginIsAMenuItemThatStartsIt()
        {
            ToolStripItem tool = w.Run(() => w.Field<ToolStripMenuItem>("tsmiForOtherMeun").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "tool"));
            w.Run(() => tool.PerformClick());
            // The script runs as a process of its own, so this polls up to 100 × 50 ms = 5 s for
            // its file.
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
            // The log holds the message, a newline, then the path.
            Assert.Contains("出错了\n/tmp/x.qjs", File.ReadAllText(w.Start + "Feedback/Feedback.log"));
        }

        [Fact]
        public void ClosingTheWindowSavesItsSizeAndTheSettings()
        {
            System.Drawing.Size size = w.Run(() =>
            {
                w.Form.Size = new System.Drawing.Size(800, 500);
                Factory.Con.DefaultTitle = "关闭时保存";
                // The closed handler is called directly, so settings are written while the shared
                // window stays open.
                w.Call("frmMain_FormClosed", null, null);
                // The size is read back, not assumed, because the window may not take 800 × 500
                // exactly.
                return w.Form.Size;
            });
            Config read = new ConfigClass().OpenConfig();
            Assert.Equal(size, read.FormSize);
            Assert.Equal("关闭时保存", read.DefaultTitle);
            // Restored because the other tests share the same settings.
            Factory.Con.DefaultTitle = "新建笔记";
        }
    }
}
