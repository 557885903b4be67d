using System;

namespace Interfaces.Firewall
{
    /// <summary>
    /// A connection the firewall saw, as the service's statistics XML.
    /// </summary>
    public sealed class ConnectionEventArgs : EventArgs
    {
        public ConnectionEventArgs(string statsXml)
        {
            Statistics = statsXml;
        }

        public string Statistics { get; private set; }
    }
}
