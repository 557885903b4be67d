/*
 * Builds a firewall prompt page that asks the user to allow or block a network connection, given
 * its direction, trust, addresses and rule details. The constructor stores the values, picks a
 * localized title, sets exactly one of four direction/trust flags, loads the XAML and composes an
 * accessibility name. DialogResult starts at Dismiss and accumulates flags. The checkbox adds or
 * flips CreateRule while the page is open, and Button_Click adds Block or Allow before closing the
 * hosting window. Callers read the combined flags once the window has closed.
 */
using System.Windows;
using System.Windows.Controls;
using Infrastructure.UserInterface.Utils;
using TrayNotifications.Properties;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace TrayNotifications.Views.Firewall.NetworkEvents
{
    /// <summary>
    /// Interaction logic for PromptView.xaml
    /// </summary>
    public sealed partial class PromptView : NotificationPage
    {
        #region Properties

        /// <summary>
        /// After construction exactly one of these four flags is true, because isOutbound chooses
        /// the pair and isTrusted chooses the member within it.
        /// </summary>
        public bool IsInboundFromTrusted { get; set; }

        public bool IsOutboundToTrusted { get; set; }

        public bool IsInboundFromUntrusted { get; set; }

        public bool IsOutboundToUntrusted { get; set; }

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
        /// A flag set built up by the checkbox and button handlers. For example, checking the rule
        /// box and then pressing Allow leaves Dismiss combined with CreateRule and Allow.
        /// </summary>
        public NetworkEventDialodResultEnum DialogResult { get; private set; }
        #endregion Properties

        public PromptView(bool isOutbound, bool isTrusted, string application, string localAddress, string remoteAddress, string protocol, string ruleName, int ruleType)
        {
            Application = application;
            LocalAddress = localAddress;
            RemoteAddress = remoteAddress;
            Protocol = protocol;
            RuleName = ruleName;
            RuleType = (SBFirewall_NetworkEventRuleTypeEnum)ruleType;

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
            
            // Values are assigned before the XAML loads because these auto-properties raise no
            // change notification, so later assignments would not reach anything the XAML reads at
            // load time.
            InitializeComponent();
            DialogResult = NetworkEventDialodResultEnum.Dismiss;
            SetAutomationProperties();
        }

        /// <summary>
        /// Uses the same selection scheme as the notification page, but with prompt format strings
        /// that take a single argument. That argument is the application for Application rules and
        /// the rule name for Network and Filter rules; no outcome text is passed.
        /// </summary>
        private void SetAutomationProperties()
        {
            var message = string.Empty;

            if (RuleType == SBFirewall_NetworkEventRuleTypeEnum.SBFirewall_NetworkEventRuleType_Application)
            {
                if (IsInboundFromTrusted)
                {
                    message = string.Format(Properties.Resources.PromptApplicationIsInboundFromTrustedMessage, Application);
                }
                else if (IsInboundFromUntrusted)
                {
                    message = string.Format(Properties.Resources.PromptApplicationIsInboundFromUntrustedMessage, Application);
                }
                else if (IsOutboundToTrusted)
                {
                    message = string.Format(Properties.Resources.PromptApplicationIsOutboundToTrustedMessage, Application);
                }
                else if (IsOutboundToUntrusted)
                {
                    message = string.Format(Properties.Resources.PromptApplicationIsOutboundToUntrustedMessage, Application);
                }
            }
            else if (RuleType == SBFirewall_NetworkEventRuleTypeEnum.SBFirewall_NetworkEventRuleType_Network)
            {
                if (IsInboundFromTrusted)
                {
                    message = string.Format(Properties.Resources.PromptNetworkIsInboundFromTrustedMessage, RuleName);
                }
                else if (IsInboundFromUntrusted)
                {
                    message = string.Format(Properties.Resources.PromptNetworkIsInboundFromUntrustedMessage, RuleName);
                }
                else if (IsOutboundToTrusted)
                {
                    message = string.Format(Properties.Resources.PromptNetworkIsOutboundToTrustedMessage, RuleName);
                }
                else if (IsOutboundToUntrusted)
                {
                    message = string.Format(Properties.Resources.PromptNetworkIsOutboundToUntrustedMessage, RuleName);
                }
            }
            else if (RuleType == SBFirewall_NetworkEventRuleTypeEnum.SBFirewall_NetworkEventRuleType_Filter)
            {
                if (IsInboundFromTrusted)
                {
                    message = string.Format(Properties.Resources.PromptFilterIsInboundFromTrustedMessage, RuleName);
                }
                else if (IsInboundFromUntrusted)
                {
                    message = string.Format(Properties.Resources.PromptFilterIsInboundFromUntrustedMessage, RuleName);
                }
                else if (IsOutboundToTrusted)
                {
                    message = string.Format(Properties.Resources.PromptFilterIsOutboundToTrustedMessage, RuleName);
                }
                else if (IsOutboundToUntrusted)
                {
                    message = string.Format(Properties.Resources.PromptFilterIsOutboundToUntrustedMessage, RuleName);
                }
            }
            // Title and message are joined with two spaces; an unrecognised RuleType yields the
            // title followed by two spaces.
            AutomationName = string.Format("{0}  {1}", Title, message);
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            // Block and Allow each add their own flag. Any other sender closes the window with
            // only the flags already set, such as CreateRule from the checkbox.
            if (button == blockButton)
            {
                // Block
                DialogResult |= NetworkEventDialodResultEnum.Block;
            }
            else if (button == allowButton)
            {
                // Allow
                DialogResult |= NetworkEventDialodResultEnum.Allow;
            }
            // Closing the hosting window ends the prompt, and DialogResult keeps whatever flags
            // were accumulated.
            var wnd = Utils.FindAncestor<Window>(this);
            wnd.Close();
        }

        /// <summary>
        /// Runs when the rule checkbox's check state changes; a null IsChecked (indeterminate) is
        /// treated as unchecked.
        /// </summary>
        private void makeRuleCheckBox_CheckStateChanged(object sender, RoutedEventArgs e)
        {
            if (makeRuleCheckBox.IsChecked != null && makeRuleCheckBox.IsChecked.Value)
            {
                DialogResult |= NetworkEventDialodResultEnum.CreateRule;
            }
            else
            {
                // XOR flips the CreateRule bit rather than masking it out, so it clears the bit
                // only when a preceding check had set it.
                DialogResult ^= NetworkEventDialodResultEnum.CreateRule;
            }
        }
    }
}
