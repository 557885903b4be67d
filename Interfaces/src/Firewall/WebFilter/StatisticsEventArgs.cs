using System;

namespace Interfaces.Firewall.WebFilter
{
    /// <summary>
    /// The web filter's statistics, as the service's XML.
    /// </summary>
    public sealed class StatisticsEventArgs : EventArgs
    {
        public StatisticsEventArgs(string statsXml)
        {
            Statistics = statsXml;
        }

        public string Statistics { get; private set; }
    }
}
