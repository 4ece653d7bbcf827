using System.IO;
using System.Xml.Serialization;

namespace CToolClassLib.ClassDeal
{
    public static class CClassCopy
    {
        /// <summary>
        /// A deep copy made by writing the object with XmlSerializer and reading it back, so only
        /// the public members that XmlSerializer writes are carried over.
        /// </summary>
        public static T DeepCopyWithXmlSerializer<T>(T obj)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            using (MemoryStream memoryStream = new MemoryStream())
            {
                xmlSerializer.Serialize(memoryStream, obj);
                memoryStream.Position = 0;
                return (T)xmlSerializer.Deserialize(memoryStream);
            }
        }
    }
}
