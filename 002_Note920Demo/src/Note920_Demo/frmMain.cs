/*
 * Runs the main window of a multi-document notebook. The constructor loads the shared
 * configuration, and the rest of start-up happens in MainInit, which the Load handler queues on
 * the message loop. Open documents live in Factory.MyNotes under an integer id, and each tab in
 * tabControl1 stores that id in its Tag. The EditIng property maps the selected tab to the current
 * document and enables the menus and toolbar for its kind (note, plain document or web page).
 * CreateOne opens or focuses documents, Save and Drop write and close them, and CloseAll lets the
 * form cancel its own closing. The left panel lazily lists referenced folders, searches them by
 * file name and shows the labels found in the current note.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Notes;
using Notes.Object;
using Notes.ObjectClass;
using FileAttributed;
using System.Diagnostics;
using Note920.Properties;


namespace Note920
{
  public partial class frmMain : Form
  {
    #region 成员变量
    /// <summary>
    /// Status-bar template. UpdateWholeCount replaces the "?" with the number of open documents, so
    /// 3 gives "共打开 3 个文档".
    /// </summary>
    private const string WholeCountText = "共打开 ? 个文档";
    /// <summary>
    /// Position in Factory.Con.Inspirational that timer2_Tick shows next. It counts up from 0 and
    /// is reset once it passes the end.
    /// </summary>
    private int inspirationalIndex =0;
    /// <summary>
    /// Command-line file paths. MainInit opens each one through Create with FileType.OtherFiles
    /// once the UI is ready.
    /// </summary>
    private string[] args;
    /// <summary>
    /// Delegate field that the Load handler combines with MainInit so the rest of start-up can be
    /// queued with BeginInvoke.
    /// </summary>
    ProjectInit mainInit;
    /// <summary>
    /// Target of txtFindFile.BeginInvoke in the search handler, which calls it with true to run a
    /// full search.
    /// </summary>
    FoundFiles foundFiles;
    /// <summary>
    /// Plugin submenu. UpdateToolList fills it with one item per executable in the plugin folder,
    /// and MainInit attaches it under the plugin menu as its last step.
    /// </summary>
    private ToolStripMenuItem tsmiForOtherMeun = new ToolStripMenuItem("外部工具");

    /// <summary>
    /// One FontDialog is reused for plain documents, so it opens with the font and colour last
    /// applied.
    /// </summary>
    FontDialog fd = new FontDialog();

    /// <summary>
    /// Set when the shared home-page context menu opens over a focused list: true for the collect
    /// list, false for history. The open, copy, show and delete handlers read it to know which
    /// list's selection to use.
    /// </summary>
    bool isCollect = false;
    #endregion

    /// <summary>
    /// InitializeComponent must run first, because LoadObj writes Location, Size and
    /// pan_left.Width, which the designer code would otherwise overwrite.
    /// </summary>
    public frmMain(string[] args)
    {
      InitializeComponent();
      this.args = args;
      LoadObj();
    }

    #region 基本参数
    /// <summary>
    /// 设置或返回当前编辑的文档  仅允许 WholeNote 和 WholeDoc 类型
    /// </summary>
    LDControl EditIng
    {
      get
      {
        return Notes.Factory.EditIng;
      }
      // Setting the value stores it in Factory.EditIng and rebuilds the window to match. Null
      // disables the editing menus, toolbar and close items and restores the default caption. A
      // document sets the caption to its title and the address box to its path, then enables items
      // by document kind.
      set
      {
        Notes.Factory.EditIng = value;
        if (Notes.Factory.EditIng == null)
        {
          txtAddress.Text = string.Empty;
          txtAddress.Enabled = tsmi_Edit.Enabled = tsmi_Notepad.Enabled = tsmi_save.Enabled =
            tsmi_saveAll.Enabled = tsmi_close.Enabled = tsmi_closeAbout.Enabled =
            toolStrip1.Enabled = tsmi_closeAll.Enabled = false;
          this.Text = "Note920   2012正式版 SP2  ";
        }
        else
        {
          this.Text = EditIng.Title;
          txtAddress.Text = EditIng.Path;
          txtAddress.Enabled = true;
          toolStrip1.Enabled = true;
          tsb_notepadLock.Enabled = tsb_notepadDeblocking.Enabled = true;
          tsb_save.Enabled = true;
          tsmi_save.Enabled = true;
          tsmi_saveAll.Enabled = true;
          tsmi_font.Enabled = true;
          tsmi_plug.Enabled = false;
          tsb_AddLabel.Enabled = false;
          tsmi_close.Enabled = tsmi_closeAbout.Enabled = tsmi_closeAll.Enabled = true;
          toolStripMenuItem5.Enabled = toolStripMenuItem22.Enabled = true;
          // The collect button stays enabled only while the document's path is not yet in the
          // collect list, so the same path cannot be added twice through it.
          tsb_ShouCang.Enabled = !Factory.Con.Collect.Contains(value.Path);
          // For plain documents and notes, the lock call and the visible lock or unlock button
          // follow the box's ReadOnly state. An editable box gets the same LockWhole call and
          // button state that tsb_notepadLock_Click produces. A read-only box gets the ReLockWhole
          // call and state of tsb_notepadDeblocking_Click.
          if (EditIng is WholeDoc)
          {
            WholeDoc wd = (WholeDoc)EditIng;
            wd.Text.Focus();
            LockClass lc = new LockClass();
            if (!wd.Text.ReadOnly)
            {
              lc.LockWhole(wd);
              tsb_notepadLock.Visible = false;
              tsb_notepadDeblocking.Visible = true;
            }
            else
            {
              lc.ReLockWhole(wd);
              tsb_notepadLock.Visible = true;
              tsb_notepadDeblocking.Visible = false;
            }
          }
          else
          {
            // tsmi_plug and tsb_AddLabel were turned off above for every document, so only this
            // note branch turns them back on, together with the Edit and notepad menus.
            if (EditIng is WholeNote)
            {
              tsmi_plug.Enabled = true;
              tsmi_Edit.Enabled = true;
              tsmi_Notepad.Enabled = true;
              tsb_AddLabel.Enabled = true;

              WholeNote wn = (WholeNote)EditIng;
              wn.myRtb.Focus();
              LockClass lc = new LockClass();
              if (!wn.myRtb.ReadOnly)
              {
                lc.LockWhole(wn);
                tsb_notepadLock.Visible = false;
                tsb_notepadDeblocking.Visible = true;
              }
              else
              {
                lc.ReLockWhole(wn);
                tsb_notepadLock.Visible = true;
                tsb_notepadDeblocking.Visible = false;
              }
            }
            else
            {
              // Web pages cannot be saved one at a time or restyled, so the save, font and lock
              // items are disabled. Save-all stays on because Save returns true for kinds it does
              // not write.
              if (EditIng is  WholeWeb)
              {
                tsb_notepadLock.Enabled = tsb_notepadDeblocking.Enabled = false;
                tsb_save.Enabled = false;
                tsmi_font.Enabled = false;
                toolStripMenuItem22.Enabled = false;
                tsmi_save.Enabled = false;
                tsmi_saveAll.Enabled = true;
                toolStripMenuItem5.Enabled = toolStripMenuItem22.Enabled = false;
              }
            }
          }
        }
        // The label tree is refreshed on every change, including a change to null, which shows the
        // placeholder label instead of the tree.
        UpdateNoteLabels(EditIng is WholeNote ? EditIng as WholeNote : null);
      }
    }
    #endregion

    #region 初始化
    private void frmMain_Load(object sender, EventArgs e)
    {
      // Clears the two sample nodes the designer puts in the reference tree.
      tv_FilesList.Nodes.Clear();
      // Using += on the null delegate fields creates single-method delegates. The search delegate
      // is used later by cbo_FoundText_TextChanged.
      mainInit += MainInit;
      foundFiles += Set_Found_Control;
      //委托这个方法防止软件窗口因载入数据文件等大量工作而 SupendedLayout(缩短软件加载时间)
      txtAddress.BeginInvoke(mainInit);
    }

    public void LoadObj()
    {
      // The configuration files sit next to the executable. The startup path plus "\\Config"
      // becomes Config.dat, Config2.dat and Config3.dat.
      string str = Application.StartupPath + "\\Config";
      LDScript.ConfigFilePath = new string[] { str + ".dat", str + "2.dat", str + "3.dat" };
      Notes.ObjectClass.ConfigClass ccs = new Notes.ObjectClass.ConfigClass();
      // Factory.Con is the shared configuration that every other method reads. It is loaded here
      // in the constructor so the window position and panel width apply before the form is shown.
      Factory.Con = ccs.OpenConfig();
      if (Factory.Con.IsRemuberFormSizeAndStatic)
      {
        Location = Factory.Con.FormStatic;
        Size = Factory.Con.FormSize;
      }
      if (Factory.Con.IsRemuberSprieWidth)
      {
        pan_left.Width = Notes.Factory.Con.SprieWidth;
      }
      // An empty style name falls back to "Default", the folder MainInit loads its icons from.
      if (Factory.Con.ImageUiStyleName == null || Factory.Con.ImageUiStyleName.Length == 0)
        Factory.Con.ImageUiStyleName = "Default";
    }

    /// <summary>
    /// Lists the *.exe files in LDScript.PluginPath, which MainInit sets, so this must run after
    /// it. Each file gets one submenu item labelled with the file's main name, with the full path
    /// in Tag. Items are appended without clearing the submenu, and MainInit is the only caller
    /// here.
    /// </summary>
    private void UpdateToolList()
    {
      string[] files = Directory.GetFiles(LDScript.PluginPath, "*.exe");
      foreach (var file in files)
      {
        var item = tsmiForOtherMeun.DropDown.Items.Add(Factory.FileDispose.GetFileMainName(file));
        item.Click += new EventHandler(tsi_Click);
        item.Tag = file;
      }
    }

    /// <summary>
    /// Starts the plugin whose path is stored in Tag if that file still exists. Any exception from
    /// Process.Start is answered with a fixed information box. A missing file is logged and shown
    /// through UpdateRunException.
    /// </summary>
    void tsi_Click(object sender, EventArgs e)
    {
      ToolStripItem item = sender as ToolStripItem;
      if (item != null && item.Tag != null)
      {
        if (File.Exists(item.Tag.ToString()))
        {
          try
          {
            System.Diagnostics.Process.Start(item.Tag.ToString());
          }
          catch
          {
            MessageBox.Show("您不是想运行 " + item.Text + " 插件吗？\n\n为什么要点击取消呢？", "疑问：", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
        }
        else
          UpdateRunException("未找到外部插件。", item.Tag.ToString(), "发生在运行插件时的异常：");
      }
    }

    /// <summary>
    /// Second stage of start-up, queued by frmMain_Load. FileDispose must exist before anything
    /// that names files or folders. The properties folder must exist before any icon loads.
    /// LDScript.PluginPath must be set before UpdateToolList scans it.
    /// </summary>
    private void MainInit()
    {
      Factory.FileDispose = new ClassLibrary3.FileDispose();
      LDScript.ExceptionList = new List<MyException>();
      LDScript.PropertiesPath = Application.StartupPath + "\\Propertie\\";
      // Without the properties folder none of the style images can load, so start-up stops here
      // and the application exits.
      if (!Directory.Exists(LDScript.PropertiesPath))
      {
        MessageBox.Show("not found folder ：\n\r" + LDScript.PropertiesPath, "Error :", MessageBoxButtons.OK, MessageBoxIcon.Error);
        Application.Exit();
        return;
      }
      LDScript.PluginPath = Application.StartupPath + "\\plugin\\";
      LDScript.FeedbackPath = Application.StartupPath + "\\Feedback\\";
      if (!Directory.Exists(LDScript.PluginPath))
        Directory.CreateDirectory(LDScript.PluginPath);
      if (!Directory.Exists(LDScript.FeedbackPath))
        Directory.CreateDirectory(LDScript.FeedbackPath);
      // A configured style whose folder is missing falls back to "Default".
      if (!Directory.Exists(LDScript.PropertiesPath + Factory.Con.ImageUiStyleName))
      {
        Factory.Con.ImageUiStyleName = "Default";
      }

        #region 找可用备份路径
      // Fallback backup folder under the user's documents. It is used only when the configured
      // BackPath does not exist, and the switch is logged and shown.
      string file = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\SolvaNo_BackFiles";

      if (!Directory.Exists(Factory.Con.BackPath))
      {
        Factory.Con.BackPath = file;
        Directory.CreateDirectory(Factory.Con.BackPath);
        this.UpdateRunException("备份目录不存在，更换为：", Factory.Con.BackPath, "发生在初始化程序目录的异常：");
      }
      #endregion
      UpdateControlsView();

      UpdateBackThread();

      #region 加载默认外观文件

      pan_Right_main_1.Dock = DockStyle.Fill;
      tv_FileFound.Dock = DockStyle.Fill;
      tv_FilesList.Dock = DockStyle.Fill;

      Set_Found_Control(false);

      //Image.FromFile 由 GDI+ 直接打开文件，路径的分隔符要用系统自己的
      string StylePath = (LDScript.PropertiesPath + Factory.Con.ImageUiStyleName + "\\").Replace('\\', Path.DirectorySeparatorChar);
      // The order of these adds fixes the image indexes used across the form: 0 and 1 are folder
      // icons, 2 to 5 file icons, 6 the lock and 7 home. Tree handlers read ImageIndex back to
      // tell nodes apart. 0 is a folder, 1 a reference that no longer exists, 2 a .qjs file, 3 a
      // .htm/.html/.mht page, 5 another known type and 4 anything else.
      imageList1.Images.Clear();
      imageList1.Images.Add(Image.FromFile(StylePath + "dir1.bmp"));
      imageList1.Images.Add(Image.FromFile(StylePath + "dir2.bmp"));
      imageList1.Images.Add(Image.FromFile(StylePath + "file1.bmp"));
      imageList1.Images.Add(Image.FromFile(StylePath + "file2.bmp"));
      imageList1.Images.Add(Image.FromFile(StylePath + "file3.bmp"));
      imageList1.Images.Add(Image.FromFile(StylePath + "file4.bmp"));
      imageList1.Images.Add(Image.FromFile(StylePath + "Lock.png"));
      imageList1.Images.Add(Image.FromFile(StylePath + "home.png"));

      // imageList2 holds the toolbar images. Indexes 0 to 10 are assigned to the buttons below in
      // the same order, so adding or reordering a file here means shifting those assignments too.
      imageList2.Images.Add(Image.FromFile(StylePath + "lock.png"));
      imageList2.Images.Add(Image.FromFile(StylePath + "Pin.png"));
      imageList2.Images.Add(Image.FromFile(StylePath + "Save1.png"));
      imageList2.Images.Add(Image.FromFile(StylePath + "Save2.png"));
      imageList2.Images.Add(Image.FromFile(StylePath + "Font.png"));
      imageList2.Images.Add(Image.FromFile(StylePath + "Star.png"));
      imageList2.Images.Add(Image.FromFile(StylePath + "inzoom.png"));
      imageList2.Images.Add(Image.FromFile(StylePath + "outzoom.png"));
      imageList2.Images.Add(Image.FromFile(StylePath + "plugs.png"));
      imageList2.Images.Add(Image.FromFile(StylePath + "label.png"));
      imageList2.Images.Add(Image.FromFile(StylePath + "zclose.png"));

      tsb_notepadLock.Image = imageList2.Images[0];
      tsb_notepadDeblocking.Image = imageList2.Images[1];
      tsb_save.Image = imageList2.Images[2];
      tsb_allSave.Image = imageList2.Images[3];
      tsmi_font.Image = imageList2.Images[4];
      tsb_ShouCang.Image = imageList2.Images[5];
      tsb_inZoom.Image = imageList2.Images[6];
      tsb_outZoom.Image = imageList2.Images[7];
      tsmi_plug.Image = imageList2.Images[8];
      tsb_AddLabel.Image = imageList2.Images[9];
      tsb_close.Image = imageList2.Images[10];
      LDScript.WindowIcon = new Icon(StylePath + "Window.ico");
      this.Icon = LDScript.WindowIcon;
      tv_FilesList.ImageList = imageList1;
      tv_FileFound.ImageList = imageList1;
      splitter1.BackColor = Factory.Con.LdColor;
      pan_Rigth_bom.Visible = Factory.Con.StatusText;
      pan_Right_top.Visible = Factory.Con.AddressText;
      // Index 7 is home.png, the eighth image added to imageList1 above.
      tabPage4.ImageIndex = 7;
      UpdatePathList();
      // Assigning null runs the setter's disabled branch, so the editing menus and the toolbar
      // stay off until a document opens.
      EditIng = null;
      UpdateToolList();
      // Library events are routed back into this form: note edit commands go to Edit_RTB, close
      // and save requests to Edit_Whole, and error reports to UpdateRunException.
      Factory.EditNode += Edit_RTB;
      Factory.EditWhole += Edit_Whole;
      Factory.UpdateExce += UpdateRunException;
      #endregion
      #region 载入记录
      LoadColectHistoryList(true, true);
      #endregion
      #region 计算启动时长
      //计算启动时长
      DateTime newTime = DateTime.Now;

      tsmi_inspirational.Text = "此次启动用时：";
      // Only the minute, second and millisecond parts of the start-up time are shown. For example,
      // 1.234 s gives "0m 1s 234ss ".
      TimeSpan dif = newTime - Program.StartTime;
      tsmi_inspirational.Text += dif.Minutes + "m " + dif.Seconds + "s " + dif.Milliseconds + "ss ";
      #endregion
      // Files passed on the command line are opened only now, after the factory, image lists and
      // history lists exist.
      for (int i = 0; i<args.Length;i++ )
        this.Create(FileType.OtherFiles, args[i]);
      tsmi_Plugin.DropDown.Items.Add(tsmiForOtherMeun);
    }

    #region 初始化背景线程
    /// <summary>
    /// Both timers are stopped first, so a zero setting leaves them off and a rerun after the
    /// settings dialog applies new values. The configured number is multiplied by 1000 for
    /// Interval, which is in milliseconds: a value of 30 gives 30000 ms.
    /// </summary>
    private void UpdateBackThread()
    {
      timer1.Enabled = timer2.Enabled = false;
      if (Factory.Con.BackMillisecond != 0)
      {
        timer1.Interval = Factory.Con.BackMillisecond * 1000;
        timer1.Enabled = true;
      }
      if (Factory.Con.ShowAskTime != 0)
      {
        timer2.Interval = Factory.Con.ShowAskTime * 1000;
        timer2.Enabled = true;
      }
    }
    #endregion

    /// <summary>
    /// Applies the saved panel visibility and refills the requested lists. A false collect flag
    /// collapses Panel2 (the history list), and a false history flag collapses Panel1 (the collect
    /// list); no panel is expanded here. Items are added only while a list is visible, so a list in
    /// a collapsed panel stays empty.
    /// </summary>
    private void LoadColectHistoryList(bool isUpdateCollect, bool isUpdatehistory)
    {
      if (!Factory.Con.IsStartCollect || !Factory.Con.IsStartHistory)
      {
        if (!Factory.Con.IsStartCollect)
        {
          splitContainer1.Panel2Collapsed = true;
        }
        if (!Factory.Con.IsStartHistory)
        {
          splitContainer1.Panel1Collapsed = true;
        }
      }
      if (isUpdateCollect)
      {
        lv_CollectList.Items.Clear();
        if (lv_CollectList.Visible)
          if (Factory.Con.Collect != null)
            for (int i = 0; i < Factory.Con.Collect.Count; i++)
              AddItems(Factory.Con.Collect[i], lv_CollectList);
      }
      if (isUpdatehistory)
      {
        lv_HistoryList.Items.Clear();
        if (lv_HistoryList.Visible)
          if (Factory.Con.History != null)
            for (int i = 0; i < Factory.Con.History.Count; i++)
              AddItems(Factory.Con.History[i], lv_HistoryList);
      }
    }

    /// <summary>
    /// Adds one row for filePath to lv, with the file name as text and the full path as tooltip.
    /// The open, copy and delete handlers read the path back from ToolTipText. The icon index
    /// follows the same extension rule as UpdateTreeNodeImageIndex.
    /// </summary>
    private void AddItems(string filePath, ListView lv)
    {
      ListViewItem lvi = new ListViewItem(Factory.FileDispose.GetFileName(filePath));
      // The extension is lowercased with a dot in front, so "QJS" becomes ".qjs" before the
      // comparisons.
      string ext = "." + Factory.FileDispose.GetFileExtName(filePath).ToLower();
      int index = 0;
      if(ext == ".qjs")
        index = 2;
      else
        if(ext == ".htm"||ext == ".html"||ext == ".mht")
          index = 3;
        else
          foreach (var item in LDScript.OtherFilesExtName)
            if (item == ext)
            {
              index = 5;
            }

      // Index 0 belongs to folders, so 0 here means no rule matched, and such files get the
      // default file icon 4.
      if (index == 0) index = 4;
      lvi.ImageIndex = index;

      lvi.ToolTipText = filePath;
      lv.Items.Add(lvi);
    }

    /// <summary>
    /// Handler for Factory.EditWhole. Type 0 closes and type 1 saves the document with that id; any
    /// other value does nothing.
    /// </summary>
    private void Edit_Whole(int type, int id)
    {
      switch (type)
      {
        case 0:
          this.Drop(id);
          break;
        case 1:
          this.Save(id);
          break;
      }
    }

    /// <summary>
    /// Rebuilds the root reference nodes from Factory.Con.Paths through RefreshQuoteList. With an
    /// empty list the tree is left as it is.
    /// </summary>
    private void UpdatePathList()
    {
      if (Factory.Con.Paths.Count != 0)
      {
        LoadFiles lf = new LoadFiles(RefreshQuoteList);
        lf(Factory.Con.Paths, this.tv_FilesList);
      }
    }

    private WholeWeb CreateWholeWeb(string filePath)
    {
      return Factory.CreateWholeWeb(filePath);
    }

    private WholeDoc CreateWholeDoc(string filePath)
    {
      return Factory.CreateWholeDoc(filePath);
    }

    private WholeNote CreateWholeNote(string filePath, ContextMenuStrip cms)
    {
      return Factory.CreateWholeNote(cms, filePath);
    }

    /// <summary>
    /// 创建新的控件
    /// </summary>
    /// <param name="ft">控件的类型</param>
    /// <param name="filePath">要打开的文件路径，为空时新建</param>
    private void Create(FileType ft, string filePath = "")
    {
      // Any exception while opening is logged with the path and shown, so callers such as the
      // command-line loop go on to the next file.
      try
      {
        CreateOne(ft, filePath);
      }
      catch (Exception e)
      {
        UpdateRunException(e.Message, filePath, "发生在打开文件时的异常：");
      }
    }

    private void CreateOne(FileType ft, string filePath)
    {
      #region 判断是否打开该文件
      // An empty path means a new, unsaved document, so the existence and duplicate checks are
      // skipped.
      if (filePath.Length != 0)
      {
        if (!File.Exists(filePath))
        {
          MessageBox.Show("文件不存在，请刷新后重试！", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
        // Paths are compared upper-cased, so a file already open under different letter case is
        // selected instead of opened a second time.
        foreach (var item in Factory.MyNotes.Keys)
        {
          if (filePath.ToUpper() == Factory.MyNotes[item].Path.ToUpper())
          {
            EditIng = Factory.MyNotes[item];
            tabControl1.SelectedTab = EditIng.MyTab;
            return;
          }
        }
      }
      #endregion
      LDControl temp = null;//创建新文档的值
      switch (ft)
      {
        case FileType.WholeDoc:
          temp = CreateWholeDoc(filePath);
          break;
        case FileType.WholeNote:
          try
          {
            temp = CreateWholeNote(filePath, cms_rtbRight);
          }
          catch (System.Runtime.Serialization.SerializationException ex)
          {
            UpdateRunException("不支持的文件，可能需要旧版（SolvaNo）打开，请联系技术支持人员。\n" + ex.Message, filePath, "发生在打开Note时的异常：");
            temp = null;
          }
          catch (PassWordNot ex)
          {
            UpdateRunException(ex.Message, filePath, "发生在打开Note时的异常：");
            temp = null;
          }
          break;
        case FileType.WholeWeb:
          temp = CreateWholeWeb(filePath);
          break;
        // OtherFiles dispatches by extension and calls Create again with the concrete type. The
        // inner call adds the tab, so this outer call leaves temp null and only refreshes the
        // count. FilesExtName[0] opens a note, indexes 1 to 3 a web view, and any extension in
        // OtherFilesExtName a plain document; anything else is ignored.
        case FileType.OtherFiles:
          string fileEx = "." + Factory.FileDispose.GetFileExtName(filePath).ToLower();
          // A lone "." means the file has no extension, so nothing is opened.
          if ( fileEx.Length <= 1)
            return;
          else
          {
            if (fileEx == LDScript.FilesExtName[0]) Create(FileType.WholeNote, filePath);
            else
              if (fileEx == LDScript.FilesExtName[1]) Create(FileType.WholeWeb, filePath);
              else
                if (fileEx == LDScript.FilesExtName[2]) Create(FileType.WholeWeb, filePath);
                else
                  if (fileEx == LDScript.FilesExtName[3]) Create(FileType.WholeWeb, filePath);
                  else
                    foreach (var item in LDScript.OtherFilesExtName)
                      if (item == fileEx)
                      {
                        Create(FileType.WholeDoc, filePath);
                        return;
                      }
          }
          break;
      }
      if (temp != null)
      {
        #region 更新全局变量
        // The id, Tag and dictionary entry are set before the tab is inserted. Selecting the tab
        // raises tabControl1_SelectedIndexChanged, which parses Tag and looks the id up in
        // Factory.MyNotes. New tabs go to index 0, the left end.
        temp.Id = this.GetNoteIndex();
        EditIng = temp;
        EditIng.MyTab.Tag = temp.Id;
        Factory.MyNotes.Add(temp.Id, temp);
        tabControl1.TabPages.Insert(0, EditIng.MyTab);
        tabControl1.SelectedTab = EditIng.MyTab;
        #endregion

        #region 载入History列表
        // Moves the path to the front of the history list. With history [a, b, c], opening b gives
        // [b, a, c]; a new path is simply inserted first. Only the history view is reloaded.
        if (filePath != null && filePath.Length != 0)
        {
          if (Factory.Con.History.Contains(filePath))
          {
            Factory.Con.History.Remove(filePath);
          }
          Factory.Con.History.Insert(0, filePath);
          LoadColectHistoryList(false, true);
        }
        #endregion
      }
      UpdateWholeCount();
    }

    /// <summary>
    /// Returns the smallest unused id below Count, so freed ids are reused: keys {0, 2} give 1.
    /// When ids 0 to Count-1 are all taken it returns Count+1, so keys {0, 1, 2} give 4.
    /// </summary>
    public int GetNoteIndex()
    {
      int index = 0;
      for (index = 0; index < Factory.MyNotes.Count; index++)
      {
        if (!Factory.MyNotes.ContainsKey(index))
        {
          return index;
        }
      }
      return Factory.MyNotes.Count+1;
    }
    /// <summary>
    /// 刷新引用列表
    /// </summary>
    private void RefreshQuoteList(List<string> list, TreeView tv)
    {
      // Builds one root node per referenced path. An existing folder gets icon 0 and a placeholder
      // child so the tree shows an expand mark, and tv_FilesList_BeforeExpand later replaces it
      // with the real contents. A missing folder gets icon 1, which the right-click handler treats
      // as a dead reference.
      tv.Nodes.Clear();
      TreeNode node = null;
      tspb_docProgress.Maximum = list.Count;
      tspb_docProgress.Value = 0;
      for (int i = 0; i < list.Count; i++)
      {
        node = new TreeNode();
        node.Text = Factory.FileDispose.GetDirMainName(list[i]);
        node.ToolTipText = list[i];
        if (Directory.Exists(list[i]))
        {
          node.ImageIndex = 0;
          node.SelectedImageIndex = 0;
          node.Nodes.Add("正在载入...");
        }
        else
        {
          node.ImageIndex = 1;
          node.SelectedImageIndex = 1;
        }
        tv.Nodes.Add(node);
        tspb_docProgress.Value += 1;
      }
    }

    /// <summary>
    /// Fills tn with the subfolders and files of path, one level deep, and subfolders again get a
    /// placeholder child for lazy loading. If the folder has vanished, it selects the parent and
    /// refreshes upward instead: the parent folder, or the whole reference list for a top-level
    /// node.
    /// </summary>
    private void RefreshQuotePath(DirectoryInfo path, TreeNode tn)
    {
      if (!path.Exists)
      {

        MessageBox.Show("文件夹不存在，请刷新后重试！\n\n\n\n系统将会为您自动刷新，出现此错误的原因可能是有其他程序正在操作此文件夹。", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.tv_FilesList.SelectedNode = tn.Parent;
        //顶层的引用不存在时刷新引用列表
        if (tn.Parent == null)
          UpdatePathList();
        else
          RefreshQuotePath(new DirectoryInfo(tn.Parent.ToolTipText), tn.Parent);
      }
      else
      {
        tn.Nodes.Clear();
        tspb_docProgress.Value = 0;
        TreeNode node = null;
        DirectoryInfo[] dirs = path.GetDirectories();
        tspb_docProgress.Maximum = dirs.Length;
        string dir = string.Empty;

        foreach (var item in dirs)
        {
          tspb_docProgress.Value += 1;
          // A folder that goes with a saved web page is hidden when the page exists: for
          // "page_files" it checks "page.htm", then "page.html". The replacement acts on the whole
          // path string.
          if (item.FullName.IndexOf("_files") != -1)
          {
            dir = item.FullName.Replace("_files", ".htm");
            if (File.Exists(dir))
              continue;
            dir = item.FullName.Replace("_files", ".html");
            if (File.Exists(dir))
              continue;
          }
          node = new TreeNode();
          node.ImageIndex = 0;
          node.ToolTipText = item.FullName;
          node.Text = Factory.FileDispose.GetDirMainName(node.ToolTipText);
          node.Nodes.Add("正在载入...");
          tn.Nodes.Add(node);
        }
        FileInfo[] files = path.GetFiles();
        // The progress maximum grows by the file count, so one bar covers both folders and files.
        tspb_docProgress.Maximum += files.Length;

        foreach (var item in files)
        {
          tspb_docProgress.Value += 1;
          node = new TreeNode();
          node.ToolTipText = item.FullName;
          UpdateTreeNodeImageIndex(node);
          node.Text = Factory.FileDispose.GetFileMainName(node.ToolTipText);
          tn.Nodes.Add(node);
        }
      }
    }

    /// <summary>
    /// Sets the icon from the extension of the tooltip path: .qjs gets 2, .htm/.html/.mht 3, any
    /// extension in LDScript.OtherFilesExtName 5, and everything else 4. The chosen index also
    /// decides which context menu tv_FilesList_MouseDown attaches.
    /// </summary>
    private void UpdateTreeNodeImageIndex(TreeNode td)
    {
      string ex = "." + Factory.FileDispose.GetFileExtName(td.ToolTipText).ToLower();
      int index = 0;
      if (ex == ".qjs")
        index =2;
      else
        if (ex == ".htm" || ex == ".html" || ex == ".mht")
          index =3;
        else
          foreach (var item in LDScript.OtherFilesExtName)
            if (item == ex)
            {
             index =5;
            }
      if (index == 0) index = 4;
      td.ImageIndex = index;
      td.SelectedImageIndex = index;
    }

    /// <summary>
    /// Central error report. It builds a MyException with the current time and the message plus
    /// detail on a new line, hands it to Factory.SaveException, then shows it modally.
    /// Factory.UpdateExce is also subscribed to it.
    /// </summary>
    public void UpdateRunException(string e, string text, string title)
    {
      MyException me = new MyException(DateTime.Now, e + "\n" + text,title);
      Factory.SaveException(me);
      MessageBox.Show(me.Message + "\n\r\r" + me.Date, me.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
    /// <summary>
    /// Clears the search results. With true, it searches every referenced folder that still exists
    /// and adds one root node per folder with all matches beneath it. Factory.Con.FindFileDx
    /// selects the case-insensitive search.
    /// </summary>
    private void Set_Found_Control(bool isFound)
    {
      tv_FileFound.Nodes.Clear();

      if (isFound)
      {
        tspb_docProgress.Value = 0;
        tspb_docProgress.Maximum = Factory.Con.Paths.Count;

        foreach (var item in Factory.Con.Paths)
        {
          if (Directory.Exists(item))
          {
            TreeNode tn = new TreeNode();
            tn.Text = Factory.FileDispose.GetDirMainName(item);
            if (Factory.Con.FindFileDx)
              UpdateFoundTreeNodeIgnoreCase(item, tn);
            else
              UpdateFoundTreeNode(item, tn);


            this.tv_FileFound.Nodes.Add(tn);
          }
        }
      }}
    /// <summary>
    /// Adds every file under dirPath, at any depth, whose file name contains the search text
    /// regardless of case. Matches from subfolders are attached flat under the same root node tn,
    /// not nested. The recursion runs synchronously on the UI thread.
    /// </summary>
    private void UpdateFoundTreeNodeIgnoreCase(string dirPath, TreeNode tn)
    {
      string[] files = Directory.GetFiles(dirPath);
      tspb_docProgress.Maximum += files.Length;
      TreeNode tn2 = null;
      foreach (var item in files)
      {
        if (Factory.FileDispose.GetFileName(item).ToUpper().IndexOf(this.txtFindFile.Text.ToUpper()) != -1 )
        {
          tn2 = new TreeNode();
          tn2.Text = Factory.FileDispose.GetFileMainName(item);
          tn2.ToolTipText = item;
          UpdateTreeNodeImageIndex(tn2);
          tn.Nodes.Add(tn2);
          tspb_docProgress.Value += 1;
        }
      }
      string[] paths = Directory.GetDirectories(dirPath);
      tspb_docProgress.Maximum += paths.Length;
      foreach (var item in paths)
      {
        UpdateFoundTreeNodeIgnoreCase(item, tn);
      }
    }

    /// <summary>
    /// Same walk as UpdateFoundTreeNodeIgnoreCase but with a case-sensitive IndexOf, so with the
    /// search text "Note" the file "note.qjs" does not match.
    /// </summary>
    private void UpdateFoundTreeNode(string dirPath, TreeNode tn)
    {
      string[] files = Directory.GetFiles(dirPath);
      tspb_docProgress.Maximum += files.Length;
      TreeNode tn2 = null;
      foreach (var item in files)
      {
        if (Factory.FileDispose.GetFileName(item).IndexOf(this.txtFindFile.Text) != -1)
        {
          tn2 = new TreeNode();
          tn2.Text = Factory.FileDispose.GetFileMainName(item);
          tn2.ToolTipText = item;
          UpdateTreeNodeImageIndex(tn2);
          tn.Nodes.Add(tn2);
          tspb_docProgress.Value += 1;
        }
      }
      string[] paths = Directory.GetDirectories(dirPath);
      tspb_docProgress.Maximum += paths.Length;
      foreach (var item in paths)
      {
        UpdateFoundTreeNode(item, tn);
      }
    }
    #endregion
    #region 事件

    /// <summary>
    /// 更新文件查找区域  查找结果
    /// </summary>
    private void cbo_FoundText_TextChanged(object sender, EventArgs e)
    {
      // Wired to the search button and to Enter in the search box. Empty text clears the results.
      // Otherwise it switches to the search tab (index 1) and queues the search on the message
      // loop instead of running it inside the handler.
      if (txtFindFile.Text.Length == 0)
        Set_Found_Control(false);
      else
      {
        tabControl2.SelectedIndex = 1;
        txtFindFile.BeginInvoke(foundFiles, true);
      }
    }

    private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Closing is cancelled if the user cancels any save prompt in CloseAll. Documents closed
      // before that point stay closed.
      e.Cancel = !CloseAll();
    }

    /// <summary>
    /// 打開設置界面
    /// </summary>
    private void tsmi_Config_Click(object sender, EventArgs e)
    {
      // The settings dialog is modal, so the code after ShowDialog re-applies the possibly changed
      // configuration: colours, icon sizes, panel visibility and timers. The reference list is
      // reloaded only when frmConfig flags it.
      frmConfig fc = new frmConfig();
      fc.Icon = LDScript.WindowIcon;
      fc.ShowDialog();
      splitter1.BackColor = Factory.Con.LdColor;
      UpdateControlsView();
      pan_Rigth_bom.Visible = Factory.Con.StatusText;
      pan_Right_top.Visible = Factory.Con.AddressText;
      UpdateBackThread();
      if (frmConfig.IsNeedUpdatePathList)
      {
        UpdatePathList();
        frmConfig.IsNeedUpdatePathList = false;
      }
      // Pushes the line setting to every open note; plain documents are not touched.
      foreach (var item in Factory.MyNotes.Keys)
      {
        if (Factory.MyNotes[item] is WholeNote)
        {
          (Factory.MyNotes[item] as WholeNote).myRtb.WordWrap = Factory.Con.isOneLine;
        }
      }
    }

    /// <summary>
    /// 右键时按选中节点的类型设置右键菜单
    /// </summary>
    private void tv_FilesList_MouseDown(object sender, MouseEventArgs e)
    {
      // Runs before WinForms shows the context menu and picks it from the selected node's icon
      // index. Index 1, a dead reference, attaches no menu and instead offers to remove the
      // reference from both the configuration and the tree.
      if (e.Button != MouseButtons.Right)
        return;
      TreeView tv = (TreeView)sender;
      if (tv.SelectedNode == null)
        tv.ContextMenuStrip = this.cms_Directory;
      else
      {
        // Folders get cms_Directory. Notes, web pages and other known types get cms_File, and
        // unknown files get no menu.
        switch (tv.SelectedNode.ImageIndex)
        {
          case 0:tv.ContextMenuStrip = this.cms_Directory; break;
          case 1:
            tv.ContextMenuStrip = null;
            if (MessageBox.Show("此引用不存在，是否移除？\n\n " + tv.SelectedNode.ToolTipText, "询问：", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
              Factory.Con.Paths.Remove(tv.SelectedNode.ToolTipText);
              tv.Nodes.Remove(tv.SelectedNode);
            }
            break;
          case 2:
            tv.ContextMenuStrip = this.cms_File;
            break;
          case 3:
            tv.ContextMenuStrip = this.cms_File;
            break;
          case 4:
            tv.ContextMenuStrip = null;
            break;
          case 5:
            tv.ContextMenuStrip = this.cms_File;
            break;
          default:
            tv.ContextMenuStrip = null;
            break;
        }
      }
    }

    /// <summary>
    /// 菜单 “新建”
    /// </summary>   
    private void tsmi_new_Click(object sender, EventArgs e)
    {
      // Creates an empty note with no path, so Save asks for a location the first time it runs.
      Create(FileType.WholeNote);
    }
    #region 记事的创建保存打开删除

    /// <summary>
    /// 保存文件
    /// 暂时定义为：
    /// RTE -（.qjs） / Txt - （.txt）
    /// </summary>
    /// <returns>  false 取消 其他  true .</returns>
    private bool Save(int id)
    {
      // Returns false only when the user cancels a save dialog, which Drop and CloseAll use to
      // abort. A note with no path, or whose file was deleted, asks for one. The dialog starts in
      // the folder selected in the reference tree, or in the folder of a selected file. Kinds
      // other than notes and plain documents are not written but still count as saved.
      if (Factory.MyNotes[id] is WholeNote)
      {
        WholeNote wn = (WholeNote)Factory.MyNotes[id];
        if (wn.Path.Length == 0 || !File.Exists(wn.Path))
        {
          saveFileDialog1.Filter = "Note920文件(*.qjs)|*.qjs";
          saveFileDialog1.FileName = wn.Title;
          if (tv_FilesList.SelectedNode != null)
          {
            if (tv_FilesList.SelectedNode.ImageIndex == 0)
              saveFileDialog1.InitialDirectory = tv_FilesList.SelectedNode.ToolTipText;
            else
              saveFileDialog1.InitialDirectory = Factory.FileDispose.GetFileDirPath(tv_FilesList.SelectedNode.ToolTipText);
          }
          if (saveFileDialog1.ShowDialog() == DialogResult.OK)
          {
            wn.myNot.Path = wn.Path = saveFileDialog1.FileName;
          }
          else
          {
            return false;
          }
        }
        bool temp;
        // A note still carrying the default title is offered the file's name instead: saving to
        // "Plan.qjs" offers "Plan". Edit_Note(8) then applies it to the note, the control and the
        // tab.
        if (wn.myNot.Title == Factory.Con.DefaultTitle)
          temp = MessageBox.Show("是否将笔记的标题从 " + Factory.Con.DefaultTitle + " 更新为 " + Factory.FileDispose.GetFileMainName(wn.Path) + " ？", "询问：", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes;
        else
          temp = false;
        if (temp)
        {
          Edit_Note(8, Factory.FileDispose.GetFileMainName(wn.Path)); 
        }
        Factory.SaveNote(wn, string.Empty);
        return true;
      }
      else
        if (Factory.MyNotes[id] is WholeDoc)
        {
          // Plain documents are written as text and marked unchanged. The dialog keeps whatever
          // filter was set on it last.
          WholeDoc wn = (WholeDoc)Factory.MyNotes[id];
          if (wn.Path.Length == 0 || !File.Exists(wn.Path))
          {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
              wn.Path = saveFileDialog1.FileName;
            }
            else
            {
              return false;
            }
          }
          File.WriteAllText(wn.Path, wn.Text.Text);
          wn.Edit = false;
          return true;
        }
      else
        return true;
    }

    /// <summary>
    /// 关闭文件
    /// </summary>     
    private bool Drop(int id)
    {
      // An edited document asks Yes/No/Cancel before closing. Yes saves and aborts if that save is
      // cancelled, No discards the changes, and Cancel aborts. Once the type-specific drop has
      // run, it returns true.
      if (Factory.MyNotes[id]._isEdit)
      {
        DialogResult dr = MessageBox.Show(Factory.FileDispose.GetFileName(Factory.MyNotes[id].Path) + " 内容已经被改变，是否需要保存？", "提示：", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
        if (dr == DialogResult.Yes)
        {
          if (!Save(id))
            return false;
        }
        else
        {
          if (dr == DialogResult.Cancel)
            return false;
        }
      }
      // Each kind has its own factory drop method. A kind other than these three is not dropped
      // but is still reported as closed.
      if (Factory.MyNotes[id] is WholeNote)
      {
        Factory.DropWholeNote(id);
      }
      else
      {
        if (Factory.MyNotes[id] is WholeDoc)
        {
          Factory.DropWholeDoc(id);
        }
        else
        {
          if (Factory.MyNotes[id] is WholeWeb)
          {
            Factory.DropWholeWeb(id);
          }
        }
      }
      UpdateWholeCount();
      return true;
    }

    #endregion

    private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The home tab has no Tag, so selecting it clears EditIng. Each list is reloaded only when
      // its count differs from the configuration, for example after files were opened or
      // collected.
      if (tabControl1.SelectedTab == null || tabControl1.SelectedTab.Tag == null)
      {
        EditIng = null;
        LoadColectHistoryList(Factory.Con.Collect.Count != lv_CollectList.Items.Count, Factory.Con.History.Count != lv_HistoryList.Items.Count);
      }
      else
      {
        // Tag holds the document id that CreateOne set.
        EditIng = Factory.MyNotes[int.Parse(tabControl1.SelectedTab.Tag.ToString())];
      }
    }

    /// <summary>
    /// 保存当前文档
    /// </summary>

    private void tsmi_save_Click(object sender, EventArgs e)
    {
      // Needs a current document. The items that call it are disabled when EditIng is null.
      Save(EditIng.Id);
    }

    /// <summary>
    /// 保存全部文档
    /// </summary>

    private void tsmi_saveAll_Click(object sender, EventArgs e)
    {
      // Saves each open document in turn. An unsaved one may open its own dialog, and cancelling
      // that dialog only skips that document.
      tspb_docProgress.Maximum = Factory.MyNotes.Count;
      tspb_docProgress.Value = 0;
      foreach (var item in Factory.MyNotes.Keys)
      {
        Save(Factory.MyNotes[item].Id);
        tspb_docProgress.Value += 1;
      }
    }

    /// <summary>
    /// 关闭文档
    /// </summary>

    private void tsmi_close_Click(object sender, EventArgs e)
    {
      Drop(EditIng.Id);
    }

    /// <summary>
    /// 关闭其他文档
    /// </summary>

    private void tsmi_closeAbout_Click(object sender, EventArgs e)
    {
      // Ids are copied into a list first so the loop does not enumerate the dictionary while
      // Drop's factory calls may change it. Drop's result is ignored here, so cancelling one
      // prompt moves on to the next document.
      int temp = EditIng.Id;
      List<int> list = new List<int>();
      foreach (var item in Factory.MyNotes.Keys)
      {
        if (temp != item)
        {
          list.Add(item);
        }
      }
      tspb_docProgress.Maximum = list.Count;
      tspb_docProgress.Value = 0;
      for (int i = 0; i < list.Count; i++)
      {
        Drop(list[i]);
        tspb_docProgress.Value += 1;
      }
    }

    /// <summary>
    /// 遍历全部关闭所有文档
    /// </summary>

    private void tsmi_closeAll_Click(object sender, EventArgs e)
    {
      CloseAll();
    }
    /// <summary>
    /// Closes documents in key order and stops at the first cancelled prompt, returning false. The
    /// close-all menu and FormClosing both use it.
    /// </summary>
    private bool CloseAll()
    {
      List<int> list = new List<int>();
      foreach (var item in Factory.MyNotes.Keys)
      {
        list.Add(item);
      }
      tspb_docProgress.Maximum = list.Count;
      tspb_docProgress.Value = 0;
      for (int i = 0; i < list.Count; i++)
      {
        if (!Drop(list[i]))
        {
          return false;
        }
        tspb_docProgress.Value += 1;
      }
      return true;
    }

    /// <summary>
    /// 菜单 “退出”
    /// </summary>

    private void tsmi_exit_Click(object sender, EventArgs e)
    {
      //关闭主窗口即退出；Mono 的 Application.Exit 不触发 FormClosed，配置就不会保存
      Close();
    }

    /// <summary>
    /// Note 编辑菜单 “撤销”
    /// </summary>

    private void tsmi_revokedText_Click(object sender, EventArgs e)
    {
      Edit_RTB(0);
    }

    /// <summary>
    /// Note 编辑菜单
    /// </summary>
    private void Edit_RTB(int type)
    {
      // Runs an edit command on the current note by number: 0 undo, 1 redo, 2 cut, 3 copy, 4
      // paste, 5 delete the selection, 6 select all, 7 find. It is also the target of
      // Factory.EditNode. The cast requires EditIng to be a WholeNote and throws
      // InvalidCastException otherwise.
      WholeNote wn = (WholeNote)EditIng;
      switch (type)
      {
        // 撤销    0
        case 0:       wn.myRtb.Undo(); break;
        // 恢复    1
        case 1:       wn.myRtb.Redo(); break;
        // 剪切    2
        case 2:      wn.myRtb.Cut(); break;
        // 复制    3
        case 3:     wn.myRtb.Copy(); break;
        // 粘贴    4
        case 4:     wn.myRtb.Paste(); break;
        // 删除    5
        case 5:      wn.myRtb.SelectedText = string.Empty; break;
        // 全选    6
        case 6:      wn.myRtb.SelectAll(); break;
        // 查找    7
        case 7:       Factory.AddFind(); break;
        default: break;
      }
    }

    /// <summary>
    /// Note 编辑菜单 “恢复”
    /// </summary>

    private void tsmi_recoveryText_Click(object sender, EventArgs e)
    {
      Edit_RTB(1);
    }


    /// <summary>
    /// Note 编辑菜单 “剪切”
    /// </summary>

    private void tsmi_shearText_Click(object sender, EventArgs e)
    {
      Edit_RTB(2);
    }

    /// <summary>
    /// Note 编辑菜单 “复制”
    /// </summary>

    private void tsmi_copyText_Click(object sender, EventArgs e)
    {
      Edit_RTB(3);
    }

    /// <summary>
    /// Note 编辑菜单 “粘贴”
    /// </summary>

    private void tsmi_pasteText_Click(object sender, EventArgs e)
    {
      Edit_RTB(4);
    }

    /// <summary>
    /// Note 编辑菜单 “删除”
    /// </summary>

    private void tsmi_delText_Click(object sender, EventArgs e)
    {
      Edit_RTB(5);
    }

    /// <summary>
    /// Note 编辑菜单 “全选”
    /// </summary>

    private void tsmi_selectAll_Click(object sender, EventArgs e)
    {
      Edit_RTB(6);
    }

    /// <summary>
    /// Note 编辑菜单 “查找”
    /// </summary>
    private void tsmi_find_Click(object sender, EventArgs e)
    {
      Edit_RTB(7);
    }

    /// <summary>
    /// Note 记事本菜单 “修改标题”
    /// </summary>

    private void tsmi_ChangeNotepadTitle_Click(object sender, EventArgs e)
    {
      Edit_Note(0);
    }

    /// <summary>
    /// Note 记事本菜单 “设置密码”
    /// </summary>

    private void tsmi_setNotepadPwd_Click(object sender, EventArgs e)
    {
      Edit_Note(1);
    }



    /// <summary>
    /// 更改消息栏的说明文字
    /// </summary>
    private void tsmi_Message_Click(object sender, EventArgs e)
    {
      Edit_Note(6);
    }

    private void 纯文本文档txtToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Edit_Note(2);
    }

    private void 富文本文档rtfToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Edit_Note(3);
    }

    private void word文档docToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Edit_Note(4);
    }

    private void 图片文档pdfToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Edit_Note(5);
    }

    /// <summary>
    /// Runs a note command by number. 0 asks for a title of at most 15 characters and applies it as
    /// 8, and 1 asks for a password and applies it as 9. 2 to 5 export to txt, rtf, doc and pdf,
    /// and 8 and 9 apply the given text. 6 and 7 change nothing.
    /// </summary>
    private void Edit_Note(int type, string text = "")
    {
      WholeNote wn = (WholeNote)EditIng;
      switch (type)
      {
        // 更改标题
        case 0: if (CLiInput.Input.Show(ref text, "请输入标题：", wn.myNot.Title + " 需要一个新的标题，标题最长是15个字符。", wn.myNot.Title, 15) == DialogResult.OK)
          {
            Edit_Note(8, text);
          }
          break;
        // 设置密码
        case 1: if (CLiInput.Input.Show(ref text, "请输入密码：", wn.myNot.PassWrod + " 需要一个新的密码(原密码是:" + wn.myNot.PassWrod + ")，密码最长是15个字符。", wn.myNot.PassWrod, 15) == DialogResult.OK)
          {
            Edit_Note(9, text);
          }
          break;
        case 2:
          saveFileDialog1.Title = "请选择导出路径：";
          saveFileDialog1.Filter = "纯文本文档(*.txt)|*.txt";
          saveFileDialog1.FileName = wn.myNot.Title;
          if (saveFileDialog1.ShowDialog() == DialogResult.OK)
          {
            // PlainText output drops formatting and embedded images.
            wn.myRtb.SaveFile(saveFileDialog1.FileName, RichTextBoxStreamType.PlainText);
            MessageBox.Show("导出成功！", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
          break;
        //RTF
        case 3:
          {
            saveFileDialog1.Title = "请选择导出路径：";
            // When text is given it replaces the filter. Case 4 passes a Word filter, so the .doc
            // file contains the same RTF stream.
            saveFileDialog1.Filter = (text.Length == 0 ? "富文本文档(*.rtf)|*.rtf" : text);
            saveFileDialog1.FileName = wn.myNot.Title;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
              wn.myRtb.SaveFile(saveFileDialog1.FileName, RichTextBoxStreamType.RichText);
              MessageBox.Show("导出成功");
            }
          }
          break;
        //DOC
        case 4: Edit_Note(3, "Word文档(*.doc)|*.doc"); break;
        case 5:
          try
          {
            // The PDF writer needs a font file. The system simkai.ttf is copied once to
            // Propertie\ch\STKAITI.ttf and reused after that. Any failure, including a missing
            // system font, is logged and shown. The note's plain Text is written at size 12.
            string fontPath = LDScript.PropertiesPath + "ch\\";
            if (!Directory.Exists(fontPath))
              Directory.CreateDirectory(fontPath);
            string file = fontPath + "STKAITI.ttf";
            if (!File.Exists(file))
              File.Copy(Environment.GetFolderPath(Environment.SpecialFolder.Fonts) + "\\" + "simkai.ttf", file);
            saveFileDialog1.Title = "请选择导出路径：";
            saveFileDialog1.Filter = "图片文档(*.pdf)|*.pdf";
            saveFileDialog1.FileName = wn.myNot.Title;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
              new DordaRel.Factory().Creat(file, saveFileDialog1.FileName, wn.myNot.Text, 12);
              MessageBox.Show("导出成功！");
            }
          }
          catch (Exception ee)
          {
            this.UpdateRunException(ee.Message, string.Empty, "发生在导出Pdf文件时的异常：");
          }
          break;
        case 7: break;
        // The title is copied to the stored note, the control and the tab caption so all three
        // stay the same.
        case 8: wn.myNot.Title = wn.Title = wn.MyTab.Text = text; break;
        case 9: wn.myNot.PassWrod = text; break;
      }
      //只有标题和密码改变笔记，导出与取消都不改变
      if (type == 8 || type == 9)
        wn.Edit = true;
    }

    /// <summary>
    /// Note 记事本菜单 “设置快捷键”
    /// </summary>

    private void tsmi_setKeys_Click(object sender, EventArgs e)
    {
      // Shown modeless with Show, so the main window stays usable while it is open.
      frmKeys fm = new frmKeys();
      fm.Icon = LDScript.WindowIcon;
      fm.Show();
    }

    /// <summary>
    /// 菜单 “打开”
    /// </summary>

    private void tsmi_open_Click(object sender, EventArgs e)
    {
      // Builds one filter from both extension lists, for both the label and the pattern:
      // extensions ".a" and ".b" give "*.a;*.b;".
      string files = string.Empty;
      foreach (var item in LDScript.FilesExtName)
        files += "*" + item + ";";
      string files2 = string.Empty;
      foreach (var item in LDScript.OtherFilesExtName)
        files2 += "*" + item + ";";

      openFileDialog1.Title = "请选择打开的文件：";
      openFileDialog1.Filter = "支持的文件：(" + files + files2 + ")|" + files + files2;
      if (DialogResult.OK == openFileDialog1.ShowDialog())
      {
        Create(FileType.OtherFiles, openFileDialog1.FileName);
      }
    }

    /// <summary>
    /// 打开物理路径中的文件
    /// </summary>

    private void tsmi_openForTv_Click(object sender, EventArgs e)
    {
     // The selected tree node's tooltip holds the file's full path.
     Create(FileType.OtherFiles, tv_FilesList.SelectedNode.ToolTipText);
    }

    /// <summary>
    /// 从物理路径中删除文件
    /// </summary>

    private void tsmi_delFileForDisk_Click(object sender, EventArgs e)
    {
      // Refuses to delete a file that is open, comparing paths exactly, case included. After
      // confirmation the file and its node are both removed.
      string file = tv_FilesList.SelectedNode.ToolTipText;
      foreach (var item in Factory.MyNotes.Keys)
      {
        if (file == Factory.MyNotes[item].Path)
        {
          UpdateRunException("文件已在Note920中打开！", file, "发生在删除文件时的异常：");
          return;
        }
      }
      if (MessageBox.Show("是否从硬盘删除文件： \n\n" + file, "询问：", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
      {
       
        File.Delete(file);
        tv_FilesList.Nodes.Remove(tv_FilesList.SelectedNode);
      }
    }

    /// <summary>
    /// 打开物理路径
    /// </summary>

    private void tsmi_openFilePath_Click(object sender, EventArgs e)
    {
      FileAtt.ShowFilePath(tv_FilesList.SelectedNode.ToolTipText);
    }

    private void textBox1_KeyUp(object sender, KeyEventArgs e)
    {
    }

    /// <summary>
    /// 文件菜单中刷新引用
    /// </summary>

    private void tsmi_result_Click(object sender, EventArgs e)
    {
      try
      {
        // Progress restarts from zero, and RefreshQuotePath raises Maximum as it counts folders
        // and files.
        tspb_docProgress.Value = 0;
        tspb_docProgress.Maximum = 0;
        RefreshQuotePath(new DirectoryInfo(tv_FilesList.SelectedNode.ToolTipText), tv_FilesList.SelectedNode);
      }
      catch (UnauthorizedAccessException ue)
      {
        UpdateRunException("当前的权限无法访问该目录。" + ue.Message, tv_FilesList.SelectedNode.ToolTipText, "发生在刷新引用路径时的异常：");
      }
    }

    /// <summary>
    /// 目录菜单新建目录
    /// </summary>

    private void tsmi_add_newDir_Click(object sender, EventArgs e)
    {
      // Asks for a name of at most 20 characters and creates the folder under the selected one,
      // then selects the new node. The new node has the folder icon but no placeholder child, so
      // it shows no expand mark until its parent is refreshed.
      string dirName = null;
      string path = null;
      if (CLiInput.Input.Show(ref dirName, "请输入目录名：", "请输入要创建的目录的名字(建议规范)。\n\n" + tv_FilesList.SelectedNode.ToolTipText, "新目录", 20) == System.Windows.Forms.DialogResult.OK)
      {
        path = tv_FilesList.SelectedNode.ToolTipText + "\\" + dirName;
        if (Directory.Exists(path))
        {
          UpdateRunException("目录已经存在。", path, "创建目录时发生的异常：");
        }
        else
        {
          try
          {
            Directory.CreateDirectory(path);
            TreeNode tn = new TreeNode();
            tn.Text = dirName;
            tn.ToolTipText = path;
            tn.ImageIndex = tn.SelectedImageIndex = 0;
            tv_FilesList.SelectedNode.Nodes.Add(tn);
            tv_FilesList.SelectedNode = tn;
          }
          catch (UnauthorizedAccessException ue)
          {
            UpdateRunException("当前的权限无法访问该目录。" + ue.Message, path, "创建目录时发生的异常：");
          }
          catch (PathTooLongException pe)
          {
            UpdateRunException("当前的权限无法访问该目录。" + pe.Message, path, "创建目录时发生的异常：");
          }
          catch (Exception f)
          {
            UpdateRunException("未知的异常。" + f.Message, path, "创建目录时发生的异常：");
          }
        }
      }
    }

    /// <summary>
    /// 目录菜单新建note
    /// </summary>

    private void tsmi_add_NewNote_Click(object sender, EventArgs e)
    {
      // Creates and saves an empty note file named name + ".qjs" under the selected folder, then
      // adds it to the tree with icon 2 without opening it.
      string noteName = null;
      string file = null;
      if (CLiInput.Input.Show(ref noteName, "请输入文件名：", "请输人要创建的文件的名字(建议规范)。\n\n" + tv_FilesList.SelectedNode.ToolTipText, "新文件", 20) == DialogResult.OK)
      {
        file = tv_FilesList.SelectedNode.ToolTipText + "\\" + noteName + ".qjs";
        if (File.Exists(file))
        {
          UpdateRunException("文件已经存在。", file, "新建Note时发生的异常：");
        }
        else
        {
          try
          {
            Factory.SaveNote(Factory.GetNewNote(file, noteName), string.Empty);
            TreeNode tn = new TreeNode();
            tn.Text = noteName;
            tn.ToolTipText = file;
            tn.ImageIndex = tn.SelectedImageIndex = 2;
            tv_FilesList.SelectedNode.Nodes.Add(tn);
            tv_FilesList.SelectedNode = tn;
          }
          catch (Exception f)
          {
            UpdateRunException("未知错误。" + f.Message, file, "新建Note时发生的异常：");
          }
        }
      }
    }

    /// <summary>
    /// 目录菜单删除
    /// </summary>

    private void tsmi_delDir_Click(object sender, EventArgs e)
    {
      // Top-level nodes are references from the configuration and are never deleted from disk
      // here. Other folders are deleted recursively after confirmation.
      if (tv_FilesList.SelectedNode.Parent == null)
      {
        MessageBox.Show("抱歉，暂时无法删除根目录.  请从[关于]-[程序配置]-[管理引用]下移除该目录的引用。", "警告：", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else
      {
        if (MessageBox.Show("从硬盘删除该目录，将无法恢复：\n\n" + tv_FilesList.SelectedNode.ToolTipText, "是否继续：", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
        {
          if (Directory.Exists(tv_FilesList.SelectedNode.ToolTipText))
          {
            try
            {
              Directory.Delete(tv_FilesList.SelectedNode.ToolTipText, true);
              tv_FilesList.Nodes.Remove(tv_FilesList.SelectedNode);
            }
            catch (Exception f)
            {
              this.UpdateRunException("未知的异常。" + f.Message, tv_FilesList.SelectedNode.ToolTipText, "发生在删除目录时的异常：");
            }
          }
          else
          {
            this.UpdateRunException("文件不存在。", tv_FilesList.SelectedNode.ToolTipText, "发生在删除文件时的异常：");
          }
        }
      }
    }

    /// <summary>
    /// 清除报告菜单点击
    /// </summary>

    private void tsmi_clearExceptionlist_Click(object sender, EventArgs e)
    {
      LDScript.ExceptionList.Clear();
    }

    private void tv_FilesList_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
    {
      // Double-click opens only file nodes. Folders (0) and dead references (1) are left to expand
      // or to the right-click prompt.
      if (this.tv_FilesList.SelectedNode != null && this.tv_FilesList.SelectedNode.ImageIndex != 0 && this.tv_FilesList.SelectedNode.ImageIndex != 1)
        tsmi_openForTv_Click(null, null);
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      // Each tick backs up only the document being edited, and only when it is a note; other open
      // notes are not backed up.
      if(EditIng is WholeNote)
        Factory.BackNote(EditIng as WholeNote);
    }

    private void tsb_New_KeyUp(object sender, KeyEventArgs e)
    {
    }

    private void UpdateWholeCount()
    {
      tssl_docCout.Text = WholeCountText.Replace("?",Factory.MyNotes.Count.ToString());
    }

    private void tv_FileFound_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
    {
      // Level 0 nodes are the searched root folders, so only the matches below them open.
      if (tv_FileFound.SelectedNode != null && tv_FileFound.SelectedNode.Level != 0)
        Create(FileType.OtherFiles, tv_FileFound.SelectedNode.ToolTipText);
    }

    /// <summary>
    /// 打开文件属性
    /// </summary>
    private void tsmi_NotepadMessage_Click(object sender, EventArgs e)
    {
      FileAtt.ShowFileAttributed(tv_FilesList.SelectedNode.ToolTipText);
    }

    /// <summary>
    /// 打开文件属性
    /// </summary>
    private void 属性RToolStripMenuItem_Click(object sender, EventArgs e)
    {
      FileAtt.ShowFileAttributed(tv_FilesList.SelectedNode.ToolTipText);
    }

    /// <summary>
    /// 恢复可读取状态
    /// </summary>
    private void tsb_notepadDeblocking_Click(object sender, EventArgs e)
    {
      // Unlock and lock each call LockClass on the current document and then swap which of the two
      // buttons is visible.
      Notes.ObjectClass.LockClass lc = new Notes.ObjectClass.LockClass();
      lc.ReLockWhole(EditIng);
      tsb_notepadDeblocking.Visible = false;
      tsb_notepadLock.Visible = true;
    }

    /// <summary>
    /// 锁定只读
    /// </summary>
    private void tsb_notepadLock_Click(object sender, EventArgs e)
    {
      Notes.ObjectClass.LockClass lc = new Notes.ObjectClass.LockClass();
      lc.LockWhole(EditIng);
      tsb_notepadLock.Visible = false;
      tsb_notepadDeblocking.Visible = true;
    }

    /// <summary>
    /// 动态加载字体集合
    /// </summary>
    private void tsmi_font_DropDownOpening(object sender, EventArgs e)
    {
      // The dropdown is rebuilt every time it opens from Factory.Con.Fonts, so styles edited in
      // frmFont show up next time. Each item's click goes to Factory.EditFontType, and its text is
      // frmFont.DefaultText plus a 1-based number.
      tsmi_font.DropDownItems.Clear();
      for (int i = 0; i < Factory.Con.Fonts.Count; i++)
      {
        ToolStripMenuItem loadFont = new ToolStripMenuItem();
        loadFont.Text = frmFont.DefaultText + (i + 1);
        loadFont.Click += new EventHandler(Factory.EditFontType);
        loadFont.Font = Factory.Con.Fonts[i].Font;
        loadFont.ForeColor = Factory.Con.Fonts[i].Color;
        tsmi_font.DropDownItems.Add(loadFont);
      }
      ToolStripMenuItem tsmi_fontManager = new ToolStripMenuItem();
      tsmi_fontManager.Text = "样式管理";
      tsmi_fontManager.Click += new EventHandler(tsmi_fontManager_Click);
      // toolStripMenuItem1 is the separator created for the File menu. A ToolStripItem has one
      // owner at a time, so adding it here moves it into this dropdown.
      tsmi_font.DropDownItems.Add(toolStripMenuItem1);
      tsmi_font.DropDownItems.Add(tsmi_fontManager);
    }

    /// <summary>
    /// 菜单 字体 点击
    /// </summary>
    private void tsmi_fontManager_Click(object sender, EventArgs e)
    {
      frmFont fmFont = new frmFont(Factory.Con.Fonts);
      fmFont.Icon = LDScript.WindowIcon;
      fmFont.ShowDialog();
    }

    /// <summary>
    /// 菜单 字体 应用
    /// </summary>
    private void tsmi_font_ButtonClick(object sender, EventArgs e)
    {
      // For notes the button only opens the style list. For plain documents it opens fd with the
      // current font and colour and applies the choice to the whole text box. For web pages
      // nothing happens.
      if (EditIng is WholeNote)
      {
        tsmi_font.ShowDropDown();
      }
      else
      {
        if (EditIng is WholeDoc)
        {
          fd.ShowColor = true;
          WholeDoc wd = EditIng as WholeDoc;
          fd.Font = wd.Text.Font;
          fd.Color = wd.Text.ForeColor;
          if (fd.ShowDialog() == DialogResult.OK)
          {
            wd.Text.Font = fd.Font;
            wd.Text.ForeColor = fd.Color;
          }
        }
      }
    }
    #endregion

    /// <summary>
    /// note 右键菜单动态设定
    /// </summary>
    private void cms_rtbRight_Opening(object sender, CancelEventArgs e)
    {
      // Assumes the current document is a note, since this menu is passed only to CreateWholeNote.
      // A read-only note disables the whole menu, and the selection-dependent items need selected
      // text.
      WholeNote wn = EditIng as WholeNote;
      cms_rtbRight.Enabled = !wn.myRtb.ReadOnly;
      Rtsmi_copyText.Enabled = (wn.myRtb.SelectedText.Length != 0);
      Rtsmi_delText.Enabled = Rtsmi_copyText.Enabled;
      Rtsmi_shearText.Enabled = Rtsmi_delText.Enabled;
      if (Rtsmi_copyText.Enabled)
      {
        Rtsmi_addLabel.Text = "加入标签";
      }
      else
      {
        Rtsmi_addLabel.Text = "未选中文字,无法加入标签";
      }
      Rtsmi_addLabel.Enabled = Rtsmi_copyText.Enabled;
    }

    /// <summary>
    /// 菜单回复备份
    /// </summary>
    private void tsmi_recoverForBack_Click(object sender, EventArgs e)
    {
      // The backup dialog gets the current note's backup paths, or null when the current document
      // is not a note.
      if (Directory.Exists(Factory.Con.BackPath))
      {
        if (EditIng != null && EditIng is WholeNote)
        {
          WholeNote wn = EditIng as WholeNote;
          frmBack back = new frmBack(wn.myNot.BackPaths);
          back.Icon = LDScript.WindowIcon;
          back.ShowDialog();
        }
        else
        {
          frmBack back = new frmBack(null);
          back.Icon = this.Icon;
          back.ShowDialog();
        }
      }
      else
      {
        UpdateRunException("备份目录未找到。", Factory.Con.BackPath, "发生在 准备备份文件之前的异常：");
      }
    }

    public void UpdateControlsView()
    {
      // Large icons use ImageScaling.None, which keeps each image at its own size; otherwise
      // SizeToFit shrinks images to the item. Menus and the toolbar have separate settings.
      // Folder-tree icons are 26 or 20 pixels square.
      ToolStripItemImageScaling tsi;
      //hs
      if (Factory.Con.MenuLargeIcons)
        tsi = ToolStripItemImageScaling.None;
      else
        tsi = ToolStripItemImageScaling.SizeToFit;
      //sfx
      for (int i = 0; i < tsmi_File.DropDownItems.Count; i++)
      {
        tsmi_File.DropDownItems[i].ImageScaling = tsi;
      }
      for (int i = 0; i < tsmi_Edit.DropDownItems.Count; i++)
      {
        tsmi_Edit.DropDownItems[i].ImageScaling = tsi;
      }
      for (int i = 0; i < tsmi_Notepad.DropDownItems.Count; i++)
      {
        tsmi_Notepad.DropDownItems[i].ImageScaling = tsi;
      }
      for (int i = 0; i < tsmi_About.DropDownItems.Count; i++)
      {
        tsmi_About.DropDownItems[i].ImageScaling = tsi;
      }
      //工具栏的两个菜单
      if (Factory.Con.ToolBarLargeIcons)
        tsi = ToolStripItemImageScaling.None;
      else
        tsi = ToolStripItemImageScaling.SizeToFit;

      for (int i = 0; i < toolStrip1.Items.Count; i++)
      {
        toolStrip1.Items[i].ImageScaling = tsi;
      }
      // The first and only dropdown item of tsmi_plug is tsmi_plugImage.
      tsmi_plug.DropDownItems[0].ImageScaling = tsi;
      if (Factory.Con.DirLargeIcons)
        imageList1.ImageSize = new Size(26, 26);
      else
        imageList1.ImageSize = new Size(20, 20);

    }

    private void splitter1_SplitterMoved(object sender, SplitterEventArgs e)
    {

    }

    private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Size and location are saved only in the normal window state, since minimized or maximized
      // bounds would restore wrongly at the next start. The configuration is written on every
      // close. That includes the collect and history lists and the panel flags changed during the
      // session.
      if (Factory.Con.IsRemuberFormSizeAndStatic)
      {
        if (WindowState != FormWindowState.Minimized && WindowState != FormWindowState.Maximized)
        {
          Factory.Con.FormSize = this.Size;
          Factory.Con.FormStatic = this.Location;
        }
      }
      if (Factory.Con.IsRemuberSprieWidth)
      {
        Factory.Con.SprieWidth = pan_left.Width;
      }
      Notes.ObjectClass.ConfigClass ccs = new Notes.ObjectClass.ConfigClass();
      ccs.SaveConfig(Factory.Con);
    }

    private void timer2_Tick(object sender, EventArgs e)
    {
      if (inspirationalIndex < 0 || inspirationalIndex >= Factory.Con.Inspirational.Count)
      {
        inspirationalIndex = 0;
        return;
      }
      tsmi_inspirational.Text = Factory.Con.Inspirational[inspirationalIndex];
      inspirationalIndex++;
    }
    /// <summary>
    /// About 控件  以及 软件信息
    /// </summary>
    private void tsmi_AboutApp_Click(object sender, EventArgs e)
    {
      frmAbout fa = new frmAbout();
      fa.Icon = LDScript.WindowIcon;
      fa.ShowDialog();
    }
    /// <summary>
    /// 显示帮助
    /// </summary>
    private void tsmi_help_Click(object sender, EventArgs e)
    {
      frmHelp fh = new frmHelp();
      fh.Icon = LDScript.WindowIcon;
      fh.ShowDialog();
    }

    private void tv_FilesList_AfterExpand(object sender, TreeViewEventArgs e)
    {
      try
      {
        RefreshQuotePath(new DirectoryInfo(e.Node.ToolTipText), e.Node);
      }
      catch (UnauthorizedAccessException ue)
      {
        UpdateRunException(ue.Message, e.Node.ToolTipText, "发生在初始化引用路径时的异常：");
      }
    }

    private void tv_FilesList_BeforeExpand(object sender, TreeViewCancelEventArgs e)
    {
      // Loads a node's contents only when it has no children or just one, which covers the
      // placeholder added for lazy loading. A folder whose only child is real is also reloaded
      // each time it expands.
      if (e.Node.Nodes.Count == 0 || e.Node.Nodes.Count == 1)
      {
        try
        {
          RefreshQuotePath(new DirectoryInfo(e.Node.ToolTipText), e.Node);
        }
        catch (UnauthorizedAccessException ue)
        {
          UpdateRunException("当前的权限无法访问该目录。" + ue.Message, e.Node.ToolTipText, "发生在刷新引用路径时的异常：");
        }
      }
    }

    private void yp_SuperButton1_Click(object sender, EventArgs e)
    {
      txtFindFile.Text = string.Empty;
      tabControl2.SelectedIndex = 0;
    }

    /// <summary>
    /// Switching to the reference tab puts focus in the search box.
    /// </summary>
    private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
    {
      switch (tabControl2.SelectedIndex)
      {
        case 0: txtFindFile.Focus(); break;
        case 2:break;
      }
    }

    /// <summary>
    /// Lists the label markers in a note. Each match of the RTF marker in wn.myNot.RtfText becomes
    /// a node numbered from 1. Its text is up to the last 25 characters of plain text before the
    /// marker, and its tooltip stores the marker's offset. The scratch RichTextBox turns a prefix
    /// of the editor's current Rtf, cut at that offset, into plain text.
    /// </summary>
    private void UpdateNoteLabels(WholeNote wn)
    {
      if (wn == null)
      {
        label1.Visible = true;
        tv_labels.Visible = false;
      }
      else
      {
        label1.Visible = false;
        tv_labels.Visible = true;
        tv_labels.Nodes.Clear();
        using (RichTextBox box = new RichTextBox())
        {
          int temp = wn.myNot.RtfText.IndexOf(Note920.Properties.Resources.WholeNoteLabelConTextInRtf), temp2 = 0;
          int j = 0;
          TreeNode tn = null;
          while (temp != -1)
          {
            j++;
            // The search resumes just past the marker, so back-to-back markers are each counted
            // once.
            temp2 = temp + Note920.Properties.Resources.WholeNoteLabelConTextInRtf.Length;
            tn = new TreeNode();
            box.Rtf = wn.myRtb.Rtf.Substring(0, temp);
            // For example, 40 characters of text before the second marker show as "2:" followed by
            // characters 15 to 39.
            tn.Text = j + ":" + (box.Text.Length <= 25 ? box.Text : box.Text.Substring(box.Text.Length - 25, 25));
            tn.ToolTipText = temp.ToString();
            tv_labels.Nodes.Add(tn);
            temp = wn.myNot.RtfText.IndexOf(Note920.Properties.Resources.WholeNoteLabelConTextInRtf, temp2);
          }
        }


      }
    }

    private void tsmi_RemoveQuote_Click(object sender, EventArgs e)
    {
     // Removes the reference only from the configuration and the tree; the folder on disk is
     // untouched. The menu item is enabled only for top-level nodes.
     Factory.Con.Paths.Remove(tv_FilesList.SelectedNode.ToolTipText);
     tv_FilesList.Nodes.Remove(tv_FilesList.SelectedNode);
    }

    private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
    {
      MessageBox.Show(e.Index.ToString());
    }

    private void tabPage_Paint(object sender, PaintEventArgs e)
    {
      e.Graphics.DrawRectangle(Pens.Red, e.ClipRectangle);
    }

    private void tsmi_fullScreen_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Collapses the selection to its start and inserts the marker RTF there, so selected text is
    /// kept and the marker lands just before it.
    /// </summary>
    private void tsmi_addLabel_Click(object sender, EventArgs e)
    {
      WholeNote wn = EditIng as WholeNote;
      wn.myRtb.SelectionLength = 0;
      wn.myRtb.SelectedRtf = Note920.Properties.Resources.WholeNoteLabelConText;
    }

    private void tsb_inZoom_Click(object sender, EventArgs e)
    {
      try
      {
        InZoom();
      }
      catch
      {
        MessageBox.Show("不能再缩放！", "警告：", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Notes grow by one zoom step per click: 1, then 2, then 3. RichTextBox.ZoomFactor accepts
    /// values between 1/64 and 64, and setting a value outside that range throws, which the inner
    /// catch reports. Web pages raise their own Factor by 4 and apply it with Zoom.
    /// </summary>
    private void InZoom()
    {
      if (EditIng is WholeNote)
      {
        try
        {
          WholeNote wn = EditIng as WholeNote;
          wn.myRtb.ZoomFactor += 1f;
        }
        catch
        {
          MessageBox.Show("已达到最大缩放，你点击了64下，放大了64倍！！！", "牛叉：", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      else
      {
        if (EditIng is WholeWeb)
        {
          WholeWeb wb = EditIng as WholeWeb;
          wb.Web.Factor += 4;
          wb.Web.Zoom(wb.Web.Factor);
        }
      }
    }

    private void tsb_outZoom_Click(object sender, EventArgs e)
    {
      try
      {
        outZoom();
      }
      catch
      {
        MessageBox.Show("不能再缩放！", "警告：", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Reducing a note's zoom from 1 gives 0, which is outside RichTextBox's range, so the inner
    /// catch reports the minimum. This button never brings a note below 1. Web pages lower their
    /// Factor by 4.
    /// </summary>
    private void outZoom()
    {
      if (EditIng is WholeNote)
      {
        try
        {
          WholeNote wn = EditIng as WholeNote;
          wn.myRtb.ZoomFactor -= 1f;
        }
        catch
        {
          MessageBox.Show("已达到最小缩放！", "警告：", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      else
      {
        if (EditIng is WholeWeb)
        {
          WholeWeb wb = EditIng as WholeWeb;
          wb.Web.Factor -= 4;
          wb.Web.Zoom(wb.Web.Factor);
        }
      }
    }

    private void tsmi_CopyPath_Click(object sender, EventArgs e)
    {
      // Passing true keeps the path on the clipboard after the application exits.
      Clipboard.SetDataObject(tv_FilesList.SelectedNode.ToolTipText, true);
    }

    private void textBox2_Enter(object sender, EventArgs e)
    {
      // Wired to the search box's Leave event, so the text is selected when focus leaves the box.
      txtFindFile.SelectAll();
    }

    private void cms_TABConMenu_Opening(object sender, CancelEventArgs e)
    {
      // The tab menu is disabled when no document is current, as on the home tab.
      this.cms_TABConMenu.Enabled = EditIng != null;
     
    }

    private void sbtn_Collect_Click(object sender, EventArgs e)
    {
      // Toggles the split view. With both panels open it collapses the history panel (Panel2), and
      // with only the collect panel open it reopens both. With only history showing nothing
      // changes. The resulting visibility is stored in Factory.Con and saved on close.
      if (!(splitContainer1.Panel1Collapsed || splitContainer1.Panel2Collapsed))
      {
        splitContainer1.Panel2Collapsed = true;
      }
      else
      {
        if (!(splitContainer1.Panel1Collapsed) && splitContainer1.Panel2Collapsed)
        {
          splitContainer1.Panel1Collapsed = false;
          splitContainer1.Panel2Collapsed = false;
        }
      }
      Factory.Con.IsStartCollect = !splitContainer1.Panel1Collapsed;
      Factory.Con.IsStartHistory = !splitContainer1.Panel2Collapsed;
    }

    private void sbtn_History_Click(object sender, EventArgs e)
    {
      // Mirror of sbtn_Collect_Click. With both panels open it collapses the collect panel
      // (Panel1), and with only history showing it reopens both.
      if (!(splitContainer1.Panel1Collapsed || splitContainer1.Panel2Collapsed))
      {
        splitContainer1.Panel1Collapsed = true;
      }
      else
      {
        if (!(splitContainer1.Panel2Collapsed) && splitContainer1.Panel1Collapsed)
        {
          splitContainer1.Panel1Collapsed = false;
          splitContainer1.Panel2Collapsed = false;
        }
      }
      Factory.Con.IsStartCollect = !splitContainer1.Panel1Collapsed;
      Factory.Con.IsStartHistory = !splitContainer1.Panel2Collapsed;
    }

    private void tabControl1_MouseDown(object sender, MouseEventArgs e)
    {
      // The tab context menu is attached only when the selected tab belongs to a document.
      if (e.Button == MouseButtons.Right)
      {
        if (tabControl1.SelectedTab != null && tabControl1.SelectedTab.Tag != null)
        {
          tabControl1.ContextMenuStrip = cms_TABConMenu;
        }
        else
        {
          tabControl1.ContextMenuStrip = null;
        }
      }
    }

    private void tsb_AddLabel_Click(object sender, EventArgs e)
    {
      tsmi_addLabel_Click(null, null);
    }

    private void tsb_ShouCang_Click(object sender, EventArgs e)
    {
      // The path goes to the front of the collect list. The list view is refreshed later, when the
      // home tab is selected and the counts differ.
      Factory.Con.Collect.Insert(0, EditIng.Path);
      tsb_ShouCang.Enabled = false;
    }

    private void tsmi_IpOpen_Click(object sender, EventArgs e)
    {
      // Collect entries are opened straight from the selection, because Create does not reload
      // that list.
      if (isCollect)
      {
        for (int i = 0; i < lv_CollectList.SelectedItems.Count; i++)
        {
          Create(FileType.OtherFiles, lv_CollectList.SelectedItems[i].ToolTipText);
        }
      }
      else
      {
        // History paths are copied out first. Each Create moves its path to the front and reloads
        // lv_HistoryList, which clears the items and their selection.
        List<string> strs = new List<string>();
        for (int i = 0; i < lv_HistoryList.SelectedItems.Count; i++)
        {
          strs.Add(lv_HistoryList.SelectedItems[i].ToolTipText);
        }
        for (int i = 0; i < strs.Count; i++)
        {
          Create(FileType.OtherFiles, strs[i]);
        }
      }
    }

    private void cms_indexPage_Opening(object sender, CancelEventArgs e)
    {
      // Both lists share this menu, so the focused list decides which one the actions use and
      // whether anything is selected.
      if (lv_CollectList.Focused)
      {
        cms_indexPage.Enabled = lv_CollectList.SelectedItems.Count != 0;
        isCollect = true;
      }
      if (lv_HistoryList.Focused)
      {
        cms_indexPage.Enabled = lv_HistoryList.SelectedItems.Count != 0;
        isCollect = false;
      }
    }

    private void tsmi_IpCopyPath_Click(object sender, EventArgs e)
    {
      if (isCollect)
      {
        // Only the first selected entry is copied.
        Clipboard.SetDataObject(lv_CollectList.SelectedItems[0].ToolTipText, true);
      }
      else
      {
        Clipboard.SetDataObject(lv_HistoryList.SelectedItems[0].ToolTipText, true);
      }
    }

    private void tsmi_IpOpenForWin_Click(object sender, EventArgs e)
    {
      if (isCollect)
      {
        for (int i = 0; i < lv_CollectList.SelectedItems.Count; i++)
        {
          FileAtt.ShowFilePath(lv_CollectList.SelectedItems[i].ToolTipText);
        }
      }
      else
      {
        for (int i = 0; i < lv_HistoryList.SelectedItems.Count; i++)
        {
          FileAtt.ShowFilePath(lv_HistoryList.SelectedItems[i].ToolTipText);
        }
      }
    }

    private void tsmi_IpDel_Click(object sender, EventArgs e)
    {
      if (isCollect)
      {
        for (int i = 0; i < lv_CollectList.SelectedItems.Count; i++)
        {
          // Entries are removed from the configuration by path, and then only the affected list is
          // reloaded.
          Factory.Con.Collect.Remove(lv_CollectList.SelectedItems[i].ToolTipText);
        }
      }
      else
      {
        for (int i = 0; i < lv_HistoryList.SelectedItems.Count; i++)
        {
          Factory.Con.History.Remove(lv_HistoryList.SelectedItems[i].ToolTipText);
        }
      }
      LoadColectHistoryList(isCollect, !isCollect);
    }

    private void lv_CollectList_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      // Double-click reuses the menu logic: the Opening handler sets isCollect from the focused
      // list, then the open action runs on that list's selection.
      cms_indexPage_Opening(null, null);
      tsmi_IpOpen_Click(null, null);
    }

    private void lv_CollectList_SizeChanged(object sender, EventArgs e)
    {
      // Handles both lists: each column fills its list minus 5 pixels, so a width of 343 gives
      // 338.
      lv_CollectList.Columns[0].Width = lv_CollectList.Width - 5;
      lv_HistoryList.Columns[0].Width = lv_HistoryList.Width - 5;
    }

    private void sbtn_CopyPath_Click(object sender, EventArgs e)
    {
      if (txtAddress.Text.Trim().Length != 0)
      {
        Clipboard.SetDataObject(txtAddress.Text, true);
      }
    }

    private void txtFindFile_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        cbo_FoundText_TextChanged(null, null);
      }
    }

    private void tv_labels_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      if (tv_labels.SelectedNode != null)
      {
        WholeNote wn = EditIng as WholeNote;
        wn.myRtb.Focus();
        using (RichTextBox box = new RichTextBox())
        {
          // The tooltip holds the label's RTF offset. Converting the RTF before it to plain text
          // gives the caret position, which is then selected with length 0.
          box.Rtf = wn.myRtb.Rtf.Substring(0, Convert.ToInt32(tv_labels.SelectedNode.ToolTipText));
          wn.myRtb.Select(box.Text.Length, 0);
        }
      }
    }

    private void tabControl1_ControlAdded(object sender, ControlEventArgs e)
    {
     // Tabs share the control's width equally: a width of 703 with 3 pages gives (703 - 5) / 3 =
     // 232 pixels per tab. ControlAdded fires after the page joins the collection, so the count is
     // at least 1.
     int n =  (tabControl1.Width - 5) / tabControl1.TabPages.Count;
     tabControl1.ItemSize = new Size(n, 24);
    }

    private void cms_Directory_Opening(object sender, CancelEventArgs e)
    {
      // Remove-reference is enabled only on top-level nodes. With nothing selected, every item is
      // disabled.
      if (tv_FilesList.SelectedNode != null)
      {
        tsmi_RemoveQuote.Enabled = (tv_FilesList.SelectedNode.Level == 0);
        tsmi_openDirPath.Enabled = 
          tsmi_add_NewNote.Enabled = tsmi_add_newDir.Enabled = tsmi_result.Enabled = tsmi_CopyDirPath.Enabled =
          tsmi_delDir.Enabled = 属性RToolStripMenuItem.Enabled =  true;
      }
      else
      {
        tsmi_RemoveQuote.Enabled = tsmi_openDirPath.Enabled =  
          tsmi_add_NewNote.Enabled = tsmi_add_newDir.Enabled = tsmi_result.Enabled = tsmi_CopyDirPath.Enabled =
          tsmi_delDir.Enabled = 属性RToolStripMenuItem.Enabled = false;
      }
    }

    private void tsmi_AddQuote_Click(object sender, EventArgs e)
    {
      // A new reference is added to the configuration and the tree, selected, and filled at once
      // through tsmi_result_Click.
      if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
      {
        TreeNode tn = new TreeNode();
        tn.Text = Factory.FileDispose.GetDirMainName(folderBrowserDialog1.SelectedPath);
        tn.ToolTipText = folderBrowserDialog1.SelectedPath;
        tn.ImageIndex = 0;
        tn.SelectedImageIndex = 0;
        Factory.Con.Paths.Add(tn.ToolTipText);
        tv_FilesList.Nodes.Add(tn);
        tv_FilesList.SelectedNode = tn;
        tsmi_result_Click(null,null);
      }
    }

    private void tv_labels_MouseEnter(object sender, EventArgs e)
    {
      // Labels are rebuilt each time the mouse enters the tree, so markers added or removed while
      // editing show up.
      UpdateNoteLabels(EditIng as WholeNote);
      label2.Visible = true;
    }

    private void tv_labels_KeyUp(object sender, KeyEventArgs e)
    {
      // Delete moves the caret to the selected label, removes the one character there and rebuilds
      // the list. This relies on the marker taking up one character in the editor's text.
      if (e.KeyCode == Keys.Delete && tv_labels.SelectedNode !=null)
      {
        tv_labels_MouseDoubleClick(null, null);
        WholeNote wn = EditIng as WholeNote;
        wn.myRtb.SelectionLength = 1;
        wn.myRtb.SelectedText = string.Empty;
        UpdateNoteLabels(wn);
      }
    }

    private void tv_labels_MouseLeave(object sender, EventArgs e)
    {
      label2.Visible = false;
    }
    

    private void frmMain_KeyDown(object sender, KeyEventArgs e)
    {
      // On each key press in the form, reads every line of temp.txt in the startup folder and
      // opens each one as a file path.
      string[] strs = File.ReadAllLines(Application.StartupPath + "\\temp.txt");
      for (int i = 0; i < strs.Length; i++)
      {
        Create(FileType.OtherFiles, strs[i]);
      }
    }


    private void tsmi_plugImage_Click(object sender, EventArgs e)
    {
      // The image reaches the current note through the clipboard, so whatever the clipboard held
      // before is replaced.
      openFileDialog1.Filter = "图片文件|*.jpg;*.png;*.ico";
      if (openFileDialog1.ShowDialog() == DialogResult.OK)
      {
        //剪贴板留一份自己的副本，图片用完就释放，文件不再被占用
        using (Image image = Image.FromFile(openFileDialog1.FileName))
        {
          Clipboard.SetDataObject(image, true);
          (EditIng as WholeNote).myRtb.Paste();
        }
      }
    }

    private void tsmi_atSave_Click(object sender, EventArgs e)
    {
      // Save As writes the note to the chosen path at once, without the default-title prompt that
      // Save shows, and later saves go to the new path.
      if (EditIng is WholeNote)
      {
        WholeNote wn = (WholeNote)EditIng;
        saveFileDialog1.Filter = "Note920文件(*.qjs)|*.qjs";
        saveFileDialog1.FileName = wn.Title;
        if (tv_FilesList.SelectedNode != null)
        {
          if (tv_FilesList.SelectedNode.ImageIndex == 0)
            saveFileDialog1.InitialDirectory = tv_FilesList.SelectedNode.ToolTipText;
          else
            saveFileDialog1.InitialDirectory = Factory.FileDispose.GetFileDirPath(tv_FilesList.SelectedNode.ToolTipText);
        }
        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
        {
          wn.Path = saveFileDialog1.FileName;
          wn.myNot.Path = wn.Path;
          Factory.SaveNote(wn, string.Empty);
    
        }
       
      }
      else
      {
        if (EditIng is WholeDoc)
        {
          WholeDoc wd = (WholeDoc)EditIng;
          // The filter is built from the current extension: a path ending in .txt gives
          // "txt文件|*.txt".
          saveFileDialog1.Filter = Factory.FileDispose.GetFileExtName(wd.Path) + "文件|*." + Factory.FileDispose.GetFileExtName(wd.Path);
          if (saveFileDialog1.ShowDialog() == DialogResult.OK)
          {
            wd.Path = saveFileDialog1.FileName;
            File.WriteAllText(wd.Path, wd.Text.Text);
            wd.Edit = false;
          }
        }
        else
        {
          // Web pages and other kinds have no Save As.
          return;
        }
      }
    }

    private void tsmi_QuoteManager_Click(object sender, EventArgs e)
    {
      // After the manager dialog closes, the root nodes are rebuilt in the order of
      // Factory.Con.Paths. Existing nodes are reused by path so their loaded children survive. A
      // path with no matching node gets a fresh folder node without a placeholder.
      frmYYManager fm = new frmYYManager();
      fm.ShowDialog();
      List<TreeNode> ts =new  List<TreeNode>();
      for(int i = 0;i < tv_FilesList.Nodes.Count;i++)
      {
        ts.Add(tv_FilesList.Nodes[i]);
      }
      tv_FilesList.Nodes.Clear();
      for(int i = 0;i<Factory.Con.Paths.Count;i++)
      {
        for (int j = 0; j < ts.Count; j++)
        {
          if (Factory.Con.Paths[i] == ts[j].ToolTipText)
          {
            tv_FilesList.Nodes.Add(ts[j]);
            ts.Remove(ts[j]);
          }
        }
        // If no node was added for Paths[i], the count still equals i. With old nodes A and B and
        // new paths B and C, B is reused at i = 0; at i = 1 the count is 1, so C gets a new node.
        if (tv_FilesList.Nodes.Count == i)
        {
          TreeNode tn = new TreeNode();
          tn.Text = Factory.FileDispose.GetDirMainName(Factory.Con.Paths[i]);
          tn.ToolTipText = Factory.Con.Paths[i];
          tn.ImageIndex = 0;
          tv_FilesList.Nodes.Add(tn);
        }
      }
    }
  }
}
