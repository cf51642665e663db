using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Solbevex.Application.Main.Framework.Utilities;

/// <summary>
/// XML reading, writing and deep copies through XmlSerializer. An object is written as its runtime
/// type, so a derived object stored through a base T keeps its own root element.
/// </summary>
public static class XmlSerialize<T>
{
    /// <summary>
    /// Throws when the file is missing or is not XML of T.
    /// </summary>
    public static T Read(string filePath)
    {
        using var stream = File.OpenRead(filePath);
        return Read(stream);
    }

    /// <summary>
    /// Reads from the stream's current position.
    /// </summary>
    public static T Read(Stream stream)
    {
        return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
    }

    /// <summary>
    /// Reads a file written from T or a type derived from it, found in T's assembly by the name of
    /// the root element. Gives the default (null) when the file cannot be read as such.
    /// </summary>
    public static T ReadWith(string filePath)
    {
        try
        {
            string root;
            using (var reader = XmlReader.Create(filePath))
            {
                reader.MoveToContent();
                root = reader.LocalName;
            }

            var type = typeof(T).Assembly.GetTypes().First(t => t.Name == root && typeof(T).IsAssignableFrom(t));
            using var stream = File.OpenRead(filePath);
            return (T)new XmlSerializer(type).Deserialize(stream);
        }
        catch
        {
            return default;
        }
    }

    /// <summary>
    /// Creates or overwrites the file.
    /// </summary>
    public static void Write(T obj, string filePath)
    {
        using var stream = File.Create(filePath);
        new XmlSerializer(obj.GetType()).Serialize(stream, obj);
    }

    /// <summary>
    /// Gives a memory stream holding the XML, positioned at its start.
    /// </summary>
    public static Stream Write(T obj)
    {
        var stream = new MemoryStream();
        new XmlSerializer(obj.GetType()).Serialize(stream, obj);
        stream.Position = 0;
        return stream;
    }

    /// <summary>
    /// A deep copy made by writing and reading back; what the XML leaves out (such as XmlIgnore
    /// members) is not copied.
    /// </summary>
    public static T Clone(T obj)
    {
        using var stream = Write(obj);
        return (T)new XmlSerializer(obj.GetType()).Deserialize(stream);
    }
}
