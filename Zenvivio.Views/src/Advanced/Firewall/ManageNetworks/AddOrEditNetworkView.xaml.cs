/*
 * WPF window code-behind with no logic; the constructor loads its XAML-defined layout.
 */
using System.Windows;

namespace Views.Application.Advanced.Firewall.ManageNetworks
{
    public sealed partial class AddOrEditNetworkView : Window
    {
        public AddOrEditNetworkView()
        {
            InitializeComponent();
        }
    }
}
