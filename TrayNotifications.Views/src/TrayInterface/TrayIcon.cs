// TrayInterface.TrayIcon: shows the application's icon in the notification area (Notifier's ApplicationNotifyIcon)
// with the tray menu.
namespace TrayInterface
{
    using System.Windows;
    using Notifier;

    public static class TrayIcon
    {
        public static void Show()
        {
            if (ApplicationNotifyIcon.ContextMenu == null)
            {
                ApplicationNotifyIcon.ContextMenu = new TrayMenu();
            }

            ApplicationNotifyIcon.NotificationIcon.Visibility = Visibility.Visible;
        }

        public static void Hide()
        {
            ApplicationNotifyIcon.NotificationIcon.Visibility = Visibility.Collapsed;
        }
    }
}
