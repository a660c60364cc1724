namespace Note920
{
    partial class frmHelp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.TabIndex = 0;
            this.txtHelp.Text = "【文件】新建笔记；打开笔记（.qjs）、网页（.htm .html .mht）和文本文件；保存、另存为、全部保存；关闭、关闭其他、全部关闭。\r\n\r\n"
                + "【编辑】撤销、恢复、剪切、复制、粘贴、删除、全选、查找和替换，也可以在笔记中右键，或按快捷键（记事本 > 设置快捷键）。\r\n\r\n"
                + "【记事本】更改标题、设置密码（下次打开时要求输入）、导出为 txt、rtf、doc、pdf。\r\n\r\n"
                + "【工具栏】锁定与解锁、保存、字体样式（样式管理）、收藏、放大与缩小、插入图片、加入书签、关闭。\r\n\r\n"
                + "【引用】右键添加文件夹，展开后双击文件打开；可新建笔记、新建子目录、删除、复制地址、打开位置、查看属性。\r\n\r\n"
                + "【查找】在查找框中输入文件名，在全部引用中查找（是否区分大小写见 其他 > 程序配置）。\r\n\r\n"
                + "【书签】在笔记中加入书签后，在书签页双击跳到书签处，按 Delete 删除。\r\n\r\n"
                + "【首页】收藏和历史记录，双击打开，右键复制地址、打开位置或删除记录。\r\n\r\n"
                + "【其他】程序配置、从备份中回复（按备份间隔自动备份当前笔记）。外部工具：把 .exe 放入 plugin 目录。";
            // 
            // frmHelp
            // 
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.txtHelp);
            this.Name = "frmHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "帮助";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtHelp;
    }
}
