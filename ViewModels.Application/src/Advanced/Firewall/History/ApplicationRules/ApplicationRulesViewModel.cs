/*
 * Shows the firewall's application-rule history from the shared ApplicationRulesHistoryModel. One
 * command clears all records, and another creates a rule for the event whose id is passed as its
 * parameter. The list is built by GetRecordsCollection and then kept current by the inherited
 * CollectionChanged handler, which the constructor attaches to the model.
 */
using System.ComponentModel;
using Commanding;

using Models.Application.Advanced.Firewall.FirewallHistory;
using Infrastructure;

namespace ViewModels.Application.Advanced.Firewall.History.ApplicationRules
{
    public sealed class ApplicationRulesViewModel : FWEventHistoryViewModel<ApplicationRulesViewModel>
    {
        /// <summary>
        /// Gets the allow application command.
        /// </summary>
        /// <value>The allow application command.</value>
        /// --------------------------------------------------------------------------------
        public RelayCommand AllowApplicationCommand { get; private set; }
        public RelayCommand ClearAllRecordsCommand { get; private set; }
     
        private ApplicationRulesViewModel() : base()
        {
            ClearAllRecordsCommand = new RelayCommand(
                (o) =>
                {
                    log.Debug("ClearAllRecordsCommand");
                    Singleton<ApplicationRulesHistoryModel>.Instance.ClearAll();
                },
                (o) =>
                {
                    // Enablement depends on the local _items list, so the command stays off until
                    // that list exists and holds at least one row.
                    return (_items != null) && (_items.Count > 0);
                });

            // A parameter that is not a string is passed to CreateEventRule as null because of the
            // as cast.
            AllowApplicationCommand = new RelayCommand(
                (id) => Singleton<ApplicationRulesHistoryModel>.Instance.CreateEventRule(id as string)
            );

            Singleton<ApplicationRulesHistoryModel>.Instance.CollectionChanged += CollectionChanged;
        }

        protected sealed override BindingList<FWEventRecordViewModel> GetRecordsCollection()
        {
            var result = new SortableBindingList<FWEventRecordViewModel>();

            if (!Singleton<ApplicationRulesHistoryModel>.Instance.Initialized)
            {
                Singleton<ApplicationRulesHistoryModel>.Instance.Init(greedyLoad: false);
            }
            else
            {
                // Each stored record is mapped with the same argument order the base class uses
                // for live Add events, so initial rows and later rows are built alike.
                Singleton<ApplicationRulesHistoryModel>.Instance.Fillup(result,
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
    }
}
