using System.Diagnostics;
using System.Windows;
using Infrastructure.UserInterface.Utils;
using ZENVIVIO.Common.Utilities;

namespace TrayNotifications.Views.ActiveProtection
{
    /// <summary>
    /// Interaction logic for ActiveProtectionEventView.xaml
    /// </summary>
    public sealed partial class ActiveProtectionEventView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveProtectionEventView" /> class.
        /// </summary>
        /// <param name="threatID">The unique identifier of threat.</param>
        /// <param name="threatInfo">Indicates whether the threat is a process or a file or sub-event.</param>
        /// <param name="threatName">Display name of the threat.</param>
        public ActiveProtectionEventView(string threatID, string threatInfo, string threatName)
        {
            // The properties are set before InitializeComponent because the Run binds ThreatName
            // once. With no change notification, a value assigned afterwards would never reach the
            // page.
            ThreatID = threatID;
            ThreatInfo = threatInfo;
            ThreatName = threatName;
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the threat unique identifier.
        /// </summary>
        /// <value>The threat unique identifier.</value>
        public string ThreatID { get; private set; }

        /// <summary>
        /// Gets or sets the threat info.
        /// </summary>
        /// <value>The threat info.</value>
        public string ThreatInfo { get; private set; }

        /// <summary>
        /// Gets or sets the name of the threat.
        /// </summary>
        /// <value>The name of the threat.</value>
        public string ThreatName { get; private set; }

        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            var url = UrlUtils.BuildThreatsUrl(ThreatID, ThreatName, ThreatInfo);
            // The using block disposes the returned Process handle. Process.Start can return null
            // when no new process starts, and a null using resource is allowed.
            using (Process.Start(url)) {}

            
            // The page must be hosted in a Window. Closing it dismisses the notification after the
            // link opens.
            var window = this.FindAncestor<Window>();
            window.Close();
        }
    }
}
