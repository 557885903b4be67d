/*
 * Shows the firewall's advanced-rule history from the shared AdvancedRulesHistoryModel and offers
 * three commands: clearing all records, creating a rule for an event, and disabling or removing a
 * rule. The rule commands pass their parameter straight to the model. Model changes reach the list
 * through the inherited CollectionChanged handler attached in the constructor.
 */
using System.ComponentModel;
using System.Windows;
using Commanding;

using Models.Application.Advanced.Firewall.FirewallHistory;
using DataModel;
using Infrastructure;

namespace ViewModels.Application.Advanced.Firewall.History.AdvancedRules
{
    public sealed class AdvancedRulesViewModel : FWEventHistoryViewModel<AdvancedRulesViewModel>
    {
        public RelayCommand AllowCommand { get; private set; }
        public RelayCommand RemoveRuleCommand { get; private set; }
        public RelayCommand ClearAllRecordsCommand { get; private set; }

        private AdvancedRulesViewModel() : base()
        {
            ClearAllRecordsCommand = new RelayCommand(
                (o) =>
                {
                    log.Debug("ClearAllRecordsCommand");
                    Singleton<AdvancedRulesHistoryModel>.Instance.ClearAll();
                },
                (o) =>
                {
                    // Unlike the adapter and application lists, enablement counts the model's
                    // HistoryRecords rather than the local rows, so it can be enabled before the
                    // local list has been filled.
                    return Singleton<AdvancedRulesHistoryModel>.Instance.HistoryRecords.Count > 0;
                });

            AllowCommand = new RelayCommand(AllowCommandHandler);
            RemoveRuleCommand = new RelayCommand(RemoveCommandHandler);

            Singleton<AdvancedRulesHistoryModel>.Instance.CollectionChanged += CollectionChanged;
        }

        protected sealed override BindingList<FWEventRecordViewModel> GetRecordsCollection()
        {
            var result = new SortableBindingList<FWEventRecordViewModel>();

            // On the first call the model is only initialised and the returned list stays empty;
            // records are copied in only when Initialized is already true.
            if (!Singleton<AdvancedRulesHistoryModel>.Instance.Initialized)
            {
                Singleton<AdvancedRulesHistoryModel>.Instance.Init(greedyLoad: false);
            }
            else
            {
                Singleton<AdvancedRulesHistoryModel>.Instance.Fillup(result,
                    r => new FWEventRecordViewModel(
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
                        r.NetworkEvent.Icmp_Type)
                );
            }

            return result;
        }

        private void RemoveCommandHandler(object id)
        {
            // The parameter is cast with as, so anything that is not a string reaches the model as
            // null.
            Singleton<AdvancedRulesHistoryModel>.Instance.DisableOrRemoveRule(id as string);
        }

        private void AllowCommandHandler(object id)
        {
            Singleton<AdvancedRulesHistoryModel>.Instance.CreateEventRule(id as string);
        }
    }
}
