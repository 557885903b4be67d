using System;

namespace Interfaces.ActiveProtection
{
    /// <summary>
    /// An event the protection reports, as the service's XML.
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
