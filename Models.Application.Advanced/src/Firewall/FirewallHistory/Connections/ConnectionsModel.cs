using System.Diagnostics.CodeAnalysis;
using System.Timers;
using System.Xml;
using Events.Firewall;
using Infrastructure;
using Infrastructure.History;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Properties;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Schemas.FWConnection;

namespace Models.Application.Advanced.Firewall.FirewallHistory.Connections
{
    /// <summary>
    /// This model is used to get the firewall connections as history.
    /// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Created through DI.")]
    public sealed class ConnectionsModel : HistoryModel<ConnectionsModel, FWConnectionsFWConnection>
    {
        /// <summary>
        /// Static, so all instances share one lock; it makes each clear and refill run as one whole
        /// step.
        /// </summary>
        private static object syncRoot = new object();

        /// <summary>
        /// Prevents a default instance of the <see cref="ConnectionsModel"/> class from being created.
        /// </summary>
        private ConnectionsModel()
        {
            // This runs inside the constructor, so EventAggregator must already be set at this
            // point; property injection alone would leave it null here.
            EventAggregator.GetEvent<ConnectionEvent>().Subscribe(status => Connected((string)status));
        }

        /// <summary>
        /// Gets or sets the EventAggregator.
        /// </summary>
        [Dependency]
        public IEventAggregator EventAggregator { get; set; }

        /// <summary>
        /// This is called to update the connection records..
        /// </summary>
        /// <param name="status">update status of connections.</param>
        private void Connected(string status)
        {   
            lock (ConnectionsModel.syncRoot)
            {
                XmlDocument doc = new XmlDocument();
                // LoadXml throws on a malformed status before the old records are cleared, so the
                // current list is kept.
                doc.LoadXml(status);
                // Each update is a full snapshot, so the old list is cleared and rebuilt rather
                // than merged.
                ClearRecords();
                FWConnections fwConnections = XmlUtils.Deserialize<FWConnections>(doc.OuterXml);
                // An empty FWConnection array leaves the list empty; a null array would throw
                // after the clear.
                foreach (FWConnectionsFWConnection fwConnectionFWConnection in fwConnections.FWConnection)
                {
                    AddRecord(fwConnectionFWConnection);
                }
            }
        }

        /// <summary>
        /// Populates the history based on the greedy load.
        /// </summary>
        protected override void PopulateHistory(bool greedyLoad = false)
        {
            //Don't populate anything here.  All connections are new updates.
        }
    }
}
