/*
 * Code-behind for a prompt asking the user to allow or block a service network event. Its setup
 * mirrors the notification view: a view model built from the inputs becomes the DataContext, and
 * isOutbound and isTrusted pick the title and exactly one of four direction/trust flags. The
 * accessible name is then built from those flags, the rule name and the service description. On
 * click, the pressed button adds Block or Allow to the Dismiss result. If the view model's
 * CreateRule is true, CreateRule is added as well, and the hosting window closes.
 */
namespace TrayNotifications.Views.Firewall.NetworkEvents
{
    using Infrastructure.UserInterface.Utils;
    using System.Windows;
    using System.Windows.Controls;
    using ViewModels;

    public sealed partial class ServiceEventPromptView
    {
        public bool IsInboundFromTrusted { get; set; }
        public bool IsOutboundToTrusted { get; set; }
        public bool IsInboundFromUntrusted { get; set; }
        public bool IsOutboundToUntrusted { get; set; }
        public string RuleName { get; private set; }
        public string ServiceDescription { get; private set; }

        // Outputs
        public NetworkEventDialodResultEnum DialogResult { get; private set; }

        public ServiceEventPromptView
        (
            bool isOutbound,
            bool isTrusted,
            string application,
            string localAddress,
            string remoteAddress,
            string protocol,
            string ruleName,
            int ruleType,
            string serviceDescription
        )
        {
            // The third argument is fixed at false, because no allow/block decision exists until
            // the user answers the prompt.
            FWNetworkEventViewModel fwNetworkEventViewModel = new FWNetworkEventViewModel(isOutbound,
                isTrusted,
                false,
                application,
                localAddress,
                remoteAddress,
                protocol,
                ruleName,
                ruleType,
                serviceDescription);

            InitializeComponent();
            DataContext = fwNetworkEventViewModel;

            // Dismiss stays the result if the window closes without Block or Allow being pressed.
            DialogResult = NetworkEventDialodResultEnum.Dismiss;
            RuleName = ruleName;
            ServiceDescription = serviceDescription;

            // For example, isOutbound true and isTrusted false gives the OutboundToUntrusted title
            // and sets only IsOutboundToUntrusted.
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

            // This runs after the title and flags are set, because it reads them to choose and
            // format its message.
            SetAutomationProperties();
        }

        private void SetAutomationProperties()
        {
            string automationName = string.Empty;

            if (IsInboundFromTrusted)
            {
                // These format strings take only the rule name and the service description,
                // because the prompt has no result yet.
                automationName = string.Format(Properties.Resources.ServiceEventNotificationIsInboundFromTrustedMessage, RuleName, ServiceDescription);
            }
            else if (IsInboundFromUntrusted)
            {
                automationName = string.Format(Properties.Resources.ServiceEventNotificationIsInboundFromUntrustedMessage, RuleName, ServiceDescription);
            }
            else if (IsOutboundToTrusted)
            {
                automationName = string.Format(Properties.Resources.ServiceEventNotificationIsOutboundToTrustedMessage, RuleName, ServiceDescription);
            }
            else if (IsOutboundToUntrusted)
            {
                automationName = string.Format(Properties.Resources.ServiceEventNotificationIsOutboundToUntrustedMessage, RuleName, ServiceDescription);
            }

            // The title and the chosen message are joined with two spaces into the accessible
            // name.
            AutomationName = string.Format("{0}  {1}", Title, automationName);
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;

            // A sender that is neither blockButton nor allowButton adds no decision flag, but the
            // CreateRule check below still applies.
            if (button == blockButton)
            {
                DialogResult |= NetworkEventDialodResultEnum.Block;
            }
            else if (button == allowButton)
            {
                DialogResult |= NetworkEventDialodResultEnum.Allow;
            }

            // CreateRule is read from the view model when the click happens, so allowing with it
            // set gives Dismiss | Allow | CreateRule.
            if ((this.DataContext as FWNetworkEventViewModel).CreateRule)
            {
                DialogResult |= NetworkEventDialodResultEnum.CreateRule;
            }

            Window window = Utils.FindAncestor<Window>(this);
            window.Close();
        }
    }
}
