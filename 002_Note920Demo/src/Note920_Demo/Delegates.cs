using System.Collections.Generic;
using System.Windows.Forms;

namespace Note920
{
    /// <summary>
    /// 初始化程序
    /// </summary>
    public delegate void ProjectInit();

    /// <summary>
    /// 查找文件
    /// </summary>
    public delegate void FoundFiles(bool isFound);

    /// <summary>
    /// 载入引用目录
    /// </summary>
    public delegate void LoadFiles(List<string> list, TreeView tv);
}
