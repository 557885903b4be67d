using System;

namespace Interfaces.Firewall.WebFilter
{
    /// <summary>
    /// An event the web filter publishes, as the service's XML.
    /// </summary>
    public sealed class PublishingEventArgs : EventArgs
    {
        public PublishingEventArgs(string eventXml)
        {
            Event = eventXml;
        }

        public string Event { get; private set; }
    }
}
