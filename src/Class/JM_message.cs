using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BririVio.Class
{
    /// <summary>
    /// 本地保存信息的加密解密（DES，密钥与向量同为8位key，密文为十六进制）
    /// </summary>
    public class JM_message
    {
        public string Encrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
                return "";
            using (var des = Des(key))
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(text);
                    cs.Write(data, 0, data.Length);
                }
                var sb = new StringBuilder();
                foreach (byte b in ms.ToArray())
                    sb.AppendFormat("{0:X2}", b);
                return sb.ToString();
            }
        }

        public string Decrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
                return "";
            byte[] data = new byte[text.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
            using (var des = Des(key))
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                    cs.Write(data, 0, data.Length);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        private static DES Des(string key)
        {
            var des = DES.Create();
            des.Key = Encoding.ASCII.GetBytes(key);
            des.IV = des.Key;
            return des;
        }
    }
}
