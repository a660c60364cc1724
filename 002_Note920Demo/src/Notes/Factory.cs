/*
 * Holds the shared editor state (the active document, configuration, file helper and the id-keyed
 * table of open documents) and creates, loads, saves, backs up and closes documents. Notes are
 * written with BinaryFormatter and read back through a NoteBinder built with the Note and
 * List<string> types. Closing a document removes it from MyNotes, takes its tab out of the
 * TabControl, selects a neighbouring tab and clears EditIng if that document was active. Con and
 * FileDispose must be assigned before the methods that use them are called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Notes.Object;

namespace Notes
{
    /// <summary>
    /// 文档的创建、保存、关闭与全局状态
    /// </summary>
    public static class Factory
    {
        /// <summary>
        /// 当前编辑的文档
        /// </summary>
        public static LDControl EditIng;

        /// <summary>
        /// Read by CreateWholeNote for a new note's title and by BackNote for the backup folder.
        /// </summary>
        public static Config Con;

        public static ClassLibrary3.FileDispose FileDispose;

        /// <summary>
        /// Open documents keyed by id; Drop indexes this table directly, so closing an unknown id
        /// throws KeyNotFoundException before anything changes.
        /// </summary>
        public static Dictionary<int, LDControl> MyNotes = new Dictionary<int, LDControl>();

        /// <summary>
        /// 笔记的编辑快捷键（0 撤销～7 查找）
        /// </summary>
        public static event Action<int> EditNode;

        /// <summary>
        /// 文档的快捷键：type 0 关闭，1 保存；id 文档
        /// </summary>
        public static event Action<int, int> EditWhole;

        /// <summary>
        /// 后台发生的异常：错误，内容，标题
        /// </summary>
        public static event Action<string, string, string> UpdateExce;

        /// <summary>
        /// With no handler attached, raising the event does nothing.
        /// </summary>
        internal static void OnEditNode(int type)
        {
            if (EditNode != null) EditNode(type);
        }

        internal static void OnEditWhole(int type, int id)
        {
            if (EditWhole != null) EditWhole(type, id);
        }

        /// <summary>
        /// 新建（path 为空）或打开笔记
        /// </summary>
        public static WholeNote CreateWholeNote(ContextMenuStrip cms, string path)
        {
            Note note;
            // An empty path means a new note; a null path throws here.
            if (path.Length == 0)
                note = GetNewNote(string.Empty, Con.DefaultTitle);
            else
            {
                note = OpenNote(path);
                // Stored after loading so that SaveNote with an empty file name writes back to
                // this file.
                note.Path = path;
                if (note.HasPassWrod)
                {
                    string text = null;
                    // A cancelled prompt and a wrong password both throw PassWordNot, so no
                    // WholeNote is built for a locked note.
                    if (CLiInput.Input.Show(ref text, "请输入密码：", note.Title + " 已加密，请输入密码。", string.Empty, 15) != DialogResult.OK || !note.CheckPassWrod(text))
                        throw new PassWordNot("密码错误，无法打开 " + note.Title + "。");
                }
            }
            return new WholeNote(note, cms);
        }

        public static WholeDoc CreateWholeDoc(string path)
        {
            return new WholeDoc(FileDispose.GetFileName(path), path);
        }

        public static WholeWeb CreateWholeWeb(string path)
        {
            return new WholeWeb(FileDispose.GetFileMainName(path), path);
        }

        public static Note GetNewNote(string file, string title)
        {
            Note note = new Note(file);
            note.Title = title;
            return note;
        }

        /// <summary>
        /// 读取笔记文件，不是笔记时抛出 SerializationException
        /// </summary>
        public static Note OpenNote(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new NoteBinder(typeof(Note), typeof(List<string>));
                // Any other object type becomes null from the cast and is reported as a
                // SerializationException carrying the path.
                Note note = bf.Deserialize(fs) as Note;
                if (note == null)
                    throw new SerializationException(path);
                return note;
            }
        }

        /// <summary>
        /// 保存笔记：file 为空时保存到笔记自己的路径
        /// </summary>
        public static void SaveNote(WholeNote wn, string file)
        {
            // TakeNote runs before the timestamp is set and the note is written.
            wn.TakeNote();
            wn.myNot.EditTimes = DateTime.Now;
            SaveNote(wn.myNot, file);
            // Only a save to the note's own path clears Edit; saving a copy elsewhere leaves the
            // document marked as changed.
            if (file.Length == 0)
                wn.Edit = false;
        }

        public static void SaveNote(Note note, string file)
        {
            // FileMode.Create overwrites an existing file.
            using (FileStream fs = new FileStream(file.Length == 0 ? note.Path : file, FileMode.Create))
                new BinaryFormatter().Serialize(fs, note);
        }

        /// <summary>
        /// All three close methods share Drop; the document type makes no difference.
        /// </summary>
        public static void DropWholeNote(int id)
        {
            Drop(id);
        }

        public static void DropWholeDoc(int id)
        {
            Drop(id);
        }

        public static void DropWholeWeb(int id)
        {
            Drop(id);
        }

        private static void Drop(int id)
        {
            LDControl whole = MyNotes[id];
            MyNotes.Remove(id);
            TabControl tc = whole.MyTab.Parent as TabControl;
            if (tc != null)
            {
                int index = tc.TabPages.IndexOf(whole.MyTab);
                //关闭的是唯一的页时没有下一页
                TabPage next = tc.SelectedTab != whole.MyTab ? tc.SelectedTab : index + 1 < tc.TabCount ? tc.TabPages[index + 1] : index > 0 ? tc.TabPages[index - 1] : null;
                // Removed only after next is chosen, because removal shifts the indices.
                tc.TabPages.Remove(whole.MyTab);
                //Mono 删除选中的页后不一定选中、显示下一页，也不一定触发 SelectedIndexChanged（它会换掉 EditIng）
                if (EditIng == whole || tc.SelectedTab != next || next != null && !next.Visible)
                {
                    // Clearing the index first makes the assignment of next a real change, even
                    // when next is already selected.
                    tc.SelectedIndex = -1;
                    tc.SelectedTab = next;
                }
            }
            whole.MyTab.Dispose();
            // Cleared only when the selection change has not already replaced EditIng.
            if (EditIng == whole)
                EditIng = null;
        }

        /// <summary>
        /// 记录异常，并写入 Feedback 目录的日志
        /// </summary>
        public static void SaveException(MyException me)
        {
            LDScript.ExceptionList.Add(me);
            // FeedbackPath is joined directly to the file name, so it must end with a separator.
            // Each entry is the date, a tab and the title, then the message and a blank line.
            File.AppendAllText(LDScript.FeedbackPath + "Feedback.log", me.Date + "\t" + me.Title + "\r\n" + me.Message + "\r\n\r\n");
        }

        /// <summary>
        /// 把编辑器中的笔记备份到 Con.BackPath
        /// </summary>
        public static void BackNote(WholeNote wn)
        {
            // The name is the title plus a yyyyMMddHHmmss stamp, so two backups of one title in
            // the same second share a name.
            string file = Con.BackPath + "\\" + wn.Title + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".qjs";
            try
            {
                wn.TakeNote();
                // The path is added before the write, so it is serialized into the backup itself.
                wn.myNot.BackPaths.Add(file);
                SaveNote(wn.myNot, file);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                // On an IO or access error the entry is removed and the error is passed to
                // UpdateExce; other exceptions propagate and keep the entry.
                wn.myNot.BackPaths.Remove(file);
                if (UpdateExce != null) UpdateExce(e.Message, file, "发生在备份笔记时的异常：");
            }
        }

        /// <summary>
        /// 查找和替换
        /// </summary>
        public static void AddFind()
        {
            // Find works only on notes; with another document type or no document, nothing opens.
            WholeNote wn = EditIng as WholeNote;
            if (wn != null)
                new frmFind(wn).Show();
        }

        /// <summary>
        /// 样式菜单项的点击：把它的字体与颜色用于选中的文字
        /// </summary>
        public static void EditFontType(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            WholeNote wn = EditIng as WholeNote;
            // Ignored when the sender is not a menu item or no note is active.
            if (item == null || wn == null)
                return;
            wn.myRtb.SelectionFont = item.Font;
            wn.myRtb.SelectionColor = item.ForeColor;
            // The new formatting is taken into the note, and the note is marked unsaved.
            wn.TakeNote();
            wn.Edit = true;
        }
    }
}
