/*
 * Checks how NotificationEventRouter turns controller events into calls on INotificationService
 * and, when prompts are answered, into requests to the firewall. Most tests build a router on a
 * new Prism EventAggregator with a RecordingNotificationService. They then either call Subscribe
 * and publish on that aggregator, or call the router's Show methods directly. The recorder keeps
 * each call's method name and arguments and returns preset answers that steer what the router does
 * next. RequestRecordingFirewall records EventRequest calls and can pass them to an
 * SBFirewallClass, whose reporting callback can publish to the aggregator again.
 */
using System;
using System.Collections.Generic;
using DataModel.Controllers.Firewall;
using DataModel.Controllers.Service;
using Infrastructure;
using Interfaces.Firewall;
using Microsoft.Practices.Prism.Events;
using TrayNotifications.ViewModels;
using Xunit;
using ZENVIVIO.Consumer.Schemas.APEvent;
using ZENVIVIO.Consumer.Schemas.FWEvent;
using ZENVIVIO.Consumer.Schemas.HIPSEvent;
using Zenvivio.ObjectModel.Interop.NorveLin;
using Zenvivio.Tray.NotificationService;
using SystemEventSchema = ZENVIVIO.Consumer.Schemas.SystemEvent.SystemEvent;
using TrayCommands = global::Tray.TrayCommands;

namespace Security.Tests
{
    /// <summary>
    /// What the tray shows for the controllers' events (NotificationEventRouter) and what each notification
    /// carries; the windows themselves are WPF and are not run here, so the notification service is a recorder.
    /// </summary>
    public class TrayTests
    {
        [Fact]
        public void APublishedFirewallReportShowsTheNetworkNotification()
        {
            // An aggregator of the test's own: a router cannot leave the program's aggregator again.
            var aggregator = new EventAggregator();
            var service = new RecordingNotificationService();
            // Subscribe attaches the router to the test's aggregator, so the published report
            // below must reach the notification service without any direct call.
            new NotificationEventRouter(aggregator, service).Subscribe();

            aggregator.GetEvent<Events.Firewall.ReportingEvent>().Publish(
                NetworkEvent(SBFirewall_FilterDirectionEnum.SBFirewall_Filter_Direction_Out, SBFirewall_EventResultEnum.SBFirewall_Result_Allow, SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Application));

            // Exactly one call is made; an outbound, allowed application event becomes a
            // notification, not a prompt.
            var call = Assert.Single(service.Calls);
            Assert.Equal("ShowFirewallNetworkEventNotification", call.Name);
            // The arguments follow ShowFirewallNetworkEventNotification's parameter order: Out
            // gives isOutbound true, isTrusted comes out false, and Allow gives isAllowed true.
            // The application path serves as both application and rule name, the rule type arrives
            // as 1, and an empty service description and a false isModernUIApp end the list.
            Assert.Equal(new object[] { true, false, true, @"C:\Apps\browser.exe", "10.0.0.2", "93.184.216.34", "6", @"C:\Apps\browser.exe", 1, string.Empty, false }, call.Arguments);
        }

        [Fact]
        public void TheNetworkNotificationsViewModelFromAStandInFirewallEvent()
        {
            // Before the router sees the event, it goes through the SBFirewallClass prompt answer
            // and back out of its reporting callback, so the view model is built from what the
            // firewall reported.
            var call = ShowOne(r => r.ShowFirewallEvent(ReportedByTheStandIn(
                NetworkEvent(SBFirewall_FilterDirectionEnum.SBFirewall_Filter_Direction_In, SBFirewall_EventResultEnum.SBFirewall_Result_Block, SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Network))));

            var args = call.Arguments;
            // Passes the recorded arguments to the view model constructor by position; index 10,
            // isModernUIApp, has no matching constructor parameter.
            var viewModel = new FWNetworkEventViewModel((bool)args[0], (bool)args[1], (bool)args[2], (string)args[3], (string)args[4], (string)args[5], (string)args[6], (string)args[7], (int)args[8], (string)args[9]);

            // For an inbound, untrusted, blocked event, the title is the untrusted-inbound
            // resource string; the result is compared with the literal "Blocked", not with a
            // resource.
            Assert.Equal(TrayString("InboundFromUntrustedTitle"), viewModel.Title);
            Assert.Equal("Blocked", viewModel.NotificationResult);
            Assert.True(viewModel.IsInboundFromUntrusted);
            // Exactly one of the four direction flags is true.
            Assert.False(viewModel.IsInboundFromTrusted || viewModel.IsOutboundToTrusted || viewModel.IsOutboundToUntrusted);
            Assert.Equal(SBFirewall_NetworkEventRuleTypeEnum.SBFirewall_NetworkEventRuleType_Network, viewModel.RuleType);
            Assert.Equal(@"C:\Apps\browser.exe", viewModel.Application);
            Assert.Equal("10.0.0.2", viewModel.LocalAddress);
            Assert.Equal("93.184.216.34", viewModel.RemoteAddress);
            Assert.Equal("6", viewModel.Protocol);
        }

