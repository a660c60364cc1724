/*
 * Dialog that edits Factory.Con.Paths in place: add a folder, remove one, or move one up or down.
 * After each change the list box is rebuilt from Paths and the affected row is reselected. Rows
 * mirror Paths one for one, so SelectedIndex is used directly as an index into Paths.
 */
using System;
using System.Windows.Forms;
using Notes;

namespace Note920
{
    /// <summary>
    /// 管理引用：顺序即主窗口引用列表的顺序
    /// </summary>
    public partial class frmYYManager : Form
    {
        public frmYYManager()
        {
            InitializeComponent();
            UpdateList(0);
        }

        private void UpdateList(int index)
        {
            lb_Paths.Items.Clear();
            foreach (string path in Factory.Con.Paths)
                lb_Paths.Items.Add(path);
            if (index >= 0 && index < lb_Paths.Items.Count)
                lb_Paths.SelectedIndex = index;
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Contains is checked only after OK, and an already listed folder is ignored. The
            // check is an ordinal, case-sensitive string match, so the same folder in different
            // letter case is added again.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK && !Factory.Con.Paths.Contains(folderBrowserDialog1.SelectedPath))
            {
                Factory.Con.Paths.Add(folderBrowserDialog1.SelectedPath);
                UpdateList(Factory.Con.Paths.Count - 1);
            }
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            int index = lb_Paths.SelectedIndex;
            if (index == -1)
                return;
            Factory.Con.Paths.RemoveAt(index);
            // Removing index 2 of 3 paths selects Math.Min(2, 1) = 1; when no paths remain, -1
            // selects nothing.
            UpdateList(Math.Min(index, Factory.Con.Paths.Count - 1));
        }

        private void btn_Up_Click(object sender, EventArgs e)
        {
            Move(lb_Paths.SelectedIndex, -1);
        }

        private void btn_Down_Click(object sender, EventArgs e)
        {
            Move(lb_Paths.SelectedIndex, 1);
        }

        private void Move(int index, int step)
        {
            // Refuses moves past either end: moving index 0 up gives -1, and moving the last item
            // down reaches Count.
            if (index == -1 || index + step < 0 || index + step >= Factory.Con.Paths.Count)
                return;
            string path = Factory.Con.Paths[index];
            // Removing and then inserting at index + step swaps the item with its neighbour: with
            // A, B, C, moving B (index 1) down gives A, C, B.
            Factory.Con.Paths.RemoveAt(index);
            Factory.Con.Paths.Insert(index + step, path);
            UpdateList(index + step);
        }
    }
}
