/*
 * WPF user control with no logic of its own; InitializeComponent loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace Views.Application.Advanced.Firewall
{
    public sealed partial class FirewallView : UserControl
    {
        public FirewallView()
        {
            InitializeComponent();
        }
    }
}
