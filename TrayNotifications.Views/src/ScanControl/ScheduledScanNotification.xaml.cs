/*
 * Notification page for a scheduled scan that loads its XAML and exposes a DialogResult flag. The
 * flag starts at false and has a private setter, so only this class can change it.
 */
using System.Windows;
using System.Windows.Controls;
using Infrastructure.UserInterface.Utils;

namespace TrayNotifications.Views.ScanControl
{
    /// <summary>
    /// Interaction logic for ScheduledScanNotification.xaml
    /// </summary>
    public sealed partial class ScheduledScanNotification : NotificationPage
    {
        #region Properties
        public bool DialogResult { get; private set; }
        #endregion Properties

        public ScheduledScanNotification()
        {
            InitializeComponent();
            DialogResult = false;
        }
    }
}
