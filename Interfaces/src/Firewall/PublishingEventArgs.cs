using System;

namespace Interfaces.Firewall
{
    /// <summary>
    /// An event the firewall publishes, as the service's XML.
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
