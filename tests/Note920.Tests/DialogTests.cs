using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Notes;
using Notes.Object;
using Xunit;

namespace Note920.Tests
{
    [Collection("MainWindow")]
    public class DialogTests
    {
        private readonly MainWindow w;

        public DialogTests(MainWindow w)
        {
            this.w = w;
        }

        private static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        private static void Press(Form form, string button)
        {
            ((Button)Find(form, button)).PerformClick();
        }

        private static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        [Fact]
        public void TheSettingsDialogChangesTheWindowAndItsReferences()
        {
            Config saved = Factory.Con;
            string root = w.Dir + "/conf";
            Directory.CreateDirectory(root);
            w.Run(() =>
            {
                Factory.Con = new Config();
                Factory.Con.Paths.Add(root);
                WholeNote wn = MainWindowTests.EditableNote(w, "wrap");
                Dialogs.Answer(form =>
                {
                    Factory.Con.LdColor = Color.Red;
                    Factory.Con.StatusText = false;
                    Factory.Con.isOneLine = false;
                    Factory.Con.BackMillisecond = 0;
                    Factory.Con.ShowAskTime = 5;
                    Find(form, "txtInspirational").Text = "一\r\n\r\n二";
                    Press(form, "btn_QuoteManager");
                    Press(form, "btn_OK");
                });
                Dialogs.Answer(form => form.Close());
                w.Click("tsmi_Config_Click");

                Assert.Equal(Color.Red, w.Field<Splitter>("splitter1").BackColor);
                Assert.False(w.Field<Panel>("pan_Rigth_bom").Visible);
                Assert.False(wn.myRtb.WordWrap);
                Assert.False(w.Field<Timer>("timer1").Enabled);
                Assert.Equal(5000, w.Field<Timer>("timer2").Interval);
                Assert.Equal(new[] { "一", "二" }, Factory.Con.Inspirational);
                Assert.Equal("conf", w.Field<TreeView>("tv_FilesList").Nodes[0].Text);
            });
            Factory.Con = saved;
        }

        [Fact]
        public void TheReferenceManagerMovesAndRemovesFolders()
        {
            w.Run(() =>
            {
                Factory.Con.Paths.Clear();
                Factory.Con.Paths.AddRange(new[] { "/a", "/b", "/c" });
                w.Call("UpdatePathList");
                Dialogs.Answer(form =>
                {
                    ListBox paths = (ListBox)Find(form, "lb_Paths");
                    paths.SelectedIndex = 2;
                    Press(form, "btn_Up");
                    paths.SelectedIndex = 0;
                    Press(form, "btn_Remove");
                    form.Close();
                });
                w.Click("tsmi_QuoteManager_Click");

                Assert.Equal(new[] { "/c", "/b" }, Factory.Con.Paths);
                Assert.Equal(new[] { "c", "b" }, w.Field<TreeView>("tv_FilesList").Nodes.Cast<TreeNode>().Select(n => n.Text));
                Factory.Con.Paths.Clear();
            });
        }

        [Fact]
        public void StylesFillTheFontMenuApplyToTheSelectionAndAreManaged()
        {
            w.Run(() =>
            {
                WholeNote wn = MainWindowTests.EditableNote(w, "styled text");
                wn.myRtb.Select(0, 6);
                ToolStripSplitButton menu = w.Field<ToolStripSplitButton>("tsmi_font");
                w.Call("tsmi_font_DropDownOpening", null, null);
                Assert.Equal(Factory.Con.Fonts.Count + 2, menu.DropDownItems.Count);
                Assert.Equal("样式 2", menu.DropDownItems[1].Text);
                menu.DropDownItems[1].PerformClick();
                Assert.True(wn.myRtb.SelectionFont.Bold);
                Assert.Equal(Factory.Con.Fonts[1].Color, wn.myRtb.SelectionColor);

                NoteFont first = Factory.Con.Fonts[0];
                Dialogs.Answer(form =>
                {
                    ((ListView)Find(form, "lv_Fonts")).Items[0].Selected = true;
                    Press(form, "btn_Delete");
                    form.Close();
                });
                w.Click("tsmi_fontManager_Click");
                Assert.DoesNotContain(first, Factory.Con.Fonts);
                Factory.Con.Fonts.Insert(0, first);
            });
        }

