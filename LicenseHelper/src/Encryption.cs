using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace LicenseHelper
{
    /// <summary>
    /// The licence text's own encoding, used for the licence file and the licence held in the
    /// database: AES over the UTF-8 text, the random IV in front, all in Base64. Decrypt(Encrypt(x))
    /// gives x back; Base64 decoding skips the line break SaveLicenseFile writes after the content.
    /// </summary>
    public static class Encryption
    {
        const string Passphrase = "zalriVex Skyline licence";
        static readonly byte[] Salt = Encoding.UTF8.GetBytes("Skyline.lic");

        public static string Encrypt(string text)
        {
            using (Aes aes = CreateAes())
            using (MemoryStream ms = new MemoryStream())
            {
                aes.GenerateIV();
                ms.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(text);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string Decrypt(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = CreateAes())
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        static Aes CreateAes()
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(Passphrase, Salt, 1000))
            {
                aes.Key = kdf.GetBytes(32);
            }
            return aes;
        }
    }
}
