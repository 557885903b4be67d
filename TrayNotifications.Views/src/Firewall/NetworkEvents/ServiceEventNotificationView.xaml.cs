/*
 * Code-behind for a notification about a service network event that has already been allowed or
 * blocked. The constructor passes every input to an FWNetworkEventViewModel that becomes the
 * DataContext. It then sets the title and exactly one of four direction/trust flags from
 * isOutbound and isTrusted, along with the Allowed/Blocked text. SetAutomationProperties reads
 * those values to build the accessible name, so it must run after they are set. A click only adds
 * CreateRule when the stop-notifying button is the sender, then closes the hosting window.
 */
namespace TrayNotifications.Views.Firewall.NetworkEvents
{
    using Infrastructure.UserInterface.Utils;
    using System.Windows;
    using System.Windows.Controls;
    using ViewModels;

    public sealed partial class ServiceEventNotificationView
    {
        /// <summary>
        /// Exactly one of these four flags is set true by the constructor; SetAutomationProperties
        /// picks its message from whichever one it is.
        /// </summary>
        public bool IsInboundFromTrusted { get; set; }
        public bool IsOutboundToTrusted { get; set; }
        public bool IsInboundFromUntrusted { get; set; }
        public bool IsOutboundToUntrusted { get; set; }
        public string RuleName { get; private set; }
        public string ServiceDescription { get; private set; }

        // Outputs
        public NetworkEventDialodResultEnum DialogResult { get; private set; }
        /// <summary>
        /// Display text from the Allowed or Blocked resource, also used as the first argument of
        /// the accessibility message.
        /// </summary>
        public string NotificationResult { get; set; }

        public ServiceEventNotificationView
        (
            bool isOutbound,
            bool isTrusted,
            bool isAllowed,
            string application,
            string localAddress,
            string remoteAddress,
            string protocol,
            string ruleName,
            int ruleType,
            string serviceDescription)
        {
            FWNetworkEventViewModel fwNetworkEventViewModel = new FWNetworkEventViewModel(isOutbound,
                isTrusted,
                isAllowed,
                application,
                localAddress,
                remoteAddress,
                protocol,
                ruleName,
                ruleType,
                serviceDescription);

            InitializeComponent();
            // The view model is assigned only after InitializeComponent, replacing any DataContext
            // the markup might have set.
            DataContext = fwNetworkEventViewModel;

            DialogResult = NetworkEventDialodResultEnum.Dismiss;
            RuleName = ruleName;
            ServiceDescription = serviceDescription;

            // For example, isOutbound false and isTrusted true selects the InboundFromTrusted
            // title, sets IsInboundFromTrusted, and leaves the other three flags false.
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

            NotificationResult = isAllowed ? Properties.Resources.Allowed : Properties.Resources.Blocked;

            // This call must come last because it reads Title, the direction flags,
            // NotificationResult, RuleName and ServiceDescription.
            SetAutomationProperties();
        }

        private void SetAutomationProperties()
        {
            // The message stays empty only if none of the four flags is set.
            string resultMessage = string.Empty;

            if (IsInboundFromTrusted)
            {
                // Each format string receives the result text, the rule name and the service
                // description, in that order.
                resultMessage = string.Format(Properties.Resources.ServiceEventPromptIsInboundFromTrustedMessage, NotificationResult, RuleName, ServiceDescription);
            }
            else if (IsInboundFromUntrusted)
            {
                resultMessage = string.Format(Properties.Resources.ServiceEventPromptIsInboundFromUntrustedMessage, NotificationResult, RuleName, ServiceDescription);
            }
            else if (IsOutboundToTrusted)
            {
                resultMessage = string.Format(Properties.Resources.ServiceEventPromptIsOutboundToTrustedMessage, NotificationResult, RuleName, ServiceDescription);
            }
            else if (IsOutboundToUntrusted)
            {
                resultMessage = string.Format(Properties.Resources.ServiceEventPromptIsOutboundToUntrustedMessage, NotificationResult, RuleName, ServiceDescription);
            }

            // The accessible name is the title followed by two spaces and the chosen message.
            AutomationName = string.Format("{0}  {1}", Title, resultMessage);
        }

        // This event will handle the Stop Notifying button
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;

            // Only stopNotifyingButton changes the result, adding the CreateRule flag; any other
            // button leaves it as Dismiss.
            if (button == stopNotifyingButton)
            {
                DialogResult |= NetworkEventDialodResultEnum.CreateRule;
            }

            Window window = Utils.FindAncestor<Window>(this);
            window.Close();
        }
    }
}
