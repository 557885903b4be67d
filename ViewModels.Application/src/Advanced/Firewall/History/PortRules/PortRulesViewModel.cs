/*
 * Keeps the port-rule event history in step with the shared PortRulesHistoryModel and exposes
 * three commands over it. GetRecordsCollection initializes the model on its first call and returns
 * an empty list. On later calls it copies each model record into an FWEventRecordViewModel. Model
 * change notifications reach the inherited CollectionChanged handler. The commands forward to the
 * model: clear all records, create a rule from one record, or disable or remove a rule by id.
 */
using System;
using System.ComponentModel;
using System.Windows;

using Infrastructure;
using Infrastructure.History;
using Commanding;
using Models.Application.Advanced.Firewall.FirewallHistory;
using ZENVIVIO.Consumer.Schemas.FWEvent;

namespace ViewModels.Application.Advanced.Firewall.History.PortRules
{
    public sealed class PortRulesViewModel :
        FWEventHistoryViewModel<PortRulesViewModel>
    {
        #region Properties
        public RelayCommand AllowThisPortCommand { get; private set; }
        public RelayCommand RemoveThisPortRuleCommand { get; private set; }
        public RelayCommand ClearAllRecordsCommand { get; private set; }
        #endregion // Properties
        ////////////////////////////////////////////////////////////////////////////////////////
        #region Constructor(s)
        PortRulesViewModel()
        {
            // Can run only while the model has records; the visible list is emptied by the model's
            // notification rather than here.
            ClearAllRecordsCommand = new RelayCommand(
                o =>
                {
                    log.Debug("ClearAllRecordsCommand");
                    Singleton<PortRulesHistoryModel>.Instance.ClearAll();
                },
                o =>
                {
                    // "Can execute" if we have at least one record:
                    return 0 < Singleton<PortRulesHistoryModel>.Instance.HistoryRecords.Count;
                });

            // Neither rule command is given a can-execute predicate, so neither depends on the
            // record count. Each receives a record or rule id as its command parameter.
            AllowThisPortCommand =
                new RelayCommand(new Action<object>(AllowThisPortCommandHandler));
            RemoveThisPortRuleCommand =
                new RelayCommand(new Action<object>(RemoveThisPortRuleCommandHandler));

            // We want to receive notifications of history model collection changes:
            Singleton<PortRulesHistoryModel>.Instance.CollectionChanged += CollectionChanged;
        }
        #endregion //Constructor(s)
        ////////////////////////////////////////////////////////////////////////////////////////
        #region FWEventHistoryViewModel<PortRulesViewModel> Overrides
        protected sealed override BindingList<FWEventRecordViewModel> GetRecordsCollection()
        {
            var sortableList = new SortableBindingList<FWEventRecordViewModel>();

            var portModel = Singleton<PortRulesHistoryModel>.Instance;

            if (false == portModel.Initialized)
            {
                // First time through, just initialize, no need to fillup (that would 
                // make a wasteful copy of the queried collection):
                portModel.Init();
            }
            else
            {
                // The mapping copies the message ID along with the network endpoint, protocol and
                // ICMP fields, in the same order used for network-rule history.
                portModel.Fillup(sortableList, r => new FWEventRecordViewModel(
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
        #endregion // FWEventHistoryViewModel<PortRulesViewModel> Overrides
        ////////////////////////////////////////////////////////////////////////////////////////
        #region Command Handlers
        void RemoveThisPortRuleCommandHandler(object id)
        {
            log.Debug("RemoveThisPortRuleCommandHandler");
            // The id is read with as string; any non-string parameter arrives at
            // DisableOrRemoveRule as null.
            Singleton<PortRulesHistoryModel>.Instance.DisableOrRemoveRule(id as string);
        }

        void AllowThisPortCommandHandler(object recordId)
        {
            log.Debug("AllowThisPortCommandHandler");
            // The record id is passed to CreateEventRule after the same as-string conversion, so a
            // non-string parameter becomes null.
            Singleton<PortRulesHistoryModel>.Instance.CreateEventRule(recordId as string);
        }
        #endregion // Command Handlers
    }
}
