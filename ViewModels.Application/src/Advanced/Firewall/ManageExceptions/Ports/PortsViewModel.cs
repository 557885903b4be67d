/*
 * Lists firewall filter exceptions as PortExceptionViewModel items, one per rule in
 * IFirewallModel.FilterExceptions. The list is rebuilt whenever the injected model raises
 * ConfigurationChanged. It also hands out editors for new Port and Advanced rules, and deletes a
 * rule from both the model and the list.
 */
using System.ComponentModel;
using Unity;
using Commanding;
using Models.Interfaces;
using Models.Interfaces.Controllers;
using ZENVIVIO.Consumer.Schemas.FirewallConfig;

namespace ViewModels.Application.Advanced.Firewall.ManageExceptions.Ports
{
    public sealed class PortsViewModel : BindingListViewModelBase<PortsViewModel, PortExceptionViewModel>
    {
        private IFirewallModel firewallModel;

        public RelayCommand DeletePortExceptionCommand { get; private set; }

        private PortsViewModel()
        {
            DeletePortExceptionCommand = new RelayCommand(DeletePortException);
        }

        /// <summary>
        /// Set by Unity injection. GetRecordsCollection reads firewallModel, so it needs this value
        /// first. A different model gets the rebuild handler subscribed, while assigning the same
        /// model again adds nothing.
        /// </summary>
        [Dependency]
        public IFirewallModel FirewallModel
        {

            set
            {
                if (value != firewallModel)
                {
                    firewallModel = value;
                    firewallModel.ConfigurationChanged += (o, e) =>
                    {
                        UpdateCollectionViewModels();
                    };
                }
            }
        }

        /// <summary>
        /// Each access creates a new editor over an empty rule marked Advanced, with the matching
        /// client rule data; NewPortException does the same for Port rules. Because Application is
        /// empty, the editor shows the Add title.
        /// </summary>
        public PortExceptionViewModel NewAdvancedPortException
        {
            get { return new PortExceptionViewModel(firewallModel, new ZENVIVIO.Consumer.Schemas.FirewallConfig.FilterRule() { RuleTypeEnum = (uint)DataModel.Controllers.Firewall.FilterRuleEnum.Advanced, ClientRuleData = (uint)Zenvivio.ObjectModel.Interop.NorveLin.SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Advanced }); }
        }

        public PortExceptionViewModel NewPortException
        {
            get { return new PortExceptionViewModel(firewallModel, new ZENVIVIO.Consumer.Schemas.FirewallConfig.FilterRule() { RuleTypeEnum = (uint)DataModel.Controllers.Firewall.FilterRuleEnum.Port, ClientRuleData = (uint)Zenvivio.ObjectModel.Interop.NorveLin.SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Port }); }
        }

        protected override BindingList<PortExceptionViewModel> GetRecordsCollection()
        {
            var sessions = new SortableBindingList<PortExceptionViewModel>();
            foreach (FilterRule f in firewallModel.FilterExceptions)
            {
                sessions.Add(new PortExceptionViewModel(firewallModel, f));
            }

            return sessions;
        }

        /// <summary>
        /// Expects the command parameter to be a PortExceptionViewModel. The rule is removed from
        /// the model first, then the item is removed from Items.
        /// </summary>
        private void DeletePortException(object itemVM)
        {
            var item = itemVM as PortExceptionViewModel;

            firewallModel.RemovePortException(item.Rule);
            Items.Remove(item);
        }
    }
}
