/*
 * Shows a reboot prompt whose buttons store an int result matching the private enum, then close
 * the hosting window.
 */
using System.Windows;
using System.Windows.Controls;
using Infrastructure.UserInterface.Utils;


namespace TrayNotifications.Views
{
    /// <summary>
    /// Represents the UI that's shown when a reboot is required
    /// </summary>
    public sealed partial class RebootRequiredView : NotificationPage
    {
        /// <summary>
        /// These values mirror the ints written to DialogResult: 0 until a click, 2 for the later
        /// button, 1 for any other.
        /// </summary>
        private enum DialodResultEnum
        {
            Timeout = 0,
            Reboot = 1,
            RebootLater = 2
        }

        #region Properties

        public int DialogResult
        {
            get;
            private set;
        }

        #endregion

        public RebootRequiredView()
        {
            InitializeComponent();

            this.DialogResult = 0;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Only rebootLaterButton yields 2; any other sender, a non-Button included, yields 1.
            DialogResult = (sender as Button) == rebootLaterButton ? 2 : 1;
            Window window = Utils.FindAncestor<Window>(this);
            window.Close();
        }

    }
}
