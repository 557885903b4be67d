using System;

namespace Interfaces.Firewall
{
    /// <summary>
    /// The intrusion detection statistics, as the service's XML.
    /// </summary>
    public sealed class IdsStatisticsEventArgs : EventArgs
    {
        public IdsStatisticsEventArgs(string statsXml)
        {
            Statistics = statsXml;
        }

        public string Statistics { get; private set; }
    }
}
