namespace Views.Application.Advanced.Firewall.FirewallHistory
{
    using System.Windows.Controls.Primitives;

    /// <summary>
    /// Logic for the blocked web site history window
    /// </summary>
    public sealed partial class BlockedWebSiteHistoryView
    {
        #region Constructors
        /// <summary>
        ///  Initializes the component
        /// </summary>
        public BlockedWebSiteHistoryView()
        {
            // InitializeComponent loads the XAML and assigns the named elements, so the grid,
            // buttons and popup fields stay null until this call returns.
            this.InitializeComponent();
        }
        #endregion
    }
}
