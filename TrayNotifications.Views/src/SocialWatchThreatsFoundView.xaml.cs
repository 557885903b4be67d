/*
 * Uses the same result pattern driven by a hyperlink: clicking it sets DialogResult to true and
 * closes the hosting window, while any other close leaves false.
 */
using System.Windows;
using Infrastructure.UserInterface.Utils;

namespace TrayNotifications.Views
{
    public sealed partial class SocialWatchThreatsFoundView : NotificationPage
    {
        public bool DialogResult
        {
            get;
            private set;
        }

        public SocialWatchThreatsFoundView()
        {
            InitializeComponent();

            DialogResult = false;
        }

        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            // Recorded before Close so close handlers already see true.
            DialogResult = true;
            Window window = Utils.FindAncestor<Window>(this);
            window.Close();
        }

    }
}
