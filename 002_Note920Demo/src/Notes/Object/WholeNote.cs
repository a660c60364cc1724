/*
 * Note document: a RichTextBox is filled from the note's RTF, and every text change copies the
 * content back into the Note through TakeNote and marks the document edited. Keys matching
 * shortcuts 0 to 7 go to Factory.OnEditNode, keys 8 and 9 go to save and close, and any other key
 * reaches the box unhandled.
 */
using System;
using System.Windows.Forms;

namespace Notes.Object
{
    /// <summary>
    /// 笔记
    /// </summary>
    public class WholeNote : LDControl
    {
        public RichTextBox myRtb;

        public Note myNot;

        public WholeNote(Note note, ContextMenuStrip cms) : base(note.Title, note.Path ?? string.Empty)
        {
            myNot = note;
            myRtb = new RichTextBox();
            myRtb.Dock = DockStyle.Fill;
            myRtb.ContextMenuStrip = cms;
            myRtb.WordWrap = Factory.Con.isOneLine;
            // An empty RTF skips loading, leaving the box blank and the Note untouched until the
            // first edit.
            if (note.RtfText.Length != 0)
            {
                myRtb.Rtf = note.RtfText;
                //Mono 把 RTF 末尾的 \par 读成多余的换行，每次打开都会多一行
                if (myRtb.Text == note.Text + "\n")
                {
                    myRtb.Select(myRtb.TextLength - 1, 1);
                    myRtb.SelectedText = string.Empty;
                }
                // Brings the Note in line with what the box now holds, after the extra newline has
                // been removed.
                TakeNote();
            }
            MyTab.Controls.Add(myRtb);
            myRtb.TextChanged += delegate { TakeNote(); Edit = true; };
            myRtb.KeyDown += myRtb_KeyDown;
        }

        /// <summary>
        /// 从编辑器取回笔记的内容
        /// </summary>
        public void TakeNote()
        {
            myNot.RtfText = myRtb.Rtf;
            myNot.Text = myRtb.Text;
        }

        private void myRtb_KeyDown(object sender, KeyEventArgs e)
        {
            int action = Array.IndexOf(Factory.Con.ShortcutKeys, e.KeyData);
            // IndexOf returns the first match, so a key assigned to two actions triggers only the
            // lower index; -1 falls through to the save and close check.
            if (action >= 0 && action < 8)
                Factory.OnEditNode(action);
            else if (!DoWholeKeys(e.KeyData))
                return;
            e.Handled = e.SuppressKeyPress = true;
        }
    }
}