        [Fact]
        public void TheViewModelTakesOneDirectionAndItsTitle()
        {
            // Arguments in order: isOutbound, isTrusted, isAllowed, application, local, remote,
            // protocol, rule name, rule type, service description. Here rule type 2 gives Filter,
            // and an allowed result uses the Allowed resource.
            var outboundTrusted = new FWNetworkEventViewModel(true, true, true, "app", "l", "r", "17", "rule", 2, "svc");
            Assert.Equal(TrayString("OutboundToTrustedTitle"), outboundTrusted.Title);
            Assert.Equal(TrayString("Allowed"), outboundTrusted.NotificationResult);
            Assert.True(outboundTrusted.IsOutboundToTrusted);
            Assert.False(outboundTrusted.IsOutboundToUntrusted || outboundTrusted.IsInboundFromTrusted || outboundTrusted.IsInboundFromUntrusted);
            Assert.Equal(SBFirewall_NetworkEventRuleTypeEnum.SBFirewall_NetworkEventRuleType_Filter, outboundTrusted.RuleType);
            Assert.Equal("svc", outboundTrusted.ServiceDescription);

            // A null service description is accepted.
            var inboundTrusted = new FWNetworkEventViewModel(false, true, false, "app", "l", "r", "6", "rule", 1, null);
            Assert.Equal(TrayString("InboundFromTrustedTitle"), inboundTrusted.Title);
            Assert.True(inboundTrusted.IsInboundFromTrusted);

            var changed = new List<string>();
            // Setting CreateRule raises PropertyChanged exactly once, for CreateRule only.
            inboundTrusted.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            inboundTrusted.CreateRule = true;
            Assert.True(inboundTrusted.CreateRule);
            Assert.Equal(new[] { "CreateRule" }, changed);
        }

        [Fact]
        public void StopNotifyingGoesToTheFirewallAndItsReportIsNotShownAgain()
        {
            var standIn = new SBFirewallClass();
            var aggregator = new EventAggregator();
            standIn.FWReportingCB += xml => aggregator.GetEvent<Events.Firewall.ReportingEvent>().Publish(XmlUtils.Deserialize<FWEvent>(xml));
            var firewall = new RequestRecordingFirewall(standIn);
            // With Answer true, the recorder sets its disableRule out value to true, which is the
            // user asking to stop notifications. The firewall's reporting callback republishes on
            // this same aggregator, closing the loop.
            var service = new RecordingNotificationService { Answer = true };
            new NotificationEventRouter(aggregator, service) { Firewall = firewall }.Subscribe();

            aggregator.GetEvent<Events.Firewall.ReportingEvent>().Publish(
                NetworkEvent(SBFirewall_FilterDirectionEnum.SBFirewall_Filter_Direction_Out, SBFirewall_EventResultEnum.SBFirewall_Result_Allow, SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Application));

            // Still one call: the report the firewall raises after the request is not shown a
            // second time.
            Assert.Single(service.Calls);
            var request = Assert.Single(firewall.Requests);
            // RemoveNotify is the request the router sends for that answer.
            Assert.Equal(SBFirewall_EventRequestEnum.SBFirewall_Request_RemoveNotify, request.Value);
            var sent = XmlUtils.Deserialize<FWEvent>(request.Key);
            // The request XML is the same event, with its prompt subject set to the user and the
            // original message id kept.
            Assert.Equal((uint)SBFirewall_PromptSubjectEnum.SBFirewall_PromptSubjectUser, sent.PromptSubjectEnum);
            Assert.Equal("msg-1", sent.MessageID);
        }

