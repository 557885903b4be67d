namespace Views.Application.Advanced.Privacy.SocialWatch
{
    using System.Windows;

    /// <summary>
    /// The social watch history: each scan of the signed-in accounts, with the threats it found.
    /// </summary>
    public sealed partial class SocialWatchHistoryView : Window
    {
        public SocialWatchHistoryView()
        {
            InitializeComponent();
        }
    }
}
