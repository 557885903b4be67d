using System;

namespace Interfaces.Firewall.Hips
{
    /// <summary>
    /// An event the HIPS publishes, as the service's XML.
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
