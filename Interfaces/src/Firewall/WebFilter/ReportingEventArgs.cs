using System;

namespace Interfaces.Firewall.WebFilter
{
    /// <summary>
    /// An event the web filter reports, as the service's XML.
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
