/*
 * Find and replace dialog tied to one note's RichTextBox; its current selection becomes the
 * starting search text. Searches are ordinal and case-sensitive and run forward from the end of
 * the current selection, selecting each hit. Repeated Find therefore steps through the matches and
 * stops at the end without wrapping.
 */
using System;
using System.Windows.Forms;
using Notes.Object;

namespace Notes
{
    /// <summary>
    /// 查找和替换
    /// </summary>
    public partial class frmFind : Form
    {
        private WholeNote wn;

        public frmFind(WholeNote wn)
        {
            InitializeComponent();
            this.wn = wn;
            txtFind.Text = wn.myRtb.SelectedText;
        }

        /// <summary>
        /// 从光标处向后查找，找到时选中
        /// </summary>
        private bool FindNext()
        {
            // Starting after the selection keeps the current match from being found again.
            int start = wn.myRtb.SelectionStart + wn.myRtb.SelectionLength;
            int index = txtFind.Text.Length == 0 ? -1 : wn.myRtb.Text.IndexOf(txtFind.Text, start, StringComparison.Ordinal);
            if (index == -1)
                return false;
            wn.myRtb.Select(index, txtFind.Text.Length);
            return true;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            if (!FindNext())
                MessageBox.Show("找不到 \"" + txtFind.Text + "\"", "查找：", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnReplace_Click(object sender, EventArgs e)
        {
            // Replaces only when the selection is exactly the search text, as left by a previous
            // Find, then moves on to the next match.
            if (txtFind.Text.Length != 0 && wn.myRtb.SelectedText == txtFind.Text)
                wn.myRtb.SelectedText = txtReplace.Text;
            btnFind_Click(sender, e);
        }

        private void btnReplaceAll_Click(object sender, EventArgs e)
        {
            int count = 0;
            // Collapsing the selection to 0 makes Replace All cover the whole text. Each
            // replacement leaves the caret after the inserted text, so a replacement that contains
            // the search text is not matched again.
            wn.myRtb.Select(0, 0);
            while (FindNext())
            {
                wn.myRtb.SelectedText = txtReplace.Text;
                count++;
            }
            MessageBox.Show(count == 0 ? "找不到 \"" + txtFind.Text + "\"" : "已替换 " + count + " 处。", "替换：", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
