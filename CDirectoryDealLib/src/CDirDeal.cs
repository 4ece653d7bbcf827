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

        /// <summary>
        /// Creates an empty file when there is none; an existing file is left as it is. True when
        /// the file exists afterwards.
        /// </summary>
        public static bool CreateFile(string sFilePath)
        {
            try
            {
                if (!File.Exists(sFilePath))
                {
                    File.Create(sFilePath).Dispose();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Creates the folder and its parents when missing; true when it exists afterwards.
        /// </summary>
        public static bool CreateFolder(string sFolderPath)
        {
            try
            {
                Directory.CreateDirectory(sFolderPath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the folder with everything in it; true when it is gone afterwards.
        /// </summary>
        public static bool DelFolder(string sFolderPath)
        {
            try
            {
                if (Directory.Exists(sFolderPath))
                {
                    Directory.Delete(sFolderPath, true);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the files of the folder whose names begin with sName and end with sExtension
        /// (e.g. ".zip"); true when all of them are gone.
        /// </summary>
        public static bool DeleteFileInFolderPathByName(string sFolderPath, string sName, string sExtension)
        {
            try
            {
                if (Directory.Exists(sFolderPath))
                {
                    foreach (string sFile in Directory.GetFiles(sFolderPath, sName + "*" + sExtension))
                    {
                        File.Delete(sFile);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
