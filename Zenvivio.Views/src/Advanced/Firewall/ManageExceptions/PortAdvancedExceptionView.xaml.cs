/*
 * WPF window code-behind; the constructor just loads the layout defined in its XAML.
 */
using System.Windows;

namespace Views.Application.Advanced.Firewall.ManageExceptions
{
    public sealed partial class PortAdvancedExceptionView : Window
    {
        public PortAdvancedExceptionView()
        {
            InitializeComponent();
        }
    }
}
