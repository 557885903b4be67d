/*
 * Code-behind whose constructor just loads the view's markup through InitializeComponent.
 */
namespace Views.Application.Advanced.Firewall.ManageExceptions
{
    public partial class AddOrEditGatewayView
    {
        public AddOrEditGatewayView()
        {
            InitializeComponent();
        }
    }
}
