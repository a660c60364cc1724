namespace Note920
{
  partial class frmMain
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
      System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Node0");
      System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Node1");
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.tsmi_File = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_new = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_open = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_save = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_atSave = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_saveAll = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_close = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_closeAbout = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_closeAll = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_exit = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Edit = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_revokedText = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_recoveryText = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_shearText = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_copyText = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_pasteText = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_delText = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_selectAll = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_find = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Notepad = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_ChangeNotepadTitle = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_setNotepadPwd = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_setKeys = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_Export = new System.Windows.Forms.ToolStripMenuItem();
      this.纯文本文档txtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
      this.富文本文档rtfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
      this.word文档docToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
      this.图片文档pdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Plugin = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_About = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Config = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_recoverForBack = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_help = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_AboutApp = new System.Windows.Forms.ToolStripMenuItem();
      this.pan_left = new System.Windows.Forms.Panel();
      this.tabControl2 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.tv_FilesList = new System.Windows.Forms.TreeView();
      this.pan_left_top = new System.Windows.Forms.Panel();
      this.txtFindFile = new System.Windows.Forms.TextBox();
      this.sbtn_FindFile = new Yp_Controls.Button.Yp_SuperButton();
      this.tabPage3 = new System.Windows.Forms.TabPage();
      this.tv_FileFound = new System.Windows.Forms.TreeView();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.tv_labels = new System.Windows.Forms.TreeView();
      this.splitter1 = new System.Windows.Forms.Splitter();
      this.pan_Right = new System.Windows.Forms.Panel();
      this.pan_Right_main_1 = new System.Windows.Forms.Panel();
      this.pan_right_main_li = new System.Windows.Forms.Panel();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage4 = new System.Windows.Forms.TabPage();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.pan_CollectTop = new System.Windows.Forms.Panel();
      this.lv_CollectList = new System.Windows.Forms.ListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.cms_indexPage = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.tsmi_IpOpen = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_IpCopyPath = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_IpOpenForWin = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_IpDel = new System.Windows.Forms.ToolStripMenuItem();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.sbtn_Collect = new Yp_Controls.Button.Yp_SuperButton();
      this.lv_HistoryList = new System.Windows.Forms.ListView();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.sbtn_History = new Yp_Controls.Button.Yp_SuperButton();
      this.panel1 = new System.Windows.Forms.Panel();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.tsb_notepadLock = new System.Windows.Forms.ToolStripButton();
      this.tsb_notepadDeblocking = new System.Windows.Forms.ToolStripButton();
      this.tsb_save = new System.Windows.Forms.ToolStripButton();
      this.tsb_allSave = new System.Windows.Forms.ToolStripButton();
      this.tsmi_font = new System.Windows.Forms.ToolStripSplitButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.tsb_ShouCang = new System.Windows.Forms.ToolStripButton();
      this.tsb_inZoom = new System.Windows.Forms.ToolStripButton();
      this.tsb_outZoom = new System.Windows.Forms.ToolStripButton();
      this.tsmi_plug = new System.Windows.Forms.ToolStripDropDownButton();
      this.tsmi_plugImage = new System.Windows.Forms.ToolStripMenuItem();
      this.tsb_AddLabel = new System.Windows.Forms.ToolStripButton();
      this.tsb_close = new System.Windows.Forms.ToolStripButton();
      this.pan_Right_top = new System.Windows.Forms.Panel();
      this.txtAddress = new System.Windows.Forms.TextBox();
      this.sbtn_CopyPath = new Yp_Controls.Button.Yp_SuperButton();
      this.pan_Rigth_bom = new System.Windows.Forms.Panel();
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
      this.tssl_docCout = new System.Windows.Forms.ToolStripStatusLabel();
      this.tssl_Address = new System.Windows.Forms.ToolStripStatusLabel();
      this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
      this.tspb_docProgress = new System.Windows.Forms.ToolStripProgressBar();
      this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
      this.tsmi_inspirational = new System.Windows.Forms.ToolStripStatusLabel();
      this.cms_TABConMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
      this.gsmi_Close = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
      this.gsmi_CloseAbout = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripSeparator();
      this.gsmi_CloseAll = new System.Windows.Forms.ToolStripMenuItem();
      this.cms_Directory = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.tsmi_add_NewNote = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_add_newDir = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_result = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_CopyDirPath = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_openDirPath = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_AddQuote = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_RemoveQuote = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_QuoteManager = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_delDir = new System.Windows.Forms.ToolStripMenuItem();
      this.属性RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.cms_File = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.tsmi_openForTv = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_delFileForDisk = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_CopyFilePath = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_openFilePath = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_NotepadMessage = new System.Windows.Forms.ToolStripMenuItem();
      this.cms_rtbRight = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.Rtsmi_shearText = new System.Windows.Forms.ToolStripMenuItem();
      this.Rtsmi_copyText = new System.Windows.Forms.ToolStripMenuItem();
      this.Rtsmi_patesText = new System.Windows.Forms.ToolStripMenuItem();
      this.Rtsmi_delText = new System.Windows.Forms.ToolStripMenuItem();
      this.Rtsmi_selectAll = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
      this.Rtsmi_addLabel = new System.Windows.Forms.ToolStripMenuItem();
      this.查找FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.timer2 = new System.Windows.Forms.Timer(this.components);
      this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
      this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
      this.imageList2 = new System.Windows.Forms.ImageList(this.components);
      this.menuStrip1.SuspendLayout();
      this.pan_left.SuspendLayout();
      this.tabControl2.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.pan_left_top.SuspendLayout();
      this.tabPage3.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.pan_Right.SuspendLayout();
      this.pan_Right_main_1.SuspendLayout();
      this.pan_right_main_li.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPage4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.pan_CollectTop.SuspendLayout();
      this.cms_indexPage.SuspendLayout();
      this.panel1.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.pan_Right_top.SuspendLayout();
      this.pan_Rigth_bom.SuspendLayout();
      this.statusStrip1.SuspendLayout();
      this.cms_TABConMenu.SuspendLayout();
      this.cms_Directory.SuspendLayout();
      this.cms_File.SuspendLayout();
      this.cms_rtbRight.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
      this.SuspendLayout();
      // 
      // menuStrip1
      // 
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_File,
            this.tsmi_Edit,
            this.tsmi_Notepad,
            this.tsmi_Plugin,
            this.tsmi_About});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(912, 24);
      this.menuStrip1.TabIndex = 19;
      this.menuStrip1.Text = "menuStrip1";
      // 
      // tsmi_File
      // 
      this.tsmi_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_new,
            this.tsmi_open,
            this.toolStripMenuItem1,
            this.tsmi_save,
            this.tsmi_atSave,
            this.tsmi_saveAll,
            this.toolStripSeparator10,
            this.tsmi_close,
            this.tsmi_closeAbout,
            this.tsmi_closeAll,
            this.toolStripMenuItem2,
            this.tsmi_exit});
      this.tsmi_File.ForeColor = System.Drawing.SystemColors.WindowText;
      this.tsmi_File.Name = "tsmi_File";
      this.tsmi_File.Size = new System.Drawing.Size(65, 20);
      this.tsmi_File.Text = "文件 (&F) ";
      // 
      // tsmi_new
      // 
      this.tsmi_new.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_new.Image")));
      this.tsmi_new.Name = "tsmi_new";
      this.tsmi_new.Size = new System.Drawing.Size(133, 22);
      this.tsmi_new.Text = "新建 (&N)";
      this.tsmi_new.Click += new System.EventHandler(this.tsmi_new_Click);
      // 
      // tsmi_open
      // 
      this.tsmi_open.Name = "tsmi_open";
      this.tsmi_open.Size = new System.Drawing.Size(133, 22);
      this.tsmi_open.Text = "打开 (&O)";
      this.tsmi_open.Click += new System.EventHandler(this.tsmi_open_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(130, 6);
      // 
      // tsmi_save
      // 
      this.tsmi_save.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_save.Image")));
      this.tsmi_save.Name = "tsmi_save";
      this.tsmi_save.Size = new System.Drawing.Size(133, 22);
      this.tsmi_save.Text = "保存 (&S)";
      this.tsmi_save.Click += new System.EventHandler(this.tsmi_save_Click);
      // 
      // tsmi_atSave
      // 
      this.tsmi_atSave.Name = "tsmi_atSave";
      this.tsmi_atSave.Size = new System.Drawing.Size(133, 22);
      this.tsmi_atSave.Text = "另存为";
      this.tsmi_atSave.Click += new System.EventHandler(this.tsmi_atSave_Click);
      // 
      // tsmi_saveAll
      // 
      this.tsmi_saveAll.Name = "tsmi_saveAll";
      this.tsmi_saveAll.ShowShortcutKeys = false;
      this.tsmi_saveAll.Size = new System.Drawing.Size(133, 22);
      this.tsmi_saveAll.Text = "全部保存 (&F)";
      this.tsmi_saveAll.Click += new System.EventHandler(this.tsmi_saveAll_Click);
      // 
      // toolStripSeparator10
      // 
      this.toolStripSeparator10.Name = "toolStripSeparator10";
      this.toolStripSeparator10.Size = new System.Drawing.Size(130, 6);
      // 
      // tsmi_close
      // 
      this.tsmi_close.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_close.Image")));
      this.tsmi_close.Name = "tsmi_close";
      this.tsmi_close.Size = new System.Drawing.Size(133, 22);
      this.tsmi_close.Text = "关闭";
      this.tsmi_close.Click += new System.EventHandler(this.tsmi_close_Click);
      // 
      // tsmi_closeAbout
      // 
      this.tsmi_closeAbout.Name = "tsmi_closeAbout";
      this.tsmi_closeAbout.Size = new System.Drawing.Size(133, 22);
      this.tsmi_closeAbout.Text = "关闭其他";
      this.tsmi_closeAbout.Click += new System.EventHandler(this.tsmi_closeAbout_Click);
      // 
      // tsmi_closeAll
      // 
      this.tsmi_closeAll.Name = "tsmi_closeAll";
      this.tsmi_closeAll.Size = new System.Drawing.Size(133, 22);
      this.tsmi_closeAll.Text = "全部关闭";
      this.tsmi_closeAll.Click += new System.EventHandler(this.tsmi_closeAll_Click);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(130, 6);
      // 
      // tsmi_exit
      // 
      this.tsmi_exit.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_exit.Image")));
      this.tsmi_exit.Name = "tsmi_exit";
      this.tsmi_exit.Size = new System.Drawing.Size(133, 22);
      this.tsmi_exit.Text = "退出 (&T)";
      this.tsmi_exit.Click += new System.EventHandler(this.tsmi_exit_Click);
      // 
      // tsmi_Edit
      // 
      this.tsmi_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_revokedText,
            this.tsmi_recoveryText,
            this.toolStripMenuItem11,
            this.tsmi_shearText,
            this.tsmi_copyText,
            this.tsmi_pasteText,
            this.tsmi_delText,
            this.toolStripMenuItem12,
            this.tsmi_selectAll,
            this.tsmi_find});
      this.tsmi_Edit.ForeColor = System.Drawing.SystemColors.WindowText;
      this.tsmi_Edit.Name = "tsmi_Edit";
      this.tsmi_Edit.Size = new System.Drawing.Size(66, 20);
      this.tsmi_Edit.Text = "编辑 (&E) ";
      // 
      // tsmi_revokedText
      // 
      this.tsmi_revokedText.Name = "tsmi_revokedText";
      this.tsmi_revokedText.Size = new System.Drawing.Size(193, 22);
      this.tsmi_revokedText.Text = "撤销 Ctrl + Z";
      this.tsmi_revokedText.Click += new System.EventHandler(this.tsmi_revokedText_Click);
      // 
      // tsmi_recoveryText
      // 
      this.tsmi_recoveryText.Name = "tsmi_recoveryText";
      this.tsmi_recoveryText.Size = new System.Drawing.Size(193, 22);
      this.tsmi_recoveryText.Text = "恢复 Ctrl + Y";
      this.tsmi_recoveryText.Click += new System.EventHandler(this.tsmi_recoveryText_Click);
      // 
      // toolStripMenuItem11
      // 
      this.toolStripMenuItem11.Name = "toolStripMenuItem11";
      this.toolStripMenuItem11.Size = new System.Drawing.Size(190, 6);
      // 
      // tsmi_shearText
      // 
      this.tsmi_shearText.Name = "tsmi_shearText";
      this.tsmi_shearText.Size = new System.Drawing.Size(193, 22);
      this.tsmi_shearText.Text = "剪切 Ctrl + X";
      this.tsmi_shearText.Click += new System.EventHandler(this.tsmi_shearText_Click);
      // 
      // tsmi_copyText
      // 
      this.tsmi_copyText.Name = "tsmi_copyText";
      this.tsmi_copyText.Size = new System.Drawing.Size(193, 22);
      this.tsmi_copyText.Text = "复制 Ctrl + C";
      this.tsmi_copyText.Click += new System.EventHandler(this.tsmi_copyText_Click);
      // 
      // tsmi_pasteText
      // 
      this.tsmi_pasteText.Name = "tsmi_pasteText";
      this.tsmi_pasteText.Size = new System.Drawing.Size(193, 22);
      this.tsmi_pasteText.Text = "粘贴 Ctrl + V";
      this.tsmi_pasteText.Click += new System.EventHandler(this.tsmi_pasteText_Click);
      // 
      // tsmi_delText
      // 
      this.tsmi_delText.Name = "tsmi_delText";
      this.tsmi_delText.Size = new System.Drawing.Size(193, 22);
      this.tsmi_delText.Text = "删除 Ctrl + D";
      this.tsmi_delText.Click += new System.EventHandler(this.tsmi_delText_Click);
      // 
      // toolStripMenuItem12
      // 
      this.toolStripMenuItem12.Name = "toolStripMenuItem12";
      this.toolStripMenuItem12.Size = new System.Drawing.Size(190, 6);
      // 
      // tsmi_selectAll
      // 
      this.tsmi_selectAll.Name = "tsmi_selectAll";
      this.tsmi_selectAll.Size = new System.Drawing.Size(193, 22);
      this.tsmi_selectAll.Text = "全选 Ctrl + A";
      this.tsmi_selectAll.Click += new System.EventHandler(this.tsmi_selectAll_Click);
      // 
      // tsmi_find
      // 
      this.tsmi_find.Name = "tsmi_find";
      this.tsmi_find.Size = new System.Drawing.Size(193, 22);
      this.tsmi_find.Text = "查找和替换    Ctrl + F";
      this.tsmi_find.Click += new System.EventHandler(this.tsmi_find_Click);
      // 
      // tsmi_Notepad
      // 
      this.tsmi_Notepad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_ChangeNotepadTitle,
            this.toolStripSeparator5,
            this.tsmi_setNotepadPwd,
            this.toolStripSeparator11,
            this.tsmi_setKeys,
            this.toolStripMenuItem35,
            this.tsmi_Export});
      this.tsmi_Notepad.ForeColor = System.Drawing.SystemColors.WindowText;
      this.tsmi_Notepad.Name = "tsmi_Notepad";
      this.tsmi_Notepad.Size = new System.Drawing.Size(81, 20);
      this.tsmi_Notepad.Text = "记事本 (&N) ";
      // 
      // tsmi_ChangeNotepadTitle
      // 
      this.tsmi_ChangeNotepadTitle.Name = "tsmi_ChangeNotepadTitle";
      this.tsmi_ChangeNotepadTitle.Size = new System.Drawing.Size(164, 22);
      this.tsmi_ChangeNotepadTitle.Text = "更改标题 (&A)";
      this.tsmi_ChangeNotepadTitle.Click += new System.EventHandler(this.tsmi_ChangeNotepadTitle_Click);
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new System.Drawing.Size(161, 6);
      // 
      // tsmi_setNotepadPwd
      // 
      this.tsmi_setNotepadPwd.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_setNotepadPwd.Image")));
      this.tsmi_setNotepadPwd.Name = "tsmi_setNotepadPwd";
      this.tsmi_setNotepadPwd.Size = new System.Drawing.Size(164, 22);
      this.tsmi_setNotepadPwd.Text = "设置密码 (&S)";
      this.tsmi_setNotepadPwd.Click += new System.EventHandler(this.tsmi_setNotepadPwd_Click);
      // 
      // toolStripSeparator11
      // 
      this.toolStripSeparator11.Name = "toolStripSeparator11";
      this.toolStripSeparator11.Size = new System.Drawing.Size(161, 6);
      // 
      // tsmi_setKeys
      // 
      this.tsmi_setKeys.Name = "tsmi_setKeys";
      this.tsmi_setKeys.Size = new System.Drawing.Size(164, 22);
      this.tsmi_setKeys.Text = "设置快捷键";
      this.tsmi_setKeys.Click += new System.EventHandler(this.tsmi_setKeys_Click);
      // 
      // toolStripMenuItem35
      // 
      this.toolStripMenuItem35.Name = "toolStripMenuItem35";
      this.toolStripMenuItem35.Size = new System.Drawing.Size(161, 6);
      // 
      // tsmi_Export
      // 
      this.tsmi_Export.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.纯文本文档txtToolStripMenuItem,
            this.toolStripMenuItem18,
            this.富文本文档rtfToolStripMenuItem,
            this.toolStripMenuItem19,
            this.word文档docToolStripMenuItem,
            this.toolStripMenuItem20,
            this.图片文档pdfToolStripMenuItem});
      this.tsmi_Export.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Export.Image")));
      this.tsmi_Export.Name = "tsmi_Export";
      this.tsmi_Export.Size = new System.Drawing.Size(164, 22);
      this.tsmi_Export.Text = "导出为其它格式..";
      // 
      // 纯文本文档txtToolStripMenuItem
      // 
      this.纯文本文档txtToolStripMenuItem.Name = "纯文本文档txtToolStripMenuItem";
      this.纯文本文档txtToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
      this.纯文本文档txtToolStripMenuItem.Text = "纯文本文档(*.txt)";
      this.纯文本文档txtToolStripMenuItem.Click += new System.EventHandler(this.纯文本文档txtToolStripMenuItem_Click);
      // 
      // toolStripMenuItem18
      // 
      this.toolStripMenuItem18.Name = "toolStripMenuItem18";
      this.toolStripMenuItem18.Size = new System.Drawing.Size(166, 6);
      // 
      // 富文本文档rtfToolStripMenuItem
      // 
      this.富文本文档rtfToolStripMenuItem.Name = "富文本文档rtfToolStripMenuItem";
      this.富文本文档rtfToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
      this.富文本文档rtfToolStripMenuItem.Text = "富文本文档(*.rtf)";
      this.富文本文档rtfToolStripMenuItem.Click += new System.EventHandler(this.富文本文档rtfToolStripMenuItem_Click);
      // 
      // toolStripMenuItem19
      // 
      this.toolStripMenuItem19.Name = "toolStripMenuItem19";
      this.toolStripMenuItem19.Size = new System.Drawing.Size(166, 6);
      // 
      // word文档docToolStripMenuItem
      // 
      this.word文档docToolStripMenuItem.Name = "word文档docToolStripMenuItem";
      this.word文档docToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
      this.word文档docToolStripMenuItem.Text = "Word文档(*.doc)";
      this.word文档docToolStripMenuItem.Click += new System.EventHandler(this.word文档docToolStripMenuItem_Click);
      // 
      // toolStripMenuItem20
      // 
      this.toolStripMenuItem20.Name = "toolStripMenuItem20";
      this.toolStripMenuItem20.Size = new System.Drawing.Size(166, 6);
      // 
      // 图片文档pdfToolStripMenuItem
      // 
      this.图片文档pdfToolStripMenuItem.Name = "图片文档pdfToolStripMenuItem";
      this.图片文档pdfToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
      this.图片文档pdfToolStripMenuItem.Text = "图片文档(*.pdf)";
      this.图片文档pdfToolStripMenuItem.Click += new System.EventHandler(this.图片文档pdfToolStripMenuItem_Click);
      // 
      // tsmi_Plugin
      // 
      this.tsmi_Plugin.ForeColor = System.Drawing.SystemColors.WindowText;
      this.tsmi_Plugin.Name = "tsmi_Plugin";
      this.tsmi_Plugin.Size = new System.Drawing.Size(87, 20);
      this.tsmi_Plugin.Text = "编辑插件 (&C)";
      // 
      // tsmi_About
      // 
      this.tsmi_About.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Config,
            this.toolStripMenuItem34,
            this.tsmi_recoverForBack,
            this.toolStripSeparator7,
            this.tsmi_help,
            this.toolStripSeparator8,
            this.tsmi_AboutApp});
      this.tsmi_About.ForeColor = System.Drawing.SystemColors.WindowText;
      this.tsmi_About.Name = "tsmi_About";
      this.tsmi_About.Size = new System.Drawing.Size(63, 20);
      this.tsmi_About.Text = "其他 (&A)";
      // 
      // tsmi_Config
      // 
      this.tsmi_Config.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Config.Image")));
      this.tsmi_Config.Name = "tsmi_Config";
      this.tsmi_Config.Size = new System.Drawing.Size(155, 22);
      this.tsmi_Config.Text = "程序配置";
      this.tsmi_Config.Click += new System.EventHandler(this.tsmi_Config_Click);
      // 
      // toolStripMenuItem34
      // 
      this.toolStripMenuItem34.Name = "toolStripMenuItem34";
      this.toolStripMenuItem34.Size = new System.Drawing.Size(152, 6);
      // 
      // tsmi_recoverForBack
      // 
      this.tsmi_recoverForBack.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_recoverForBack.Image")));
      this.tsmi_recoverForBack.Name = "tsmi_recoverForBack";
      this.tsmi_recoverForBack.Size = new System.Drawing.Size(155, 22);
      this.tsmi_recoverForBack.Text = "从备份中回复...";
      this.tsmi_recoverForBack.Click += new System.EventHandler(this.tsmi_recoverForBack_Click);
      // 
      // toolStripSeparator7
      // 
      this.toolStripSeparator7.Name = "toolStripSeparator7";
      this.toolStripSeparator7.Size = new System.Drawing.Size(152, 6);
      // 
      // tsmi_help
      // 
      this.tsmi_help.Name = "tsmi_help";
      this.tsmi_help.Size = new System.Drawing.Size(155, 22);
      this.tsmi_help.Text = "帮助";
      this.tsmi_help.Click += new System.EventHandler(this.tsmi_help_Click);
      // 
      // toolStripSeparator8
      // 
      this.toolStripSeparator8.Name = "toolStripSeparator8";
      this.toolStripSeparator8.Size = new System.Drawing.Size(152, 6);
      // 
      // tsmi_AboutApp
      // 
      this.tsmi_AboutApp.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_AboutApp.Image")));
      this.tsmi_AboutApp.Name = "tsmi_AboutApp";
      this.tsmi_AboutApp.Size = new System.Drawing.Size(155, 22);
      this.tsmi_AboutApp.Text = "关于 (&A)";
      this.tsmi_AboutApp.Click += new System.EventHandler(this.tsmi_AboutApp_Click);
      // 
      // pan_left
      // 
      this.pan_left.Controls.Add(this.tabControl2);
      this.pan_left.Dock = System.Windows.Forms.DockStyle.Left;
      this.pan_left.Location = new System.Drawing.Point(0, 24);
      this.pan_left.Name = "pan_left";
      this.pan_left.Padding = new System.Windows.Forms.Padding(2);
      this.pan_left.Size = new System.Drawing.Size(200, 442);
      this.pan_left.TabIndex = 20;
      // 
      // tabControl2
      // 
      this.tabControl2.Controls.Add(this.tabPage1);
      this.tabControl2.Controls.Add(this.tabPage3);
      this.tabControl2.Controls.Add(this.tabPage2);
      this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.tabControl2.Location = new System.Drawing.Point(2, 2);
      this.tabControl2.Name = "tabControl2";
      this.tabControl2.SelectedIndex = 0;
      this.tabControl2.Size = new System.Drawing.Size(196, 438);
      this.tabControl2.TabIndex = 3;
      this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.tv_FilesList);
      this.tabPage1.Controls.Add(this.pan_left_top);
      this.tabPage1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.tabPage1.Location = new System.Drawing.Point(4, 28);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(188, 406);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "引用";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // tv_FilesList
      // 
      this.tv_FilesList.BackColor = System.Drawing.Color.White;
      this.tv_FilesList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tv_FilesList.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.tv_FilesList.LabelEdit = true;
      this.tv_FilesList.Location = new System.Drawing.Point(3, 26);
      this.tv_FilesList.Name = "tv_FilesList";
      treeNode1.Name = "Node0";
      treeNode1.Text = "Node0";
      treeNode2.Name = "Node1";
      treeNode2.Text = "Node1";
      this.tv_FilesList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
      this.tv_FilesList.ShowLines = false;
      this.tv_FilesList.ShowNodeToolTips = true;
      this.tv_FilesList.Size = new System.Drawing.Size(182, 377);
      this.tv_FilesList.TabIndex = 5;
      this.tv_FilesList.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tv_FilesList_BeforeExpand);
      this.tv_FilesList.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_FilesList_NodeMouseDoubleClick);
      this.tv_FilesList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tv_FilesList_MouseDown);
      // 
      // pan_left_top
      // 
      this.pan_left_top.Controls.Add(this.txtFindFile);
      this.pan_left_top.Controls.Add(this.sbtn_FindFile);
      this.pan_left_top.Dock = System.Windows.Forms.DockStyle.Top;
      this.pan_left_top.Location = new System.Drawing.Point(3, 3);
      this.pan_left_top.Name = "pan_left_top";
      this.pan_left_top.Size = new System.Drawing.Size(182, 23);
      this.pan_left_top.TabIndex = 4;
      // 
      // txtFindFile
      // 
      this.txtFindFile.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtFindFile.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.txtFindFile.ForeColor = System.Drawing.SystemColors.WindowText;
      this.txtFindFile.Location = new System.Drawing.Point(0, 0);
      this.txtFindFile.Margin = new System.Windows.Forms.Padding(5);
      this.txtFindFile.Name = "txtFindFile";
      this.txtFindFile.Size = new System.Drawing.Size(159, 21);
      this.txtFindFile.TabIndex = 3;
      this.txtFindFile.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFindFile_KeyUp);
      this.txtFindFile.Leave += new System.EventHandler(this.textBox2_Enter);
      // 
      // sbtn_FindFile
      // 
      this.sbtn_FindFile.BackColor = System.Drawing.SystemColors.Control;
      this.sbtn_FindFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sbtn_FindFile.BackgroundImage")));
      this.sbtn_FindFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.sbtn_FindFile.Cursor = System.Windows.Forms.Cursors.Hand;
      this.sbtn_FindFile.Dock = System.Windows.Forms.DockStyle.Right;
      this.sbtn_FindFile.FocusColor = System.Drawing.Color.Gray;
      this.sbtn_FindFile.FocusImage = ((System.Drawing.Image)(resources.GetObject("sbtn_FindFile.FocusImage")));
      this.sbtn_FindFile.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.sbtn_FindFile.ImageModel = Yp_Controls.Button.SuperButtonImageModel.Stretch;
      this.sbtn_FindFile.Location = new System.Drawing.Point(159, 0);
      this.sbtn_FindFile.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.sbtn_FindFile.MouseDownColor = System.Drawing.Color.RoyalBlue;
      this.sbtn_FindFile.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("sbtn_FindFile.MouseDownImage")));
      this.sbtn_FindFile.Name = "sbtn_FindFile";
      this.sbtn_FindFile.NormalColor = System.Drawing.Color.RoyalBlue;
      this.sbtn_FindFile.NormalImage = ((System.Drawing.Image)(resources.GetObject("sbtn_FindFile.NormalImage")));
      this.sbtn_FindFile.ShowType = Yp_Controls.Button.SuperButtonShowType.Image;
      this.sbtn_FindFile.Size = new System.Drawing.Size(23, 23);
      this.sbtn_FindFile.TabIndex = 2;
      this.sbtn_FindFile.Title = "";
      this.sbtn_FindFile.Click += new System.EventHandler(this.cbo_FoundText_TextChanged);
      // 
      // tabPage3
      // 
      this.tabPage3.Controls.Add(this.tv_FileFound);
      this.tabPage3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.tabPage3.Location = new System.Drawing.Point(4, 28);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage3.Size = new System.Drawing.Size(188, 406);
      this.tabPage3.TabIndex = 2;
      this.tabPage3.Text = "查找";
      this.tabPage3.UseVisualStyleBackColor = true;
      // 
      // tv_FileFound
      // 
      this.tv_FileFound.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.tv_FileFound.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tv_FileFound.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.tv_FileFound.Location = new System.Drawing.Point(3, 3);
      this.tv_FileFound.Name = "tv_FileFound";
      this.tv_FileFound.ShowNodeToolTips = true;
      this.tv_FileFound.Size = new System.Drawing.Size(182, 400);
      this.tv_FileFound.TabIndex = 5;
      this.tv_FileFound.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_FileFound_NodeMouseDoubleClick);
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.label2);
      this.tabPage2.Controls.Add(this.label1);
      this.tabPage2.Controls.Add(this.tv_labels);
      this.tabPage2.Location = new System.Drawing.Point(4, 28);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(188, 406);
      this.tabPage2.TabIndex = 3;
      this.tabPage2.Text = "书签";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.label2.ForeColor = System.Drawing.Color.Red;
      this.label2.Location = new System.Drawing.Point(3, 384);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(174, 19);
      this.label2.TabIndex = 2;
      this.label2.Text = "按 Delete 键快速删除标签";
      this.label2.Visible = false;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.ForeColor = System.Drawing.Color.DarkRed;
      this.label1.Location = new System.Drawing.Point(6, 12);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(125, 19);
      this.label1.TabIndex = 0;
      this.label1.Text = "！书签页 暂时无效";
      // 
      // tv_labels
      // 
      this.tv_labels.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tv_labels.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.tv_labels.Location = new System.Drawing.Point(3, 3);
      this.tv_labels.Name = "tv_labels";
      this.tv_labels.Size = new System.Drawing.Size(182, 400);
      this.tv_labels.TabIndex = 1;
      this.tv_labels.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tv_labels_KeyUp);
      this.tv_labels.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tv_labels_MouseDoubleClick);
      this.tv_labels.MouseEnter += new System.EventHandler(this.tv_labels_MouseEnter);
      this.tv_labels.MouseLeave += new System.EventHandler(this.tv_labels_MouseLeave);
      // 
      // splitter1
      // 
      this.splitter1.BackColor = System.Drawing.SystemColors.ActiveCaption;
      this.splitter1.Location = new System.Drawing.Point(200, 24);
      this.splitter1.Name = "splitter1";
      this.splitter1.Size = new System.Drawing.Size(3, 442);
      this.splitter1.TabIndex = 21;
      this.splitter1.TabStop = false;
      this.splitter1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitter1_SplitterMoved);
      // 
      // pan_Right
      // 
      this.pan_Right.Controls.Add(this.pan_Right_main_1);
      this.pan_Right.Controls.Add(this.pan_Right_top);
      this.pan_Right.Controls.Add(this.pan_Rigth_bom);
      this.pan_Right.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pan_Right.Location = new System.Drawing.Point(203, 24);
      this.pan_Right.Name = "pan_Right";
      this.pan_Right.Size = new System.Drawing.Size(709, 442);
      this.pan_Right.TabIndex = 22;
      // 
      // pan_Right_main_1
      // 
      this.pan_Right_main_1.Controls.Add(this.pan_right_main_li);
      this.pan_Right_main_1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pan_Right_main_1.Location = new System.Drawing.Point(0, 18);
      this.pan_Right_main_1.Margin = new System.Windows.Forms.Padding(0);
      this.pan_Right_main_1.Name = "pan_Right_main_1";
      this.pan_Right_main_1.Padding = new System.Windows.Forms.Padding(3);
      this.pan_Right_main_1.Size = new System.Drawing.Size(709, 401);
      this.pan_Right_main_1.TabIndex = 4;
      // 
      // pan_right_main_li
      // 
      this.pan_right_main_li.Controls.Add(this.tabControl1);
      this.pan_right_main_li.Controls.Add(this.panel1);
      this.pan_right_main_li.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pan_right_main_li.Location = new System.Drawing.Point(3, 3);
      this.pan_right_main_li.Name = "pan_right_main_li";
      this.pan_right_main_li.Size = new System.Drawing.Size(703, 395);
      this.pan_right_main_li.TabIndex = 26;
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage4);
      this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl1.HotTrack = true;
      this.tabControl1.ImageList = this.imageList1;
      this.tabControl1.ItemSize = new System.Drawing.Size(120, 24);
      this.tabControl1.Location = new System.Drawing.Point(0, 38);
      this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
      this.tabControl1.Multiline = true;
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.ShowToolTips = true;
      this.tabControl1.Size = new System.Drawing.Size(703, 357);
      this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
      this.tabControl1.TabIndex = 25;
      this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
      this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
      this.tabControl1.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.tabControl1_ControlAdded);
      this.tabControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseDown);
      // 
      // tabPage4
      // 
      this.tabPage4.Controls.Add(this.splitContainer1);
      this.tabPage4.Location = new System.Drawing.Point(4, 28);
      this.tabPage4.Name = "tabPage4";
      this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage4.Size = new System.Drawing.Size(695, 325);
      this.tabPage4.TabIndex = 0;
      this.tabPage4.Text = "  LDNote首页  ";
      this.tabPage4.UseVisualStyleBackColor = true;
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.Location = new System.Drawing.Point(3, 3);
      this.splitContainer1.Name = "splitContainer1";
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.pan_CollectTop);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.lv_HistoryList);
      this.splitContainer1.Panel2.Controls.Add(this.sbtn_History);
      this.splitContainer1.Size = new System.Drawing.Size(689, 319);
      this.splitContainer1.SplitterDistance = 342;
      this.splitContainer1.TabIndex = 5;
      // 
      // pan_CollectTop
      // 
      this.pan_CollectTop.Controls.Add(this.lv_CollectList);
      this.pan_CollectTop.Controls.Add(this.sbtn_Collect);
      this.pan_CollectTop.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pan_CollectTop.Location = new System.Drawing.Point(0, 0);
      this.pan_CollectTop.Name = "pan_CollectTop";
      this.pan_CollectTop.Size = new System.Drawing.Size(342, 319);
      this.pan_CollectTop.TabIndex = 1;
      // 
      // lv_CollectList
      // 
      this.lv_CollectList.BackColor = System.Drawing.Color.White;
      this.lv_CollectList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
      this.lv_CollectList.ContextMenuStrip = this.cms_indexPage;
      this.lv_CollectList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lv_CollectList.Location = new System.Drawing.Point(0, 29);
      this.lv_CollectList.Name = "lv_CollectList";
      this.lv_CollectList.ShowItemToolTips = true;
      this.lv_CollectList.Size = new System.Drawing.Size(342, 290);
      this.lv_CollectList.SmallImageList = this.imageList1;
      this.lv_CollectList.TabIndex = 3;
      this.lv_CollectList.UseCompatibleStateImageBehavior = false;
      this.lv_CollectList.View = System.Windows.Forms.View.Details;
      this.lv_CollectList.SizeChanged += new System.EventHandler(this.lv_CollectList_SizeChanged);
      this.lv_CollectList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_CollectList_MouseDoubleClick);
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "标题";
      this.columnHeader1.Width = 332;
      // 
      // cms_indexPage
      // 
      this.cms_indexPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_IpOpen,
            this.toolStripMenuItem13,
            this.tsmi_IpCopyPath,
            this.tsmi_IpOpenForWin,
            this.toolStripSeparator2,
            this.tsmi_IpDel});
      this.cms_indexPage.Name = "cms_indexPage";
      this.cms_indexPage.Size = new System.Drawing.Size(260, 104);
      this.cms_indexPage.Opening += new System.ComponentModel.CancelEventHandler(this.cms_indexPage_Opening);
      // 
      // tsmi_IpOpen
      // 
      this.tsmi_IpOpen.Name = "tsmi_IpOpen";
      this.tsmi_IpOpen.Size = new System.Drawing.Size(259, 22);
      this.tsmi_IpOpen.Text = "打开 (&O)";
      this.tsmi_IpOpen.Click += new System.EventHandler(this.tsmi_IpOpen_Click);
      // 
      // toolStripMenuItem13
      // 
      this.toolStripMenuItem13.Name = "toolStripMenuItem13";
      this.toolStripMenuItem13.Size = new System.Drawing.Size(256, 6);
      // 
      // tsmi_IpCopyPath
      // 
      this.tsmi_IpCopyPath.Name = "tsmi_IpCopyPath";
      this.tsmi_IpCopyPath.Size = new System.Drawing.Size(259, 22);
      this.tsmi_IpCopyPath.Text = "复制地址 (&C)";
      this.tsmi_IpCopyPath.Click += new System.EventHandler(this.tsmi_IpCopyPath_Click);
      // 
      // tsmi_IpOpenForWin
      // 
      this.tsmi_IpOpenForWin.Name = "tsmi_IpOpenForWin";
      this.tsmi_IpOpenForWin.Size = new System.Drawing.Size(259, 22);
      this.tsmi_IpOpenForWin.Text = "在Windows文件资源管理器中打开";
      this.tsmi_IpOpenForWin.Click += new System.EventHandler(this.tsmi_IpOpenForWin_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(256, 6);
      // 
      // tsmi_IpDel
      // 
      this.tsmi_IpDel.Name = "tsmi_IpDel";
      this.tsmi_IpDel.Size = new System.Drawing.Size(259, 22);
      this.tsmi_IpDel.Text = "删除记录 (&D)";
      this.tsmi_IpDel.Click += new System.EventHandler(this.tsmi_IpDel_Click);
      // 
      // imageList1
      // 
      this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
      this.imageList1.ImageSize = new System.Drawing.Size(16, 20);
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // sbtn_Collect
      // 
      this.sbtn_Collect.BackColor = System.Drawing.Color.SteelBlue;
      this.sbtn_Collect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.sbtn_Collect.Dock = System.Windows.Forms.DockStyle.Top;
      this.sbtn_Collect.FocusColor = System.Drawing.Color.DeepSkyBlue;
      this.sbtn_Collect.FocusImage = ((System.Drawing.Image)(resources.GetObject("sbtn_Collect.FocusImage")));
      this.sbtn_Collect.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.sbtn_Collect.ImageModel = Yp_Controls.Button.SuperButtonImageModel.Stretch;
      this.sbtn_Collect.Location = new System.Drawing.Point(0, 0);
      this.sbtn_Collect.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
      this.sbtn_Collect.MouseDownColor = System.Drawing.Color.PowderBlue;
      this.sbtn_Collect.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("sbtn_Collect.MouseDownImage")));
      this.sbtn_Collect.Name = "sbtn_Collect";
      this.sbtn_Collect.NormalColor = System.Drawing.Color.SteelBlue;
      this.sbtn_Collect.NormalImage = ((System.Drawing.Image)(resources.GetObject("sbtn_Collect.NormalImage")));
      this.sbtn_Collect.ShowType = Yp_Controls.Button.SuperButtonShowType.Text;
      this.sbtn_Collect.Size = new System.Drawing.Size(342, 29);
      this.sbtn_Collect.TabIndex = 1;
      this.sbtn_Collect.Title = "收藏的文档：";
      this.sbtn_Collect.Click += new System.EventHandler(this.sbtn_Collect_Click);
      // 
      // lv_HistoryList
      // 
      this.lv_HistoryList.BackColor = System.Drawing.Color.White;
      this.lv_HistoryList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
      this.lv_HistoryList.ContextMenuStrip = this.cms_indexPage;
      this.lv_HistoryList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lv_HistoryList.Location = new System.Drawing.Point(0, 29);
      this.lv_HistoryList.Name = "lv_HistoryList";
      this.lv_HistoryList.ShowItemToolTips = true;
      this.lv_HistoryList.Size = new System.Drawing.Size(343, 290);
      this.lv_HistoryList.SmallImageList = this.imageList1;
      this.lv_HistoryList.TabIndex = 5;
      this.lv_HistoryList.UseCompatibleStateImageBehavior = false;
      this.lv_HistoryList.View = System.Windows.Forms.View.Details;
      this.lv_HistoryList.SizeChanged += new System.EventHandler(this.lv_CollectList_SizeChanged);
      this.lv_HistoryList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_CollectList_MouseDoubleClick);
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "标题";
      this.columnHeader3.Width = 300;
      // 
      // sbtn_History
      // 
      this.sbtn_History.BackColor = System.Drawing.Color.SteelBlue;
      this.sbtn_History.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.sbtn_History.Dock = System.Windows.Forms.DockStyle.Top;
      this.sbtn_History.FocusColor = System.Drawing.Color.DeepSkyBlue;
      this.sbtn_History.FocusImage = ((System.Drawing.Image)(resources.GetObject("sbtn_History.FocusImage")));
      this.sbtn_History.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.sbtn_History.ImageModel = Yp_Controls.Button.SuperButtonImageModel.Stretch;
      this.sbtn_History.Location = new System.Drawing.Point(0, 0);
      this.sbtn_History.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
      this.sbtn_History.MouseDownColor = System.Drawing.Color.PowderBlue;
      this.sbtn_History.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("sbtn_History.MouseDownImage")));
      this.sbtn_History.Name = "sbtn_History";
      this.sbtn_History.NormalColor = System.Drawing.Color.SteelBlue;
      this.sbtn_History.NormalImage = ((System.Drawing.Image)(resources.GetObject("sbtn_History.NormalImage")));
      this.sbtn_History.ShowType = Yp_Controls.Button.SuperButtonShowType.Text;
      this.sbtn_History.Size = new System.Drawing.Size(343, 29);
      this.sbtn_History.TabIndex = 1;
      this.sbtn_History.Title = "最近的文档记录：";
      this.sbtn_History.Click += new System.EventHandler(this.sbtn_History_Click);
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.toolStrip1);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(703, 38);
      this.panel1.TabIndex = 26;
      // 
      // toolStrip1
      // 
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_notepadLock,
            this.tsb_notepadDeblocking,
            this.tsb_save,
            this.tsb_allSave,
            this.tsmi_font,
            this.toolStripSeparator1,
            this.tsb_ShouCang,
            this.tsb_inZoom,
            this.tsb_outZoom,
            this.tsmi_plug,
            this.tsb_AddLabel,
            this.tsb_close});
      this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(703, 25);
      this.toolStrip1.TabIndex = 24;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // tsb_notepadLock
      // 
      this.tsb_notepadLock.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tsb_notepadLock.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsb_notepadLock.Name = "tsb_notepadLock";
      this.tsb_notepadLock.Size = new System.Drawing.Size(43, 22);
      this.tsb_notepadLock.Text = "        ";
      this.tsb_notepadLock.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
      this.tsb_notepadLock.ToolTipText = "锁定";
      this.tsb_notepadLock.Visible = false;
      this.tsb_notepadLock.Click += new System.EventHandler(this.tsb_notepadLock_Click);
      // 
      // tsb_notepadDeblocking
      // 
      this.tsb_notepadDeblocking.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tsb_notepadDeblocking.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsb_notepadDeblocking.Name = "tsb_notepadDeblocking";
      this.tsb_notepadDeblocking.Size = new System.Drawing.Size(43, 22);
      this.tsb_notepadDeblocking.Text = "        ";
      this.tsb_notepadDeblocking.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
      this.tsb_notepadDeblocking.ToolTipText = "解锁";
      this.tsb_notepadDeblocking.Click += new System.EventHandler(this.tsb_notepadDeblocking_Click);
      // 
      // tsb_save
      // 
      this.tsb_save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tsb_save.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsb_save.Name = "tsb_save";
      this.tsb_save.Size = new System.Drawing.Size(43, 22);
      this.tsb_save.Text = "        ";
      this.tsb_save.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
      this.tsb_save.ToolTipText = "保存";
      this.tsb_save.Click += new System.EventHandler(this.tsmi_save_Click);
      // 
      // tsb_allSave
      // 
      this.tsb_allSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tsb_allSave.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsb_allSave.Name = "tsb_allSave";
      this.tsb_allSave.Size = new System.Drawing.Size(43, 22);
      this.tsb_allSave.Text = "        ";
      this.tsb_allSave.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
      this.tsb_allSave.ToolTipText = "全部保存";
      this.tsb_allSave.Click += new System.EventHandler(this.tsmi_saveAll_Click);
      // 
      // tsmi_font
      // 
      this.tsmi_font.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tsmi_font.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsmi_font.Name = "tsmi_font";
      this.tsmi_font.Size = new System.Drawing.Size(55, 22);
      this.tsmi_font.Text = "        ";
      this.tsmi_font.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
      this.tsmi_font.ToolTipText = "字体";
      this.tsmi_font.ButtonClick += new System.EventHandler(this.tsmi_font_ButtonClick);
      this.tsmi_font.DropDownOpening += new System.EventHandler(this.tsmi_font_DropDownOpening);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // tsb_ShouCang
      // 
      this.tsb_ShouCang.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsb_ShouCang.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tsb_ShouCang.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsb_ShouCang.Name = "tsb_ShouCang";
      this.tsb_ShouCang.Size = new System.Drawing.Size(23, 22);
      this.tsb_ShouCang.Text = "toolStripButton1";
      this.tsb_ShouCang.ToolTipText = "收藏";
      this.tsb_ShouCang.Click += new System.EventHandler(this.tsb_ShouCang_Click);
      // 
      // tsb_inZoom
      // 
      this.tsb_inZoom.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tsb_inZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsb_inZoom.Name = "tsb_inZoom";
      this.tsb_inZoom.Size = new System.Drawing.Size(43, 22);
      this.tsb_inZoom.Text = "        ";
      this.tsb_inZoom.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
      this.tsb_inZoom.ToolTipText = "放大";
      this.tsb_inZoom.Click += new System.EventHandler(this.tsb_inZoom_Click);
      // 
      // tsb_outZoom
      // 
      this.tsb_outZoom.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tsb_outZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsb_outZoom.Name = "tsb_outZoom";
      this.tsb_outZoom.Size = new System.Drawing.Size(43, 22);
      this.tsb_outZoom.Text = "        ";
      this.tsb_outZoom.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
      this.tsb_outZoom.ToolTipText = "缩小";
      this.tsb_outZoom.Click += new System.EventHandler(this.tsb_outZoom_Click);
      // 
      // tsmi_plug
      // 
      this.tsmi_plug.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_plugImage});
      this.tsmi_plug.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tsmi_plug.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsmi_plug.Name = "tsmi_plug";
      this.tsmi_plug.Size = new System.Drawing.Size(52, 22);
      this.tsmi_plug.Text = "        ";
      this.tsmi_plug.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
      this.tsmi_plug.ToolTipText = "插入";
      // 
      // tsmi_plugImage
      // 
      this.tsmi_plugImage.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_plugImage.Image")));
      this.tsmi_plugImage.Name = "tsmi_plugImage";
      this.tsmi_plugImage.Size = new System.Drawing.Size(122, 22);
      this.tsmi_plugImage.Text = "插入图片";
      this.tsmi_plugImage.Click += new System.EventHandler(this.tsmi_plugImage_Click);
      // 
      // tsb_AddLabel
      // 
      this.tsb_AddLabel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tsb_AddLabel.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsb_AddLabel.Name = "tsb_AddLabel";
      this.tsb_AddLabel.Size = new System.Drawing.Size(43, 22);
      this.tsb_AddLabel.Text = "        ";
      this.tsb_AddLabel.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
      this.tsb_AddLabel.ToolTipText = "插入书签";
      this.tsb_AddLabel.Click += new System.EventHandler(this.tsb_AddLabel_Click);
      // 
      // tsb_close
      // 
      this.tsb_close.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tsb_close.Margin = new System.Windows.Forms.Padding(0);
      this.tsb_close.Name = "tsb_close";
      this.tsb_close.Size = new System.Drawing.Size(43, 25);
      this.tsb_close.Text = "        ";
      this.tsb_close.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
      this.tsb_close.ToolTipText = "关闭";
      this.tsb_close.Click += new System.EventHandler(this.tsmi_close_Click);
      // 
      // pan_Right_top
      // 
      this.pan_Right_top.Controls.Add(this.txtAddress);
      this.pan_Right_top.Controls.Add(this.sbtn_CopyPath);
      this.pan_Right_top.Dock = System.Windows.Forms.DockStyle.Top;
      this.pan_Right_top.Location = new System.Drawing.Point(0, 0);
      this.pan_Right_top.Margin = new System.Windows.Forms.Padding(0);
      this.pan_Right_top.Name = "pan_Right_top";
      this.pan_Right_top.Padding = new System.Windows.Forms.Padding(1);
      this.pan_Right_top.Size = new System.Drawing.Size(709, 18);
      this.pan_Right_top.TabIndex = 2;
      // 
      // txtAddress
      // 
      this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtAddress.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.txtAddress.Location = new System.Drawing.Point(1, 1);
      this.txtAddress.Name = "txtAddress";
      this.txtAddress.ReadOnly = true;
      this.txtAddress.Size = new System.Drawing.Size(645, 22);
      this.txtAddress.TabIndex = 2;
      // 
      // sbtn_CopyPath
      // 
      this.sbtn_CopyPath.BackColor = System.Drawing.SystemColors.Control;
      this.sbtn_CopyPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.sbtn_CopyPath.Dock = System.Windows.Forms.DockStyle.Right;
      this.sbtn_CopyPath.FocusColor = System.Drawing.SystemColors.HotTrack;
      this.sbtn_CopyPath.FocusImage = ((System.Drawing.Image)(resources.GetObject("sbtn_CopyPath.FocusImage")));
      this.sbtn_CopyPath.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.sbtn_CopyPath.ImageModel = Yp_Controls.Button.SuperButtonImageModel.None;
      this.sbtn_CopyPath.Location = new System.Drawing.Point(646, 1);
      this.sbtn_CopyPath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.sbtn_CopyPath.MouseDownColor = System.Drawing.SystemColors.Highlight;
      this.sbtn_CopyPath.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("sbtn_CopyPath.MouseDownImage")));
      this.sbtn_CopyPath.Name = "sbtn_CopyPath";
      this.sbtn_CopyPath.NormalColor = System.Drawing.SystemColors.Control;
      this.sbtn_CopyPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("sbtn_CopyPath.NormalImage")));
      this.sbtn_CopyPath.ShowType = Yp_Controls.Button.SuperButtonShowType.Text;
      this.sbtn_CopyPath.Size = new System.Drawing.Size(62, 16);
      this.sbtn_CopyPath.TabIndex = 1;
      this.sbtn_CopyPath.Title = "复制地址";
      this.sbtn_CopyPath.Click += new System.EventHandler(this.sbtn_CopyPath_Click);
      // 
      // pan_Rigth_bom
      // 
      this.pan_Rigth_bom.Controls.Add(this.statusStrip1);
      this.pan_Rigth_bom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pan_Rigth_bom.Location = new System.Drawing.Point(0, 419);
      this.pan_Rigth_bom.Name = "pan_Rigth_bom";
      this.pan_Rigth_bom.Size = new System.Drawing.Size(709, 23);
      this.pan_Rigth_bom.TabIndex = 1;
      // 
      // statusStrip1
      // 
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel3,
            this.tssl_docCout,
            this.tssl_Address,
            this.toolStripStatusLabel1,
            this.tspb_docProgress,
            this.toolStripStatusLabel2,
            this.tsmi_inspirational});
      this.statusStrip1.Location = new System.Drawing.Point(0, 1);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size(709, 22);
      this.statusStrip1.TabIndex = 22;
      this.statusStrip1.Text = "statusStrip1";
      // 
      // toolStripStatusLabel3
      // 
      this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
      this.toolStripStatusLabel3.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
      this.toolStripStatusLabel3.Size = new System.Drawing.Size(15, 17);
      this.toolStripStatusLabel3.Text = "  ";
      // 
      // tssl_docCout
      // 
      this.tssl_docCout.Name = "tssl_docCout";
      this.tssl_docCout.Size = new System.Drawing.Size(94, 17);
      this.tssl_docCout.Text = "共打开 0 个文档";
      this.tssl_docCout.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
      // 
      // tssl_Address
      // 
      this.tssl_Address.Name = "tssl_Address";
      this.tssl_Address.Size = new System.Drawing.Size(0, 17);
      // 
      // toolStripStatusLabel1
      // 
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      this.toolStripStatusLabel1.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
      this.toolStripStatusLabel1.Size = new System.Drawing.Size(31, 17);
      this.toolStripStatusLabel1.Text = "      ";
      // 
      // tspb_docProgress
      // 
      this.tspb_docProgress.Name = "tspb_docProgress";
      this.tspb_docProgress.Size = new System.Drawing.Size(150, 16);
      // 
      // toolStripStatusLabel2
      // 
      this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
      this.toolStripStatusLabel2.Size = new System.Drawing.Size(47, 17);
      this.toolStripStatusLabel2.Text = "          ";
      // 
      // tsmi_inspirational
      // 
      this.tsmi_inspirational.ForeColor = System.Drawing.Color.Red;
      this.tsmi_inspirational.Name = "tsmi_inspirational";
      this.tsmi_inspirational.Size = new System.Drawing.Size(15, 17);
      this.tsmi_inspirational.Text = "  ";
      // 
      // cms_TABConMenu
      // 
      this.cms_TABConMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripSeparator12,
            this.toolStripMenuItem22,
            this.toolStripSeparator13,
            this.gsmi_Close,
            this.toolStripMenuItem9,
            this.gsmi_CloseAbout,
            this.toolStripMenuItem39,
            this.gsmi_CloseAll});
      this.cms_TABConMenu.Name = "cms_TABConMenu";
      this.cms_TABConMenu.Size = new System.Drawing.Size(143, 138);
      this.cms_TABConMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cms_TABConMenu_Opening);
      // 
      // toolStripMenuItem5
      // 
      this.toolStripMenuItem5.Name = "toolStripMenuItem5";
      this.toolStripMenuItem5.Size = new System.Drawing.Size(142, 22);
      this.toolStripMenuItem5.Text = "保存 (&S)";
      this.toolStripMenuItem5.Click += new System.EventHandler(this.tsmi_save_Click);
      // 
      // toolStripSeparator12
      // 
      this.toolStripSeparator12.Name = "toolStripSeparator12";
      this.toolStripSeparator12.Size = new System.Drawing.Size(139, 6);
      // 
      // toolStripMenuItem22
      // 
      this.toolStripMenuItem22.Name = "toolStripMenuItem22";
      this.toolStripMenuItem22.Size = new System.Drawing.Size(142, 22);
      this.toolStripMenuItem22.Text = "全部保存";
      this.toolStripMenuItem22.Click += new System.EventHandler(this.tsmi_saveAll_Click);
      // 
      // toolStripSeparator13
      // 
      this.toolStripSeparator13.Name = "toolStripSeparator13";
      this.toolStripSeparator13.Size = new System.Drawing.Size(139, 6);
      // 
      // gsmi_Close
      // 
      this.gsmi_Close.Image = ((System.Drawing.Image)(resources.GetObject("gsmi_Close.Image")));
      this.gsmi_Close.Name = "gsmi_Close";
      this.gsmi_Close.Size = new System.Drawing.Size(142, 22);
      this.gsmi_Close.Text = "关闭 (&G)";
      this.gsmi_Close.Click += new System.EventHandler(this.tsmi_close_Click);
      // 
      // toolStripMenuItem9
      // 
      this.toolStripMenuItem9.Name = "toolStripMenuItem9";
      this.toolStripMenuItem9.Size = new System.Drawing.Size(139, 6);
      // 
      // gsmi_CloseAbout
      // 
      this.gsmi_CloseAbout.Name = "gsmi_CloseAbout";
      this.gsmi_CloseAbout.Size = new System.Drawing.Size(142, 22);
      this.gsmi_CloseAbout.Text = "关闭其他 (&A)";
      this.gsmi_CloseAbout.Click += new System.EventHandler(this.tsmi_closeAbout_Click);
      // 
      // toolStripMenuItem39
      // 
      this.toolStripMenuItem39.Name = "toolStripMenuItem39";
      this.toolStripMenuItem39.Size = new System.Drawing.Size(139, 6);
      // 
      // gsmi_CloseAll
      // 
      this.gsmi_CloseAll.Name = "gsmi_CloseAll";
      this.gsmi_CloseAll.Size = new System.Drawing.Size(142, 22);
      this.gsmi_CloseAll.Text = "关闭全部 (&X)";
      this.gsmi_CloseAll.Click += new System.EventHandler(this.tsmi_closeAll_Click);
      // 
      // cms_Directory
      // 
      this.cms_Directory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_add_NewNote,
            this.tsmi_add_newDir,
            this.toolStripMenuItem8,
            this.tsmi_result,
            this.tsmi_CopyDirPath,
            this.tsmi_openDirPath,
            this.tsmi_AddQuote,
            this.tsmi_RemoveQuote,
            this.tsmi_QuoteManager,
            this.toolStripSeparator4,
            this.tsmi_delDir,
            this.属性RToolStripMenuItem});
      this.cms_Directory.Name = "cms_Directory";
      this.cms_Directory.Size = new System.Drawing.Size(181, 236);
      this.cms_Directory.Opening += new System.ComponentModel.CancelEventHandler(this.cms_Directory_Opening);
      // 
      // tsmi_add_NewNote
      // 
      this.tsmi_add_NewNote.Name = "tsmi_add_NewNote";
      this.tsmi_add_NewNote.Size = new System.Drawing.Size(180, 22);
      this.tsmi_add_NewNote.Text = "新建Note (&K)";
      this.tsmi_add_NewNote.Click += new System.EventHandler(this.tsmi_add_NewNote_Click);
      // 
      // tsmi_add_newDir
      // 
      this.tsmi_add_newDir.Name = "tsmi_add_newDir";
      this.tsmi_add_newDir.Size = new System.Drawing.Size(180, 22);
      this.tsmi_add_newDir.Text = "新建子目录 (&N)";
      this.tsmi_add_newDir.Click += new System.EventHandler(this.tsmi_add_newDir_Click);
      // 
      // toolStripMenuItem8
      // 
      this.toolStripMenuItem8.Name = "toolStripMenuItem8";
      this.toolStripMenuItem8.Size = new System.Drawing.Size(177, 6);
      // 
      // tsmi_result
      // 
      this.tsmi_result.Name = "tsmi_result";
      this.tsmi_result.Size = new System.Drawing.Size(180, 22);
      this.tsmi_result.Text = "刷新";
      this.tsmi_result.Click += new System.EventHandler(this.tsmi_result_Click);
      // 
      // tsmi_CopyDirPath
      // 
      this.tsmi_CopyDirPath.Name = "tsmi_CopyDirPath";
      this.tsmi_CopyDirPath.Size = new System.Drawing.Size(180, 22);
      this.tsmi_CopyDirPath.Text = "复制地址";
      this.tsmi_CopyDirPath.Click += new System.EventHandler(this.tsmi_CopyPath_Click);
      // 
      // tsmi_openDirPath
      // 
      this.tsmi_openDirPath.Name = "tsmi_openDirPath";
      this.tsmi_openDirPath.Size = new System.Drawing.Size(180, 22);
      this.tsmi_openDirPath.Text = "打开文件夹位置 (&Q)";
      this.tsmi_openDirPath.Click += new System.EventHandler(this.tsmi_openFilePath_Click);
      // 
      // tsmi_AddQuote
      // 
      this.tsmi_AddQuote.Name = "tsmi_AddQuote";
      this.tsmi_AddQuote.Size = new System.Drawing.Size(180, 22);
      this.tsmi_AddQuote.Text = "添加引用 (&Y)";
      this.tsmi_AddQuote.Visible = false;
      this.tsmi_AddQuote.Click += new System.EventHandler(this.tsmi_AddQuote_Click);
      // 
      // tsmi_RemoveQuote
      // 
      this.tsmi_RemoveQuote.Name = "tsmi_RemoveQuote";
      this.tsmi_RemoveQuote.Size = new System.Drawing.Size(180, 22);
      this.tsmi_RemoveQuote.Text = "移除引用 (&C)";
      this.tsmi_RemoveQuote.Visible = false;
      this.tsmi_RemoveQuote.Click += new System.EventHandler(this.tsmi_RemoveQuote_Click);
      // 
      // tsmi_QuoteManager
      // 
      this.tsmi_QuoteManager.Name = "tsmi_QuoteManager";
      this.tsmi_QuoteManager.Size = new System.Drawing.Size(180, 22);
      this.tsmi_QuoteManager.Text = "管理引用";
      this.tsmi_QuoteManager.Click += new System.EventHandler(this.tsmi_QuoteManager_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(177, 6);
      // 
      // tsmi_delDir
      // 
      this.tsmi_delDir.Name = "tsmi_delDir";
      this.tsmi_delDir.Size = new System.Drawing.Size(180, 22);
      this.tsmi_delDir.Text = "从硬盘删除 (&D)";
      this.tsmi_delDir.Click += new System.EventHandler(this.tsmi_delDir_Click);
      // 
      // 属性RToolStripMenuItem
      // 
      this.属性RToolStripMenuItem.Name = "属性RToolStripMenuItem";
      this.属性RToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
      this.属性RToolStripMenuItem.Text = "属性 (&R)";
      this.属性RToolStripMenuItem.Click += new System.EventHandler(this.属性RToolStripMenuItem_Click);
      // 
      // cms_File
      // 
      this.cms_File.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_openForTv,
            this.toolStripMenuItem4,
            this.tsmi_delFileForDisk,
            this.toolStripMenuItem6,
            this.tsmi_CopyFilePath,
            this.tsmi_openFilePath,
            this.toolStripMenuItem7,
            this.tsmi_NotepadMessage});
      this.cms_File.Name = "cms_File";
      this.cms_File.Size = new System.Drawing.Size(169, 132);
      // 
      // tsmi_openForTv
      // 
      this.tsmi_openForTv.Name = "tsmi_openForTv";
      this.tsmi_openForTv.Size = new System.Drawing.Size(168, 22);
      this.tsmi_openForTv.Text = "打开 (&O)";
      this.tsmi_openForTv.Click += new System.EventHandler(this.tsmi_openForTv_Click);
      // 
      // toolStripMenuItem4
      // 
      this.toolStripMenuItem4.Name = "toolStripMenuItem4";
      this.toolStripMenuItem4.Size = new System.Drawing.Size(165, 6);
      // 
      // tsmi_delFileForDisk
      // 
      this.tsmi_delFileForDisk.Name = "tsmi_delFileForDisk";
      this.tsmi_delFileForDisk.Size = new System.Drawing.Size(168, 22);
      this.tsmi_delFileForDisk.Text = "从硬盘中删除";
      this.tsmi_delFileForDisk.Click += new System.EventHandler(this.tsmi_delFileForDisk_Click);
      // 
      // toolStripMenuItem6
      // 
      this.toolStripMenuItem6.Name = "toolStripMenuItem6";
      this.toolStripMenuItem6.Size = new System.Drawing.Size(165, 6);
      // 
      // tsmi_CopyFilePath
      // 
      this.tsmi_CopyFilePath.Name = "tsmi_CopyFilePath";
      this.tsmi_CopyFilePath.Size = new System.Drawing.Size(168, 22);
      this.tsmi_CopyFilePath.Text = "复制地址";
      this.tsmi_CopyFilePath.Click += new System.EventHandler(this.tsmi_CopyPath_Click);
      // 
      // tsmi_openFilePath
      // 
      this.tsmi_openFilePath.Name = "tsmi_openFilePath";
      this.tsmi_openFilePath.Size = new System.Drawing.Size(168, 22);
      this.tsmi_openFilePath.Text = "打开文件位置 (&Q)";
      this.tsmi_openFilePath.Click += new System.EventHandler(this.tsmi_openFilePath_Click);
      // 
      // toolStripMenuItem7
      // 
      this.toolStripMenuItem7.Name = "toolStripMenuItem7";
      this.toolStripMenuItem7.Size = new System.Drawing.Size(165, 6);
      // 
      // tsmi_NotepadMessage
      // 
      this.tsmi_NotepadMessage.Name = "tsmi_NotepadMessage";
      this.tsmi_NotepadMessage.Size = new System.Drawing.Size(168, 22);
      this.tsmi_NotepadMessage.Text = "属性 (&R)";
      this.tsmi_NotepadMessage.Click += new System.EventHandler(this.tsmi_NotepadMessage_Click);
      // 
      // cms_rtbRight
      // 
      this.cms_rtbRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Rtsmi_shearText,
            this.Rtsmi_copyText,
            this.Rtsmi_patesText,
            this.Rtsmi_delText,
            this.Rtsmi_selectAll,
            this.toolStripMenuItem10,
            this.Rtsmi_addLabel,
            this.查找FToolStripMenuItem});
      this.cms_rtbRight.Name = "cms_rtbRight";
      this.cms_rtbRight.Size = new System.Drawing.Size(123, 164);
      this.cms_rtbRight.Opening += new System.ComponentModel.CancelEventHandler(this.cms_rtbRight_Opening);
      // 
      // Rtsmi_shearText
      // 
      this.Rtsmi_shearText.Name = "Rtsmi_shearText";
      this.Rtsmi_shearText.Size = new System.Drawing.Size(122, 22);
      this.Rtsmi_shearText.Text = "剪切 (&T)";
      this.Rtsmi_shearText.Click += new System.EventHandler(this.tsmi_shearText_Click);
      // 
      // Rtsmi_copyText
      // 
      this.Rtsmi_copyText.Name = "Rtsmi_copyText";
      this.Rtsmi_copyText.Size = new System.Drawing.Size(122, 22);
      this.Rtsmi_copyText.Text = "复制 (&C)";
      this.Rtsmi_copyText.Click += new System.EventHandler(this.tsmi_copyText_Click);
      // 
      // Rtsmi_patesText
      // 
      this.Rtsmi_patesText.Name = "Rtsmi_patesText";
      this.Rtsmi_patesText.Size = new System.Drawing.Size(122, 22);
      this.Rtsmi_patesText.Text = "粘贴 (&P)";
      this.Rtsmi_patesText.Click += new System.EventHandler(this.tsmi_pasteText_Click);
      // 
      // Rtsmi_delText
      // 
      this.Rtsmi_delText.Name = "Rtsmi_delText";
      this.Rtsmi_delText.Size = new System.Drawing.Size(122, 22);
      this.Rtsmi_delText.Text = "删除 (&D)";
      this.Rtsmi_delText.Click += new System.EventHandler(this.tsmi_delText_Click);
      // 
      // Rtsmi_selectAll
      // 
      this.Rtsmi_selectAll.Name = "Rtsmi_selectAll";
      this.Rtsmi_selectAll.Size = new System.Drawing.Size(122, 22);
      this.Rtsmi_selectAll.Text = "全选 (&A)";
      this.Rtsmi_selectAll.Click += new System.EventHandler(this.tsmi_selectAll_Click);
      // 
      // toolStripMenuItem10
      // 
      this.toolStripMenuItem10.Name = "toolStripMenuItem10";
      this.toolStripMenuItem10.Size = new System.Drawing.Size(119, 6);
      // 
      // Rtsmi_addLabel
      // 
      this.Rtsmi_addLabel.Name = "Rtsmi_addLabel";
      this.Rtsmi_addLabel.Size = new System.Drawing.Size(122, 22);
      this.Rtsmi_addLabel.Text = "加入书签";
      this.Rtsmi_addLabel.Click += new System.EventHandler(this.tsmi_addLabel_Click);
      // 
      // 查找FToolStripMenuItem
      // 
      this.查找FToolStripMenuItem.Name = "查找FToolStripMenuItem";
      this.查找FToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
      this.查找FToolStripMenuItem.Text = "查找 (&F)";
      this.查找FToolStripMenuItem.Click += new System.EventHandler(this.tsmi_find_Click);
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.FileName = "openFileDialog1";
      // 
      // timer1
      // 
      this.timer1.Interval = 5000;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // timer2
      // 
      this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
      // 
      // errorProvider1
      // 
      this.errorProvider1.ContainerControl = this;
      // 
      // imageList2
      // 
      this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      this.imageList2.ImageSize = new System.Drawing.Size(31, 31);
      this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // frmMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(912, 466);
      this.Controls.Add(this.pan_Right);
      this.Controls.Add(this.splitter1);
      this.Controls.Add(this.pan_left);
      this.Controls.Add(this.menuStrip1);
      this.Name = "frmMain";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
      this.Load += new System.EventHandler(this.frmMain_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.pan_left.ResumeLayout(false);
      this.tabControl2.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.pan_left_top.ResumeLayout(false);
      this.pan_left_top.PerformLayout();
      this.tabPage3.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.tabPage2.PerformLayout();
      this.pan_Right.ResumeLayout(false);
      this.pan_Right_main_1.ResumeLayout(false);
      this.pan_right_main_li.ResumeLayout(false);
      this.tabControl1.ResumeLayout(false);
      this.tabPage4.ResumeLayout(false);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.pan_CollectTop.ResumeLayout(false);
      this.cms_indexPage.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.pan_Right_top.ResumeLayout(false);
      this.pan_Right_top.PerformLayout();
      this.pan_Rigth_bom.ResumeLayout(false);
      this.pan_Rigth_bom.PerformLayout();
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.cms_TABConMenu.ResumeLayout(false);
      this.cms_Directory.ResumeLayout(false);
      this.cms_File.ResumeLayout(false);
      this.cms_rtbRight.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem tsmi_File;
    private System.Windows.Forms.ToolStripMenuItem tsmi_new;
    private System.Windows.Forms.ToolStripMenuItem tsmi_open;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem tsmi_save;
    private System.Windows.Forms.ToolStripMenuItem tsmi_saveAll;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
    private System.Windows.Forms.ToolStripMenuItem tsmi_close;
    private System.Windows.Forms.ToolStripMenuItem tsmi_closeAbout;
    private System.Windows.Forms.ToolStripMenuItem tsmi_closeAll;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem tsmi_exit;
    public System.Windows.Forms.ToolStripMenuItem tsmi_Edit;
    private System.Windows.Forms.ToolStripMenuItem tsmi_revokedText;
    private System.Windows.Forms.ToolStripMenuItem tsmi_recoveryText;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
    private System.Windows.Forms.ToolStripMenuItem tsmi_shearText;
    private System.Windows.Forms.ToolStripMenuItem tsmi_copyText;
    private System.Windows.Forms.ToolStripMenuItem tsmi_pasteText;
    private System.Windows.Forms.ToolStripMenuItem tsmi_delText;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
    private System.Windows.Forms.ToolStripMenuItem tsmi_selectAll;
    private System.Windows.Forms.ToolStripMenuItem tsmi_find;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Notepad;
    private System.Windows.Forms.ToolStripMenuItem tsmi_ChangeNotepadTitle;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    private System.Windows.Forms.ToolStripMenuItem tsmi_setNotepadPwd;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
    private System.Windows.Forms.ToolStripMenuItem tsmi_setKeys;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem35;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Export;
    private System.Windows.Forms.ToolStripMenuItem 纯文本文档txtToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
    private System.Windows.Forms.ToolStripMenuItem 富文本文档rtfToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
    private System.Windows.Forms.ToolStripMenuItem word文档docToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
    private System.Windows.Forms.ToolStripMenuItem 图片文档pdfToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Plugin;
    private System.Windows.Forms.ToolStripMenuItem tsmi_About;
    private System.Windows.Forms.ToolStripMenuItem tsmi_Config;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem34;
    private System.Windows.Forms.ToolStripMenuItem tsmi_recoverForBack;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
    private System.Windows.Forms.ToolStripMenuItem tsmi_help;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
    private System.Windows.Forms.ToolStripMenuItem tsmi_AboutApp;
    private System.Windows.Forms.Panel pan_left;
    private System.Windows.Forms.Splitter splitter1;
    private System.Windows.Forms.Panel pan_Right;
    private System.Windows.Forms.Panel pan_Rigth_bom;
    private System.Windows.Forms.Panel pan_Right_top;
    private System.Windows.Forms.Panel pan_Right_main_1;
    public System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton tsb_notepadDeblocking;
    private System.Windows.Forms.ToolStripButton tsb_notepadLock;
    private System.Windows.Forms.ToolStripButton tsb_save;
    private System.Windows.Forms.ToolStripSplitButton tsmi_font;
    private System.Windows.Forms.ToolStripDropDownButton tsmi_plug;
    private System.Windows.Forms.ToolStripMenuItem tsmi_plugImage;
    private System.Windows.Forms.ToolStripButton tsb_close;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStripStatusLabel tssl_docCout;
    private System.Windows.Forms.ToolStripProgressBar tspb_docProgress;
    private System.Windows.Forms.ToolStripStatusLabel tssl_Address;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.ContextMenuStrip cms_Directory;
    private System.Windows.Forms.ToolStripMenuItem tsmi_add_NewNote;
    private System.Windows.Forms.ToolStripMenuItem tsmi_add_newDir;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
    private System.Windows.Forms.ToolStripMenuItem tsmi_openDirPath;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripMenuItem tsmi_delDir;
    private System.Windows.Forms.ToolStripMenuItem tsmi_result;
    private System.Windows.Forms.ContextMenuStrip cms_File;
    private System.Windows.Forms.ToolStripMenuItem tsmi_openForTv;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
    private System.Windows.Forms.ToolStripMenuItem tsmi_delFileForDisk;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
    private System.Windows.Forms.ToolStripMenuItem tsmi_openFilePath;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
    private System.Windows.Forms.ToolStripMenuItem tsmi_NotepadMessage;
    public System.Windows.Forms.ContextMenuStrip cms_rtbRight;
    private System.Windows.Forms.ToolStripMenuItem Rtsmi_shearText;
    private System.Windows.Forms.ToolStripMenuItem Rtsmi_copyText;
    private System.Windows.Forms.ToolStripMenuItem Rtsmi_patesText;
    private System.Windows.Forms.ToolStripMenuItem Rtsmi_delText;
    private System.Windows.Forms.ToolStripMenuItem Rtsmi_selectAll;
    private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    private System.Windows.Forms.ContextMenuStrip cms_TABConMenu;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
    private System.Windows.Forms.ToolStripMenuItem gsmi_Close;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
    private System.Windows.Forms.ToolStripMenuItem gsmi_CloseAbout;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem39;
    private System.Windows.Forms.ToolStripMenuItem gsmi_CloseAll;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
    private System.Windows.Forms.ToolStripMenuItem 属性RToolStripMenuItem;
    private System.Windows.Forms.Panel pan_right_main_li;
    private System.Windows.Forms.ToolStripStatusLabel tsmi_inspirational;
    private System.Windows.Forms.Timer timer2;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
    private System.Windows.Forms.TabControl tabControl2;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.Panel pan_left_top;
    private System.Windows.Forms.TextBox txtFindFile;
    private Yp_Controls.Button.Yp_SuperButton sbtn_FindFile;
    private System.Windows.Forms.TreeView tv_FileFound;
    private System.Windows.Forms.TreeView tv_FilesList;
    private System.Windows.Forms.ToolStripMenuItem tsmi_AddQuote;
    private System.Windows.Forms.ToolStripMenuItem tsmi_RemoveQuote;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    private System.Windows.Forms.ErrorProvider errorProvider1;
    private Yp_Controls.Button.Yp_SuperButton sbtn_CopyPath;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
    private System.Windows.Forms.ToolStripMenuItem Rtsmi_addLabel;
    private System.Windows.Forms.ToolStripMenuItem 查找FToolStripMenuItem;
    private System.Windows.Forms.ToolStripButton tsb_AddLabel;
    private System.Windows.Forms.ToolStripButton tsb_allSave;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton tsb_inZoom;
    private System.Windows.Forms.ToolStripButton tsb_outZoom;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ToolStripMenuItem tsmi_CopyDirPath;
    private System.Windows.Forms.ToolStripMenuItem tsmi_CopyFilePath;
    private System.Windows.Forms.TreeView tv_labels;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.TextBox txtAddress;
    private System.Windows.Forms.TabPage tabPage4;
    private Yp_Controls.Button.Yp_SuperButton sbtn_Collect;
    private System.Windows.Forms.Panel pan_CollectTop;
    private Yp_Controls.Button.Yp_SuperButton sbtn_History;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.ListView lv_HistoryList;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ListView lv_CollectList;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ToolStripButton tsb_ShouCang;
    private System.Windows.Forms.ContextMenuStrip cms_indexPage;
    private System.Windows.Forms.ToolStripMenuItem tsmi_IpOpen;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
    private System.Windows.Forms.ToolStripMenuItem tsmi_IpCopyPath;
    private System.Windows.Forms.ToolStripMenuItem tsmi_IpOpenForWin;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem tsmi_IpDel;
    private System.Windows.Forms.ImageList imageList2;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ToolStripMenuItem tsmi_atSave;
    private System.Windows.Forms.ToolStripMenuItem tsmi_QuoteManager;
  }
}
