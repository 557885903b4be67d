/*
 * Code-behind whose constructor just loads the XAML-defined view; it adds no other behaviour.
 */
namespace Views.Application.Overview.ManageScheduledScans
{
    public sealed partial class ManageScheduledScansView
    {
        public ManageScheduledScansView()
        {
            InitializeComponent();
        }
    }
}
