using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Infrastructure;
using Infrastructure.History;
using Models.Application.Advanced.Firewall.FirewallHistory.Connections;
using ZENVIVIO.Consumer.Schemas.FWConnection;
using DataModel;

namespace ViewModels.Application.Advanced.Firewall.History.Connections
{
    public sealed class ConnectionsViewModel :
        // Not using HistoryViewModelBase because of this warning:
        // "historyViewModel should not be initialised in History.HistoryViewModelBase constructor 
        // since it calls abstract method GetCollection. Abstract methods are called from constructors 
        // to enable implementations to enforce invariants on subclasses. However, this call will not be
        // made as the subclass constructor will not have completed successfully."
        CollectionViewModelBase<ConnectionsViewModel, ConnectionRecordViewModel>
    {
        #region Constructor(s)
        /// <summary>
        /// Private constructor: instances come only through the base class's single-instance
        /// access, so the subscription below is made once and the model keeps this view model alive
        /// for the life of the model.
        /// </summary>
        ConnectionsViewModel()
        {
            // We want to receive notifications of history model collection changes:
            Singleton<ConnectionsModel>.Instance.CollectionChanged += CollectionChanged;
        }
        #endregion //Constructor(s)
        ////////////////////////////////////////////////////////////////////////////////////////
        #region Event Handlers
        void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The whole collection is rebuilt on every change notification, whatever its action,
            // so a single added record costs a full copy of the model's history.
            Collection = GetCollection();
            // An empty property name tells WPF bindings that every property may have changed, so
            // views bound to Collection re-read it.
            OnPropertyChanged(string.Empty); // (History is read-only, so no need to "unhook" events before replacing collection.)
        }
        #endregion // Event Handlers
        ////////////////////////////////////////////////////////////////////////////////////////
        #region CollectionViewModelBase<ConnectionsViewModel, ConnectionRecordViewModel> Overrides
        protected sealed override ObservableCollection<ConnectionRecordViewModel> GetCollection()
        {
            // ToList takes a snapshot of the model's records before projecting, so the Select does
            // not enumerate the live collection while it may change.
            var records = new ObservableCollection<ConnectionRecordViewModel>(
                Singleton<ConnectionsModel>.Instance.HistoryRecords
                    .ToList()
                    .Select(r => new ConnectionRecordViewModel()
                    {
                        BytesIn = r.BytesRecv,
                        BytesOut = r.BytesSent,
                        LocalAddress = r.LocalEndPoint.Address,
                        LocalPort = r.LocalEndPoint.Port,
                        Owner = r.Owner,
                        Protocol = r.ProtocolEnum,
                        RemoteAddress = r.RemoteEndPoint.Address,
                        RemotePort = r.RemoteEndPoint.Port,
                        SpeedIn = r.SpeedIn,
                        SpeedOut = r.SpeedOut
                    })
                    .ToList());

            // A new collection instance is returned each time; bindings see the swap only through
            // the notification raised after assignment.
            return records;
        }
        #endregion // CollectionViewModelBase<ConnectionsViewModel, ConnectionRecordViewModel> Overrides
    }
}
