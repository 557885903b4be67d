/*
 * Sealed MetroWindow code-behind with no logic of its own; everything it shows comes from its XAML
 * partial.
 */
using System.Windows;

namespace Views.Application.MyZENVIVIO
{
    using Controls;

    /// <summary>
    /// Interaction logic for BuyOrRenewNoInternetConnectionMessageBox.xaml
    /// </summary>
    public sealed partial class BuyOrRenewNoInternetConnectionMessageBox : MetroWindow
    {
        public BuyOrRenewNoInternetConnectionMessageBox()
        {
            // Without this call, the window opens with none of its markup.
            InitializeComponent();
        }
    }
}