        [Fact]
        public void IntrusionsShowDetectedWhenBlockedAndAllowedOtherwise()
        {
            // A blocked IDS event gives the detected notification. Its arguments are remote
            // address, category, level, rule id and message; level and rule id come out as empty
            // strings because IdsEvent sets neither.
            var detected = ShowOne(r => r.ShowFirewallEvent(IdsEvent(SBFirewall_EventResultEnum.SBFirewall_Result_Block)));
            Assert.Equal("ShowIntrusionDetectedNotification", detected.Name);
            Assert.Equal(new object[] { "203.0.113.9", "Scan", string.Empty, string.Empty, "Port scan" }, detected.Arguments);

            // The same event with an Allow result gives the allowed notification instead.
            var allowed = ShowOne(r => r.ShowFirewallEvent(IdsEvent(SBFirewall_EventResultEnum.SBFirewall_Result_Allow)));
            Assert.Equal("ShowIntrusionAllowedNotification", allowed.Name);
        }

        [Fact]
        public void DisablingAnIntrusionRuleAsksTheFirewall()
        {
            // No SBFirewallClass is given, so requests are only recorded.
            var firewall = new RequestRecordingFirewall(null);
            var service = new RecordingNotificationService { Answer = true };
            // With Answer true and a blocked IDS event, the router asks the firewall to disable
            // the rule, so exactly one DisableRule request is recorded.
            new NotificationEventRouter(new EventAggregator(), service) { Firewall = firewall }.ShowFirewallEvent(IdsEvent(SBFirewall_EventResultEnum.SBFirewall_Result_Block));

            Assert.Equal(SBFirewall_EventRequestEnum.SBFirewall_Request_DisableRule, Assert.Single(firewall.Requests).Value);
        }

        /// <summary>
        /// The adapter medium picks the prompt, Ethernet or dial-up, and the number the prompt
        /// returns picks the request: 1 adds to the trusted zone, 2 to the internet zone, and 0
        /// sends nothing. For example, a RAS adapter answered 0 leaves Requests empty.
        /// </summary>
        [Theory]
        [InlineData(SBFirewall_AdapterMediumEnum.SBFirewall_Adapter_Medium_Ethernet, 1, "ShowNewEthernetAdapterEventPrompt", SBFirewall_EventRequestEnum.SBFirewall_Request_AddToTrustedZone)]
        [InlineData(SBFirewall_AdapterMediumEnum.SBFirewall_Adapter_Medium_Ethernet, 2, "ShowNewEthernetAdapterEventPrompt", SBFirewall_EventRequestEnum.SBFirewall_Request_AddToInetZone)]
        [InlineData(SBFirewall_AdapterMediumEnum.SBFirewall_Adapter_Medium_RAS, 1, "ShowNewDialupAdapterEventPrompt", SBFirewall_EventRequestEnum.SBFirewall_Request_AddToTrustedZone)]
        [InlineData(SBFirewall_AdapterMediumEnum.SBFirewall_Adapter_Medium_RAS, 0, "ShowNewDialupAdapterEventPrompt", SBFirewall_EventRequestEnum.SBFirewall_Request_None)]
        public void ANewAdapterPromptsForItsLocation(SBFirewall_AdapterMediumEnum medium, int answer, string prompt, SBFirewall_EventRequestEnum expected)
        {
            var firewall = new RequestRecordingFirewall(null);
            // AdapterAnswer is the value either adapter prompt returns.
            var service = new RecordingNotificationService { AdapterAnswer = answer };
            // The adapter's name, network id and addresses are the values the recorded prompt
            // arguments are checked against.
            var adapterEvent = new FWEvent
            {
                MessageID = "msg-2",
                AdapterEvent = new FWEventAdapterEvent { ID = "{A1}", AdapterName = "Dial-up", MediumEnum = (uint)medium, IPAddress = "192.168.1.5", NetworkMask = "255.255.255.0", MACAddress = "00-11-22-33-44-55", NetworkId = "Home" }
            };

            new NotificationEventRouter(new EventAggregator(), service) { Firewall = firewall }.ShowFirewallEvent(adapterEvent);

            var call = Assert.Single(service.Calls);
            Assert.Equal(prompt, call.Name);
            // Both prompts take the adapter name as their first argument.
            Assert.Equal("Dial-up", call.Arguments[0]);
            if (medium == SBFirewall_AdapterMediumEnum.SBFirewall_Adapter_Medium_RAS)
            {
                // The dial-up prompt receives, in order, the name, the network id as its
                // additional info, the IP address, the mask, the MAC address and the adapter ID.
                Assert.Equal(new object[] { "Dial-up", "Home", "192.168.1.5", "255.255.255.0", "00-11-22-33-44-55", "{A1}" }, call.Arguments);
            }

            // An answer of 0 sends no request; every other case expects exactly one.
            if (expected == SBFirewall_EventRequestEnum.SBFirewall_Request_None)
            {
                Assert.Empty(firewall.Requests);
            }
            else
            {
                Assert.Equal(expected, Assert.Single(firewall.Requests).Value);
            }
        }

