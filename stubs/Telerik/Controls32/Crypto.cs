// Stand-in for Telerik's Crypto (Telerik is not served): a string cipher: AES under a key made from a pass phrase, as Base64 text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.Controls32
{
    public class Crypto
    {
        readonly byte[] key;
        public Crypto() : this("lorleVo") { }
        public Crypto(string passPhrase) { using (var sha = System.Security.Cryptography.SHA256.Create()) key = sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(passPhrase)); }
        public string Encrypt(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            using (var aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Key = key; aes.GenerateIV();
                var plain = System.Text.Encoding.UTF8.GetBytes(text);
                var cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
            }
        }
        public string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            var data = Convert.FromBase64String(text);
            using (var aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Key = key; aes.IV = data.Take(16).ToArray();
                var plain = aes.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16);
                return System.Text.Encoding.UTF8.GetString(plain);
            }
        }
    }
}
