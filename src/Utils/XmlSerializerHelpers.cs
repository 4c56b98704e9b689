/*
 * Extension helpers that write an object to an XML file and read one back, using XmlSerializer for
 * the static type T.
 */
using System.IO;
using System.Xml.Serialization;

namespace EvdaNor.Utils
{
    public static class XmlSerializerHelpers
    {
        public static void SaveToXml<T>(this T obj, string fileName)
        {
            using (TextWriter textWriter = new StreamWriter(fileName))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                serializer.Serialize(textWriter, obj);
            }
        }

        public static T LoadFromXml<T>(string fileName) where T : new()
        {
            // A missing file gives default(T) when that is not null, as for an int, and otherwise
            // a fresh new T(), so a class type never comes back null.
            if (!File.Exists(fileName)) return default(T) != null ? default(T) : new T();

            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(stream);
            }
        }
    }
}
