using System;

namespace Interfaces.EmailAV
{
    /// <summary>
    /// An e-mail scan notification, as the service's XML.
    /// </summary>
    public sealed class NotifyEventArgs : EventArgs
    {
        public NotifyEventArgs(string eventXml)
        {
            Event = eventXml;
        }

        public string Event { get; private set; }
    }
}