        [Fact]
        public void AnAnsweredFirewallEventIsNotShown()
        {
            var answered = NetworkEvent(SBFirewall_FilterDirectionEnum.SBFirewall_Filter_Direction_In, SBFirewall_EventResultEnum.SBFirewall_Result_Allow, SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Application);
            // A Timeout prompt subject marks the event as already answered, and the router shows
            // nothing for it.
            answered.PromptSubjectEnum = (uint)SBFirewall_PromptSubjectEnum.SBFirewall_PromptSubjectTimeout;

            var service = new RecordingNotificationService();
            new NotificationEventRouter(new EventAggregator(), service).ShowFirewallEvent(answered);

            Assert.Empty(service.Calls);
        }

        [Fact]
        public void ActiveProtectionShowsTheThreatItFound()
        {
            // With one monitor set, the router shows the single notification with the threat id as
            // text, then the category name, then the threat name.
            var single = ShowOne(r => r.ShowActiveProtectionEvent(new APEvent
            {
                FileMonitor = new APEventFileMonitor { ThreatID = 20000123, ThreatName = "Trojan.Test", CategoryName = "Trojan" }
            }));
            Assert.Equal("ShowActiveProtectionSingleNotification", single.Name);
            Assert.Equal(new object[] { "20000123", "Trojan", "Trojan.Test" }, single.Arguments);

            // With two monitors set, the router shows the multiple notification carrying the
            // launch monitor's threat, not the registry monitor's.
            var multiple = ShowOne(r => r.ShowActiveProtectionEvent(new APEvent
            {
                LaunchMonitor = new APEventLaunchMonitor { ThreatID = 7, ThreatName = "Worm.A", CategoryName = "Worm" },
                RegistryMonitor = new APEventRegistryMonitor { ThreatID = 8, ThreatName = "Adware.B", CategoryName = "Adware" }
            }));
            Assert.Equal("ShowActiveProtectionMultipleNotification", multiple.Name);
            Assert.Equal(new object[] { "7", "Worm", "Worm.A" }, multiple.Arguments);

            var service = new RecordingNotificationService();
            // A threat id of 0 shows nothing.
            new NotificationEventRouter(new EventAggregator(), service).ShowActiveProtectionEvent(new APEvent { FileMonitor = new APEventFileMonitor { ThreatID = 0 } });
            Assert.Empty(service.Calls);
        }

        [Fact]
        public void AHipsEventShowsTheCodeInjection()
        {
            // Requestor and target file paths are passed through unchanged, and a Block result
            // becomes isAllowed false.
            var call = ShowOne(r => r.ShowHipsEvent(new HIPSEvent
            {
                Requestor = new HIPSEventRequestor { FilePath = @"C:\evil.exe" },
                Target = new HIPSEventTarget { FilePath = @"C:\Windows\explorer.exe" },
                EventResultEnum = (uint)SBFirewall_EventResultEnum.SBFirewall_Result_Block
            }));

            Assert.Equal("ShowHIPSEventNotification", call.Name);
            Assert.Equal(new object[] { @"C:\evil.exe", @"C:\Windows\explorer.exe", false }, call.Arguments);
        }

