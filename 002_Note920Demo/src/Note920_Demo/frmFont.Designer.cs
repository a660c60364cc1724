namespace Note920
{
    partial class frmFont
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
            this.lv_Fonts = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Change = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.SuspendLayout();
            // 
            // lv_Fonts
            // 
            this.lv_Fonts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
            this.lv_Fonts.FullRowSelect = true;
            this.lv_Fonts.HideSelection = false;
            this.lv_Fonts.Location = new System.Drawing.Point(12, 12);
            this.lv_Fonts.MultiSelect = false;
            this.lv_Fonts.Name = "lv_Fonts";
            this.lv_Fonts.Size = new System.Drawing.Size(360, 220);
            this.lv_Fonts.TabIndex = 0;
            this.lv_Fonts.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "样式";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "字体";
            this.columnHeader2.Width = 220;
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(382, 12);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(75, 25);
            this.btn_Add.TabIndex = 1;
            this.btn_Add.Text = "添加";
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Change
            // 
            this.btn_Change.Location = new System.Drawing.Point(382, 43);
            this.btn_Change.Name = "btn_Change";
            this.btn_Change.Size = new System.Drawing.Size(75, 25);
            this.btn_Change.TabIndex = 2;
            this.btn_Change.Text = "修改";
            this.btn_Change.Click += new System.EventHandler(this.btn_Change_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(382, 74);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(75, 25);
            this.btn_Delete.TabIndex = 3;
            this.btn_Delete.Text = "删除";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // fontDialog1
            // 
            this.fontDialog1.ShowColor = true;
            // 
            // frmFont
            // 
            this.ClientSize = new System.Drawing.Size(469, 244);
            this.Controls.Add(this.lv_Fonts);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.btn_Change);
            this.Controls.Add(this.btn_Delete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFont";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "样式管理";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView lv_Fonts;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Change;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.FontDialog fontDialog1;
    }
}
