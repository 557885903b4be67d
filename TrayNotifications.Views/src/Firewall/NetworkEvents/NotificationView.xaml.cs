/*
 * Builds a firewall network-event notification page from a connection's direction, trust,
 * allow/block outcome, addresses and rule details, and records how the user closed it. The
 * constructor stores the values, picks a localized title and sets exactly one of four
 * direction/trust flags. It then loads the XAML and composes an accessibility name from the title,
 * outcome and rule kind. Button_Click adds a CreateRule flag to DialogResult when the
 * stop-notifying button is pressed, then closes the hosting window, so callers read DialogResult
 * after the window has closed.
 */
using System.Windows;
using System.Windows.Controls;
using Infrastructure.UserInterface.Utils;
using TrayNotifications.Properties;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace TrayNotifications.Views.Firewall.NetworkEvents
{
    /// <summary>
    /// Interaction logic for NotificationView.xaml
    /// </summary>
    public sealed partial class NotificationView : NotificationPage
    {
        #region Properties

        /// <summary>
        /// After construction exactly one of the four direction/trust flags is true: isOutbound
        /// picks the inbound or outbound pair, and isTrusted picks which member of that pair is
        /// set.
        /// </summary>
        public bool IsInboundFromTrusted { get; set; }

        public bool IsOutboundToTrusted { get; set; }

        public bool IsInboundFromUntrusted { get; set; }

        public bool IsOutboundToUntrusted { get; set; }

        /// <summary>
        /// Localized Allowed or Blocked text, passed as the first format argument of every
        /// notification message.
        /// </summary>
        public string Result { get; set; }

        public string Application { get; private set; }

        public string LocalAddress { get; private set; }

        public string RemoteAddress { get; private set; }

        public string Protocol { get; private set; }

        public string RuleName { get; private set; }

        /// <summary>
        /// The caller's integer is cast without a range check; a value other than Application,
        /// Network or Filter leaves the automation message empty.
        /// </summary>
        public SBFirewall_NetworkEventRuleTypeEnum RuleType { get; private set; }

        /// <summary>
        /// Starts at Dismiss and gains flags only through |= in Button_Click.
        /// </summary>
        public NetworkEventDialodResultEnum DialogResult { get; private set; }
        #endregion Properties

        public NotificationView(bool isOutbound, bool isTrusted, bool isAllowed, string application, string localAddress, string remoteAddress, string protocol, string ruleName, int ruleType)
        {
            Result = isAllowed ? Properties.Resources.Allowed : Properties.Resources.Blocked;
            Application = application;
            LocalAddress = localAddress;
            RemoteAddress = remoteAddress;
            Protocol = protocol;
            RuleName = ruleName;
            RuleType = (SBFirewall_NetworkEventRuleTypeEnum)ruleType;

            // Example: isOutbound true and isTrusted false give the OutboundToUntrusted title and
            // set only IsOutboundToUntrusted.
            if (isOutbound)
            {
                Title = isTrusted ? Properties.Resources.OutboundToTrustedTitle : Properties.Resources.OutboundToUntrustedTitle;
                IsOutboundToTrusted = isTrusted;
                IsOutboundToUntrusted = !isTrusted;
            }
            else
            {
                Title = isTrusted ? Properties.Resources.InboundFromTrustedTitle : Properties.Resources.InboundFromUntrustedTitle;
                IsInboundFromTrusted = isTrusted;
                IsInboundFromUntrusted = !isTrusted;
            }
            
            // Title, flags and details are assigned before the XAML loads because these
            // auto-properties raise no change notification, so later assignments would not reach
            // anything the XAML reads at load time.
            InitializeComponent();
            DialogResult = NetworkEventDialodResultEnum.Dismiss;
            SetAutomationProperties();
        }

        /// <summary>
        /// Chooses one of twelve format strings, first by rule kind and then by direction/trust
        /// flag. Application rules name the application, Network and Filter rules name the rule,
        /// and every variant fills in Result first.
        /// </summary>
        private void SetAutomationProperties()
        {
            var message = string.Empty;

            if (RuleType == SBFirewall_NetworkEventRuleTypeEnum.SBFirewall_NetworkEventRuleType_Application)
            {
                if (IsInboundFromTrusted)
                {
                    message = string.Format(Properties.Resources.NotificationApplicationIsInboundFromTrustedMessage, Result, Application);
                }
                else if (IsInboundFromUntrusted)
                {
                    message = string.Format(Properties.Resources.NotificationApplicationIsInboundFromUntrustedMessage, Result, Application);
                }
                else if (IsOutboundToTrusted)
                {
                    message = string.Format(Properties.Resources.NotificationApplicationIsOutboundToTrustedMessage, Result, Application);
                }
                else if (IsOutboundToUntrusted)
                {
                    message = string.Format(Properties.Resources.NotificationApplicationIsOutboundToUntrustedMessage, Result, Application);
                }
            }
            else if (RuleType == SBFirewall_NetworkEventRuleTypeEnum.SBFirewall_NetworkEventRuleType_Network)
            {
                if (IsInboundFromTrusted)
                {
                    message = string.Format(Properties.Resources.NotificationNetworkIsInboundFromTrustedMessage, Result, RuleName);
                }
                else if (IsInboundFromUntrusted)
                {
                    message = string.Format(Properties.Resources.NotificationNetworkIsInboundFromUntrustedMessage, Result, RuleName);
                }
                else if (IsOutboundToTrusted)
                {
                    message = string.Format(Properties.Resources.NotificationNetworkIsOutboundToTrustedMessage, Result, RuleName);
                }
                else if (IsOutboundToUntrusted)
                {
                    message = string.Format(Properties.Resources.NotificationNetworkIsOutboundToUntrustedMessage, Result, RuleName);
                }
            }
            else if (RuleType == SBFirewall_NetworkEventRuleTypeEnum.SBFirewall_NetworkEventRuleType_Filter)
            {
                if (IsInboundFromTrusted)
                {
                    message = string.Format(Properties.Resources.NotificationFilterIsInboundFromTrustedMessage, Result, RuleName);
                }
                else if (IsInboundFromUntrusted)
                {
                    message = string.Format(Properties.Resources.NotificationFilterIsInboundFromUntrustedMessage, Result, RuleName);
                }
                else if (IsOutboundToTrusted)
                {
                    message = string.Format(Properties.Resources.NotificationFilterIsOutboundToTrustedMessage, Result, RuleName);
                }
                else if (IsOutboundToUntrusted)
                {
                    message = string.Format(Properties.Resources.NotificationFilterIsOutboundToUntrustedMessage, Result, RuleName);
                }
            }
            // Title and message are joined with two spaces; with an unrecognised RuleType the name
            // is just the title followed by two spaces.
            AutomationName = string.Format("{0}  {1}", Title, message);
        }

        /// <summary>
        /// Shared click handler: only stopNotifyingButton adds CreateRule, any other sender leaves
        /// DialogResult unchanged, and in every case the window hosting this page is closed.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            if (button == stopNotifyingButton)
            {
                DialogResult |= NetworkEventDialodResultEnum.CreateRule;
            }
            var wnd = Utils.FindAncestor<Window>(this);
            wnd.Close();
        }
    }
}
