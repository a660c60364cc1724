/*
 * A serializable old-format note, rebuilt by binary deserialization, holding title, text,
 * password, tags, backup paths, edit history and creation time.
 */
using System;
using System.Collections.Generic;
using CLiDES;

namespace DordaRel
{
    [Serializable]
    class Note
    {
        public Note(string fileName = "")
        {
            // Only Path is set here; deserialization fills everything else.
            this.Path = fileName;
        }
        public string Title { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// The setter stores the value through CLI_Des.EncryptDES, and the getter returns
        /// CLI_Des.DecryptDES of that field, so rtfText holds only the encrypted form.
        /// </summary>
        public string RtfText {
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

        public List<Lab> Labs { get; set; }
        //储存备份该笔记的路径
        public List<string> BackPaths { get; set; }
        public List<DateTime> EditTimes { get; set; }

        public DateTime CreateTime { get; set; }

        private string rtfText;
    }
}
