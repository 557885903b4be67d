/*
 * Keeps a sortable, bindable list of records for packets sent to unopened ports, mirrored from the
 * shared PupHistoryModel singleton, with a command to clear that history and a toggle for logging
 * such packets. The constructor subscribes to the model's CollectionChanged: a Reset clears Items,
 * and an Add wraps the new event in a PupRecordViewModel. Both changes run on the UI dispatcher.
 * GetRecordsCollection initializes the model on its first call and returns an empty list; later
 * calls fill the list from the stored history. The logging flag is seeded when the IFirewallModel
 * is injected, and it is kept in step with that model in both directions.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Unity;
using Models.Application.Advanced.Firewall.FirewallHistory;
using Commanding;
using Models.Interfaces.Controllers;
using ZENVIVIO.ViewModels.Infrastructure;
using Infrastructure;

namespace ViewModels.Application.Advanced.Firewall.History.Pup
{
    public sealed class PupViewModel : BindingListViewModelBase<PupViewModel, PupRecordViewModel>
    {
        private SortDescription? _defaultSort;
        private IFirewallModel _firewallModel;
        private bool _logToUnopenedPortsEnabled;

        public RelayCommand ClearAllRecordsCommand { get; private set; }

        private PupViewModel()
        {
            // The clear command is enabled only while the shared history holds at least one
            // record. Items is not touched here; it follows the model only through
            // CollectionChanged.
            ClearAllRecordsCommand = new RelayCommand(o =>
            {
                log.Debug("ClearAllRecordsCommand");
                Singleton<PupHistoryModel>.Instance.ClearAll();
            }, o=>Singleton<PupHistoryModel>.Instance.HistoryRecords.Count>0);

            Singleton<PupHistoryModel>.Instance.CollectionChanged += CollectionChanged;
        }

        protected override SortDescription? DefaultSort
        {
            get
            {
                // Created once on first read: newest records come first, by Date.
                if (!_defaultSort.HasValue)
                {
                    _defaultSort = new SortDescription("Date", ListSortDirection.Descending);
                }
                return _defaultSort;
            }
        }

        /// <summary>
        /// This is a setter-only property filled by Unity injection. It must run before
        /// LogToUnopenedPortsEnabled is set, because that setter reads _firewallModel.
        /// </summary>
        [Dependency]
        public IFirewallModel FirewallModel
        {
            set
            {
                // Injecting the same instance again is ignored, so the ConfigurationChanged
                // handler below is not attached twice.
                if (ReferenceEquals(value, _firewallModel)) return;
                _firewallModel = value;
                // This writes the backing field directly, so injection raises no PropertyChanged
                // and does not write the value back to the model.
                _logToUnopenedPortsEnabled = _firewallModel.ShouldLogPacketsToUnopenedPorts;
                // Each configuration change goes through the public setter, which raises
                // PropertyChanged only if the value changed. Because the model already holds that
                // value, the setter skips writing it back.
                _firewallModel.ConfigurationChanged +=
                    (s, e) => LogToUnopenedPortsEnabled = _firewallModel.ShouldLogPacketsToUnopenedPorts;
            }
        }

        public bool LogToUnopenedPortsEnabled
        {
            get { return _logToUnopenedPortsEnabled; }
            set
            {
                if (_logToUnopenedPortsEnabled == value) return;
                _logToUnopenedPortsEnabled = value;
                OnPropertyChanged("LogToUnopenedPortsEnabled");
                // The model is written only when it differs. Together with the early return above,
                // a change that comes back from ConfigurationChanged stops at this point instead
                // of looping.
                if (_firewallModel.ShouldLogPacketsToUnopenedPorts != value)
                {
                    _firewallModel.ShouldLogPacketsToUnopenedPorts = value;
                }
            }
        }

        private void CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Dispatcher.Invoke runs the action on the UI thread and blocks until it finishes.
            // Actions other than Reset and Add, such as Remove or Move, are ignored.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
            {
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => Items.Clear()));
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                // Only the first entry of NewItems is read, and it is expected to be an FWEvent.
                var evt = e.NewItems[0] as ZENVIVIO.Consumer.Schemas.FWEvent.FWEvent;
                var itemVM = new Application.Advanced.Firewall.History.Pup.PupRecordViewModel(evt.EventResultEnum, evt.EventDateTime,
                        evt.PacketToUnopenedPortEvent.LocalAddress
                        , evt.PacketToUnopenedPortEvent.Tcp_Udp_LocalPort
                        , evt.PacketToUnopenedPortEvent.Protocol
                        , evt.PacketToUnopenedPortEvent.RemoteAddress
                        , evt.PacketToUnopenedPortEvent.Tcp_Udp_RemotePort
                        , evt.PacketToUnopenedPortEvent.Icmp_Code
                        , evt.PacketToUnopenedPortEvent.Icmp_Type);
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        Items.Add(itemVM);
                        // When a view exists, it is refreshed so the Date-descending sort and any
                        // filter are applied to the new record.
                        if (_collectionView != null)
                        {
                            _collectionView.View.Refresh();
                        }
                    }));
            }
        }

        protected sealed override BindingList<PupRecordViewModel> GetRecordsCollection()
        {
            var records = new SortableBindingList<PupRecordViewModel>();

            // On the first call the model is started with Init(false), and an empty list is
            // returned. Otherwise, Fillup builds each record with the same field mapping as the
            // Add path.
            if (!Singleton<PupHistoryModel>.Instance.Initialized)
            {
                Singleton<PupHistoryModel>.Instance.Init(false);
            }
            else
            {
                Singleton<PupHistoryModel>.Instance.Fillup(records, r => new Application.Advanced.Firewall.History.Pup.PupRecordViewModel(r.EventResultEnum, r.EventDateTime
                        , r.PacketToUnopenedPortEvent.LocalAddress
                        , r.PacketToUnopenedPortEvent.Tcp_Udp_LocalPort
                        , r.PacketToUnopenedPortEvent.Protocol
                        , r.PacketToUnopenedPortEvent.RemoteAddress
                        , r.PacketToUnopenedPortEvent.Tcp_Udp_RemotePort
                        , r.PacketToUnopenedPortEvent.Icmp_Code
                        , r.PacketToUnopenedPortEvent.Icmp_Type));
            }

            return records;
        }
    }
}
