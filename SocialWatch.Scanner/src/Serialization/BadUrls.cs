// The unsafe links the engine found in a piece of content, as the service writes them
// (ZENVIVIO.Consumer.Schemas.BadUrls: BadUrl elements under a BadUrls root).
using System;
using System.Xml.Serialization;

namespace SocialWatch.Scanner.Serialization
{
    [Serializable]
    [XmlRoot("BadUrls", Namespace = "", IsNullable = false)]
    public class BadUrls
    {
        [XmlElement("BadUrl")]
        public string[] Urls { get; set; }
    }
}
