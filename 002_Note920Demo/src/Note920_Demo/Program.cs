/*
 * Starts the program: records the start time, enables visual styles, and runs frmMain with the
 * command-line arguments.
 */
using System;
using System.Windows.Forms;

namespace Note920
{
    static class Program
    {
        /// <summary>
        /// 启动的时间，用于计算启动时长
        /// </summary>
        public static DateTime StartTime;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Taken before any form is built.
            StartTime = DateTime.Now;
            Application.EnableVisualStyles();
            Application.Run(new frmMain(args));
        }
    }
}
