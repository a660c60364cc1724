/*
 * Opens Windows Explorer at a path, or shows a message box listing its name, folder, size, times
 * and attributes. Both methods test File.Exists, so any other path, even one that doesn't exist,
 * is handled as a folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace FileAttributed
{
    /// <summary>
    /// 文件位置与属性
    /// </summary>
    public static class FileAtt
    {
        /// <summary>
        /// 在文件资源管理器中打开文件或文件夹的位置
        /// </summary>
        public static void ShowFilePath(string path)
        {
            // For an existing file, /select opens the parent folder with the file highlighted. The
            // quotes keep paths with spaces intact.
            if (File.Exists(path))
                Process.Start("explorer.exe", "/select,\"" + path + "\"");
            else
                Process.Start("explorer.exe", "\"" + path + "\"");
        }

        /// <summary>
        /// 显示文件或文件夹的属性
        /// </summary>
        public static void ShowFileAttributed(string path)
        {
            FileSystemInfo info = File.Exists(path) ? (FileSystemInfo)new FileInfo(path) : new DirectoryInfo(path);
            // The size line is added only for a FileInfo, since folders have no Length.
            string text = "名称：" + info.Name
                + "\n位置：" + Path.GetDirectoryName(info.FullName)
                + (info is FileInfo ? "\n大小：" + ((FileInfo)info).Length + " 字节" : string.Empty)
                + "\n创建时间：" + info.CreationTime
                + "\n修改时间：" + info.LastWriteTime
                + "\n访问时间：" + info.LastAccessTime
                + "\n属性：" + info.Attributes;
            // The modal dialog blocks the caller until the user presses OK.
            MessageBox.Show(text, info.Name + " 属性", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
