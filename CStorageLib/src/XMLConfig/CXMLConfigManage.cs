using System;
using System.IO;
using System.Xml.Serialization;

namespace CStorageLib.XMLConfig
{
    /// <summary>
    /// Saves and loads a settings object as an XML file with XmlSerializer; errors are thrown to
    /// the caller.
    /// </summary>
    public static class CXMLConfigManage
    {
        /// <summary>
        /// The settings file, beside the program.
        /// </summary>
        public static string sConfigFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmartControlConfig.xml");

        /// <summary>
        /// Replaces obj by the object read from sFileName; obj stays as it was when reading fails.
        /// </summary>
        public static void LoadXMLConfig<T>(ref T obj, string sFileName)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            using (FileStream fileStream = new FileStream(sFileName, FileMode.Open, FileAccess.Read))
            {
                obj = (T)xmlSerializer.Deserialize(fileStream);
            }
        }

        /// <summary>
        /// Writes obj to sFileName, replacing the file.
        /// </summary>
        public static void SaveXMLConfig<T>(T obj, string sFileName)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            using (FileStream fileStream = new FileStream(sFileName, FileMode.Create, FileAccess.Write))
            {
                xmlSerializer.Serialize(fileStream, obj);
            }
        }
    }
}
