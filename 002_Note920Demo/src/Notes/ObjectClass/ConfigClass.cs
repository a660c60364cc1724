/*
 * Loads and saves the Config with BinaryFormatter using every path in LDScript.ConfigFilePath.
 * Loading returns the first file that opens and deserializes, and falls back to a new default
 * Config. Saving writes each file in turn, so any one of them can serve the next load.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Notes.Object;

namespace Notes.ObjectClass
{
    /// <summary>
    /// 读写程序配置：三个文件互为备份
    /// </summary>
    public class ConfigClass
    {
        /// <summary>
        /// 读取第一个可读的配置文件，都不可读时返回默认配置
        /// </summary>
        public Config OpenConfig()
        {
            foreach (string file in LDScript.ConfigFilePath)
            {
                try
                {
                    // Any failure here, whether a missing file, unreadable data or a failed cast,
                    // moves on to the next file.
                    using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                        return (Config)new BinaryFormatter().Deserialize(fs);
                }
                catch (Exception)
                {
                }
            }
            return new Config();
        }

        /// <summary>
        /// 写入全部三个配置文件
        /// </summary>
        public void SaveConfig(Config con)
        {
            foreach (string file in LDScript.ConfigFilePath)
            {
                try
                {
                    using (FileStream fs = new FileStream(file, FileMode.Create))
                        new BinaryFormatter().Serialize(fs, con);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
