/*
 * Code-behind that only builds its XAML-defined view in the constructor and holds no other logic.
 */
namespace Views.Application.Overview.ManageScheduledScans
{
    public sealed partial class CustomScanView
    {
        public CustomScanView()
        {
            InitializeComponent();
        }
    }
}
