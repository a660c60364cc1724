/*
 * Settings dialog. The property grid edits the shared Factory.Con object directly, while the
 * maxims text box is copied into Con.Inspirational only when OK is pressed. Opening the quote
 * manager sets a static flag for the main window to read.
 */
using System;
using System.Windows.Forms;
using Notes;

namespace Note920
{
    /// <summary>
    /// 程序配置
    /// </summary>
    public partial class frmConfig : Form
    {
        /// <summary>
        /// 引用已改变，主窗口需要重建引用列表
        /// </summary>
        public static bool IsNeedUpdatePathList = false;

        public frmConfig()
        {
            InitializeComponent();
            pg_Config.SelectedObject = Factory.Con;
            txtInspirational.Lines = Factory.Con.Inspirational.ToArray();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The list is cleared and refilled so that blank or whitespace-only lines are dropped;
            // the lines kept are stored untrimmed.
            Factory.Con.Inspirational.Clear();
            foreach (string line in txtInspirational.Lines)
                if (line.Trim().Length != 0)
                    Factory.Con.Inspirational.Add(line);
            Close();
        }

        private void btn_QuoteManager_Click(object sender, EventArgs e)
        {
            frmYYManager fm = new frmYYManager();
            fm.Icon = Icon;
            fm.ShowDialog();
            IsNeedUpdatePathList = true;
        }
    }
}
