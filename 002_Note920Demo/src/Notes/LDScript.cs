/*
 * Static holder for shared paths, the window icon, the exception log and the extension tables. The
 * path fields are not set here, so they stay null until assigned.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Notes
{
    /// <summary>
    /// 程序的全局路径与常量
    /// </summary>
    public static class LDScript
    {
        /// <summary>
        /// ConfigClass tries these in array order when loading, and the first readable file wins;
        /// it writes every one of them when saving.
        /// </summary>
        public static string[] ConfigFilePath;
        public static string PropertiesPath;
        public static string PluginPath;
        public static string FeedbackPath;
        public static List<MyException> ExceptionList = new List<MyException>();
        public static Icon WindowIcon;
        /// <summary>
        /// [0] 笔记，[1]～[3] 网页
        /// </summary>
        public static string[] FilesExtName = { ".qjs", ".htm", ".html", ".mht" };
        /// <summary>
        /// 以纯文本打开的文件
        /// </summary>
        public static string[] OtherFilesExtName = { ".txt", ".log", ".ini", ".xml" };
    }
}
