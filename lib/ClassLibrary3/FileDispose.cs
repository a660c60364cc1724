/*
 * Splits path strings on the last backslash or slash without touching the file system. The name,
 * stem and extension are all derived from GetFileName, and the directory from the last separator.
 */
using System;

namespace ClassLibrary3
{
    /// <summary>
    /// 路径处理：同时接受 "\\" 与 "/" 两种分隔符
    /// </summary>
    public class FileDispose
    {
        private static readonly char[] Separators = { '\\', '/' };

        /// <summary>
        /// 文件名（含扩展名）
        /// </summary>
        public string GetFileName(string path)
        {
            // With no separator, LastIndexOfAny gives -1, so + 1 returns the whole string; a
            // trailing separator returns an empty string.
            return path.Substring(path.LastIndexOfAny(Separators) + 1);
        }

        /// <summary>
        /// 文件名（不含扩展名）
        /// </summary>
        public string GetFileMainName(string path)
        {
            string name = GetFileName(path);
            int dot = name.LastIndexOf('.');
            // Requiring dot > 0 keeps a leading-dot name whole: "a/.cfg" gives ".cfg", while
            // "a/b.c.txt" gives "b.c".
            return dot <= 0 ? name : name.Substring(0, dot);
        }

        /// <summary>
        /// 扩展名（不含 "."）
        /// </summary>
        public string GetFileExtName(string path)
        {
            string name = GetFileName(path);
            int dot = name.LastIndexOf('.');
            return dot <= 0 ? string.Empty : name.Substring(dot + 1);
        }

        /// <summary>
        /// 目录自身的名字
        /// </summary>
        public string GetDirMainName(string path)
        {
            string dir = path.TrimEnd(Separators);
            // Trailing separators are removed first, so "C:\dir\" gives "dir"; a path made only of
            // separators is returned as it is.
            return dir.Length == 0 ? path : GetFileName(dir);
        }

        /// <summary>
        /// 文件所在的目录
        /// </summary>
        public string GetFileDirPath(string path)
        {
            int index = path.TrimEnd(Separators).LastIndexOfAny(Separators);
            // When the last separator is at 0, as in "/a", the root "/" is kept; with no
            // separator, index -1 gives an empty string, and "C:\a\b" gives "C:\a".
            return index <= 0 ? path.Substring(0, index + 1) : path.Substring(0, index);
        }
    }
}
