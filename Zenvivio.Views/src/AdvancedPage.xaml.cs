namespace Views.Application
{
    using System.Windows.Controls;

    /// <summary>
    /// The main window's Advanced page: the antivirus, email, firewall, privacy and updates settings, one tab each.
    /// </summary>
    public sealed partial class AdvancedPage : Page
    {
        public AdvancedPage()
        {
            InitializeComponent();
        }
    }
}
