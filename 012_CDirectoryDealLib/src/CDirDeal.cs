using System;
using System.IO;

namespace CDirectoryDealLib
{
    public static class CDirDeal
    {
        /// <summary>
        /// Copies one file, overwriting the target; true when it was copied.
        /// </summary>
        public static bool copyOneFile(string sFromPath, string sToPath)
        {
            try
            {
                File.Copy(sFromPath, sToPath, true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