        [Fact]
        public void TheServiceClosesTheNotificationAndAsksForARestart()
        {
            // TrayCloseDialog closes the notification.
            Assert.Equal("Close", ShowOne(r => r.ShowServiceMessage(new MessageToClient { MessageType = ClientMessageType.TrayCloseDialog })).Name);
            // A RebootAgentComputer message and a scan reboot-required system event both show the
            // restart prompt.
            Assert.Equal("ShowRebootRequiredPrompt", ShowOne(r => r.ShowServiceMessage(new MessageToClient { MessageType = ClientMessageType.RebootAgentComputer })).Name);
            Assert.Equal("ShowRebootRequiredPrompt", ShowOne(r => r.ShowSystemEvent(new SystemEventSchema { DescriptionEnum = (uint)SBSystemEventDescriptionEnum.SBSystem_Scan_Reboot_Required })).Name);

            var service = new RecordingNotificationService();
            var router = new NotificationEventRouter(new EventAggregator(), service);
            // A subscription-space message and a definitions-applied event show nothing.
            router.ShowServiceMessage(new MessageToClient { MessageType = ClientMessageType.DisplayActiveSubscriptionSpaceDialog });
            router.ShowSystemEvent(new SystemEventSchema { DescriptionEnum = (uint)SBSystemEventDescriptionEnum.SBSystem_Defs_Applied });
            Assert.Empty(service.Calls);
        }

        [Fact]
        public void RestartNowExecutesTheTrayRebootCommand()
        {
            // RebootComputer is static and shared by every test, so its handler is saved here and
            // restored in finally even if an assertion fails.
            var previous = TrayCommands.RebootComputer.ExecuteHandler;
            int reboots = 0;
            TrayCommands.RebootComputer.ExecuteHandler = o => reboots++;
            try
            {
                // With prompt answer 2 the reboot command does not run; with 1 it runs once.
                var service = new RecordingNotificationService { RebootAnswer = 2 };
                var router = new NotificationEventRouter(new EventAggregator(), service);
                // Reboot-required events from active protection and from e-mail scanning both go
                // through the same prompt.
                router.ShowSystemEvent(new SystemEventSchema { DescriptionEnum = (uint)SBSystemEventDescriptionEnum.SBSystem_AP_Reboot_Required });
                Assert.Equal(0, reboots);

                service.RebootAnswer = 1;
                router.ShowSystemEvent(new SystemEventSchema { DescriptionEnum = (uint)SBSystemEventDescriptionEnum.SBSystem_Email_AV_Reboot_Required });
                Assert.Equal(1, reboots);
            }
            finally
            {
                TrayCommands.RebootComputer.ExecuteHandler = previous;
            }
        }

        [Fact]
        public void ServiceStateAndDefinitionUpdatesShowTheirNotifications()
        {
            var aggregator = new EventAggregator();
            var service = new RecordingNotificationService();
            new NotificationEventRouter(aggregator, service).Subscribe();

            // State Sleep and a PreUpdateEvent of true show nothing.
            aggregator.GetEvent<Events.Service.ServiceStateChangedEvent>().Publish(State.Sleep);
            aggregator.GetEvent<Events.ThreatDefinition.PreUpdateEvent>().Publish(true);
            Assert.Empty(service.Calls);

            // Stopping shows the service-not-running notification and a PreUpdateEvent of false
            // shows the update-started one, in publish order.
            aggregator.GetEvent<Events.Service.ServiceStateChangedEvent>().Publish(State.Stopping);
            aggregator.GetEvent<Events.ThreatDefinition.PreUpdateEvent>().Publish(false);
            Assert.Equal(new[] { "ShowServiceNotRunningNotification", "ShowThreatDefinitionsUpdateStartedNotification" }, service.Calls.ConvertAll(c => c.Name));
        }

        [Theory]
        [InlineData(SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Application, SBFirewall_NetworkEventRuleTypeEnum.SBFirewall_NetworkEventRuleType_Application)]
        [InlineData(SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Network, SBFirewall_NetworkEventRuleTypeEnum.SBFirewall_NetworkEventRuleType_Network)]
        [InlineData(SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Port, SBFirewall_NetworkEventRuleTypeEnum.SBFirewall_NetworkEventRuleType_Filter)]
        [InlineData(SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Advanced, SBFirewall_NetworkEventRuleTypeEnum.SBFirewall_NetworkEventRuleType_Filter)]
        public void TheRuleTypeOfTheEventPicksTheNotificationsRuleType(SBFirewall_ClientRuleTypeEnum ruleType, SBFirewall_NetworkEventRuleTypeEnum expected)
        {
            // ToNetworkEventRuleType is static and takes the raw uint; Application and Network
            // keep their kind, while Port and Advanced both become Filter.
            Assert.Equal(expected, NotificationEventRouter.ToNetworkEventRuleType((uint)ruleType));
        }

