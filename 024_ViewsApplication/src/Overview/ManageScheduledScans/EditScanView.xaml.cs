namespace Views.Application.Overview.ManageScheduledScans
{
    public sealed partial class EditScanView
    {
        /// <summary>
        /// Code-behind only loads the XAML; all buttons and content are wired elsewhere.
        /// </summary>
        public EditScanView()
        {
            InitializeComponent();
        }
    }
}
