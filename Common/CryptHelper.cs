/*
 * Encrypts and decrypts strings with DES, using an 8-character key taken from the [System]
 * EncryptKey entry of config.ini through IniHelper. Encrypt turns text into UTF-8 bytes, encrypts
 * them and returns Base64, and Decrypt reverses those steps, so it expects input produced by
 * Encrypt under the same key. The key is reread from the ini file on every call, so a changed
 * setting applies to the next call.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace Common
{
    /// <summary>
    /// 加密、解密字符串帮助类
    /// </summary>
    public class CryptHelper
    {
        private static string getEncryptKey()
        {
            //自定义密匙：取自config.ini的[System] EncryptKey，未设置时为原来的默认值
            string encryptKey = IniHelper.Instance().ReadString("System", "EncryptKey");
            // ReadString returns an empty string when the section or key is absent, so this branch
            // covers an unset entry.
            if (encryptKey.Length == 0)
            {
                encryptKey = "CHANGEME";
            }

            // Short keys are doubled until they reach 8 characters: "abc" becomes "abcabc", then
            // "abcabcabcabc", and is cut to "abcabcab" below.
            if (encryptKey.Length < 8)
            {
                while (encryptKey.Length < 8)
                {
                    encryptKey += encryptKey;
                }
            }

            return encryptKey.Substring(0, 8);
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Encrypt(string str)
        {
            string encryptKey = getEncryptKey();

            DESCryptoServiceProvider descsp = new DESCryptoServiceProvider();
            byte[] key = Encoding.UTF8.GetBytes(encryptKey);
            byte[] data = Encoding.UTF8.GetBytes(str);
            MemoryStream stream = new MemoryStream();
            // The same key bytes serve as both key and IV, so Decrypt must build its transform the
            // same way.
            CryptoStream cstream = new CryptoStream(stream, descsp.CreateEncryptor(key, key), CryptoStreamMode.Write);
            cstream.Write(data, 0, data.Length);
            // FlushFinalBlock pads and writes the last block; without it the output would lack its
            // final block.
            cstream.FlushFinalBlock();

            return Convert.ToBase64String(stream.ToArray());
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Decrypt(string str)
        {
            string encryptKey = getEncryptKey();

            DESCryptoServiceProvider descsp = new DESCryptoServiceProvider();
            byte[] key = Encoding.UTF8.GetBytes(encryptKey);
            // FromBase64String throws a FormatException for text that is not valid Base64.
            byte[] data = Convert.FromBase64String(str);
            MemoryStream stream = new MemoryStream();
            CryptoStream cstream = new CryptoStream(stream, descsp.CreateDecryptor(key, key), CryptoStreamMode.Write);
            cstream.Write(data, 0, data.Length);
            cstream.FlushFinalBlock();

            return Encoding.UTF8.GetString(stream.ToArray());
        }
    }
}
