/*
 * Code-behind for a XAML view whose constructor only builds its markup-defined layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Views.Application.Advanced.Firewall.ResetFirewall
{
    public partial class ResetFirewallView
    {
        public ResetFirewallView()
        {
            InitializeComponent();
        }
    }
}