        /// <summary>
        /// A string of the tray views' resources (TrayNotifications.Properties.Resources, internal to its assembly).
        /// </summary>
        private static string TrayString(string name)
        {
            // A ResourceManager built from the resources' base name and assembly reaches strings
            // that are internal to that assembly; GetString looks them up for the current UI
            // culture.
            return new System.Resources.ResourceManager("TrayNotifications.Properties.Resources", typeof(FWNetworkEventViewModel).Assembly).GetString(name);
        }

        private static RecordingNotificationService.Call ShowOne(Action<NotificationEventRouter> show)
        {
            var service = new RecordingNotificationService();
            show(new NotificationEventRouter(new EventAggregator(), service));
            return Assert.Single(service.Calls);
        }

        /// <summary>
        /// Builds a TCP network event from one application with fixed addresses; msg-1 is the
        /// message id the stop-notifying test checks in the request.
        /// </summary>
        private static FWEvent NetworkEvent(SBFirewall_FilterDirectionEnum direction, SBFirewall_EventResultEnum result, SBFirewall_ClientRuleTypeEnum ruleType)
        {
            return new FWEvent
            {
                MessageID = "msg-1",
                EventResultEnum = (uint)result,
                ClientRuleData = (uint)ruleType,
                NetworkEvent = new FWEventNetworkEvent
                {
                    Application = @"C:\Apps\browser.exe",
                    DirectionEnum = (uint)direction,
                    Protocol = (uint)SBFirewall_ProtocolEnum.SBFirewall_Protocol_TCP,
                    LocalAddress = "10.0.0.2",
                    RemoteAddress = "93.184.216.34"
                }
            };
        }

        /// <summary>
        /// Builds an IDS-rule event with category, remote address and message set, and with no
        /// level or rule id.
        /// </summary>
        private static FWEvent IdsEvent(SBFirewall_EventResultEnum result)
        {
            return new FWEvent
            {
                MessageID = "msg-3",
                EventResultEnum = (uint)result,
                ClientRuleData = (uint)SBFirewall_ClientRuleTypeEnum.SBFirewall_ClientRuleType_Ids,
                IDSEvent = new FWEventIDSEvent { Category = "Scan", RemoteAddress = "203.0.113.9", Msg = "Port scan" }
            };
        }

        /// <summary>
        /// The event as the stand-in service's firewall reports it (its reporting callback, after a prompt answer).
        /// </summary>
        private static FWEvent ReportedByTheStandIn(FWEvent fwEvent)
        {
            // FWPromptAnswer raises FWReportingCB before it returns, as the NotNull check right
            // after it requires; the reported XML is then turned back into an event.
            var standIn = new SBFirewallClass();
            string reported = null;
            standIn.FWReportingCB += xml => reported = xml;
            standIn.FWPromptAnswer(fwEvent.Serialize());
            Assert.NotNull(reported);
            return XmlUtils.Deserialize<FWEvent>(reported);
        }

        /// <summary>
        /// Each method records its name and arguments. Bool results and out flags come from Answer,
        /// the adapter prompts return AdapterAnswer, the reboot prompt returns RebootAnswer, and
        /// Close always returns true.
        /// </summary>
        private sealed class RecordingNotificationService : INotificationService
        {
            /// <summary>
            /// Calls in the order the router made them.
            /// </summary>
            public readonly List<Call> Calls = new List<Call>();

            public bool Answer { get; set; }

            public int AdapterAnswer { get; set; }

            public int RebootAnswer { get; set; }

            public void ShowActiveProtectionSingleNotification(string threatID, string threatInfo, string threatName) { Record("ShowActiveProtectionSingleNotification", threatID, threatInfo, threatName); }

            public void ShowActiveProtectionMultipleNotification(string threatID, string threatInfo, string threatName) { Record("ShowActiveProtectionMultipleNotification", threatID, threatInfo, threatName); }

            public bool ShowUSBScanPrompt() { Record("ShowUSBScanPrompt"); return Answer; }

            public bool Close() { Record("Close"); return true; }

            public bool ShowUSBScanPromptInterrupted() { Record("ShowUSBScanPromptInterrupted"); return Answer; }

