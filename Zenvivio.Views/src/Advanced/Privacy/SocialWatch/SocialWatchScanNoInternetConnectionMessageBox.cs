/*
 * A sealed MetroWindow with no behavior beyond loading its XAML-defined content in the constructor
 * through InitializeComponent.
 */
using Controls;

namespace Views.Application.Advanced.Privacy.SocialWatch
{
    public sealed partial class SocialWatchScanNoInternetConnectionMessageBox : MetroWindow
    {
        public SocialWatchScanNoInternetConnectionMessageBox()
        {
            this.InitializeComponent();
        }
    }
}
