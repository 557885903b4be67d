/*
 * Notification page whose code only loads its XAML layout in the constructor.
 */
using System.Windows.Controls;

namespace TrayNotifications.Views
{
    /// <summary>
    /// Interaction logic for FullAfterQuickNotificationView.xaml
    /// </summary>
    public partial class FullAfterQuickNotificationView : NotificationPage
    {
        public FullAfterQuickNotificationView()
        {
            InitializeComponent();
        }
    }
}
