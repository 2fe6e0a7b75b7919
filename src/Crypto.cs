using System;
using System.Security.Cryptography;
using System.Text;

namespace MergenCloud
{
    /// <summary>
    /// Encrypts the lines of the settings files mc.vs and mcd.vs with AES. The key is derived from
    /// the shared secret, a random IV stands before the cipher text, and the whole is one Base64 line.
    /// </summary>
    static class Crypto
    {
        private static readonly byte[] tuz = Encoding.ASCII.GetBytes("MergenCloud.vs");

        public static string EncryptStringAES(string plainText, string sharedSecret)
        {
            using (Aes aes = aesOlustur(sharedSecret))
            using (ICryptoTransform sifreleyici = aes.CreateEncryptor())
            {
                byte[] veri = Encoding.UTF8.GetBytes(plainText);
                byte[] sifreli = sifreleyici.TransformFinalBlock(veri, 0, veri.Length);
                byte[] sonuc = new byte[aes.IV.Length + sifreli.Length];
                aes.IV.CopyTo(sonuc, 0);
                sifreli.CopyTo(sonuc, aes.IV.Length);
                return Convert.ToBase64String(sonuc);
            }
        }

        public static string DecryptStringAES(string cipherText, string sharedSecret)
        {
            byte[] veri = Convert.FromBase64String(cipherText);
            using (Aes aes = aesOlustur(sharedSecret))
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(veri, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform cozucu = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(cozucu.TransformFinalBlock(veri, iv.Length, veri.Length - iv.Length));
                }
            }
        }

        private static Aes aesOlustur(string sharedSecret)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes anahtar = new Rfc2898DeriveBytes(sharedSecret, tuz, 10000))
            {
                aes.Key = anahtar.GetBytes(32);
            }
            return aes;
        }
    }
}
