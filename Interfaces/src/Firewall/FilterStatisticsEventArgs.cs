using System;

namespace Interfaces.Firewall
{
    /// <summary>
    /// The firewall's filter statistics, as the service's XML.
    /// </summary>
    public sealed class FilterStatisticsEventArgs : EventArgs
    {
        public FilterStatisticsEventArgs(string statsXml)
        {
            Statistics = statsXml;
        }

        public string Statistics { get; private set; }
    }
}
