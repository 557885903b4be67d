/*
 * Supplies the grid of network exception rules. Each rule from the injected model is wrapped in a
 * NetworkExceptionViewModel, and the list is rebuilt on ConfigurationChanged. In-place row changes
 * are written back through UpdateNetworkException.
 */
using System.ComponentModel;
using System.Reflection;
using Unity;
using Models.Interfaces.Controllers;
using ZENVIVIO.Consumer.Schemas;
using ZENVIVIO.Consumer.Schemas.FirewallConfig;

namespace ViewModels.Application.Advanced.Firewall.ManageExceptions.Network
{
    public sealed class NetworkViewModel : BindingListViewModelBase<NetworkViewModel, NetworkExceptionViewModel>
    {
        private IFirewallModel firewallModel;

        [Dependency]
        public IFirewallModel FirewallModel
        {
            set
            {
                // The reference check means that assigning the same model again does not add a
                // second ConfigurationChanged handler.
                if (!ReferenceEquals(value, firewallModel))
                {
                    firewallModel = value;
                    firewallModel.ConfigurationChanged += (o, e) => UpdateCollectionViewModels();
                }
            }
        }

        /// <summary>
        /// Only ItemChanged events whose new and old indexes agree are forwarded; additions,
        /// deletions and moves are ignored, so they never reach the model.
        /// </summary>
        protected override void RecordsListChanged(object sender, ListChangedEventArgs e)
        {
            //items can only be edited in place
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex == e.OldIndex)
            {
                var item = Items[e.NewIndex] as NetworkExceptionViewModel;
                // Passes the row's Rule, which the action setters have already modified, so the
                // model receives the edited values.
                firewallModel.UpdateNetworkException(item.Rule);
            }
        }

        [Obfuscation(Exclude = false)]
        protected sealed override BindingList<NetworkExceptionViewModel> GetRecordsCollection()
        {
            var bindingList = new SortableBindingList<NetworkExceptionViewModel>();
            foreach (var item in firewallModel.NetworkExceptions)
                bindingList.Add(new NetworkExceptionViewModel(item));

            return bindingList;
        }
    }
}
