using System.Windows;
using System.Windows.Controls;
using Infrastructure.UserInterface.Utils;

namespace TrayNotifications.Views.Service
{
    /// <summary>
    /// Represents the UI that's shown on detection of the AVS service is not running
    /// </summary>
    public sealed partial class ServiceNotRunningNotification : NotificationPage
    {

        /// <summary>
        /// Stays false until the button is clicked, so closing the window any other way reports
        /// that the user did not act.
        /// </summary>
        public bool DialogResult
        {
            get;
            private set;
        }

        public ServiceNotRunningNotification()
        {
            this.DialogResult = false;
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            // The window that hosts this page is found by walking up the visual tree, since the
            // page does not hold a reference to it.
            Window window = Utils.FindAncestor<Window>(this);
            window.Close();
        }
    }
}
