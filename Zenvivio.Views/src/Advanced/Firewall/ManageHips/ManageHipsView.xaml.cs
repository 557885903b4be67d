/*
 * Code-behind whose constructor only builds the ManageHips view's XAML-defined layout.
 */
namespace Views.Application.Advanced.Firewall.ManageHips
{
    public sealed partial class ManageHipsView
    {
        public ManageHipsView()
        {
            InitializeComponent();
        }
    }
}
