/*
 * Dialog that assigns shortcut keys to the ten actions stored in Factory.Con.ShortcutKeys.
 * KeyNames[i] labels ShortcutKeys[i], so the two arrays must keep the same order and length. A key
 * combination pressed in the text box is held in newKey and written into the array only when Set
 * is pressed with a row selected.
 */
using System;
using System.Windows.Forms;
using Notes;

namespace Note920
{
    /// <summary>
    /// 设置快捷键：0 撤销～7 查找，8 保存，9 关闭
    /// </summary>
    public partial class frmKeys : Form
    {
        private static readonly string[] KeyNames = { "撤销", "恢复", "剪切", "复制", "粘贴", "删除", "全选", "查找和替换", "保存", "关闭" };

        private Keys newKey = Keys.None;

        public frmKeys()
        {
            InitializeComponent();
            UpdateList(0);
        }

        private void UpdateList(int index)
        {
            lv_Keys.Items.Clear();
            for (int i = 0; i < KeyNames.Length; i++)
            {
                ListViewItem lvi = new ListViewItem(KeyNames[i]);
                lvi.SubItems.Add(new KeysConverter().ConvertToString(Factory.Con.ShortcutKeys[i]));
                lv_Keys.Items.Add(lvi);
            }
            // Needs at least one row; index 0 from the constructor is always valid because
            // KeyNames has ten fixed entries.
            lv_Keys.Items[index].Selected = true;
        }

        /// <summary>
        /// 记下按下的组合键
        /// </summary>
        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            newKey = e.KeyData;
            txtKey.Text = new KeysConverter().ConvertToString(newKey);
            // Suppressing the key stops the box from typing the character itself, so it shows only
            // the converted key name.
            e.Handled = e.SuppressKeyPress = true;
        }

        private void btn_Set_Click(object sender, EventArgs e)
        {
            // Nothing is stored until a key has been pressed at least once.
            if (lv_Keys.SelectedIndices.Count == 0 || newKey == Keys.None)
                return;
            int index = lv_Keys.SelectedIndices[0];
            Factory.Con.ShortcutKeys[index] = newKey;
            UpdateList(index);
        }
    }
}
