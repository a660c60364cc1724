using System;
using System.Collections.Generic;
using System.Security.Cryptography;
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
        /// 加密：文件中只存密码的加盐散列，明文只在设置或核对之后留在内存中
        /// </summary>
        public string PassWrod
        {
            get
            {
                return passWrod ?? string.Empty;
            }
            set
            {
                passWrod = value;
                passSalt = new byte[16];
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                    rng.GetBytes(passSalt);
                passHash = string.IsNullOrEmpty(value) ? null : Hash(value);
            }
        }

        /// <summary>
        /// 是否设置了密码
        /// </summary>
        public bool HasPassWrod
        {
            get { return passHash != null; }
        }

        /// <summary>
        /// 核对密码，正确时记下它
        /// </summary>
        public bool CheckPassWrod(string text)
        {
            if (text == null || Hash(text) != passHash)
                return false;
            passWrod = text;
            return true;
        }

        private string Hash(string text)
        {
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(text, passSalt, 10000))
                return Convert.ToBase64String(kdf.GetBytes(32));
        }

        public string Path { get; set; }

        //储存备份该笔记的路径
        public List<string> BackPaths { get; set; }

        /// <summary>
        /// 最后编辑时间
        /// </summary>
        public DateTime EditTimes { get; set; }

        public DateTime CreateTime { get; set; }

        private string rtfText;

        [NonSerialized]
        private string passWrod;
        private byte[] passSalt;
        private string passHash;
    }
}
