/*
 * Dialog for managing the note style list in place: it keeps the caller's List<NoteFont> itself,
 * so every add, change or delete lands in that list at once. After each change UpdateList rebuilds
 * the list view from the list and reselects a row. Each row is named DefaultText plus its 1-based
 * position and is drawn in its own font and colour.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Notes.Object;

namespace Note920
{
    /// <summary>
    /// 样式管理
    /// </summary>
    public partial class frmFont : Form
    {
        /// <summary>
        /// 样式名的前缀
        /// </summary>
        public static string DefaultText = "样式 ";

        /// <summary>
        /// This is the caller's list object, so changes made here are visible to the caller without
        /// any copy back.
        /// </summary>
        private List<NoteFont> fonts;

        public frmFont(List<NoteFont> fonts)
        {
            InitializeComponent();
            this.fonts = fonts;
            UpdateList(0);
        }

        private void UpdateList(int index)
        {
            lv_Fonts.Items.Clear();
            for (int i = 0; i < fonts.Count; i++)
            {
                // Names follow position, so a delete renumbers the later styles: deleting style 2
                // of 3 makes the old style 3 show as style 2.
                ListViewItem lvi = new ListViewItem(DefaultText + (i + 1));
                lvi.SubItems.Add(fonts[i].Font.Name + " " + fonts[i].Font.SizeInPoints + " " + fonts[i].Font.Style);
                lvi.Font = fonts[i].Font;
                lvi.ForeColor = fonts[i].Color;
                lv_Fonts.Items.Add(lvi);
            }
            // An out-of-range index selects nothing, for example -1 after the last remaining style
            // is deleted.
            if (index >= 0 && index < fonts.Count)
                lv_Fonts.Items[index].Selected = true;
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                fonts.Add(new NoteFont(fontDialog1.Font, fontDialog1.Color));
                UpdateList(fonts.Count - 1);
            }
        }

        private void btn_Change_Click(object sender, EventArgs e)
        {
            if (lv_Fonts.SelectedIndices.Count == 0)
                return;
            int index = lv_Fonts.SelectedIndices[0];
            fontDialog1.Font = fonts[index].Font;
            fontDialog1.Color = fonts[index].Color;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // The entry is replaced by a new NoteFont built from the dialog, not changed in
                // place.
                fonts[index] = new NoteFont(fontDialog1.Font, fontDialog1.Color);
                UpdateList(index);
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (lv_Fonts.SelectedIndices.Count == 0)
                return;
            int index = lv_Fonts.SelectedIndices[0];
            fonts.RemoveAt(index);
            // Selects the row now at the deleted position, or the new last row: with 3 styles,
            // deleting index 2 gives Math.Min(2, 1) = 1.
            UpdateList(Math.Min(index, fonts.Count - 1));
        }
    }
}
