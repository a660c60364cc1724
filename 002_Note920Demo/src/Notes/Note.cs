/*
 * Serializable note that holds a title, plain text, RTF, timestamps, backup paths and an optional
 * password. RtfText is kept DES-encrypted and is decrypted on every read. On serialization a known
 * password is replaced by a freshly salted PBKDF2 hash and restored afterwards, so the plain text
 * is never written. After deserialization PassWrod is null until CheckPassWrod matches the hash,
 * or empty when the note has no hash.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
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
            // A new note starts with an empty password and no hash, so HasPassWrod is false.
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
                // Every get decrypts the stored Base64 and every set encrypts, so each read pays
                // for a full decryption.
                return CLI_Des.DecryptDES(rtfText, "YOUR_DES_KEY");
            }
            set
            {
                rtfText = CLI_Des.EncryptDES(value, "YOUR_DES_KEY");
            }
        }

        /// <summary>
        /// 加密：文件中只存它的加盐散列；读出的笔记在核对密码之前为 null，没有密码时为空
        /// </summary>
        public string PassWrod { get; set; }

        /// <summary>
        /// 是否设置了密码
        /// </summary>
        public bool HasPassWrod
        {
            // This depends on the hash, not on PassWrod: setting PassWrod changes the result only
            // after the next serialization.
            get { return passHash != null; }
        }

        /// <summary>
        /// 核对密码，正确时记下它
        /// </summary>
        public bool CheckPassWrod(string text)
        {
            // A null text is rejected before any hashing is done.
            if (text == null || Hash(text) != passHash)
                return false;
            PassWrod = text;
            return true;
        }

        private string Hash(string text)
        {
            // PBKDF2 with the note's salt, 10000 iterations and 32 output bytes, Base64-encoded;
            // the same text and salt always give the same string, which is what CheckPassWrod
            // compares.
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(text, passSalt, 10000))
                return Convert.ToBase64String(kdf.GetBytes(32));
        }

        /// <summary>
        /// 以新的盐记下密码的散列
        /// </summary>
        private void SetHash(string text)
        {
            // Each call draws a new 16-byte salt, so saving the same password twice writes
            // different hashes.
            passSalt = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(passSalt);
            // An empty password clears the hash, which turns HasPassWrod off.
            passHash = text.Length == 0 ? null : Hash(text);
        }

        [OnSerializing]
        private void HidePassWrod(StreamingContext context)
        {
            //密码未知（未核对）时保留原来的散列
            if (PassWrod != null)
                SetHash(PassWrod);
            // The password is kept in a non-serialized field so ShowPassWrod can restore it after
            // the write, and the property is nulled so it never reaches the stream.
            shownPassWrod = PassWrod;
            PassWrod = null;
        }

        [OnSerialized]
        private void ShowPassWrod(StreamingContext context)
        {
            PassWrod = shownPassWrod;
        }

        [OnDeserialized]
        private void ReadPassWrod(StreamingContext context)
        {
            //以前的文件中存的是明文密码
            if (PassWrod != null)
                SetHash(PassWrod);
            // After a load the password is unknown (null) when a hash exists and empty otherwise.
            // A later save therefore keeps the loaded hash unless CheckPassWrod has filled
            // PassWrod.
            PassWrod = passHash == null ? string.Empty : null;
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
        private string shownPassWrod;
        /// <summary>
        /// OptionalField lets files written without these fields load, with the fields left null.
        /// </summary>
        [OptionalField]
        private byte[] passSalt;
        [OptionalField]
        private string passHash;
    }
}
