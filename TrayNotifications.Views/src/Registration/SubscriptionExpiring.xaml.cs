/*
 * Notification page for an expiring subscription; the constructor only loads the XAML and does not
 * store its url argument.
 */
using System.Windows;

namespace TrayNotifications.Views.Registration
{
    /// <summary>
    /// Interaction logic for SubscriptionExpiring.xaml
    /// </summary>
    public sealed partial class SubscriptionExpiring : NotificationPage
    {
        public SubscriptionExpiring(string url)
        {
            InitializeComponent();
        }
    }
}
