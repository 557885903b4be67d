/*
 * Buffers analytics events in memory and writes them as one UTF-16 XML Telemetry document to a
 * file in isolated storage. The constructor asks MEF composition to supply the Storage import and
 * builds the Telemetry header from the entry assembly. WriteEntry appends to the Events buffer,
 * and each WriteLog call rewrites the whole file from every event still buffered. GetEvents drains
 * the buffer, so events taken through it are missing from later writes. Without an imported
 * Storage, WriteLog does nothing.
 */
namespace Infrastructure.Telemetry
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.IO;
    using System.IO.IsolatedStorage;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    using Infrastructure.Telemetry.Serialization;

    using Microsoft.WebAnalytics;

    public sealed class FileEventLog
    {
        XmlSerializer serializer;
        Telemetry telemetry;
        Assembly entryAssembly = Assembly.GetEntryAssembly();

        public FileEventLog(string fileName, Scope scope)
        {
            this.Scope = scope;
            this.serializer = new XmlSerializer(typeof(Telemetry));
            this.FileName = fileName;

            // Failures during composition or header creation are swallowed so construction still
            // succeeds, which can leave Storage or the telemetry header null.
            try
            {
                CompositionInitializer.SatisfyImports(this);
                this.CreateTelemetryObject();
            }
            catch (IsolatedStorageException)
            {
            }
            catch (Exception)
            {
            }

            // Events is assigned nowhere else, so every instance gets a fresh, empty buffer here.
            if (this.Events == null)
                this.Events = new AnalyticsEvents();
        }

        public AnalyticsEvents Events { get; private set; }

        public string FileName { get; private set; }

        [Import]
        public IsolatedStorageFile Storage { get; set; }

        /// <summary>
        /// Returns a snapshot array and empties the buffer under a lock on Events, so a second call
        /// right after returns nothing.
        /// </summary>
        internal IEnumerable<AnalyticsEvent> GetEvents()
        {
            lock (this.Events)
            {
                AnalyticsEvent[] events = new AnalyticsEvent[this.Events.Events.Count];
                this.Events.Events.CopyTo(events, 0);
                this.Events.Events.Clear();
                return events;
            }
        }

        public void WriteEntry(AnalyticsEvent logEvent)
        {
            this.Events.Events.Add(logEvent);
        }

        public void WriteLog()
        {
            if (this.Storage != null)
            {
                // Sequence comes from IndexOf, the position of the first equal entry, so an event
                // object added twice gets the same number both times. TimeStamp is the moment of
                // writing, not the time of the event.
                this.telemetry.Items = (from e in this.Events.Events
                                        select new Item 
                                        {
                                            Name = e.ObjectName,
                                            Sequence = (uint)this.Events.Events.IndexOf(e),
                                            TimeStamp = DateTime.Now,
                                            Value = e.Name
                                        }).ToArray();

                // Create truncates an existing file, so each write replaces the earlier content
                // instead of appending to it.
                FileMode fileMode = this.Storage.FileExists(this.FileName) 
                    ? FileMode.Create 
                    : FileMode.CreateNew;
                using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(this.FileName, fileMode, this.Storage))
                {
                    XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                    xmlWriterSettings.Encoding = Encoding.Unicode;
                    xmlWriterSettings.Indent = true;
                    xmlWriterSettings.OmitXmlDeclaration = false;
                    XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
                    // An empty prefix and namespace stop the serializer from emitting its default
                    // xsi and xsd declarations on the root element.
                    xmlSerializerNamespaces.Add(string.Empty, string.Empty);

                    using (XmlWriter xmlWriter = XmlWriter.Create(stream, xmlWriterSettings))
                    {
                        this.serializer.Serialize(xmlWriter, this.telemetry, xmlSerializerNamespaces);
                        xmlWriter.Flush();
                    }
                }
            }
        }

        Scope Scope { get; set; }

        void CreateTelemetryObject()
        {
            this.telemetry = new Telemetry();
            // Takes the first AssemblyProductAttribute found on the entry assembly, and its
            // product name becomes the Component attribute.
            this.telemetry.Component = (this.entryAssembly.GetCustomAttributes(typeof(AssemblyProductAttribute), true)[0] as AssemblyProductAttribute).Product;
            // For example, an entry assembly at C:\Apps\Viewer.exe gives the process name Viewer.
            this.telemetry.ProcessName = Path.GetFileNameWithoutExtension(this.entryAssembly.Location);
        }

        void ReadEventLog()
        {
            // GetFileNames treats FileName as a search pattern, and only a single match is loaded.
            // Any other count builds a new header instead.
            if (this.Storage.GetFileNames(this.FileName).Length == 1)
            {
                using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(this.FileName, FileMode.Open, this.Storage))
                {
                    using (XmlTextReader xml = new XmlTextReader(stream))
                    {
                        // A null resolver keeps the reader from fetching external DTDs or
                        // entities.
                        xml.XmlResolver = null;

                        if (xml.ReadState != ReadState.Error)
                            this.telemetry = (Telemetry)this.serializer.Deserialize(xml);
                    }

                    if (this.telemetry == null)
                        this.CreateTelemetryObject();
                }
            }
            else
            {
                this.CreateTelemetryObject();
            }
        }
    }
}
