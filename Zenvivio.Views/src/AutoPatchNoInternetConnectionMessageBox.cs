/*
 * A sealed window whose constructor only loads its XAML-defined content through
 * InitializeComponent.
 */
using Controls;

namespace Views.Application
{
    public sealed partial class AutoPatchNoInternetConnectionMessageBox : MetroWindow
    {
        public AutoPatchNoInternetConnectionMessageBox()
        {
            this.InitializeComponent();
        }
    }
}
