using System;
using System.Security.Cryptography;
using System.Text;

namespace SecurityLib.HMAC_SHA1
{
    public static class CHMAC_SHA1
    {
        /// <summary>
        /// The HMAC-SHA1 of sData under sKey (both as UTF-8), in Base64.
        /// </summary>
        public static string fnCHMAC_SHA1ToBase64(string sData, string sKey)
        {
            using (HMACSHA1 hmacSha1 = new HMACSHA1(Encoding.UTF8.GetBytes(sKey)))
            {
                return Convert.ToBase64String(hmacSha1.ComputeHash(Encoding.UTF8.GetBytes(sData)));
            }
        }
    }
}
