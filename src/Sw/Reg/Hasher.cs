using System.Security.Cryptography;
using System.Text;

namespace Sw.Reg
{
    internal class Hasher
    {
        /// <summary>
        /// The MD5 of the text's UTF-8 bytes, as 32 hex digits.
        /// </summary>
        public static string MD5Hasher(string text)
        {
            StringBuilder hex = new StringBuilder();
            using (MD5 md5 = MD5.Create())
            {
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                    hex.Append(b.ToString("X2"));
            }
            return hex.ToString();
        }

        public static string ToMD532(string text)
        {
            return MD5Hasher(text);
        }

        /// <summary>
        /// The middle 16 of the 32 digits.
        /// </summary>
        public static string ToMD516(string text)
        {
            return MD5Hasher(text).Substring(8, 16);
        }
    }
}
