/*
 * Declares the COM-visible contract that other programs use to ask the tray to show threat, scan,
 * firewall, update, service and subscription popups. Bool or int results return the user's dialog
 * choice, and out parameters return extra choices such as creating a rule.
 */
using System.Runtime.InteropServices;

namespace Zenvivio.Tray.NotificationService
{
    /// <summary>
    /// Interface describing the functions available while interacting with the COM interop notification service.
    /// </summary>
    [Guid("DFC67961-D3B2-444A-BE46-37755104824D")]
    [ComVisible(true)]
    public interface INotificationService
    {
        void ShowActiveProtectionSingleNotification(string threatID, string threatInfo, string threatName);
        void ShowActiveProtectionMultipleNotification(string threatID, string threatInfo, string threatName);
        bool ShowUSBScanPrompt();
        /// <summary>
        /// The shown implementation always returns true after closing the notifier.
        /// </summary>
        bool Close();
        bool ShowUSBScanPromptInterrupted();
        bool ShowSocialWatchNeedsCredentialsPrompt();
        bool ShowSocialWatchThreatsFoundPrompt();
        bool ShowUserScanResultsReadyPrompt(int threatCount);
        bool ShowDeepScanRecommendedPrompt();
        int ShowRebootRequiredPrompt();
        bool ShowThreatDefinitionsUpdateStartedNotification();
        void ShowThreatDefinitionsUpdatedViewNotification(string definitionsVersion);
        int ShowNewEthernetAdapterEventPrompt(string adapterName, string ipAddress, string subnet);
        int ShowNewDialupAdapterEventPrompt(string adapterName, string additionalInfo, string ipAddress,
            string subnet, string macAddress, string adapterID);
        void ShowIntrusionDetectedNotification(string remoteAddress, string category, string level, string ruleID,
            string description, out bool disableOrStopNotify);
        void ShowIntrusionAllowedNotification(string remoteAddress, string category, string level, string ruleID,
            string description, out bool disableOrStopNotify);
        /// <summary>
        /// disableRule is true when the dialog result has the CreateRule flag set. A non-empty
        /// serviceDescription selects a service view, and isModernUIApp normalizes names only in
        /// the other view.
        /// </summary>
        void ShowFirewallNetworkEventNotification(bool isOutbound, bool isTrusted, bool isAllowed, string application, string localAddress, string remoteAddress, string protocol, string ruleName, int ruleType, string serviceDescription, bool isModernUIApp, out bool disableRule);
        /// <summary>
        /// answeredByUser is true if the Allow or Block flag is set, and createRule reflects
        /// CreateRule. The return value is true only when Allow is set.
        /// </summary>
        bool ShowFirewallNetworkEventPrompt(bool isOutbound, bool isTrusted, string application,
            string localAddress, string remoteAddress, string protocol, string ruleName, int ruleType,
            string serviceDescription, bool isModernUIApp, out bool answeredByUser, out bool createRule);
        /// <summary>
        /// Both outs are read from separate flags of one result, so both can be true.
        /// </summary>
        void ShowHIPSEventNotification(string requestingApplication, string targetApplication, bool isAllowed,
            out bool stopNotifying, out bool createRule);
        /// <summary>
        /// url is downloaded and loaded as XAML. Any exception falls back to a built-in view.
        /// </summary>
        void ShowSubscriptionExpiringNotification(string url);
        void ShowScheduledScanNotification();
        bool ShowServiceNotRunningNotification();
        void ShowServiceFailedToStartNotification();
        bool ShowNewPatchesFoundNotification();
        void ShowFullAfterQuickNotification();
        /// <summary>
        /// True means the user chose to uninstall the listed programs now.
        /// </summary>
        bool ShowIncompatibleProgramsNotification(string incompatibleProgramsSeparatedBySemicolon);
    }
}
