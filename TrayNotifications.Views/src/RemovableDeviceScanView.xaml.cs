/*
 * A click on the view's button marks DialogResult true and closes its containing window; without a
 * click the result stays false.
 */
using System.Windows;
using Infrastructure.UserInterface.Utils;

namespace TrayNotifications.Views
{
    public sealed partial class RemovableDeviceScanView : NotificationPage
    {
        public bool DialogResult
        {
            get;
            private set;
        }

        public RemovableDeviceScanView()
        {
            InitializeComponent();

            DialogResult = false;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Window window = Utils.FindAncestor<Window>(this);
            // The view must sit inside a Window when clicked, because Close is called on the
            // lookup result directly.
            window.Close();
        }
    }
}
