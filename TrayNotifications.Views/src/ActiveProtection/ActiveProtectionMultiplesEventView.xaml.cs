using System.Diagnostics;
using System.Windows;
using Infrastructure.UserInterface.Utils;
using ZENVIVIO.Common.Utilities;

namespace TrayNotifications.Views.ActiveProtection
{
    /// <summary>
    /// Interaction logic for ActiveProtectionMultiplesEventView.xaml
    /// </summary>
    public sealed partial class ActiveProtectionMultiplesEventView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveProtectionMultiplesEventView" /> class.
        /// </summary>
        /// <param name="threatID">The unique identifier of threat.</param>
        /// <param name="threatInfo">Indicates whether the threat is a process or a file or sub-event.</param>
        /// <param name="threatName">Display name of the threat.</param>
        public ActiveProtectionMultiplesEventView(string threatID, string threatInfo, string threatName)
        {
            // ThreatName is assigned before InitializeComponent. The Run's binding reads it once,
            // and a later assignment raises no change notification to update the text.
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
            // The using block disposes the Process handle immediately. A null return from
            // Process.Start, when no new process starts, is allowed by using.
            using (Process.Start(url)) {}


            // The page needs a Window ancestor. Closing that window dismisses the notification
            // once the threat link has opened.
            var window = this.FindAncestor<Window>();
            window.Close();
        }
    }
}
