/*
 * Reports a positive result through DialogResult only when the button is clicked, after which the
 * enclosing window closes; otherwise it stays false.
 */
using System.Windows;
using Infrastructure.UserInterface.Utils;

namespace TrayNotifications.Views
{
    public sealed partial class SocialWatchNeedsCredentialsView : NotificationPage
    {
        public bool DialogResult
        {
            get;
            private set;
        }

        public SocialWatchNeedsCredentialsView()
        {
            InitializeComponent();

            DialogResult = false;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Set first so the result is already in place when the window closes.
            DialogResult = true;
            Window window = Utils.FindAncestor<Window>(this);
            window.Close();
        }

    }
}
