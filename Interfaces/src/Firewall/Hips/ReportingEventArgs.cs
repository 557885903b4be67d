using System;

namespace Interfaces.Firewall.Hips
{
    /// <summary>
    /// An event the HIPS reports, as the service's XML.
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