            public bool ShowSocialWatchNeedsCredentialsPrompt() { Record("ShowSocialWatchNeedsCredentialsPrompt"); return Answer; }

            public bool ShowSocialWatchThreatsFoundPrompt() { Record("ShowSocialWatchThreatsFoundPrompt"); return Answer; }

            public bool ShowUserScanResultsReadyPrompt(int threatCount) { Record("ShowUserScanResultsReadyPrompt", threatCount); return Answer; }

            public bool ShowDeepScanRecommendedPrompt() { Record("ShowDeepScanRecommendedPrompt"); return Answer; }

            public int ShowRebootRequiredPrompt() { Record("ShowRebootRequiredPrompt"); return RebootAnswer; }

            public bool ShowThreatDefinitionsUpdateStartedNotification() { Record("ShowThreatDefinitionsUpdateStartedNotification"); return Answer; }

            public void ShowThreatDefinitionsUpdatedViewNotification(string definitionsVersion) { Record("ShowThreatDefinitionsUpdatedViewNotification", definitionsVersion); }

            public int ShowNewEthernetAdapterEventPrompt(string adapterName, string ipAddress, string subnet) { Record("ShowNewEthernetAdapterEventPrompt", adapterName, ipAddress, subnet); return AdapterAnswer; }

            public int ShowNewDialupAdapterEventPrompt(string adapterName, string additionalInfo, string ipAddress, string subnet, string macAddress, string adapterID)
            {
                Record("ShowNewDialupAdapterEventPrompt", adapterName, additionalInfo, ipAddress, subnet, macAddress, adapterID);
                return AdapterAnswer;
            }

            public void ShowIntrusionDetectedNotification(string remoteAddress, string category, string level, string ruleID, string description, out bool disableOrStopNotify)
            {
                Record("ShowIntrusionDetectedNotification", remoteAddress, category, level, ruleID, description);
                disableOrStopNotify = Answer;
            }

            public void ShowIntrusionAllowedNotification(string remoteAddress, string category, string level, string ruleID, string description, out bool disableOrStopNotify)
            {
                Record("ShowIntrusionAllowedNotification", remoteAddress, category, level, ruleID, description);
                disableOrStopNotify = Answer;
            }

            public void ShowFirewallNetworkEventNotification(bool isOutbound, bool isTrusted, bool isAllowed, string application, string localAddress, string remoteAddress, string protocol, string ruleName, int ruleType, string serviceDescription, bool isModernUIApp, out bool disableRule)
            {
                // isModernUIApp is recorded; the out disableRule is not recorded, only set from
                // Answer.
                Record("ShowFirewallNetworkEventNotification", isOutbound, isTrusted, isAllowed, application, localAddress, remoteAddress, protocol, ruleName, ruleType, serviceDescription, isModernUIApp);
                disableRule = Answer;
            }

            public bool ShowFirewallNetworkEventPrompt(bool isOutbound, bool isTrusted, string application, string localAddress, string remoteAddress, string protocol, string ruleName, int ruleType, string serviceDescription, bool isModernUIApp, out bool answeredByUser, out bool createRule)
            {
                Record("ShowFirewallNetworkEventPrompt", isOutbound, isTrusted, application, localAddress, remoteAddress, protocol, ruleName, ruleType, serviceDescription, isModernUIApp);
                answeredByUser = Answer;
                createRule = Answer;
                return Answer;
            }

            public void ShowHIPSEventNotification(string requestingApplication, string targetApplication, bool isAllowed, out bool stopNotifying, out bool createRule)
            {
                // Only the three inputs are recorded; both out flags take Answer.
                Record("ShowHIPSEventNotification", requestingApplication, targetApplication, isAllowed);
                stopNotifying = Answer;
                createRule = Answer;
            }

            public void ShowSubscriptionExpiringNotification(string url) { Record("ShowSubscriptionExpiringNotification", url); }

            public void ShowScheduledScanNotification() { Record("ShowScheduledScanNotification"); }

            public bool ShowServiceNotRunningNotification() { Record("ShowServiceNotRunningNotification"); return Answer; }

            public void ShowServiceFailedToStartNotification() { Record("ShowServiceFailedToStartNotification"); }

            public bool ShowNewPatchesFoundNotification() { Record("ShowNewPatchesFoundNotification"); return Answer; }

