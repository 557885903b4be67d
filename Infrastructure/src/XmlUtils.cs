/*
 * Converts objects to and from XML with XmlSerializer, either as strings or as files. Both writing
 * paths go through Write, which decides whether namespace declarations are emitted. Reading takes
 * the type from the type argument and casts the result to it.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Infrastructure
{
    /// <summary>
    /// Turns the schema classes into the XML the service and the user files hold, and back.
    /// </summary>
    public static class XmlUtils
    {
        public static string Serialize<T>(this T value, bool omitXmlDeclaration = false, bool omitNamespaces = false)
        {
            var builder = new StringBuilder();
            // Output is indented, and the XML declaration is kept unless omitXmlDeclaration is
            // set. The writer is disposed before builder.ToString runs, which flushes everything
            // into builder first.
            using (var writer = XmlWriter.Create(builder, new XmlWriterSettings { OmitXmlDeclaration = omitXmlDeclaration, Indent = true }))
            {
                Write(writer, value, omitNamespaces);
            }
            return builder.ToString();
        }

        public static T Deserialize<T>(this string xml)
        {
            using (var reader = new StringReader(xml))
            {
                // If the root element does not match what XmlSerializer expects for T, Deserialize
                // throws InvalidOperationException.
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        public static void SaveDocument<T>(T value, string path, bool omitNamespaces = false)
        {
            // Writes UTF-8 to path, creating the file or overwriting an existing one.
            using (var writer = XmlWriter.Create(path, new XmlWriterSettings { Encoding = Encoding.UTF8, Indent = true }))
            {
                Write(writer, value, omitNamespaces);
            }
        }

        public static T DeserializeFromFile<T>(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        public static T ReadDocument<T>(string path)
        {
            // Gives the same result as DeserializeFromFile.
            return DeserializeFromFile<T>(path);
        }

        private static void Write<T>(XmlWriter writer, T value, bool omitNamespaces)
        {
            var namespaces = new XmlSerializerNamespaces();
            if (omitNamespaces)
            {
                // Mapping the empty prefix to the empty namespace stops the serializer from adding
                // its default xsi and xsd declarations. An empty XmlSerializerNamespaces leaves
                // them in.
                namespaces.Add(string.Empty, string.Empty);
            }
            new XmlSerializer(typeof(T)).Serialize(writer, value, namespaces);
        }
    }
}
