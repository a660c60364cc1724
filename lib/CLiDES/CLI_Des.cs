/*
 * DES string encryption: EncryptDES turns the text into UTF-8 bytes, encrypts them and returns
 * Base64, and DecryptDES reverses both steps. Both go through Transform, which builds an 8-byte
 * value from the key string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CLiDES
{
    /// <summary>
    /// DES 加密解密
    /// </summary>
    public static class CLI_Des
    {
        /// <summary>
        /// 加密，密钥取 key 的前 8 个字节
        /// </summary>
        public static string EncryptDES(string text, string key)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(Transform(data, key, true));
        }

        /// <summary>
        /// 解密，返回加密前的文本
        /// </summary>
        public static string DecryptDES(string text, string key)
        {
            // Input that is not valid Base64, or that decrypts to bad padding, throws.
            byte[] data = Convert.FromBase64String(text);
            return Encoding.UTF8.GetString(Transform(data, key, false));
        }

        private static byte[] Transform(byte[] data, string key, bool encrypt)
        {
            byte[] rgbKey = new byte[8];
            // Shorter keys are zero-padded and longer keys are cut to 8 bytes: a 3-byte key fills
            // the first 3 bytes and leaves 5 zero bytes.
            Array.Copy(Encoding.UTF8.GetBytes(key), rgbKey, Math.Min(8, Encoding.UTF8.GetByteCount(key)));
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                ICryptoTransform transform = encrypt ? des.CreateEncryptor(rgbKey, rgbKey) : des.CreateDecryptor(rgbKey, rgbKey);
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                {
                    cs.Write(data, 0, data.Length);
                    // FlushFinalBlock adds padding when encrypting and strips it when decrypting
                    // before ms is read; without it the last block would be missing.
                    cs.FlushFinalBlock();
                    return ms.ToArray();
                }
            }
        }
    }
}
