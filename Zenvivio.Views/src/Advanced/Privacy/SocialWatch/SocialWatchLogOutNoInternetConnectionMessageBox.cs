/*
 * A MetroWindow with no logic of its own; the constructor only loads its XAML-defined content
 * through InitializeComponent.
 */
using Controls;

namespace Views.Application.Advanced.Privacy.SocialWatch
{
    public sealed partial class SocialWatchLogOutNoInternetConnectionMessageBox : MetroWindow
    {
        public SocialWatchLogOutNoInternetConnectionMessageBox()
        {
            this.InitializeComponent();
        }
    }
}
