namespace Views.Application.Advanced.Firewall.FirewallHistory
{
    using System.Windows;

    /// <summary>
    /// IDSHistoryView class.
    /// </summary>
    public sealed partial class IDSHistoryView : Window
    {
        /// <summary>
        /// Initializes a new instance of the IDSHistoryView class.
        /// </summary>
        public IDSHistoryView()
        {
            // Loads the IDS history XAML; this window has no other code-behind logic.
            this.InitializeComponent();
        }
    }
}
