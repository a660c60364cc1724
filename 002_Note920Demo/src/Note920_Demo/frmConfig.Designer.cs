namespace Note920
{
    partial class frmConfig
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
            this.pg_Config = new System.Windows.Forms.PropertyGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.txtInspirational = new System.Windows.Forms.TextBox();
            this.btn_QuoteManager = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pg_Config
            // 
            this.pg_Config.Location = new System.Drawing.Point(12, 12);
            this.pg_Config.Name = "pg_Config";
            this.pg_Config.Size = new System.Drawing.Size(400, 300);
            this.pg_Config.TabIndex = 0;
            this.pg_Config.ToolbarVisible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 320);
            this.label1.Name = "label1";
            this.label1.Text = "格言（每行一条）：";
            // 
            // txtInspirational
            // 
            this.txtInspirational.Location = new System.Drawing.Point(12, 338);
            this.txtInspirational.Multiline = true;
            this.txtInspirational.Name = "txtInspirational";
            this.txtInspirational.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInspirational.Size = new System.Drawing.Size(400, 80);
            this.txtInspirational.TabIndex = 1;
            // 
            // btn_QuoteManager
            // 
            this.btn_QuoteManager.Location = new System.Drawing.Point(12, 428);
            this.btn_QuoteManager.Name = "btn_QuoteManager";
            this.btn_QuoteManager.Size = new System.Drawing.Size(90, 25);
            this.btn_QuoteManager.TabIndex = 2;
            this.btn_QuoteManager.Text = "管理引用";
            this.btn_QuoteManager.Click += new System.EventHandler(this.btn_QuoteManager_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(322, 428);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(90, 25);
            this.btn_OK.TabIndex = 3;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // frmConfig
            // 
            this.AcceptButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(424, 465);
            this.Controls.Add(this.pg_Config);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtInspirational);
            this.Controls.Add(this.btn_QuoteManager);
            this.Controls.Add(this.btn_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "程序配置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PropertyGrid pg_Config;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtInspirational;
        private System.Windows.Forms.Button btn_QuoteManager;
        private System.Windows.Forms.Button btn_OK;
    }
}
