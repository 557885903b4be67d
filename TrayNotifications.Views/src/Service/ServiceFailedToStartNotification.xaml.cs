namespace TrayNotifications.Views.Service
{
    using Infrastructure.UserInterface.Utils;
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using TrayInterface;

    /// <summary>
    /// Notification UI for display of service failed to start message.
    /// </summary>
    public sealed partial class ServiceFailedToStartNotification : NotificationPage
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ServiceFailedToStartNotification()
            : base()
        {
            // This loads the fixed message from the XAML. The page takes no data.
            InitializeComponent();
            
        }
    }

}