            public void ShowFullAfterQuickNotification() { Record("ShowFullAfterQuickNotification"); }

            public bool ShowIncompatibleProgramsNotification(string incompatibleProgramsSeparatedBySemicolon) { Record("ShowIncompatibleProgramsNotification", incompatibleProgramsSeparatedBySemicolon); return Answer; }

            private void Record(string name, params object[] arguments)
            {
                // params object[] boxes value arguments, so Assert.Equal compares the recorded
                // bools and ints with boxed expected values, element by element.
                Calls.Add(new Call { Name = name, Arguments = arguments });
            }

            public sealed class Call
            {
                public string Name;

                public object[] Arguments;
            }
        }

        /// <summary>
        /// The firewall controller as the router uses it: each event request is recorded and, when a stand-in
        /// firewall is given, passed on to it (which reports the event again).
        /// </summary>
        private sealed class RequestRecordingFirewall : IFirewall
        {
            /// <summary>
            /// Null when no SBFirewallClass was given; requests are then only recorded.
            /// </summary>
            private readonly SBFirewallClass standIn;

            public RequestRecordingFirewall(SBFirewallClass standIn)
            {
                this.standIn = standIn;
            }

            /// <summary>
            /// Each request's event XML paired with its kind, in call order.
            /// </summary>
            public readonly List<KeyValuePair<string, SBFirewall_EventRequestEnum>> Requests = new List<KeyValuePair<string, SBFirewall_EventRequestEnum>>();

            /// <summary>
            /// The events exist to satisfy the interface and are never raised.
            /// </summary>
            public event EventHandler ConfigurationChanged;
            public event EventHandler<ConnectionEventArgs> Connected;
            public event EventHandler<FilterStatisticsEventArgs> FilterStatisticsChanged;
            public event EventHandler<IdsStatisticsEventArgs> IdsStatisticsChanged;
            public event EventHandler<NetworkStatisticsEventArgs> NetworkStatisticsChanged;
            public event EventHandler<PublishingEventArgs> Publishing;
            public event EventHandler<ReportingEventArgs> Reporting;
            public event EventHandler<StatusEventArgs> StatusChanged;

            public string Configuration { get; set; }

            /// <summary>
            /// Members the router is not expected to use throw NotSupportedException, so any
            /// unexpected use fails the test.
            /// </summary>
            public Status FirewallStatus { get { throw new NotSupportedException(); } }

            public string IdsRules { get { throw new NotSupportedException(); } }

            public IdsStatus IdsStatus { get { throw new NotSupportedException(); } }

            public bool LoggingState { get; set; }

            public void EventRequest(string eventXml, SBFirewall_EventRequestEnum request)
            {
                // Recorded before forwarding, so the request is already in Requests when the
                // forwarded call raises a report that runs the router again.
                Requests.Add(new KeyValuePair<string, SBFirewall_EventRequestEnum>(eventXml, request));
                if (standIn != null)
                {
                    standIn.FWEventRequest(eventXml, request);
                }
            }

            public void CreateUserIdsRule(string idsInfo) { throw new NotSupportedException(); }
            public void DeleteUserIdsRule(uint ruleId) { throw new NotSupportedException(); }
            public void Disable() { throw new NotSupportedException(); }
            public void DisableAll() { throw new NotSupportedException(); }
            public void Enable() { throw new NotSupportedException(); }
            public void EnableAll() { throw new NotSupportedException(); }
            public void LoadIdsRules() { throw new NotSupportedException(); }
            public void PromptAnswer(string eventXml) { throw new NotSupportedException(); }
            public string ResetRules(string configXml, DefaultState state) { throw new NotSupportedException(); }
            public void ResetStatistics() { throw new NotSupportedException(); }
            public void ResetToDefaults(DefaultState state, bool deleteUserDefinedRules) { throw new NotSupportedException(); }
            public void ResetToPolicyDefaults() { throw new NotSupportedException(); }
            public void ResumeAllTraffic() { throw new NotSupportedException(); }
            public void SimulatePublishingEvent(string eventXml) { throw new NotSupportedException(); }
            public void StopAllTraffic() { throw new NotSupportedException(); }
            public void UpdateUserIdsRule(string idsInfo) { throw new NotSupportedException(); }
        }
    }
}
