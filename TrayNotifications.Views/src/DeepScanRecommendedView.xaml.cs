/*
 * Shows a notification whose button records a positive answer and closes the hosting window;
 * DialogResult stays false unless that click happens.
 */
using System.Windows;
using Infrastructure.UserInterface.Utils;


namespace TrayNotifications.Views
{
    /// <summary>
    /// Represents the UI user clicks launch full system scan
    /// </summary>
    public sealed partial class DeepScanRecommendedView : NotificationPage
    {
        public bool DialogResult
        {
            get;
            private set;
        }

        public DeepScanRecommendedView()
        {
            InitializeComponent();

            this.DialogResult = false;

        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Set before Close so that code reacting to the window closing already reads true.
            DialogResult = true;
            Window window = Utils.FindAncestor<Window>(this);
            window.Close();
        }
    }
}
