/*
 * Defines the root document that FileEventLog serializes. Process name, site ID and component
 * become attributes of the Telemetry element, and the event items are nested as Item elements
 * inside Items.
 */
namespace Infrastructure.Telemetry.Serialization
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using Microsoft.WebAnalytics;

    [XmlType("Telemetry")]
    [Serializable]
    public sealed class Telemetry
    {
        [XmlAttribute("ProcessName")]
        public string ProcessName { get; set; }

        [XmlAttribute("SiteID")]
        public string SiteId { get; set; }

        [XmlAttribute("Component")]
        public string Component { get; set; }

        [XmlArray("Items")]
        [XmlArrayItem("Item")]
        public Item[] Items { get; set; }
    }
}
