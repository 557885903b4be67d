// Zenvivio.Tray.NotificationService.NotificationEventRouter: joins the notification service to the controllers'
// events (ControllerEventAggregator). Each event the controllers publish that the tray notifies about is shown
// through INotificationService on the UI thread, and the user's answer goes back to the controller or command it
// belongs to.
namespace Zenvivio.Tray.NotificationService
{
    using System;
    using System.Windows.Threading;
    using DataModel.Controllers.Service;
    using Infrastructure;
    using Interfaces.Firewall;
    using Microsoft.Practices.Prism.Events;
    using TrayCommands = global::Tray.TrayCommands;
    using ZENVIVIO.Consumer.Schemas.APEvent;
    using ZENVIVIO.Consumer.Schemas.FWEvent;
    using ZENVIVIO.Consumer.Schemas.HIPSEvent;
    using Zenvivio.ObjectModel.Interop.NorveLin;

    public sealed class NotificationEventRouter
    {
        /// <summary>
        /// The reboot prompt's answer for "restart now" (RebootRequiredView: 1 reboot, 2 later, 0 no answer).
        /// </summary>
        private const int RebootNow = 1;

        /// <summary>
        /// The new adapter prompts' answers (AdapterEventDialogResultEnum).
        /// </summary>
        private const int TrustedLocation = 1;

        private const int PublicLocation = 2;

        private readonly IEventAggregator eventAggregator;

        private readonly INotificationService notificationService;

        private readonly Dispatcher dispatcher;

        /// <summary>
        /// Creates the router on the UI thread, whose dispatcher then shows every notification.
        /// </summary>
        public NotificationEventRouter(IEventAggregator eventAggregator, INotificationService notificationService)
        {
            this.eventAggregator = eventAggregator;
            this.notificationService = notificationService;
            this.dispatcher = Dispatcher.CurrentDispatcher;
        }

        /// <summary>
        /// The firewall controller the answers to firewall notifications go to; without one (a build with no
        /// firewall) the notifications are shown and the answers kept back.
        /// </summary>
        public IFirewall Firewall { get; set; }

        public void Subscribe()
        {
            eventAggregator.GetEvent<Events.ActiveProtection.ReportingEvent>().Subscribe(e => OnUIThread(() => ShowActiveProtectionEvent(e)));
            eventAggregator.GetEvent<Events.Firewall.ReportingEvent>().Subscribe(e => OnUIThread(() => ShowFirewallEvent(e)));
            eventAggregator.GetEvent<Events.Firewall.Hips.ReportingEvent>().Subscribe(e => OnUIThread(() => ShowHipsEvent(e)));
            eventAggregator.GetEvent<Events.Service.MessageToClientEvent>().Subscribe(e => OnUIThread(() => ShowServiceMessage(e)));
            eventAggregator.GetEvent<Events.Service.SystemEvent>().Subscribe(e => OnUIThread(() => ShowSystemEvent(e)));
            eventAggregator.GetEvent<Events.Service.ServiceStateChangedEvent>().Subscribe(e => OnUIThread(() => ShowServiceState(e)));
            eventAggregator.GetEvent<Events.ThreatDefinition.PreUpdateEvent>().Subscribe(e => OnUIThread(() => ShowThreatDefinitionsPreUpdate(e)));
        }

        /// <summary>
        /// A threat found by active protection: one threat shows the single notification, threats found by
        /// several monitors of the same event the multiples one (with the first threat).
        /// </summary>
        public void ShowActiveProtectionEvent(APEvent apEvent)
        {
            if (apEvent == null)
            {
                return;
            }

            int threats = 0;
            uint threatID = 0;
            string threatInfo = null;
            string threatName = null;
            AddThreat(apEvent.LaunchMonitor == null ? 0 : apEvent.LaunchMonitor.ThreatID,
                apEvent.LaunchMonitor == null ? null : apEvent.LaunchMonitor.CategoryName,
                apEvent.LaunchMonitor == null ? null : apEvent.LaunchMonitor.ThreatName,
                ref threats, ref threatID, ref threatInfo, ref threatName);
            AddThreat(apEvent.FileMonitor == null ? 0 : apEvent.FileMonitor.ThreatID,
                apEvent.FileMonitor == null ? null : apEvent.FileMonitor.CategoryName,
                apEvent.FileMonitor == null ? null : apEvent.FileMonitor.ThreatName,
                ref threats, ref threatID, ref threatInfo, ref threatName);
            AddThreat(apEvent.RegistryMonitor == null ? 0 : apEvent.RegistryMonitor.ThreatID,
                apEvent.RegistryMonitor == null ? null : apEvent.RegistryMonitor.CategoryName,
                apEvent.RegistryMonitor == null ? null : apEvent.RegistryMonitor.ThreatName,
                ref threats, ref threatID, ref threatInfo, ref threatName);

            if (threats == 1)
            {
                notificationService.ShowActiveProtectionSingleNotification(threatID.ToString(), threatInfo, threatName);
            }
            else if (threats > 1)
            {
                notificationService.ShowActiveProtectionMultipleNotification(threatID.ToString(), threatInfo, threatName);
            }
        }

