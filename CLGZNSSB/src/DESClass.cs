/*
 * Encrypts text with DES and returns the cipher bytes as hex. The key's first 8 UTF-8 bytes serve
 * as both the key and the IV. The default CBC mode and PKCS7 padding make the output a whole
 * number of 8-byte blocks.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace CLGZNSSB
{
    /// <summary>
    /// DES加密
    /// </summary>
    public static class DESClass
    {
        /// <summary>
        /// 以密钥的前8个字节作密钥和向量加密 text（UTF-8），结果为十六进制串，可直接作表单参数
        /// </summary>
        public static string encryptForDES(string text, string key)
        {
            byte[] keyBytes = new byte[8];
            // This throws if the key is shorter than 8 bytes in UTF-8; bytes past the eighth are
            // ignored.
            Array.Copy(Encoding.UTF8.GetBytes(key), keyBytes, 8);
            byte[] data = Encoding.UTF8.GetBytes(text);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform encryptor = des.CreateEncryptor(keyBytes, keyBytes))
            {
                byte[] result = encryptor.TransformFinalBlock(data, 0, data.Length);
                // BitConverter writes "0A-1B-…". Removing the dashes leaves two uppercase hex
                // digits per byte, so 16 cipher bytes become 32 characters.
                return BitConverter.ToString(result).Replace("-", "");
            }
        }
    }
}
