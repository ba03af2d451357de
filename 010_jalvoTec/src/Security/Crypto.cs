// The Crypto class of emanageSecurity, the product's own security library, which is not among the parts:
// the string cipher of connection-profile keys and stored passwords that the administrator (003), the
// main program (011) and lorleVo (008) share, so that what one encrypts the others decrypt.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace emanageSecurity
{
    /// <summary>
    /// Encrypts and decrypts the connection strings that the login and division screens keep
    /// (AES, Base64 text). What Encrypt writes, Decrypt reads back.
    /// </summary>
    public class Crypto
    {
        private readonly byte[] _key;

        public Crypto() : this("evneNix connection profile")
        {
        }

        public Crypto(string passphrase)
        {
            using (var sha = SHA256.Create())
                _key = sha.ComputeHash(Encoding.UTF8.GetBytes(passphrase));
        }

        public string Encrypt(string plainText)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = _key;
                aes.GenerateIV();
                using (var ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] data = Encoding.UTF8.GetBytes(plainText ?? "");
                        cs.Write(data, 0, data.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>An empty string decrypts to an empty string; text that is not Base64 throws FormatException.</summary>
        public string Decrypt(string cipherText)
        {
            if (string.IsNullOrEmpty(cipherText)) return "";
            byte[] all = Convert.FromBase64String(cipherText);
            using (var aes = Aes.Create())
            {
                aes.Key = _key;
                byte[] iv = new byte[aes.BlockSize / 8];
                if (all.Length < iv.Length) throw new CryptographicException("The text is too short to hold an encrypted value.");
                Array.Copy(all, iv, iv.Length);
                aes.IV = iv;
                using (var ms = new MemoryStream(all, iv.Length, all.Length - iv.Length))
                using (var cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (var reader = new StreamReader(cs, Encoding.UTF8))
                    return reader.ReadToEnd();
            }
        }
    }
}
