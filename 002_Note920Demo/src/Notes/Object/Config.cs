/*
 * Serializable settings object whose defaults come from property initializers. The property grid
 * in frmConfig edits the visible properties, which are labelled by DisplayName and Category.
 * Lists, layout and shortcut keys are hidden with Browsable(false) and are edited by dedicated
 * dialogs. NoteFont pairs a Font with a Color to form one style.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Notes.Object
{
    /// <summary>
    /// 程序配置（Config.dat）
    /// </summary>
    [Serializable]
    public class Config
    {
        [Browsable(false)]
        public List<string> Paths { get; set; } = new List<string>();
        [Browsable(false)]
        public List<string> History { get; set; } = new List<string>();
        [Browsable(false)]
        public List<string> Collect { get; set; } = new List<string>();
        [Browsable(false)]
        public string BackPath { get; set; } = string.Empty;
        [DisplayName("图标样式（Propertie 下的目录）"), Category("外观")]
        public string ImageUiStyleName { get; set; } = "Default";
        [DisplayName("新笔记的标题"), Category("笔记")]
        public string DefaultTitle { get; set; } = "新建笔记";
        [Browsable(false)]
        public List<string> Inspirational { get; set; } = new List<string> { "今天的事今天做。", "好记性不如烂笔头。", "记下来，才不会忘记。" };
        [Browsable(false)]
        public List<NoteFont> Fonts { get; set; } = new List<NoteFont>
        {
            new NoteFont(new Font("宋体", 10.5f), Color.Black),
            new NoteFont(new Font("宋体", 14f, FontStyle.Bold), Color.DarkBlue),
            new NoteFont(new Font("宋体", 10.5f, FontStyle.Italic), Color.Red)
        };
        [DisplayName("分割条颜色"), Category("外观")]
        public Color LdColor { get; set; } = Color.SteelBlue;
        [Browsable(false)]
        public Size FormSize { get; set; } = new Size(928, 504);
        [Browsable(false)]
        public Point FormStatic { get; set; } = new Point(50, 50);
        [Browsable(false)]
        public int SprieWidth { get; set; } = 200;
        /// <summary>
        /// 备份间隔（秒），0 不备份
        /// </summary>
        [DisplayName("备份间隔（秒，0 不备份）"), Category("笔记")]
        public int BackMillisecond { get; set; } = 300;
        /// <summary>
        /// 状态栏格言的间隔（秒），0 不显示
        /// </summary>
        [DisplayName("格言间隔（秒，0 不显示）"), Category("程序")]
        public int ShowAskTime { get; set; } = 10;
        [DisplayName("记住窗口大小和位置"), Category("程序")]
        public bool IsRemuberFormSizeAndStatic { get; set; } = true;
        [DisplayName("记住左栏宽度"), Category("程序")]
        public bool IsRemuberSprieWidth { get; set; } = true;
        [Browsable(false)]
        public bool IsStartCollect { get; set; } = true;
        [Browsable(false)]
        public bool IsStartHistory { get; set; } = true;
        [DisplayName("自动换行"), Category("笔记")]
        public bool isOneLine { get; set; } = true;
        [DisplayName("显示状态栏"), Category("外观")]
        public bool StatusText { get; set; } = true;
        [DisplayName("显示地址栏"), Category("外观")]
        public bool AddressText { get; set; } = true;
        [DisplayName("菜单大图标"), Category("外观")]
        public bool MenuLargeIcons { get; set; } = false;
        [DisplayName("工具栏大图标"), Category("外观")]
        public bool ToolBarLargeIcons { get; set; } = false;
        [DisplayName("目录大图标"), Category("外观")]
        public bool DirLargeIcons { get; set; } = false;
        /// <summary>
        /// 查找文件时忽略大小写
        /// </summary>
        [DisplayName("查找文件时忽略大小写"), Category("程序")]
        public bool FindFileDx { get; set; } = true;
        /// <summary>
        /// 笔记的快捷键：0 撤销～7 查找，8 保存，9 关闭
        /// </summary>
        [Browsable(false)]
        public Keys[] ShortcutKeys { get; set; } =
        {
            Keys.Control | Keys.Z, Keys.Control | Keys.Y, Keys.Control | Keys.X, Keys.Control | Keys.C,
            Keys.Control | Keys.V, Keys.Control | Keys.D, Keys.Control | Keys.A, Keys.Control | Keys.F,
            Keys.Control | Keys.S, Keys.Control | Keys.W
        };
    }

    /// <summary>
    /// 字体样式
    /// </summary>
    [Serializable]
    public class NoteFont
    {
        public NoteFont(Font font, Color color)
        {
            Font = font;
            Color = color;
        }

        public Font Font { get; set; }

        public Color Color { get; set; }
    }
}
