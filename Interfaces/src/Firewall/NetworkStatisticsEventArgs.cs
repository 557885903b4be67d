using System;

namespace Interfaces.Firewall
{
    /// <summary>
    /// The firewall's network statistics, as the service's XML.
    /// </summary>
    public sealed class NetworkStatisticsEventArgs : EventArgs
    {
        public NetworkStatisticsEventArgs(string statsXml)
        {
            Statistics = statsXml;
        }

        public string Statistics { get; private set; }
    }
}
