/*
 * Sealed MetroWindow code-behind with no logic of its own; its XAML partial defines everything
 * shown.
 */
using System.Windows;

namespace Views.Application.MyZENVIVIO
{
    using Controls;

    /// <summary>
    /// Interaction logic for UpgradeNoInternetConnectionMessageBox.xaml
    /// </summary>
    public sealed partial class UpgradeNoInternetConnectionMessageBox : MetroWindow
    {
        public UpgradeNoInternetConnectionMessageBox()
        {
            // Loads the XAML markup into this window.
            InitializeComponent();
        }
    }
}
