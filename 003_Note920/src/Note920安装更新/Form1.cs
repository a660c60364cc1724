/*
 * Installs or updates Note920 by copying everything under the "insert" folder beside this
 * executable into the application's folder. The click handler reads the Path value of the App
 * Paths registry entry for Note920.exe; if it is missing or points nowhere, it offers to let the
 * user pick a target folder instead. With a valid folder it starts UpdateA on a background thread,
 * which waits until no note920 process runs and checks that the package exists. It then copies
 * through the recursive UpdateFile, and all control updates pass through UI.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;
using System.Diagnostics;
namespace Note920安装更新
{
    public partial class Form1 : Form
    {
        string RegistPath;
        RegistryKey rk;
        RegistryKey rk1;
        string appPath;
        /// <summary>
        /// Prefix that UpdateFile strips from a source folder to get its relative path; it must
        /// match inputF built in UpdateA.
        /// </summary>
        string oldName = Application.StartupPath + "\\insert";
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 安装线程经此在界面线程上更新控件
        /// </summary>
        private void UI(MethodInvoker update)
        {
            // Invoke blocks the install thread until the update has run on the UI thread.
            if (InvokeRequired)
                Invoke(update);
            else
                update();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            RegistPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Note920.exe";
            rk = Registry.LocalMachine;
            // Opened writable under HKLM; Program.Main only shows this form when the process holds
            // the Administrator role.
            rk1 = rk.OpenSubKey(RegistPath, true);
            object value = null;
            if (rk1 != null)
            {
                value = rk1.GetValue(@"Path");
                rk1.Close();
            }
            appPath = string.Empty;
            if (value != null)
            {
                // Trailing backslash lets UpdateFile append folder and file names directly.
                appPath = (string)value + "\\";
            }
            if (value == null || !System.IO.Directory.Exists(appPath))
            {
                if (MessageBox.Show("您的计算机没有安装Note920，是否将更新模式切换到安装模式，将安装Note920在您的计算机！",
                    "询问：", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    MessageBox.Show("a0");
                    folderBrowserDialog1.Description = "请选择软件的安装目录：";
                    folderBrowserDialog1.ShowNewFolderButton = true;
                    folderBrowserDialog1.SelectedPath = Application.StartupPath;
                    MessageBox.Show("a1");
                    if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    {
                        MessageBox.Show("a2");
                        appPath = folderBrowserDialog1.SelectedPath + "\\";
                    }
                }
                else
                {
                    MessageBox.Show("a3");
                }

            }


            // Empty when the prompt or folder dialog was declined; a non-empty path to a missing
            // folder also cancels.
            if (appPath == string.Empty || !Directory.Exists(appPath))
            {
                MessageBox.Show("取消安装，并未更改计算机数据！", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Thread t = new Thread(UpdateA);
                t.Start();
                // Keeps a second click from starting another copy; only the cancel path below
                // enables it again.
                button1.Enabled = false;
            }

        }

        private void UpdateA()
        {
            UI(() => progressBar1.Value = 0);
            // One step each for the process check, the package check and the final stage;
            // UpdateFile adds one per file.
            UI(() => progressBar1.Maximum = 3);
            Process[] pl = null;
            // Repeats until no note920 process remains or the user chooses Cancel.
            do
            {
                pl = Process.GetProcessesByName("note920");
                if (pl.Length != 0)
                {
                    if (MessageBox.Show("请先退出Note920，才能点击[重试]升级。", "警告：", MessageBoxButtons.RetryCancel) == DialogResult.Cancel)
                    {
                        UI(() => label1.Text = "请先关闭Note920.");
                        UI(() => button1.Enabled = true);
                        return;
                    }
                }
            } while (pl.Length != 0);

            UI(() => progressBar1.Value += 1);

            string inputF = Application.StartupPath + "\\insert";
            
            if (!System.IO.Directory.Exists(inputF))
            {
                UI(() => label1.Text = "安装包不存在！" + inputF);
                UI(() => progressBar1.Value = progressBar1.Maximum);
                return;
            }
            UI(() => progressBar1.Value += 1);
            UI(() => label1.Text = "准备安装数据");
            try
            {
                MessageBox.Show("a4");
                UpdateFile(inputF, appPath);
                string[] list = System.IO.Directory.GetDirectories(inputF);
                for (int i = 0; i < list.Length; i++)
                {
                    UpdateFile(list[i], appPath);
                }
            }
            catch (Exception error)
            {
                // Stops with the progress bar partly filled and the button still disabled.
                MessageBox.Show(error.Message);
                return;
            }
            UI(() => progressBar1.Value += 1);
            UI(() => label1.Text = "安装完毕！");
        }

        private void UpdateFile(string insertPath, string appPath)
        {


            string tempA = appPath;
            // Example: oldName "C:\S\insert" and insertPath "C:\S\insert\lang\en" give
            // "\lang\en\", whose non-empty parts make tempA appPath + "lang\en\"; insertPath equal
            // to oldName leaves tempA as appPath.
            string nPath = insertPath.Replace(oldName, "") + "\\";
            string[] ss = nPath.Split('\\');



            string c;
            for (int i = 0; i < ss.Length; i++)
            {
                if (ss[i].Length != 0)
                {
                    tempA = tempA + ss[i] + "\\";
                    if (!System.IO.Directory.Exists(tempA))
                    {
                        System.IO.Directory.CreateDirectory(tempA);
                    }
                }
            }



            string[] newFiles = System.IO.Directory.GetFiles(insertPath);
            // Each copied file then advances the bar by one step.
            UI(() => progressBar1.Maximum += newFiles.Length);
            for (int i = 0; i < newFiles.Length; i++)
            {
                UI(() => label1.Text = "正在复制第" + (i + 1).ToString() + "个文件，共" + newFiles.Length.ToString() + " 个文件");
                c = tempA + Path.GetFileName(newFiles[i]);

                // File.Copy without the overwrite flag throws if the target exists, so the old
                // file is removed first.
                if (System.IO.File.Exists(c))
                {
                    System.IO.File.Delete(c);
                }
                System.IO.File.Copy(newFiles[i], c);
                UI(() => progressBar1.Value += 1);
            }

            string[] dirs = System.IO.Directory.GetDirectories(insertPath);
            for (int i = 0; i < dirs.Length; i++)
            {
                UpdateFile(dirs[i], appPath);
            }
        }


    }
}
