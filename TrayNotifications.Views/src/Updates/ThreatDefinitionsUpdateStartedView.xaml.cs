/*
 * Shows a notification whose button handler sets DialogResult true and closes the surrounding
 * window, so a false result means it closed some other way.
 */
using System.Windows;
using System.Windows.Controls;
using Infrastructure.UserInterface.Utils;

namespace TrayNotifications.Views.Updates
{
    public sealed partial class ThreatDefinitionsUpdateStartedView : NotificationPage
    {

        public bool DialogResult
        {
            get;
            private set;
        }

        public ThreatDefinitionsUpdateStartedView()
        {
            InitializeComponent();
            // Stays false until the click handler runs; the setter is private, so only this class
            // changes it.
            DialogResult = false;
        }


        private void Button_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Window window = Utils.FindAncestor<Window>(this);
            window.Close();
        }
    }
}
