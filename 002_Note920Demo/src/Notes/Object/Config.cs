using System;
using System.Collections.Generic;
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
        public List<string> Paths = new List<string>();
        public List<string> History = new List<string>();
        public List<string> Collect = new List<string>();
        public string BackPath = string.Empty;
        public string ImageUiStyleName = "Default";
        public string DefaultTitle = "新建笔记";
        public List<string> Inspirational = new List<string> { "今天的事今天做。", "好记性不如烂笔头。", "记下来，才不会忘记。" };
        public List<NoteFont> Fonts = new List<NoteFont>
        {
            new NoteFont(new Font("宋体", 10.5f), Color.Black),
            new NoteFont(new Font("宋体", 14f, FontStyle.Bold), Color.DarkBlue),
            new NoteFont(new Font("宋体", 10.5f, FontStyle.Italic), Color.Red)
        };
        public Color LdColor = Color.SteelBlue;
        public Size FormSize = new Size(928, 504);
        public Point FormStatic = new Point(50, 50);
        public int SprieWidth = 200;
        /// <summary>
        /// 备份间隔（秒），0 不备份
        /// </summary>
        public int BackMillisecond = 300;
        /// <summary>
        /// 状态栏格言的间隔（秒），0 不显示
        /// </summary>
        public int ShowAskTime = 10;
        public bool IsRemuberFormSizeAndStatic = true;
        public bool IsRemuberSprieWidth = true;
        public bool IsStartCollect = true;
        public bool IsStartHistory = true;
        public bool isOneLine = true;
        public bool StatusText = true;
        public bool AddressText = true;
        public bool MenuLargeIcons = false;
        public bool ToolBarLargeIcons = false;
        public bool DirLargeIcons = false;
        /// <summary>
        /// 查找文件时忽略大小写
        /// </summary>
        public bool FindFileDx = true;
        /// <summary>
        /// 笔记的快捷键：0 撤销～7 查找，8 保存，9 关闭
        /// </summary>
        public Keys[] ShortcutKeys =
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
