// One entry of the social watch history the service keeps, as its reader expects it
// (ZENVIVIO.Consumer.Schemas.SocialWatchHistory.SocialWatchHistory).
using System;
using System.Xml.Serialization;

namespace SocialWatch.Scanner.Serialization
{
    [Serializable]
    [XmlRoot("SocialWatchHistory", Namespace = "", IsNullable = false)]
    public class History
    {
        [XmlElement("Result")]
        public Result[] Results { get; set; }

        [XmlAttribute]
        public string UserName { get; set; }

        [XmlAttribute]
        public DateTime StartTime { get; set; }

        [XmlAttribute]
        public DateTime EndTime { get; set; }

        [XmlAttribute]
        public long TotalItemsScanned { get; set; }

        [XmlAttribute]
        public long TotalItemsFound { get; set; }
    }
}
