using System;
using System.Collections.Generic;
using System.IO;

namespace IniFileDealLib
{
    /// <summary>
    /// Reads and writes "key=value" lines under "[section]" headers of one INI file, in managed
    /// code. Section and key names match without regard to case, as Windows does.
    /// </summary>
    public class CIniFile
    {
        private string sIniPath;

        public CIniFile(string sPath)
        {
            this.sIniPath = sPath;
        }

        private static bool IsSection(string sLine, out string sName)
        {
            sName = null;
            if (!sLine.StartsWith("[") || !sLine.EndsWith("]")) return false;
            sName = sLine.Substring(1, sLine.Length - 2).Trim();
            return true;
        }

        private static bool IsKey(string sLine, string sKey)
        {
            int iEqual = sLine.IndexOf('=');
            return iEqual > 0 && sLine.Substring(0, iEqual).Trim().Equals(sKey, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The key's value, or sDefault when the file, the section or the key is absent.
        /// </summary>
        public string ReadString(string sSection, string sKey, string sDefault)
        {
            if (!File.Exists(this.sIniPath)) return sDefault;
            bool bInSection = false;
            foreach (string sLine in File.ReadAllLines(this.sIniPath))
            {
                string sTrim = sLine.Trim();
                string sName;
                if (IsSection(sTrim, out sName))
                {
                    bInSection = sName.Equals(sSection, StringComparison.OrdinalIgnoreCase);
                }
                else if (bInSection && IsKey(sTrim, sKey))
                {
                    return sTrim.Substring(sTrim.IndexOf('=') + 1).Trim();
                }
            }
            return sDefault;
        }

        /// <summary>
        /// Sets the key's value, adding the key, the section or the file when absent.
        /// </summary>
        public void WriteString(string sSection, string sKey, string sValue)
        {
            List<string> listLine = File.Exists(this.sIniPath) ? new List<string>(File.ReadAllLines(this.sIniPath)) : new List<string>();
            bool bInSection = false;
            int iInsert = -1;
            for (int i = 0; i < listLine.Count; i++)
            {
                string sTrim = listLine[i].Trim();
                string sName;
                if (IsSection(sTrim, out sName))
                {
                    if (bInSection) break;
                    bInSection = sName.Equals(sSection, StringComparison.OrdinalIgnoreCase);
                    if (bInSection) iInsert = i + 1;
                }
                else if (bInSection && IsKey(sTrim, sKey))
                {
                    listLine[i] = sKey + "=" + sValue;
                    File.WriteAllLines(this.sIniPath, listLine);
                    return;
                }
                else if (bInSection && sTrim.Length > 0)
                {
                    iInsert = i + 1;
                }
            }
            if (iInsert < 0)
            {
                listLine.Add("[" + sSection + "]");
                iInsert = listLine.Count;
            }
            listLine.Insert(iInsert, sKey + "=" + sValue);
            File.WriteAllLines(this.sIniPath, listLine);
        }
    }
}
