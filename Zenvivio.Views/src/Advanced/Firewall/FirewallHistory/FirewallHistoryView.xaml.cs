namespace Views.Application.Advanced.Firewall.FirewallHistory
{
    using System.Windows.Controls.Primitives;

    /// <summary>
    /// Logic for the firewall history window
    /// </summary>
    public sealed partial class FirewallHistoryView
    {
        #region Constructors
        /// <summary>
        ///  Initializes the component
        /// </summary>
        public FirewallHistoryView()
        {
            // The tab controls and their clear buttons exist only after InitializeComponent, so
            // any wiring must come after this call.
            this.InitializeComponent();
        }
        #endregion
    }
}
