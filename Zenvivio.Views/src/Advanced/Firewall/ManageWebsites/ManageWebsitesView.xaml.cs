/*
 * Code-behind whose constructor only builds the ManageWebsites view's XAML-defined layout.
 */
namespace Views.Application.Advanced.Firewall.ManageWebsites
{
    public sealed partial class ManageWebsitesView
    {
        public ManageWebsitesView()
        {
            InitializeComponent();
        }
    }
}
