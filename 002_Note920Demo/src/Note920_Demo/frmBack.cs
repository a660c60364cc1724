/*
 * Dialog that lists note backups newest first and restores the chosen one under a file name the
 * user picks. The constructor uses the given backup paths, or every .qjs file in the configured
 * backup folder when given null. It drops paths whose file no longer exists, sorts by last write
 * time and stores each full path in its row's tooltip. The recover handler reopens the selected
 * backup from that tooltip, so the tooltip is the only link from a row back to its file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Notes;

namespace Note920
{
    /// <summary>
    /// 从备份中回复：新的在前
    /// </summary>
    public partial class frmBack : Form
    {
        /// <param name="backPaths">当前笔记的备份，为 null 时列出备份目录中的全部备份</param>
        public frmBack(List<string> backPaths)
        {
            InitializeComponent();
            List<string> files = backPaths == null ? new List<string>(Directory.GetFiles(Factory.Con.BackPath, "*.qjs")) : backPaths;
            // Backups that were recorded but later deleted are removed here, so only existing
            // files are listed.
            files = files.FindAll(File.Exists);
            // Comparing b to a gives descending order: a file written at 10:05 sorts above one
            // written at 09:30.
            files.Sort((a, b) => File.GetLastWriteTime(b).CompareTo(File.GetLastWriteTime(a)));
            foreach (string file in files)
            {
                ListViewItem lvi = new ListViewItem(Factory.FileDispose.GetFileName(file));
                lvi.SubItems.Add(File.GetLastWriteTime(file).ToString());
                lvi.ToolTipText = file;
                lv_Backs.Items.Add(lvi);
            }
        }

        private void btn_Recover_Click(object sender, EventArgs e)
        {
            if (lv_Backs.SelectedItems.Count == 0)
                return;
            try
            {
                Note note = Factory.OpenNote(lv_Backs.SelectedItems[0].ToolTipText);
                // Suggests the note's stored path, or Title + ".qjs" when that path is null or
                // empty.
                saveFileDialog1.FileName = note.Path != null && note.Path.Length != 0 ? note.Path : note.Title + ".qjs";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    note.Path = saveFileDialog1.FileName;
                    Factory.SaveNote(note, string.Empty);
                    MessageBox.Show("已回复到：\n" + note.Path, "提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // A failure while opening or saving is shown in a message box and not thrown, and
                // the dialog stays open.
                MessageBox.Show(ex.Message, "发生在回复备份时的异常：", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
