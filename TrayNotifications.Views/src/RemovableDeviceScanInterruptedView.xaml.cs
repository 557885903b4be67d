/*
 * Shows a notification with one action: the click handler sets DialogResult to true and closes the
 * window that hosts the view.
 */
using System.Windows;
using Infrastructure.UserInterface.Utils;

namespace TrayNotifications.Views
{
    public sealed partial class RemovableDeviceScanInterruptedView : NotificationPage
    {
        public bool DialogResult
        {
            get;
            private set;
        }

        public RemovableDeviceScanInterruptedView()
        {
            InitializeComponent();

            DialogResult = false;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Assigned before Close, so anything reacting to the close sees true.
            DialogResult = true;
            Window window = Utils.FindAncestor<Window>(this);
            window.Close();
        }
    }
}