        /// <summary>
        /// A firewall event: an intrusion (detected when blocked, allowed otherwise), a new network adapter
        /// (ethernet or dial-up prompt) or network traffic. An event someone already answered (its prompt
        /// subject is set) is not shown again.
        /// </summary>
        public void ShowFirewallEvent(FWEvent fwEvent)
        {
            if (fwEvent == null || fwEvent.PromptSubjectEnum != (uint)SBFirewall_PromptSubjectEnum.SBFirewall_PromptSubjectNone)
            {
                return;
            }

            bool isAllowed = fwEvent.EventResultEnum == (uint)SBFirewall_EventResultEnum.SBFirewall_Result_Allow;

            if (fwEvent.IDSEvent != null)
            {
                FWEventIDSEvent ids = fwEvent.IDSEvent;
                bool disableRule;
                if (isAllowed)
                {
                    notificationService.ShowIntrusionAllowedNotification(ids.RemoteAddress, ids.Category, string.Empty, string.Empty, ids.Msg, out disableRule);
                }
                else
                {
                    notificationService.ShowIntrusionDetectedNotification(ids.RemoteAddress, ids.Category, string.Empty, string.Empty, ids.Msg, out disableRule);
                }

                if (disableRule)
                {
                    SendFirewallRequest(fwEvent, SBFirewall_EventRequestEnum.SBFirewall_Request_DisableRule);
                }
            }
            else if (fwEvent.AdapterEvent != null)
            {
                FWEventAdapterEvent adapter = fwEvent.AdapterEvent;
                int location;
                if (adapter.MediumEnum == (uint)SBFirewall_AdapterMediumEnum.SBFirewall_Adapter_Medium_RAS)
                {
                    location = notificationService.ShowNewDialupAdapterEventPrompt(adapter.AdapterName, adapter.NetworkId, adapter.IPAddress, adapter.NetworkMask, adapter.MACAddress, adapter.ID);
                }
                else
                {
                    location = notificationService.ShowNewEthernetAdapterEventPrompt(adapter.AdapterName, adapter.IPAddress, adapter.NetworkMask);
                }

                if (location == TrustedLocation)
                {
                    SendFirewallRequest(fwEvent, SBFirewall_EventRequestEnum.SBFirewall_Request_AddToTrustedZone);
                }
                else if (location == PublicLocation)
                {
                    SendFirewallRequest(fwEvent, SBFirewall_EventRequestEnum.SBFirewall_Request_AddToInetZone);
                }
            }
            else if (fwEvent.NetworkEvent != null)
            {
                FWEventNetworkEvent network = fwEvent.NetworkEvent;
                bool stopNotifying;
                notificationService.ShowFirewallNetworkEventNotification(
                    network.DirectionEnum == (uint)SBFirewall_FilterDirectionEnum.SBFirewall_Filter_Direction_Out,
                    false,
                    isAllowed,
                    network.Application,
                    network.LocalAddress,
                    network.RemoteAddress,
                    network.Protocol.ToString(),
                    string.IsNullOrEmpty(network.Application) ? network.RemoteAddress : network.Application,
                    (int)ToNetworkEventRuleType(fwEvent.ClientRuleData),
                    string.Empty,
                    false,
                    out stopNotifying);

                if (stopNotifying)
                {
                    SendFirewallRequest(fwEvent, SBFirewall_EventRequestEnum.SBFirewall_Request_RemoveNotify);
                }
            }
        }

