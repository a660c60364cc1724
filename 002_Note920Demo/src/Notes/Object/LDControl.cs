/*
 * Abstract base for an open document: it holds an id, title, path, an edited flag and the TabPage
 * the document lives on, created with the title as its caption. Derived classes add their editor
 * control to MyTab and send key presses through DoWholeKeys. DoWholeKeys turns the configured save
 * and close shortcuts into Factory.OnEditWhole calls that carry the document's Id.
 */
using System.Windows.Forms;

namespace Notes.Object
{
    /// <summary>
    /// 打开的文档：笔记、文本文件、网页
    /// </summary>
    public abstract class LDControl
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public string Path { get; set; }

        /// <summary>
        /// 插入主窗口 tabControl1 的页
        /// </summary>
        public TabPage MyTab { get; set; }

        /// <summary>
        /// 打开或保存后内容是否已改变
        /// </summary>
        public bool _isEdit;

        /// <summary>
        /// Write-only: derived classes set the flag through this property, and readers use the
        /// public _isEdit field.
        /// </summary>
        public bool Edit
        {
            set { _isEdit = value; }
        }

        protected LDControl(string title, string path)
        {
            Title = title;
            Path = path;
            MyTab = new TabPage(title);
            MyTab.ParentChanged += MyTab_ParentChanged;
        }

        /// <summary>
        /// Mono 的 TabControl 在选中页的位置插入新页并选中它时，既不切换页面也不触发 SelectedIndexChanged：
        /// 插入后只显示新页，再选中它一次
        /// </summary>
        private void MyTab_ParentChanged(object sender, System.EventArgs e)
        {
            TabControl tc = MyTab.Parent as TabControl;
            // Skips the fix-up when the page has been removed (Parent is null) or the TabControl
            // has no handle yet, since BeginInvoke needs a handle.
            if (tc == null || !tc.IsHandleCreated)
                return;
            // Deferred so the check runs after the insertion and selection have finished.
            tc.BeginInvoke((MethodInvoker)delegate
            {
                if (tc.SelectedTab == MyTab && !MyTab.Visible)
                {
                    foreach (Control page in tc.TabPages)
                        page.Visible = page == MyTab;
                    // Resetting to -1 first makes the next assignment a real change of selection,
                    // so the control switches pages.
                    tc.SelectedIndex = -1;
                    tc.SelectedTab = MyTab;
                }
            });
        }

        /// <summary>
        /// 保存与关闭的快捷键，在任何文档中都有效
        /// </summary>
        protected bool DoWholeKeys(Keys key)
        {
            // Save is checked before close, so if both entries hold the same key, save wins; 1 and
            // 0 are the codes passed for save and close.
            if (key == Factory.Con.ShortcutKeys[8])
                Factory.OnEditWhole(1, Id);
            else if (key == Factory.Con.ShortcutKeys[9])
                Factory.OnEditWhole(0, Id);
            else
                return false;
            return true;
        }
    }
}
