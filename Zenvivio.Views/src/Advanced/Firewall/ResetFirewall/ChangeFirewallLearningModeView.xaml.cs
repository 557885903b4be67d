using System.Windows;
using ViewModels.Application.Advanced.Firewall;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Views.Application.Advanced.Firewall.ResetFirewall
{
    public partial class ChangeFirewallLearningModeView
    {
        /// <summary>
        /// The base class comes from the markup root, so this partial class declares none and stays
        /// a Window.
        /// </summary>
        public ChangeFirewallLearningModeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A button raises Click before it runs its command, so the reset that follows puts the
        /// firewall in learning mode.
        /// </summary>
        private void ResetClick(object sender, RoutedEventArgs e)
        {
            ((FirewallViewModel)DataContext).FirewallMode = SBFirewall_DefaultStateEnum.SBFirewall_DefaultState_Learning;
        }
    }
}
