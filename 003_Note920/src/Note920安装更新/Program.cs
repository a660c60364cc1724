/*
 * Entry point that shows the installer form only when the current user holds the Administrator
 * role; otherwise it relaunches this executable with the "runas" verb, which raises a UAC prompt,
 * and lets this instance end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Security.Principal;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace Note920安装更新
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] Args)
        {

            WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);

            bool runAsAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);

            if (runAsAdmin)
            {
                Application.EnableVisualStyles();
                Application.Run(new Form1());
            }
            else
            {
                // 创建启动对象
                ProcessStartInfo startInfo = new ProcessStartInfo();
                //设置运行文件
                startInfo.FileName = Application.ExecutablePath;
                //设置启动参数
                startInfo.Arguments = string.Join(" ", Args.Select(a => "\"" + Regex.Replace(Regex.Replace(a, @"(\\*)""", @"$1$1\"""), @"(\\+)$", "$1$1") + "\""));
                //设置启动动作,确保以管理员身份运行
                startInfo.Verb = "runas";
                //如果不是管理员，则启动UAC
                try
                {
                    Process.Start(startInfo);
                    Application.Exit();
                }
                catch
                {

                    //用户取消了验证
                }
            }
        }
    }
}
