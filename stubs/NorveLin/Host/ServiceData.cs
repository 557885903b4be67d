// Part of the stand-in for the suite's background service (the [ComImport] coclasses of
// Zenvivio.ObjectModel.Interop.NorveLin): where the service keeps its files, XML conversion of ZENVIVIO.Consumer.Schemas' schema
// classes, a component's configuration text, and the callback helper. Data lives under the folder named by
// NORVELIN_DATA, else under <temp>/NorveLin.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    internal static class ServiceData
    {
        public const string DataFolderVariable = "NORVELIN_DATA";

        public static string Folder
        {
            get
            {
                var folder = Environment.GetEnvironmentVariable(DataFolderVariable);
                if (string.IsNullOrEmpty(folder))
                    folder = Path.Combine(Path.GetTempPath(), "NorveLin");
                folder = Path.GetFullPath(folder);
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        public static string SubFolder(string name)
        {
            var folder = Path.Combine(Folder, name);
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>The folder a variable names, else the named folder under the data folder.</summary>
        public static string FolderFromVariable(string variable, string defaultName)
        {
            var folder = Environment.GetEnvironmentVariable(variable);
            return string.IsNullOrEmpty(folder) ? SubFolder(defaultName) : Path.GetFullPath(folder);
        }

        public static sbyte Flag(bool value)
        {
            return value ? (sbyte)1 : (sbyte)0;
        }

        public static string Serialize<T>(T value)
        {
            return Serialize(value, typeof(T), null);
        }

        public static string Serialize(object value, Type type, string rootName)
        {
            var serializer = rootName == null
                ? new XmlSerializer(type)
                : new XmlSerializer(type, new XmlRootAttribute(rootName) { Namespace = "" });
            var names = new XmlSerializerNamespaces();
            names.Add(string.Empty, string.Empty);
            var text = new StringBuilder();
            using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true }))
                serializer.Serialize(writer, value, names);
            return text.ToString();
        }

        /// <summary>The object the XML holds, or null when the text is not of that schema.</summary>
        public static T Deserialize<T>(string xml) where T : class
        {
            if (string.IsNullOrEmpty(xml))
                return null;
            try
            {
                using (var reader = new StringReader(xml))
                    return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        public static T Load<T>(string path) where T : class
        {
            return File.Exists(path) ? Deserialize<T>(File.ReadAllText(path)) : null;
        }

        public static void Save<T>(T value, string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, Serialize(value), Encoding.UTF8);
        }

        public static bool IsWellFormed(string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return false;
            try
            {
                XDocument.Parse(xml);
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
        }

        public static string Timestamp(DateTime utc)
        {
            return utc.ToString("yyyy-MM-ddTHH:mm:ssZ", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Calls one client callback. As with a COM connection point, a client's failure is not the
        /// service's: it is traced and the service carries on.
        /// </summary>
        public static void Raise(Action callback)
        {
            try
            {
                callback();
            }
            catch (Exception e)
            {
                Trace.TraceWarning("NorveLin: a client callback failed: {0}", e);
            }
        }
    }

    /// <summary>
    /// A component's configuration: one XML text, starting from the default the component builds. Set stores
    /// any well-formed XML as given, so Get returns exactly what was set.
    /// </summary>
    internal sealed class ConfigXml
    {
        private readonly object gate = new object();
        private string xml;

        public ConfigXml(string defaultXml)
        {
            xml = defaultXml;
        }

        public string Get()
        {
            lock (gate)
                return xml;
        }

        public bool Set(string value)
        {
            if (!ServiceData.IsWellFormed(value))
                return false;
            lock (gate)
                xml = value;
            return true;
        }

        /// <summary>The configuration as a schema object; a new default object when the text is not of it.</summary>
        public T Read<T>() where T : class, new()
        {
            return ServiceData.Deserialize<T>(Get()) ?? new T();
        }
    }
}