        [Fact]
        public void AKeySetInTheKeysDialogActsInANoteAndSaveAndCloseKeysWork()
        {
            string file = MainWindowTests.NoteFile(w, "keys.qjs", "快捷键", "keys");
            w.Run(() =>
            {
                w.Click("tsmi_setKeys_Click");
                frmKeys keys = Application.OpenForms.OfType<frmKeys>().Single();
                ((ListView)Find(keys, "lv_Keys")).Items[6].Selected = true;
                Call(keys, "txtKey_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.U));
                Press(keys, "btn_Set");
                keys.Close();
                Assert.Equal(Keys.Control | Keys.U, Factory.Con.ShortcutKeys[6]);

                w.Call("Create", FileType.OtherFiles, file);
                w.Click("tsb_notepadDeblocking_Click");
                WholeNote wn = (WholeNote)Factory.EditIng;
                wn.myRtb.Text = "changed by keys";
                KeyEventArgs press = new KeyEventArgs(Keys.Control | Keys.U);
                Call(wn, "myRtb_KeyDown", null, press);
                Assert.True(press.Handled);
                Assert.Equal("changed by keys", wn.myRtb.SelectedText);
                Call(wn, "myRtb_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.S));
                Assert.False(wn._isEdit);
                Call(wn, "myRtb_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.W));
                Assert.False(Factory.MyNotes.ContainsValue(wn));
                Factory.Con.ShortcutKeys[6] = Keys.Control | Keys.A;
            });
            Assert.Equal("changed by keys", Factory.OpenNote(file).Text);
        }

        [Fact]
        public void FindAndReplaceWorkOnTheCurrentNote()
        {
            string text = w.Run(() =>
            {
                WholeNote wn = MainWindowTests.EditableNote(w, "a b a");
                wn.myRtb.Select(0, 0);
                w.Click("tsmi_find_Click");
                Form find = Application.OpenForms.OfType<Notes.frmFind>().Single();
                Find(find, "txtFind").Text = "a";
                Find(find, "txtReplace").Text = "x";
                Press(find, "btnFind");
                Assert.Equal(0, wn.myRtb.SelectionStart);
                Assert.Equal(1, wn.myRtb.SelectionLength);
                Dialogs.Click(DialogResult.OK);
                Press(find, "btnReplaceAll");
                Find(find, "txtFind").Text = "zzz";
                Dialogs.Click(DialogResult.OK);
                Press(find, "btnFind");
                find.Close();
                return wn.myRtb.Text;
            });
            Assert.Equal("x b x", text);
        }

        [Fact]
        public void BackupsAreWrittenListedAndRestoredAndAFailedOneIsReported()
        {
            string back = w.Dir + "/back";
            Directory.CreateDirectory(back);
            string file = MainWindowTests.NoteFile(w, "backed.qjs", "备份", "backed up");
            string restored = w.Dir + "/restored.qjs";
            string saved = Factory.Con.BackPath;
            w.Run(() =>
            {
                Factory.Con.BackPath = back;
                w.Call("Create", FileType.OtherFiles, file);
                WholeNote wn = (WholeNote)Factory.EditIng;
                w.Call("timer1_Tick", null, null);
                Assert.Single(wn.myNot.BackPaths);
                Assert.True(File.Exists(wn.myNot.BackPaths[0]));

                Dialogs.Answer(form =>
                {
                    ListView list = (ListView)Find(form, "lv_Backs");
                    Assert.Equal(wn.myNot.BackPaths[0], list.Items[0].ToolTipText);
                    list.Items[0].Selected = true;
                    Press(form, "btn_Recover");
                    form.Close();
                });
                Dialogs.ChooseFile(restored);
                Dialogs.Click(DialogResult.OK);
                w.Click("tsmi_recoverForBack_Click");

                Factory.Con.BackPath = w.Dir + "/no/such/folder";
                Dialogs.Click(DialogResult.OK);
                w.Call("timer1_Tick", null, null);
                Assert.Contains("备份", LDScript.ExceptionList.Last().Title);
            });
            Factory.Con.BackPath = saved;
            Assert.Equal("backed up", Factory.OpenNote(restored).Text);
        }

        [Fact]
        public void AboutShowsTheVersionAndHelpOpens()
        {
            string about = null;
            w.Run(() =>
            {
                Dialogs.Answer(form => { about = string.Join(" ", Dialogs.All(form).Select(c => c.Text)); form.Close(); });
                w.Click("tsmi_AboutApp_Click");
                Dialogs.Answer(form => form.Close());
                w.Click("tsmi_help_Click");
            });
            Assert.Contains("Note920", about);
            Assert.Contains("2012正式版 SP2", about);
        }

        [Fact]
        public void InspirationalLinesCycleInTheStatusBar()
        {
            w.Run(() =>
            {
                ToolStripStatusLabel status = w.Field<ToolStripStatusLabel>("tsmi_inspirational");
                w.Call("timer2_Tick", null, null);
                string first = status.Text;
                w.Call("timer2_Tick", null, null);
                Assert.Contains(first, Factory.Con.Inspirational);
                Assert.Contains(status.Text, Factory.Con.Inspirational);
                Assert.NotEqual(first, status.Text);
            });
        }
    }
}
