/*
 * Shows scan results: the constructor turns the int count into text, and the button sets
 * DialogResult true and closes the hosting window.
 */
using System.Windows;
using Infrastructure.UserInterface.Utils;

namespace TrayNotifications.Views
{
    /// <summary>
    /// Represents the UI that's shown on reporting of scan results
    /// </summary>
    public sealed partial class UserScanResultsReadyView : NotificationPage
    {

        #region Properties

        public string ThreatCount
        {
            get;
            private set;
        }

        public bool DialogResult
        {
            get;
            private set;
        }

        #endregion

        public UserScanResultsReadyView(int threatCount)
        {
            // Converted with ToString using the current culture, so 3 becomes "3" and -1 stays
            // "-1"; this runs before InitializeComponent so the text exists while the markup
            // loads.
            ThreatCount = threatCount.ToString();

            InitializeComponent();

            this.DialogResult = false;

        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Set before Close so close handlers read true.
            DialogResult = true;
            Window window = Utils.FindAncestor<Window>(this);
            window.Close();
        }


    }
}
