namespace Views.Application.Advanced.Firewall.FirewallHistory
{
    using System.Windows;

    /// <summary>
    /// HIPSHistoryView class.
    /// </summary>
    public sealed partial class HIPSHistoryView : Window
    {
        /// <summary>
        /// Initializes a new instance of the HIPSHistoryView class.
        /// </summary>
        public HIPSHistoryView()
        {
            // Loads the HIPS history XAML; this window has no other code-behind logic.
            this.InitializeComponent();
        }
    }
}
