namespace Note920
{
    partial class frmYYManager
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
            this.lb_Paths = new System.Windows.Forms.ListBox();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Remove = new System.Windows.Forms.Button();
            this.btn_Up = new System.Windows.Forms.Button();
            this.btn_Down = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // lb_Paths
            // 
            this.lb_Paths.Location = new System.Drawing.Point(12, 12);
            this.lb_Paths.Name = "lb_Paths";
            this.lb_Paths.Size = new System.Drawing.Size(360, 200);
            this.lb_Paths.TabIndex = 0;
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
            // btn_Remove
            // 
            this.btn_Remove.Location = new System.Drawing.Point(382, 43);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(75, 25);
            this.btn_Remove.TabIndex = 2;
            this.btn_Remove.Text = "移除";
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_Up
            // 
            this.btn_Up.Location = new System.Drawing.Point(382, 84);
            this.btn_Up.Name = "btn_Up";
            this.btn_Up.Size = new System.Drawing.Size(75, 25);
            this.btn_Up.TabIndex = 3;
            this.btn_Up.Text = "上移";
            this.btn_Up.Click += new System.EventHandler(this.btn_Up_Click);
            // 
            // btn_Down
            // 
            this.btn_Down.Location = new System.Drawing.Point(382, 115);
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.Size = new System.Drawing.Size(75, 25);
            this.btn_Down.TabIndex = 4;
            this.btn_Down.Text = "下移";
            this.btn_Down.Click += new System.EventHandler(this.btn_Down_Click);
            // 
            // frmYYManager
            // 
            this.ClientSize = new System.Drawing.Size(469, 224);
            this.Controls.Add(this.lb_Paths);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.btn_Remove);
            this.Controls.Add(this.btn_Up);
            this.Controls.Add(this.btn_Down);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmYYManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "管理引用";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox lb_Paths;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Remove;
        private System.Windows.Forms.Button btn_Up;
        private System.Windows.Forms.Button btn_Down;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
