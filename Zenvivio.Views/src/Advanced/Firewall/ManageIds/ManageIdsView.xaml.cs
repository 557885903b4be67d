/*
 * Code-behind whose constructor only builds the ManageIds view's XAML-defined layout.
 */
namespace Views.Application.Advanced.Firewall.ManageIds
{
    public sealed partial class ManageIdsView
    {
        public ManageIdsView()
        {
            InitializeComponent();
        }
    }
}
