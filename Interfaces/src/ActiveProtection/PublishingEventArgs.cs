using System;

namespace Interfaces.ActiveProtection
{
    /// <summary>
    /// An event the protection publishes, as the service's XML.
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
