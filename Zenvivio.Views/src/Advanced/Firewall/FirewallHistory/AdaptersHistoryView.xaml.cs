namespace Views.Application.Advanced.Firewall.FirewallHistory
{
    using System.Windows;

    /// <summary>
    /// AdaptersHistoryView class.
    /// </summary>
    public sealed partial class AdaptersHistoryView : Window
    {
        /// <summary>
        /// Initializes a new instance of the AdaptersHistoryView class.
        /// </summary>
        public AdaptersHistoryView()
        {
            // Loads the adapter history XAML; this window has no other code-behind logic.
            this.InitializeComponent();
        }
    }
}
