/*
 * Code-behind whose constructor only builds the ManageNetworks view's XAML-defined layout.
 */
namespace Views.Application.Advanced.Firewall.ManageNetworks
{
    public sealed partial class ManageNetworksView
    {
        public ManageNetworksView()
        {
            InitializeComponent();
        }
    }
}
