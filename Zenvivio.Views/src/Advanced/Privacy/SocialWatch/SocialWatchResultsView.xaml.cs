namespace Views.Application.Advanced.Privacy.SocialWatch
{
    using System.Windows;

    /// <summary>
    /// Social watch: the accounts it watches, a scan of their posts and messages, and what the scans found.
    /// </summary>
    public sealed partial class SocialWatchResultsView : Window
    {
        public SocialWatchResultsView()
        {
            InitializeComponent();
        }
    }
}
