using System;
using System.Collections.Generic;
using CLiDES;

namespace Notes
{
    /// <summary>
    /// 笔记（.qjs）
    /// </summary>
    [Serializable]
    public class Note
    {
        public Note(string path)
        {
            this.Path = path;
            this.Title = this.Text = this.PassWrod = string.Empty;
            this.RtfText = string.Empty;
            this.BackPaths = new List<string>();
            this.CreateTime = this.EditTimes = DateTime.Now;
        }
        public string Title { get; set; }

        public string Text { get; set; }

        public string RtfText
        {
            get
            {
                return CLI_Des.DecryptDES(rtfText, "YOUR_DES_KEY");
            }
            set
            {
                rtfText = CLI_Des.EncryptDES(value, "YOUR_DES_KEY");
            }
        }

        /// <summary>
        /// 加密
        /// </summary>
        public string PassWrod { get; set; }

        public string Path { get; set; }

        //储存备份该笔记的路径
        public List<string> BackPaths { get; set; }

        /// <summary>
        /// 最后编辑时间
        /// </summary>
        public DateTime EditTimes { get; set; }

        public DateTime CreateTime { get; set; }

        private string rtfText;
    }
}
