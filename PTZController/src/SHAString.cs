/*
 * Hashes the text's UTF-16 bytes with SHA-1, then turns the 20-byte digest back into a
 * 10-character string by decoding it as UTF-16, not as hex.
 */
using System;
using System.Text;
using System.Security.Cryptography;
namespace PTZController
{
    public class SHAString
    {
        public string Encrypt(string plainText)
        {
            SHA1CryptoServiceProvider crypt = new SHA1CryptoServiceProvider();
            Byte[] bytes = Encoding.Unicode.GetBytes(plainText);
            Byte[] hash = crypt.ComputeHash(bytes);
            string ret = Encoding.Unicode.GetString(hash, 0, hash.Length);
            return ret;
        }
    }
}