        /// <summary>
        /// A HIPS event: an application reaching into another one, allowed or blocked.
        /// </summary>
        public void ShowHipsEvent(HIPSEvent hipsEvent)
        {
            if (hipsEvent == null)
            {
                return;
            }

            bool stopNotifying;
            bool createRule;
            notificationService.ShowHIPSEventNotification(
                hipsEvent.Requestor == null ? null : hipsEvent.Requestor.FilePath,
                hipsEvent.Target == null ? null : hipsEvent.Target.FilePath,
                hipsEvent.EventResultEnum == (uint)SBFirewall_EventResultEnum.SBFirewall_Result_Allow,
                out stopNotifying,
                out createRule);
        }

        /// <summary>
        /// A message the service sends to its clients: close the open notification, or ask to restart the
        /// computer.
        /// </summary>
        public void ShowServiceMessage(MessageToClient message)
        {
            if (message == null)
            {
                return;
            }

            switch (message.MessageType)
            {
                case ClientMessageType.TrayCloseDialog:
                    notificationService.Close();
                    break;
                case ClientMessageType.RebootAgentComputer:
                    PromptForReboot();
                    break;
            }
        }

        /// <summary>
        /// A system event of the service: a component that needs a restart of the computer asks for it.
        /// </summary>
        public void ShowSystemEvent(ZENVIVIO.Consumer.Schemas.SystemEvent.SystemEvent systemEvent)
        {
            if (systemEvent == null)
            {
                return;
            }

            switch ((SBSystemEventDescriptionEnum)systemEvent.DescriptionEnum)
            {
                case SBSystemEventDescriptionEnum.SBSystem_AP_Reboot_Required:
                case SBSystemEventDescriptionEnum.SBSystem_Scan_Reboot_Required:
                case SBSystemEventDescriptionEnum.SBSystem_Email_AV_Reboot_Required:
                    PromptForReboot();
                    break;
            }
        }

        /// <summary>
        /// The service is stopping: the tray tells the user the service is not running.
        /// </summary>
        public void ShowServiceState(State state)
        {
            if (state == State.Stopping)
            {
                notificationService.ShowServiceNotRunningNotification();
            }
        }

        /// <summary>
        /// A threat definitions update is about to start (unless a subscriber cancelled it).
        /// </summary>
        public void ShowThreatDefinitionsPreUpdate(bool cancelUpdate)
        {
            if (!cancelUpdate)
            {
                notificationService.ShowThreatDefinitionsUpdateStartedNotification();
            }
        }

        /// <summary>
        /// The network event rule type the firewall notification shows for the rule type (ClientRuleData) of
        /// the event: an application rule, a network rule, or a filter (port or advanced) rule.
        /// </summary>
        public static SBFirewall_NetworkEventRuleTypeEnum ToNetworkEventRuleType(uint clientRuleData)
        {
            switch ((SBFirewall_ClientRuleTypeEnum)clientRuleData)
            {
                case SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Application:
                    return SBFirewall_NetworkEventRuleTypeEnum.SBFirewall_NetworkEventRuleType_Application;
                case SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Network:
                    return SBFirewall_NetworkEventRuleTypeEnum.SBFirewall_NetworkEventRuleType_Network;
                default:
                    return SBFirewall_NetworkEventRuleTypeEnum.SBFirewall_NetworkEventRuleType_Filter;
            }
        }

        private static void AddThreat(uint id, string info, string name, ref int threats, ref uint threatID, ref string threatInfo, ref string threatName)
        {
            if (id == 0)
            {
                return;
            }

            if (threats == 0)
            {
                threatID = id;
                threatInfo = info;
                threatName = name;
            }

            threats++;
        }

        private void PromptForReboot()
        {
            if (notificationService.ShowRebootRequiredPrompt() == RebootNow && TrayCommands.RebootComputer.CanExecute(null))
            {
                TrayCommands.RebootComputer.Execute(null);
            }
        }

        /// <summary>
        /// Sends the user's answer to the firewall, with the event marked as answered by the user so that the
        /// report of it that comes back is not shown again.
        /// </summary>
        private void SendFirewallRequest(FWEvent fwEvent, SBFirewall_EventRequestEnum request)
        {
            IFirewall firewall = Firewall;
            if (firewall == null)
            {
                return;
            }

            fwEvent.PromptSubjectEnum = (uint)SBFirewall_PromptSubjectEnum.SBFirewall_PromptSubjectUser;
            firewall.EventRequest(fwEvent.Serialize(), request);
        }

        private void OnUIThread(Action action)
        {
            if (dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                dispatcher.BeginInvoke(action);
            }
        }
    }
}
