/*
 * Adds or removes the given file in the current user's Run registry key, which Windows reads at
 * logon to start programs. The file name, extension included, serves as the value name.
 */
using Microsoft.Win32;
using System;
using System.IO;

namespace CSystemLib.Microsoft.Win32
{
    public class CRegistryKey
    {
        public static void BootStartUp(string sStartPath, bool bOpen)
        {
            // A path that does not exist returns early, so removal also needs the file to be
            // present.
            if (File.Exists(sStartPath) == false) return;
            String fileName = new System.IO.FileInfo(sStartPath).Name;
            // Opened writable so SetValue and DeleteValue work; the key is created when it is
            // absent.
            RegistryKey runKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            if (runKey == null)
            {
                runKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            }
            if (bOpen)
            {
                runKey.SetValue(fileName, sStartPath);
            }
            else
            {
                // Passing false means no exception when the value is already absent.
                runKey.DeleteValue(fileName, false);
            }
            runKey.Close();
        }
    }
}
