using System;
using System.Runtime.InteropServices;
using TrayNotifications.Views;
using TrayNotifications.Views.ActiveProtection;
using WPF.Themes;
using Notifier;
using TrayNotifications.Views.Service;
using TrayNotifications.Views.Autopatch;
using TrayNotifications.Views.ScanControl;
using TrayNotifications.Views.Firewall.AdapterEvents;
using TrayNotifications.Views.Firewall.IDSEvents;
using TrayNotifications.Views.Firewall.NetworkEvents;
using System.Net;
using System.Windows.Markup;
using System.IO;
using TrayNotifications.Views.Registration;
using TrayNotifications.Views.Updates;
using System.Windows;
using System.Xaml;
using TrayNotifications.Views.Firewall.HIPSEvents;
using ZENVIVIO.Common.Utilities;

namespace Zenvivio.Tray.NotificationService
{
    /// <summary>
    /// ZENVIVIO Tray Notification Service to be consumed by the .net applications via COM interop.
    /// </summary>
    [ProgId("Zenvivio.Tray.NotificationService")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("75BF5A13-0A3D-440F-9520-3C8A3BEAA123")]
    [ComVisible(true)]
    public sealed class NotificationService : INotificationService
    {
        /// <summary>
        /// Shows the single notification for thread found by active protection.
        /// </summary>
        /// <param name="threatID">The threat id.</param>
        /// <param name="threatInfo">The threat information.</param>
        /// <param name="threatName">Name of the threat.</param>
        public void ShowActiveProtectionSingleNotification(string threatID, string threatInfo, string threatName)
        {
            var singleEventView = new ActiveProtectionEventView(threatID, threatInfo, threatName);
            ThemeManager.ApplyTheme(singleEventView, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopupDialog(singleEventView, true, false);
        }

        /// <summary>
        /// Shows the multiple notification for threads found by active protection.
        /// </summary>
        /// <param name="threatID">The threat id.</param>
        /// <param name="threatInfo">The threat information.</param>
        /// <param name="threatName">Name of the threat.</param>
        public void ShowActiveProtectionMultipleNotification(string threatID, string threatInfo, string threatName)
        {
            var multipleEventView = new ActiveProtectionMultiplesEventView(threatID, threatInfo, threatName);
            ThemeManager.ApplyTheme(multipleEventView, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopupDialog(multipleEventView, true, false);
        }

        public bool ShowUSBScanPrompt()
        {
            var scanDevice = new RemovableDeviceScanView();

            ThemeManager.ApplyTheme(scanDevice, ThemeManager.CurrentTheme);

            Notifier.NotificationService.ShowPopupDialog(scanDevice, true, false);

            return scanDevice.DialogResult;
        }

        public bool Close()
        {
            Notifier.NotificationService.Close();
            return true;
        }

        public bool ShowUSBScanPromptInterrupted()
        {
            var scanDevice = new RemovableDeviceScanInterruptedView();

            ThemeManager.ApplyTheme(scanDevice, ThemeManager.CurrentTheme);

            Notifier.NotificationService.ShowPopupDialog(scanDevice, true, false);

            return scanDevice.DialogResult;
        }

        public bool ShowSocialWatchNeedsCredentialsPrompt()
        {
            var scanDevice = new SocialWatchNeedsCredentialsView();

            ThemeManager.ApplyTheme(scanDevice, ThemeManager.CurrentTheme);

            Notifier.NotificationService.ShowPopupDialog(scanDevice, true, false);

            return scanDevice.DialogResult;
        }

        public bool ShowSocialWatchThreatsFoundPrompt()
        {
            var scanDevice = new SocialWatchThreatsFoundView();

            ThemeManager.ApplyTheme(scanDevice, ThemeManager.CurrentTheme);

            Notifier.NotificationService.ShowPopupDialog(scanDevice, true, false);

            return scanDevice.DialogResult;
        }

        /// <summary>
        /// Shows the user scan results ready prompt.
        /// </summary>
        /// <param name="threatCount">The threat count.</param>
        /// <returns></returns>
        public bool ShowUserScanResultsReadyPrompt(int threatCount)
        {
            var view = new UserScanResultsReadyView(threatCount);
            ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopupDialog(view, true, false);
            return view.DialogResult;
        }

        /// <summary>
        /// Shows the deep scan recommended prompt.
        /// </summary>
        /// <returns></returns>
        public bool ShowDeepScanRecommendedPrompt()
        {
            var view = new DeepScanRecommendedView();
            ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopupDialog(view, true, false);
            return view.DialogResult;
        }

        /// <summary>
        /// Shows the reboot required prompt.
        /// </summary>
        /// <returns>The prompt result: (1) = remind me later, (2) = restart now.</returns>
        public int ShowRebootRequiredPrompt()
        {
            var view = new RebootRequiredView();
            ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopupDialog(view, true, false);
            return view.DialogResult;
        }
        /// <summary>
        /// Shows the definition update started notification.
        /// </summary>
        /// <returns></returns>
        public bool ShowThreatDefinitionsUpdateStartedNotification()
        {
            var view = new ThreatDefinitionsUpdateStartedView();
            ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopup(view, true);
            return view.DialogResult;
        }

        /// <summary>
        /// Shows the threat definitions updated view notification.
        /// </summary>
        /// <param name="definitionsVersion">The definitions version.</param>
        public void ShowThreatDefinitionsUpdatedViewNotification(string definitionsVersion)
        {
            var view = new ThreatDefinitionsUpdatedView(definitionsVersion);
            ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopup(view);
        }

        /// <summary>
        /// Shows the new ethernet adapter event prompt.
        /// </summary>
        /// <param name="adapterName">Name of the adapter.</param>
        /// <param name="ipAddress">The ip address.</param>
        /// <param name="subnet">The subnet.</param>
        /// <returns>The dialog result</returns>
        public int ShowNewEthernetAdapterEventPrompt(string adapterName, string ipAddress, string subnet)
        {
            var view = new NewEthernetAdapterView(adapterName, ipAddress, subnet);
            ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopupDialog(view, true, false);
            return view.DialogResult;
        }

        /// <summary>
        /// Shows the new dialup adapter event prompt.
        /// </summary>
        /// <param name="adapterName">Name of the adapter.</param>
        /// <param name="additionalInfo">The additional info.</param>
        /// <param name="ipAddress">The ip address.</param>
        /// <param name="subnet">The subnet.</param>
        /// <param name="macAddress">The mac address.</param>
        /// <param name="adapterID">The adapter ID.</param>
        /// <returns>The dialog result</returns>
        public int ShowNewDialupAdapterEventPrompt(string adapterName, string additionalInfo, string ipAddress, string subnet, string macAddress, string adapterID)
        {
            var view = new NewDialupAdapterView(adapterName, additionalInfo, ipAddress, subnet, macAddress, adapterID);
            ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopupDialog(view, true, false);
            return view.DialogResult;
        }

        /// <summary>
        /// Shows the intrusion detected notification.
        /// </summary>
        /// <param name="remoteAddress">The remote address.</param>
        /// <param name="category">The category.</param>
        /// <param name="level">The level.</param>
        /// <param name="ruleID">The rule ID.</param>
        /// <param name="description">The description.</param>
        /// <param name="disableOrStopNotify">True if the user checked the do not show again checkbox</param>
        public void ShowIntrusionDetectedNotification(string remoteAddress, string category, string level, string ruleID, string description, out bool disableOrStopNotify)
        {
            var view = new IntrusionDetectedView(remoteAddress, category, level, ruleID, description);
            ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopupDialog(view, false, false);
            disableOrStopNotify = view.DialogResult == IDSDialogResultEnum.DisableRule;
        }

        /// <summary>
        /// Shows the intrusion allowed notification.
        /// </summary>
        /// <param name="remoteAddress">The remote address.</param>
        /// <param name="category">The category.</param>
        /// <param name="level">The level.</param>
        /// <param name="ruleID">The rule ID.</param>
        /// <param name="description">The description.</param>
        /// <param name="disableOrStopNotify">True if the user checked the do not show again checkbox</param>
        public void ShowIntrusionAllowedNotification(string remoteAddress, string category, string level, string ruleID, string description, out bool disableOrStopNotify)
        {
            var view = new IntrusionAllowedView(remoteAddress, category, level, ruleID, description);
            ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopupDialog(view, false, false);
            disableOrStopNotify = view.DialogResult == IDSDialogResultEnum.DisableRule;
        }

        /// <summary>
        /// Shows the firewall network event notification.
        /// </summary>
        /// <param name="isOutbound">if set to <c>true</c> [is outbound].</param>
        /// <param name="isTrusted">if set to <c>true</c> [is trusted].</param>
        /// <param name="isAllowed">if set to <c>true</c> [is allowed].</param>
        /// <param name="application">The application.</param>
        /// <param name="localAddress">The local address.</param>
        /// <param name="remoteAddress">The remote address.</param>
        /// <param name="protocol">The protocol.</param>
        /// <param name="ruleName">Name of the rule.</param>
        /// <param name="ruleType">Type of the rule.</param>
        /// <param name="serviceDescription">The service description.</param>
        /// <param name="isModernUIApp">True if it's a modern UI application</param>
        /// <param name="disableRule">True if the user checked the do not show again checkbox</param>
        public void ShowFirewallNetworkEventNotification(bool isOutbound, bool isTrusted, bool isAllowed, string application, string localAddress, string remoteAddress, string protocol, string ruleName, int ruleType, string serviceDescription, bool isModernUIApp, out bool disableRule)
        {
            if (string.IsNullOrEmpty(serviceDescription))
            {
                var view = new NotificationView(isOutbound, isTrusted, isAllowed, !isModernUIApp ? application : ModernUIAppsUtils.NormalizeName(application), localAddress, remoteAddress, protocol, !isModernUIApp ? ruleName : ModernUIAppsUtils.NormalizeName(ruleName), ruleType);
                ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
                Notifier.NotificationService.ShowPopupDialog(view, false, false);
                disableRule = (view.DialogResult & NetworkEventDialodResultEnum.CreateRule) == NetworkEventDialodResultEnum.CreateRule;
            }
            else
            {
                var view = new ServiceEventNotificationView(isOutbound, isTrusted, isAllowed, application, localAddress, remoteAddress, protocol, ruleName, ruleType, serviceDescription);
                ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
                Notifier.NotificationService.ShowPopupDialog(view, false, false);
                disableRule = (view.DialogResult & NetworkEventDialodResultEnum.CreateRule) == NetworkEventDialodResultEnum.CreateRule;
            }
            
        }
        /// <summary>
        /// Shows the firewall network event prompt.
        /// </summary>
        /// <param name="isOutbound">if set to <c>true</c> [is outbound].</param>
        /// <param name="isTrusted">if set to <c>true</c> [is trusted].</param>
        /// <param name="application">The application.</param>
        /// <param name="localAddress">The local address.</param>
        /// <param name="remoteAddress">The remote address.</param>
        /// <param name="protocol">The protocol.</param>
        /// <param name="ruleName">Name of the rule.</param>
        /// <param name="ruleType">Type of the rule.</param>
        /// <param name="serviceDescription">The service description.</param>
        /// <param name="isModernUIApp">True if it's a modern UI application</param>
        /// <param name="answeredByUser">True if the one of the response buttons was pressed</param>
        /// <param name="createRule">True if the user checked the do not show again checkbox</param>
        /// <returns>true if the allow button was pressed, false otherwise</returns>
        public bool ShowFirewallNetworkEventPrompt(bool isOutbound, bool isTrusted, string application, string localAddress, string remoteAddress, string protocol, string ruleName, int ruleType, string serviceDescription, bool isModernUIApp, out bool answeredByUser, out bool createRule)
        {
            if (string.IsNullOrEmpty(serviceDescription))
            {
                var view = new PromptView(isOutbound, isTrusted, !isModernUIApp ? application : ModernUIAppsUtils.NormalizeName(application), localAddress, remoteAddress, protocol, !isModernUIApp ? ruleName : ModernUIAppsUtils.NormalizeName(ruleName), ruleType);
                ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
                Notifier.NotificationService.ShowPopupDialog(view, true, true);
                answeredByUser = (view.DialogResult & NetworkEventDialodResultEnum.Allow) == NetworkEventDialodResultEnum.Allow ||
                                 (view.DialogResult & NetworkEventDialodResultEnum.Block) == NetworkEventDialodResultEnum.Block;
                createRule = (view.DialogResult & NetworkEventDialodResultEnum.CreateRule) == NetworkEventDialodResultEnum.CreateRule;
                return (view.DialogResult & NetworkEventDialodResultEnum.Allow) == NetworkEventDialodResultEnum.Allow;
            }
            else
            {
                var view = new ServiceEventPromptView(isOutbound, isTrusted, application, localAddress, remoteAddress, protocol, ruleName, ruleType, serviceDescription);
                ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
                Notifier.NotificationService.ShowPopupDialog(view, true, true);
                answeredByUser = (view.DialogResult & NetworkEventDialodResultEnum.Allow) == NetworkEventDialodResultEnum.Allow ||
                                 (view.DialogResult & NetworkEventDialodResultEnum.Block) == NetworkEventDialodResultEnum.Block;
                createRule = (view.DialogResult & NetworkEventDialodResultEnum.CreateRule) == NetworkEventDialodResultEnum.CreateRule;
                return (view.DialogResult & NetworkEventDialodResultEnum.Allow) == NetworkEventDialodResultEnum.Allow;
            }
        }


        /// <summary>
        /// Shows the HIPS event notification.
        /// </summary>
        /// <param name="requestingApplication">The requesting application.</param>
        /// <param name="targetApplication">The target application.</param>
        /// <param name="isAllowed">if set to <c>true</c> [is allowed].</param>
        /// <param name="stopNotifying">if set to <c>true</c> [stop notifying].</param>
        /// <param name="createRule">if set to <c>true</c> [create rule].</param>
        public void ShowHIPSEventNotification(string requestingApplication, string targetApplication, bool isAllowed, out bool stopNotifying, out bool createRule)
        {
            var view = new CodeInjectionView(requestingApplication, targetApplication, isAllowed);
            ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopupDialog(view, false, false);
            stopNotifying = (view.DialogResult & CodeInjectionDialogResultEnum.StopNotifying) == CodeInjectionDialogResultEnum.StopNotifying;
            createRule = (view.DialogResult & CodeInjectionDialogResultEnum.CreateRule) == CodeInjectionDialogResultEnum.CreateRule;
        }

        /// <summary>
        /// Shows the subscription expiring notification.
        /// </summary>
        /// <param name="url">The URL.</param>
        public void ShowSubscriptionExpiringNotification(string url)
        {
            DependencyObject expiringNotificationView = null;
            try
            {
                var client = new WebClient();
                var xamlResult = client.DownloadString(new Uri(url));

                if (!string.IsNullOrEmpty(xamlResult))
                {
                    using (TextReader textReader = new StringReader(xamlResult))
                    using (XamlXmlReader xamlReader = new XamlXmlReader(textReader))
                        expiringNotificationView =
                            System.Windows.Markup.XamlReader.Load(xamlReader) as DependencyObject;
                }
            }
            catch (Exception)
            {
                expiringNotificationView = new SubscriptionExpiring(url);
            }

            Notifier.NotificationService.ShowPopupDialog(expiringNotificationView, true, false);
        }

        /// <summary>
        /// Shows the scheduled scan notification.
        /// </summary>
        public void ShowScheduledScanNotification()
        {
            var view = new ScheduledScanNotification();
            ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopup(view);
        }

        /// <summary>
        /// Shows the service not running notification.
        /// </summary>
        /// <returns></returns>
        public bool ShowServiceNotRunningNotification()
        {
            var view = new ServiceNotRunningNotification();
            ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopupDialog(view, true, false);
            return view.DialogResult;
        }

        /// <summary>
        /// Shows the service failed to start notification.
        /// </summary>
        public void ShowServiceFailedToStartNotification()
        {
            var view = new ServiceFailedToStartNotification();
            ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopup(view);
        }

        /// <summary>
        /// Shows the new patches found notification.
        /// </summary>
        /// <returns></returns>
        public bool ShowNewPatchesFoundNotification()
        {
            var view = new NewPatchesFoundNotification();
            ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopupDialog(view, true, false);
            return view.DialogResult;
        }

        /// <summary>
        /// Shows the full after quick notification.
        /// </summary>
        public void ShowFullAfterQuickNotification()
        {
            var view = new FullAfterQuickNotificationView();
            ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopup(view);
        }

        /// <summary>
        /// Shows the incompatible programs notification.
        /// </summary>
        /// <param name="incompatibleProgramsSeparatedBySemicolon">The incompatible programs separated by semicolon.</param>
        /// <returns>True if user says yes (uninstall these apps now), false otherwise</returns>
        public bool ShowIncompatibleProgramsNotification(string incompatibleProgramsSeparatedBySemicolon)
        {
            var view = new IncompatibleProgramsFound(incompatibleProgramsSeparatedBySemicolon);
            ThemeManager.ApplyTheme(view, ThemeManager.CurrentTheme);
            Notifier.NotificationService.ShowPopupDialog(view, true, false);
            return view.DialogResult;
        }
    }
}
