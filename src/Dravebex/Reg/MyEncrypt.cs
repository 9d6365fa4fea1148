/*
 * Builds a registration code from a source string by chaining MD5 helper calls with SoftName mixed
 * in, and builds a computer number from the MAC address and disk ID.
 */
namespace Dravebex.Reg
{
    using System;
    using Sw.Reg;
    
    internal class MyEncrypt
    {
        public static string SoftName;
        // Methods
        public static string Encrypt1(string sourseText)
        {
            string encryptText = Sw.Reg.Hasher.MD5Hasher(sourseText);
            encryptText = encryptText.Insert(3, $"{SoftName}æbc");
            string encryptText1 = Sw.Reg.Hasher.ToMD532(encryptText);
            string encryptText2 = Sw.Reg.Hasher.ToMD516(encryptText);
            encryptText = encryptText1.Insert(7, encryptText2);
            encryptText = Sw.Reg.Hasher.ToMD532(encryptText);
            encryptText = encryptText.Substring(0, 0x19);
            // The 25 characters become five dash-separated groups, e.g. ABCDEFGHIJKLMNOPQRSTUVWXY
            // gives ABCDE-FGHIJ-KLMNO-PQRST-UVWXY. Inserting at the highest index first keeps the
            // lower positions valid.
            encryptText = encryptText.Insert(20, "-").Insert(15, "-").Insert(10, "-").Insert(5, "-");
            return encryptText;
        }

        public static string GetComputerNo()
        {
            string text = Sw.Reg.ComputerInfo.GetMacAddress().Replace(":", "") + Sw.Reg.ComputerInfo.GetDiskID();
            // Keeps the first 16 characters once spaces are removed; a shorter string makes
            // Substring throw.
            return text.Replace(" ", "").Substring(0, 0x10);
        }
    }
}
