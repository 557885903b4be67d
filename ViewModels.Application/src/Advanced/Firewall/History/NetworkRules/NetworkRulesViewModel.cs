/*
 * Keeps the network-rule event history in step with the shared NetworkRulesHistoryModel and offers
 * commands over it. GetRecordsCollection initializes the model on its first call and returns an
 * empty list. On later calls it fills the list with one FWEventRecordViewModel per model record.
 * The constructor wires the model's CollectionChanged notifications to the inherited
 * CollectionChanged handler. It also creates a clear command and a command that asks the model to
 * create a rule from one history record.
 */
using System;
using System.ComponentModel;
using System.Windows;

using Infrastructure;
using Infrastructure.History;
using Commanding;
using Models.Application.Advanced.Firewall.FirewallHistory;
using ZENVIVIO.Consumer.Schemas.FWEvent;

namespace ViewModels.Application.Advanced.Firewall.History.NetworkRules
{
    public sealed class NetworkRulesViewModel :
        FWEventHistoryViewModel<NetworkRulesViewModel>
    {
        #region Properties
        public RelayCommand AllowOrDoNotNotifyCommand { get; private set; }
        public RelayCommand ClearAllRecordsCommand { get; private set; }
        #endregion // Properties
        ////////////////////////////////////////////////////////////////////////////////////////
        #region Constructor(s)
        NetworkRulesViewModel()
        {
            // Enabled only while the model holds at least one record. The displayed list empties
            // through the model's own change notification, not through this delegate.
            ClearAllRecordsCommand = new RelayCommand(
                o =>
                {
                    log.Debug("ClearAllRecordsCommand");
                    Singleton<NetworkRulesHistoryModel>.Instance.ClearAll();
                },
                o =>
                {
                    // "Can execute" if we have at least one record:
                    return 0 < Singleton<NetworkRulesHistoryModel>.Instance.HistoryRecords.Count;
                });

            // Created without a can-execute predicate, so unlike the clear command it does not
            // depend on the record count; its command parameter is the record id.
            AllowOrDoNotNotifyCommand =
                new RelayCommand(new Action<object>(AllowOrDoNotNotifyCommandHandler));

            // We want to receive notifications of history model collection changes:
            Singleton<NetworkRulesHistoryModel>.Instance.CollectionChanged += CollectionChanged;
        }
        #endregion //Constructor(s)
        ////////////////////////////////////////////////////////////////////////////////////////
        #region FWEventHistoryViewModel<NetworkRulesViewModel> Overrides
        protected sealed override BindingList<FWEventRecordViewModel> GetRecordsCollection()
        {
            var sortableList = new SortableBindingList<FWEventRecordViewModel>();

            var networkModel = Singleton<NetworkRulesHistoryModel>.Instance;

            if (false == networkModel.Initialized)
            {
                // First time through, just initialize, no need to fillup (that would 
                // make a wasteful copy of the queried collection):
                networkModel.Init();
            }
            else
            {
                // Each record carries the message ID, the TCP/UDP local and remote ports and the
                // ICMP code and type together, whatever the protocol.
                networkModel.Fillup(sortableList, r => new FWEventRecordViewModel(
                   r.MessageID,
                   r.EventResultEnum,
                   r.NetworkEvent.Application,
                   r.EventDateTime,
                   r.NetworkEvent.DirectionEnum,
                   r.NetworkEvent.LocalAddress,
                   r.NetworkEvent.Tcp_Udp_LocalPort,
                   r.NetworkEvent.Protocol,
                   r.NetworkEvent.RemoteAddress,
                   r.NetworkEvent.Tcp_Udp_RemotePort,
                   r.NetworkEvent.Icmp_Code,
                   r.NetworkEvent.Icmp_Type
                   ));
            }

            return sortableList;
        }
        #endregion // FWEventHistoryViewModel<NetworkRulesViewModel> Overrides
        ////////////////////////////////////////////////////////////////////////////////////////
        #region Command Handlers
        void AllowOrDoNotNotifyCommandHandler(object id)
        {
            // The parameter is read with as string, so a non-string command parameter reaches
            // CreateEventRule as null.
            Singleton<NetworkRulesHistoryModel>.Instance.CreateEventRule(id as string);
        }
        #endregion // Command Handlers
    }
}
