/*
 * Supplies the grid of gateway exceptions. Each model entry is wrapped in a
 * GatewayExceptionViewModel, and the list is rebuilt whenever the injected model raises
 * ConfigurationChanged. Row deletions are forwarded to the model, and NewGateway provides an
 * editor for adding an entry.
 */
using System.ComponentModel;
using System.Reflection;
using Unity;
using Models.Interfaces.Controllers;
using ZENVIVIO.Consumer.Schemas.FirewallConfig;

namespace ViewModels.Application.Advanced.Firewall.ManageExceptions.Gateways
{
    public sealed class GatewayViewModel : BindingListViewModelBase<GatewayViewModel, GatewayExceptionViewModel>
    {
        private IFirewallModel firewallModel;

        public GatewayExceptionViewModel NewGateway
        {
            get
            {
                // Each read creates a separate editor over a newly constructed GatewayAddress, so
                // repeated reads never share state.
                return new GatewayExceptionViewModel(firewallModel, new GatewayAddress());
            }
        }

        private GatewayViewModel()
        { }

        [Dependency]
        public IFirewallModel FirewallModel
        {
            set
            {
                // The reference check means that assigning the same model twice subscribes to
                // ConfigurationChanged only once.
                if (!ReferenceEquals(value, firewallModel))
                {
                    firewallModel = value;
                    firewallModel.ConfigurationChanged += (o, e) => UpdateCollectionViewModels();
                }
            }
        }

        protected override void RecordsListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                // Removal is keyed by the MAC address of CurrentItem at the time the event is
                // handled.
                firewallModel.RemoveGateway(CurrentItem.MacAddress);
            }
        }

        [Obfuscation(Exclude = false)]
        protected sealed override BindingList<GatewayExceptionViewModel> GetRecordsCollection()
        {
            // A sortable list lets the grid reorder rows; each row shares firewallModel, so saves
            // from any row go to the same model.
            var bindingList = new SortableBindingList<GatewayExceptionViewModel>();
            foreach (var item in firewallModel.GatewayExceptions)
                bindingList.Add(new GatewayExceptionViewModel(firewallModel, item));

            return bindingList;
        }
    }
}
