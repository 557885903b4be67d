// One scan's results, written as the service's social watch history reads them
// (ZENVIVIO.Consumer.Schemas.SocialWatchHistory.Result).
using System;
using System.Xml.Serialization;

namespace SocialWatch.Scanner.Serialization
{
    [Serializable]
    [XmlRoot("Result", Namespace = "", IsNullable = false)]
    public class Result
    {
        [XmlElement("Item")]
        public Item[] Items { get; set; }

        [XmlElement("Errors")]
        public Errors Errors { get; set; }

        [XmlAttribute]
        public string ProviderName { get; set; }

        [XmlAttribute]
        public string UserName { get; set; }

        [XmlAttribute]
        public DateTime StartTime { get; set; }

        [XmlAttribute]
        public DateTime EndTime { get; set; }

        [XmlAttribute]
        public long ItemsScanned { get; set; }

        [XmlAttribute]
        public long ItemsFound { get; set; }
    }

    /// <summary>
    /// A post or message found with unsafe links.
    /// </summary>
    [Serializable]
    public class Item
    {
        [XmlIgnore]
        public BadUrls BadUrls { get; set; }

        /// <summary>
        /// The links of BadUrls, written as BadUrl elements right under Item, as the reader takes them.
        /// </summary>
        [XmlElement("BadUrl")]
        public string[] BadUrl
        {
            get { return BadUrls != null ? BadUrls.Urls : null; }
            set { BadUrls = new BadUrls { Urls = value }; }
        }

        [XmlAttribute("ID")]
        public string Id { get; set; }

        [XmlAttribute]
        public string Type { get; set; }

        [XmlAttribute]
        public string From { get; set; }

        [XmlAttribute]
        public DateTime Date { get; set; }

        [XmlAttribute]
        public string Message { get; set; }

        [XmlAttribute]
        public string Url { get; set; }

        [XmlAttribute]
        public string Name { get; set; }
    }

    [Serializable]
    public class Errors
    {
        [XmlElement("error")]
        public error[] errors { get; set; }
    }

    [Serializable]
    public class error
    {
        [XmlAttribute("ID")]
        public string Id { get; set; }

        [XmlAttribute]
        public string Description { get; set; }
    }
}
