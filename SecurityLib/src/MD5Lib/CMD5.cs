using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SecurityLib.MD5Lib
{
    public static class CMD5
    {
        /// <summary>
        /// The MD5 of the file's bytes as 32 upper-case hex digits.
        /// </summary>
        public static string checkMD5(string sFilePath)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream fileStream = File.OpenRead(sFilePath))
            {
                return BitConverter.ToString(md5.ComputeHash(fileStream)).Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// The MD5 of the text's UTF-8 bytes as 32 upper-case hex digits.
        /// </summary>
        public static string User32Md5(string sText)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(sText))).Replace("-", string.Empty);
            }
        }
    }
}
