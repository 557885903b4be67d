/*
 * Code-behind whose constructor only builds the ManageExceptions view's XAML-defined layout.
 */
namespace Views.Application.Advanced.Firewall.ManageExceptions
{
    public sealed partial class ManageExceptionsView
    {
        public ManageExceptionsView()
        {
            InitializeComponent();
        }
    }
}
