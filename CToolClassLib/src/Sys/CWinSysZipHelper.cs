using System;
using System.IO;
using System.IO.Compression;

namespace CToolClassLib.Sys
{
    public static class CWinSysZipHelper
    {
        /// <summary>
        /// Extracts every entry of the zip into sUnZipDir (created if missing), overwriting files
        /// already there. Returns the name of the first file extracted, relative to sUnZipDir, or
        /// "" when the zip cannot be read or written out. sPassword is accepted for the callers
        /// but not used: System.IO.Compression reads no encrypted zips.
        /// </summary>
        public static string UnZip(string sZipFile, string sUnZipDir, string sPassword = null)
        {
            string sFirstName = string.Empty;
            try
            {
                Directory.CreateDirectory(sUnZipDir);
                using (ZipArchive zipArchive = ZipFile.OpenRead(sZipFile))
                {
                    foreach (ZipArchiveEntry entry in zipArchive.Entries)
                    {
                        string sTarget = Path.Combine(sUnZipDir, entry.FullName);
                        if (string.IsNullOrEmpty(entry.Name))
                        {
                            Directory.CreateDirectory(sTarget);
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(sTarget));
                        entry.ExtractToFile(sTarget, true);
                        if (sFirstName.Length == 0)
                        {
                            sFirstName = entry.FullName;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
            return sFirstName;
        }
    }
}
