namespace Note920
{
    partial class frmBack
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
            this.lv_Backs = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btn_Recover = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // lv_Backs
            // 
            this.lv_Backs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
            this.lv_Backs.FullRowSelect = true;
            this.lv_Backs.HideSelection = false;
            this.lv_Backs.Location = new System.Drawing.Point(12, 12);
            this.lv_Backs.MultiSelect = false;
            this.lv_Backs.Name = "lv_Backs";
            this.lv_Backs.ShowItemToolTips = true;
            this.lv_Backs.Size = new System.Drawing.Size(440, 240);
            this.lv_Backs.TabIndex = 0;
            this.lv_Backs.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "备份";
            this.columnHeader1.Width = 260;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "时间";
            this.columnHeader2.Width = 160;
            // 
            // btn_Recover
            // 
            this.btn_Recover.Location = new System.Drawing.Point(377, 262);
            this.btn_Recover.Name = "btn_Recover";
            this.btn_Recover.Size = new System.Drawing.Size(75, 25);
            this.btn_Recover.TabIndex = 1;
            this.btn_Recover.Text = "回复";
            this.btn_Recover.Click += new System.EventHandler(this.btn_Recover_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Note920文件(*.qjs)|*.qjs";
            this.saveFileDialog1.Title = "回复到：";
            // 
            // frmBack
            // 
            this.ClientSize = new System.Drawing.Size(464, 299);
            this.Controls.Add(this.lv_Backs);
            this.Controls.Add(this.btn_Recover);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBack";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "从备份中回复";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView lv_Backs;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btn_Recover;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
