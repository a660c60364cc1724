/*
 * Plain-text document: a multi-line, scrolling TextBox that fills the tab and is loaded from the
 * path unless the path is empty. Any text change marks the document edited, and only the save and
 * close shortcuts are intercepted.
 */
using System.IO;
using System.Windows.Forms;

namespace Notes.Object
{
    /// <summary>
    /// 文本文件
    /// </summary>
    public class WholeDoc : LDControl
    {
        public TextBox Text;

        public WholeDoc(string title, string path) : base(title, path)
        {
            Text = new TextBox();
            Text.Multiline = true;
            Text.ScrollBars = ScrollBars.Both;
            Text.Dock = DockStyle.Fill;
            if (path.Length != 0)
                Text.Text = File.ReadAllText(path);
            MyTab.Controls.Add(Text);
            Text.TextChanged += delegate { Edit = true; };
            Text.KeyDown += delegate (object sender, KeyEventArgs e) { e.Handled = e.SuppressKeyPress = DoWholeKeys(e.KeyData); };
        }
    }
}
