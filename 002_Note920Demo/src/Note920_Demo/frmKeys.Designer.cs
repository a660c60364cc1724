namespace Note920
{
    partial class frmKeys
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
            this.lv_Keys = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.btn_Set = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lv_Keys
            // 
            this.lv_Keys.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
            this.lv_Keys.FullRowSelect = true;
            this.lv_Keys.HideSelection = false;
            this.lv_Keys.Location = new System.Drawing.Point(12, 12);
            this.lv_Keys.MultiSelect = false;
            this.lv_Keys.Name = "lv_Keys";
            this.lv_Keys.Size = new System.Drawing.Size(300, 230);
            this.lv_Keys.TabIndex = 0;
            this.lv_Keys.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "操作";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "快捷键";
            this.columnHeader2.Width = 160;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 254);
            this.label1.Name = "label1";
            this.label1.Text = "按下新的快捷键：";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(120, 251);
            this.txtKey.Name = "txtKey";
            this.txtKey.ReadOnly = true;
            this.txtKey.Size = new System.Drawing.Size(111, 21);
            this.txtKey.TabIndex = 1;
            this.txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
            // 
            // btn_Set
            // 
            this.btn_Set.Location = new System.Drawing.Point(237, 249);
            this.btn_Set.Name = "btn_Set";
            this.btn_Set.Size = new System.Drawing.Size(75, 25);
            this.btn_Set.TabIndex = 2;
            this.btn_Set.Text = "设置";
            this.btn_Set.Click += new System.EventHandler(this.btn_Set_Click);
            // 
            // frmKeys
            // 
            this.ClientSize = new System.Drawing.Size(324, 286);
            this.Controls.Add(this.lv_Keys);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.btn_Set);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKeys";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置快捷键";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListView lv_Keys;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Button btn_Set;
    }
}
