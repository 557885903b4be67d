using System;

namespace Interfaces.Firewall
{
    /// <summary>
    /// An event the firewall reports, as the service's XML.
    /// </summary>
    public sealed class ReportingEventArgs : EventArgs
    {
        public ReportingEventArgs(string eventXml)
        {
            Event = eventXml;
        }

        public string Event { get; private set; }
    }
}
