using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SecurityLib.MD5Lib
{
    public static class CMD5
    {
        private static string ToHex(byte[] abHash)
        {
            StringBuilder stringBuilder = new StringBuilder(abHash.Length * 2);
            foreach (byte b in abHash)
            {
                stringBuilder.Append(b.ToString("X2"));
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// The MD5 of the file's bytes as 32 upper-case hex digits.
        /// </summary>
        public static string checkMD5(string sFilePath)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream fileStream = File.OpenRead(sFilePath))
            {
                return ToHex(md5.ComputeHash(fileStream));
            }
        }

        /// <summary>
        /// The MD5 of the text's UTF-8 bytes as 32 upper-case hex digits.
        /// </summary>
        public static string User32Md5(string sText)
        {
            using (MD5 md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(sText)));
            }
        }
    }
}
