/*
 * Describes one telemetry record for XmlSerializer, with each property written as an attribute.
 */
namespace Infrastructure.Telemetry.Serialization
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// One telemetry event as written under Items.
    /// </summary>
    [XmlType("Item")]
    [Serializable]
    public sealed class Item
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("Sequence")]
        public uint Sequence { get; set; }

        /// <summary>
        /// XmlSerializer writes this DateTime in xsd:dateTime form.
        /// </summary>
        [XmlAttribute("TimeStamp")]
        public DateTime TimeStamp { get; set; }

        [XmlAttribute("Value")]
        public string Value { get; set; }
    }
}
