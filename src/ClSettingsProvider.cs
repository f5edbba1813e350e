/*
 * Reads and writes any class as an XML file through XmlSerializer.
 */
namespace ClJsonEditor;

using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Xml;

class ClSettingsProvider
{
    public static T? Load<T>(string filePath) where T : class
    {
        T? obj = null;
        XmlSerializer serializer = new(typeof(T));
        // FileMode.Open throws if the file does not exist; callers handle that.
        using (var fs = new FileStream(filePath, FileMode.Open))
        {
            obj = serializer.Deserialize(fs) as T;
        }
        return obj;
    }

    public static void Save<T>(string filePath, T obj) where T : class
    {
        XmlSerializer serializer = new(typeof(T));

        XmlWriterSettings settings = new();
        settings.OmitXmlDeclaration = false;
        // XmlWriter.Create overwrites any existing file; the XML declaration is kept.
        using (var fs = XmlWriter.Create(filePath, settings))
        {
            serializer.Serialize(fs, obj);
        }
    }
}
