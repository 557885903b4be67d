namespace Views.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Views.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Your subscription has expired..
        /// </summary>
        public static string AboutBoxExpiredSubscription {
            get {
                return ResourceManager.GetString("AboutBoxExpiredSubscription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Your subscription is valid..
        /// </summary>
        public static string AboutBoxValidSubscription {
            get {
                return ResourceManager.GetString("AboutBoxValidSubscription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Allow.
        /// </summary>
        public static string ActionTypeAllow {
            get {
                return ResourceManager.GetString("ActionTypeAllow", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Allow always.
        /// </summary>
        public static string ActionTypeAllowAlways {
            get {
                return ResourceManager.GetString("ActionTypeAllowAlways", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Allowed.
        /// </summary>
        public static string ActionTypeAllowed {
            get {
                return ResourceManager.GetString("ActionTypeAllowed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string ActionTypeDefault {
            get {
                return ResourceManager.GetString("ActionTypeDefault", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string ActionTypeDelete {
            get {
                return ResourceManager.GetString("ActionTypeDelete", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deleted.
        /// </summary>
        public static string ActionTypeDeleted {
            get {
                return ResourceManager.GetString("ActionTypeDeleted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Disinfected.
        /// </summary>
        public static string ActionTypeDisinfected {
            get {
                return ResourceManager.GetString("ActionTypeDisinfected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed.
        /// </summary>
        public static string ActionTypeFailed {
            get {
                return ResourceManager.GetString("ActionTypeFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quarantine.
        /// </summary>
        public static string ActionTypeQuarantine {
            get {
                return ResourceManager.GetString("ActionTypeQuarantine", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quarantined.
        /// </summary>
        public static string ActionTypeQuarantined {
            get {
                return ResourceManager.GetString("ActionTypeQuarantined", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Active protection.
        /// </summary>
        public static string ActiveProtection {
            get {
                return ResourceManager.GetString("ActiveProtection", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ethernet.
        /// </summary>
        public static string AdapterMediumEthernet {
            get {
                return ResourceManager.GetString("AdapterMediumEthernet", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dial-up.
        /// </summary>
        public static string AdapterMediumRas {
            get {
                return ResourceManager.GetString("AdapterMediumRas", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Connected.
        /// </summary>
        public static string AdapterStatusConnected {
            get {
                return ResourceManager.GetString("AdapterStatusConnected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Disconnected.
        /// </summary>
        public static string AdapterStatusDisonnected {
            get {
                return ResourceManager.GetString("AdapterStatusDisonnected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0}.
        /// </summary>
        public static string AddressFormat {
            get {
                return ResourceManager.GetString("AddressFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} / {1}.
        /// </summary>
        public static string AddressNetworkFormat {
            get {
                return ResourceManager.GetString("AddressNetworkFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} - {1}.
        /// </summary>
        public static string AddressRangeFormat {
            get {
                return ResourceManager.GetString("AddressRangeFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Host.
        /// </summary>
        public static string AddressTypeHost {
            get {
                return ResourceManager.GetString("AddressTypeHost", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Range.
        /// </summary>
        public static string AddressTypeRange {
            get {
                return ResourceManager.GetString("AddressTypeRange", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Subnet.
        /// </summary>
        public static string AddressTypeSubnet {
            get {
                return ResourceManager.GetString("AddressTypeSubnet", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Antivirus.
        /// </summary>
        public static string Antivirus {
            get {
                return ResourceManager.GetString("Antivirus", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hidden.
        /// </summary>
        public static string AutoPatchActionTakenHidden {
            get {
                return ResourceManager.GetString("AutoPatchActionTakenHidden", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ignored.
        /// </summary>
        public static string AutoPatchActionTakenIgnored {
            get {
                return ResourceManager.GetString("AutoPatchActionTakenIgnored", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Install pending.
        /// </summary>
        public static string AutoPatchActionTakenInstallPending {
            get {
                return ResourceManager.GetString("AutoPatchActionTakenInstallPending", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installed.
        /// </summary>
        public static string AutoPatchActionTakenInstalled {
            get {
                return ResourceManager.GetString("AutoPatchActionTakenInstalled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pending.
        /// </summary>
        public static string AutoPatchActionTakenPending {
            get {
                return ResourceManager.GetString("AutoPatchActionTakenPending", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unassigned.
        /// </summary>
        public static string AutoPatchActionTakenUnassigned {
            get {
                return ResourceManager.GetString("AutoPatchActionTakenUnassigned", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Disabled.
        /// </summary>
        public static string AutomaticUpdatesNotificationLevel_aunlDisabled {
            get {
                return ResourceManager.GetString("AutomaticUpdatesNotificationLevel_aunlDisabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Not configured.
        /// </summary>
        public static string AutomaticUpdatesNotificationLevel_aunlNotConfigured {
            get {
                return ResourceManager.GetString("AutomaticUpdatesNotificationLevel_aunlNotConfigured", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Notify before download.
        /// </summary>
        public static string AutomaticUpdatesNotificationLevel_aunlNotifyBeforeDownload {
            get {
                return ResourceManager.GetString("AutomaticUpdatesNotificationLevel_aunlNotifyBeforeDownload", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Notify before installation.
        /// </summary>
        public static string AutomaticUpdatesNotificationLevel_aunlNotifyBeforeInstallation {
            get {
                return ResourceManager.GetString("AutomaticUpdatesNotificationLevel_aunlNotifyBeforeInstallation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scheduled installation.
        /// </summary>
        public static string AutomaticUpdatesNotificationLevel_aunlScheduledInstallation {
            get {
                return ResourceManager.GetString("AutomaticUpdatesNotificationLevel_aunlScheduledInstallation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Back.
        /// </summary>
        public static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to /Zenvivio.Views;component/Application/Overview/Cards/CleanProgressCard.xaml.
        /// </summary>
        public static string CleanProgressCard {
            get {
                return ResourceManager.GetString("CleanProgressCard", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cleaning detected items.
        /// </summary>
        public static string CleaningDetectedItems {
            get {
                return ResourceManager.GetString("CleaningDetectedItems", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cleaning in progress.
        /// </summary>
        public static string CleaningInProgress {
            get {
                return ResourceManager.GetString("CleaningInProgress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cleaning right now.
        /// </summary>
        public static string CleaningRightNow {
            get {
                return ResourceManager.GetString("CleaningRightNow", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to control.exe.
        /// </summary>
        public static string ControlPanelExecutableFileName {
            get {
                return ResourceManager.GetString("ControlPanelExecutableFileName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Keep forever.
        /// </summary>
        public static string DaysToKeepHistoryAndEventItemsKeepForever {
            get {
                return ResourceManager.GetString("DaysToKeepHistoryAndEventItemsKeepForever", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to One month.
        /// </summary>
        public static string DaysToKeepHistoryAndEventItemsOneMonth {
            get {
                return ResourceManager.GetString("DaysToKeepHistoryAndEventItemsOneMonth", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to One week.
        /// </summary>
        public static string DaysToKeepHistoryAndEventItemsOneWeek {
            get {
                return ResourceManager.GetString("DaysToKeepHistoryAndEventItemsOneWeek", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Two days.
        /// </summary>
        public static string DaysToKeepHistoryAndEventItemsTwoDays {
            get {
                return ResourceManager.GetString("DaysToKeepHistoryAndEventItemsTwoDays", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Two months.
        /// </summary>
        public static string DaysToKeepHistoryAndEventItemsTwoMonths {
            get {
                return ResourceManager.GetString("DaysToKeepHistoryAndEventItemsTwoMonths", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Two weeks.
        /// </summary>
        public static string DaysToKeepHistoryAndEventItemsTwoWeeks {
            get {
                return ResourceManager.GetString("DaysToKeepHistoryAndEventItemsTwoWeeks", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Keep forever.
        /// </summary>
        public static string DaysToKeepThreatsInQuarantineKeepForever {
            get {
                return ResourceManager.GetString("DaysToKeepThreatsInQuarantineKeepForever", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to One month.
        /// </summary>
        public static string DaysToKeepThreatsInQuarantineOneMonth {
            get {
                return ResourceManager.GetString("DaysToKeepThreatsInQuarantineOneMonth", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to One week.
        /// </summary>
        public static string DaysToKeepThreatsInQuarantineOneWeek {
            get {
                return ResourceManager.GetString("DaysToKeepThreatsInQuarantineOneWeek", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Two days.
        /// </summary>
        public static string DaysToKeepThreatsInQuarantineTwoDays {
            get {
                return ResourceManager.GetString("DaysToKeepThreatsInQuarantineTwoDays", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Two months.
        /// </summary>
        public static string DaysToKeepThreatsInQuarantineTwoMonths {
            get {
                return ResourceManager.GetString("DaysToKeepThreatsInQuarantineTwoMonths", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Two weeks.
        /// </summary>
        public static string DaysToKeepThreatsInQuarantineTwoWeeks {
            get {
                return ResourceManager.GetString("DaysToKeepThreatsInQuarantineTwoWeeks", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definition updates are turned off.
        /// </summary>
        public static string DefinitionUpdateDisabled {
            get {
                return ResourceManager.GetString("DefinitionUpdateDisabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definition update in progress.
        /// </summary>
        public static string DefinitionUpdateInProgress {
            get {
                return ResourceManager.GetString("DefinitionUpdateInProgress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Email scanning: {0}.
        /// </summary>
        public static string EmailScanning {
            get {
                return ResourceManager.GetString("EmailScanning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error has occurred.
        /// </summary>
        public static string ErrorHasOccurred {
            get {
                return ResourceManager.GetString("ErrorHasOccurred", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Allow.
        /// </summary>
        public static string EventResultAllow {
            get {
                return ResourceManager.GetString("EventResultAllow", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Block.
        /// </summary>
        public static string EventResultBlock {
            get {
                return ResourceManager.GetString("EventResultBlock", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string EventResultError {
            get {
                return ResourceManager.GetString("EventResultError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Expires tomorrow ({0}).
        /// </summary>
        public static string ExpirationDayFormat {
            get {
                return ResourceManager.GetString("ExpirationDayFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Expires in {0} days ({1}).
        /// </summary>
        public static string ExpirationDaysFormat {
            get {
                return ResourceManager.GetString("ExpirationDaysFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Expires in 1 month ({0}).
        /// </summary>
        public static string ExpirationMonthFormat {
            get {
                return ResourceManager.GetString("ExpirationMonthFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Expires in {0} months ({1:d}).
        /// </summary>
        public static string ExpirationMonthsFormat {
            get {
                return ResourceManager.GetString("ExpirationMonthsFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Expired key.
        /// </summary>
        public static string ExpiredKey {
            get {
                return ResourceManager.GetString("ExpiredKey", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Both.
        /// </summary>
        public static string FilterDirectionBoth {
            get {
                return ResourceManager.GetString("FilterDirectionBoth", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to In.
        /// </summary>
        public static string FilterDirectionIn {
            get {
                return ResourceManager.GetString("FilterDirectionIn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Out.
        /// </summary>
        public static string FilterDirectionOut {
            get {
                return ResourceManager.GetString("FilterDirectionOut", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Firewall.
        /// </summary>
        public static string Firewall {
            get {
                return ResourceManager.GetString("Firewall", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Allow.
        /// </summary>
        public static string FirewallActionAllow {
            get {
                return ResourceManager.GetString("FirewallActionAllow", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Allow with notify.
        /// </summary>
        public static string FirewallActionAllowWithNotify {
            get {
                return ResourceManager.GetString("FirewallActionAllowWithNotify", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Block.
        /// </summary>
        public static string FirewallActionBlock {
            get {
                return ResourceManager.GetString("FirewallActionBlock", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Block with notify.
        /// </summary>
        public static string FirewallActionBlockWithNotify {
            get {
                return ResourceManager.GetString("FirewallActionBlockWithNotify", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Prompt.
        /// </summary>
        public static string FirewallActionPrompt {
            get {
                return ResourceManager.GetString("FirewallActionPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Address mask reply.
        /// </summary>
        public static string IcmpAddressMaskReply {
            get {
                return ResourceManager.GetString("IcmpAddressMaskReply", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Address mask request.
        /// </summary>
        public static string IcmpAddressMaskRequest {
            get {
                return ResourceManager.GetString("IcmpAddressMaskRequest", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alternate host address.
        /// </summary>
        public static string IcmpAlternateHostAddress {
            get {
                return ResourceManager.GetString("IcmpAlternateHostAddress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Datagram conversion error.
        /// </summary>
        public static string IcmpDatagramConversionError {
            get {
                return ResourceManager.GetString("IcmpDatagramConversionError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Destination Unreachable.
        /// </summary>
        public static string IcmpDestinationUnreacheable {
            get {
                return ResourceManager.GetString("IcmpDestinationUnreacheable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Domain name reply.
        /// </summary>
        public static string IcmpDomainNameReply {
            get {
                return ResourceManager.GetString("IcmpDomainNameReply", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Domain name request.
        /// </summary>
        public static string IcmpDomainNameRequest {
            get {
                return ResourceManager.GetString("IcmpDomainNameRequest", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Echo.
        /// </summary>
        public static string IcmpEcho {
            get {
                return ResourceManager.GetString("IcmpEcho", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Echo reply.
        /// </summary>
        public static string IcmpEchoReply {
            get {
                return ResourceManager.GetString("IcmpEchoReply", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Information reply.
        /// </summary>
        public static string IcmpInformationReply {
            get {
                return ResourceManager.GetString("IcmpInformationReply", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Information request.
        /// </summary>
        public static string IcmpInformationRequest {
            get {
                return ResourceManager.GetString("IcmpInformationRequest", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IPv6 I-Am-Here.
        /// </summary>
        public static string IcmpIpv6IAmHere {
            get {
                return ResourceManager.GetString("IcmpIpv6IAmHere", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IPv6 Where-Are-You.
        /// </summary>
        public static string IcmpIpv6WhereAreYou {
            get {
                return ResourceManager.GetString("IcmpIpv6WhereAreYou", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Message experimental mobile protocols.
        /// </summary>
        public static string IcmpMessageExperimentalMobileProtocols {
            get {
                return ResourceManager.GetString("IcmpMessageExperimentalMobileProtocols", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mobile host redirect.
        /// </summary>
        public static string IcmpMobileHostRedirect {
            get {
                return ResourceManager.GetString("IcmpMobileHostRedirect", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mobile registration reply.
        /// </summary>
        public static string IcmpMobileRegistrationReply {
            get {
                return ResourceManager.GetString("IcmpMobileRegistrationReply", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mobile registration request.
        /// </summary>
        public static string IcmpMobileRegistrationRequest {
            get {
                return ResourceManager.GetString("IcmpMobileRegistrationRequest", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Parameter problem.
        /// </summary>
        public static string IcmpParameterProblem {
            get {
                return ResourceManager.GetString("IcmpParameterProblem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Photuris.
        /// </summary>
        public static string IcmpPhoturis {
            get {
                return ResourceManager.GetString("IcmpPhoturis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Received security.
        /// </summary>
        public static string IcmpReceivedSecurity {
            get {
                return ResourceManager.GetString("IcmpReceivedSecurity", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Redirect.
        /// </summary>
        public static string IcmpRedirect {
            get {
                return ResourceManager.GetString("IcmpRedirect", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Router advertisement.
        /// </summary>
        public static string IcmpRouterAdvertisement {
            get {
                return ResourceManager.GetString("IcmpRouterAdvertisement", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Router solicitation.
        /// </summary>
        public static string IcmpRouterSolicitation {
            get {
                return ResourceManager.GetString("IcmpRouterSolicitation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Source quench.
        /// </summary>
        public static string IcmpSourceQuench {
            get {
                return ResourceManager.GetString("IcmpSourceQuench", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time exceeded.
        /// </summary>
        public static string IcmpTimeExceeded {
            get {
                return ResourceManager.GetString("IcmpTimeExceeded", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Timestamp.
        /// </summary>
        public static string IcmpTimestamp {
            get {
                return ResourceManager.GetString("IcmpTimestamp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Timestamp reply.
        /// </summary>
        public static string IcmpTimestampReply {
            get {
                return ResourceManager.GetString("IcmpTimestampReply", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Traceroute.
        /// </summary>
        public static string IcmpTraceroute {
            get {
                return ResourceManager.GetString("IcmpTraceroute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unassigned (1).
        /// </summary>
        public static string IcmpUnassigned1 {
            get {
                return ResourceManager.GetString("IcmpUnassigned1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unassigned (2).
        /// </summary>
        public static string IcmpUnassigned2 {
            get {
                return ResourceManager.GetString("IcmpUnassigned2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unassigned (7).
        /// </summary>
        public static string IcmpUnassigned7 {
            get {
                return ResourceManager.GetString("IcmpUnassigned7", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Install patches now.
        /// </summary>
        public static string InstallPatchesNow {
            get {
                return ResourceManager.GetString("InstallPatchesNow", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid key.
        /// </summary>
        public static string InvalidKey {
            get {
                return ResourceManager.GetString("InvalidKey", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Key expires today.
        /// </summary>
        public static string KeyExpiresToday {
            get {
                return ResourceManager.GetString("KeyExpiresToday", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to http://www.security-vendor.example/support/search.aspx?q={0}.
        /// </summary>
        public static string KnowledgeBaseQueryUrlFormat {
            get {
                return ResourceManager.GetString("KnowledgeBaseQueryUrlFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Last checked: .
        /// </summary>
        public static string LastChecked {
            get {
                return ResourceManager.GetString("LastChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Last scan: {1}.
        /// </summary>
        public static string LastScanCompleted {
            get {
                return ResourceManager.GetString("LastScanCompleted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} ago.
        /// </summary>
        public static string LastScanTimespanFormat {
            get {
                return ResourceManager.GetString("LastScanTimespanFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Never.
        /// </summary>
        public static string LastScanTimespanUndefined {
            get {
                return ResourceManager.GetString("LastScanTimespanUndefined", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to /{0};component/{1}.
        /// </summary>
        public static string NavigateToUriFormat {
            get {
                return ResourceManager.GetString("NavigateToUriFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Next scan: .
        /// </summary>
        public static string NextScan {
            get {
                return ResourceManager.GetString("NextScan", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No patches available.
        /// </summary>
        public static string NoPatchesAvailable {
            get {
                return ResourceManager.GetString("NoPatchesAvailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Not scheduled.
        /// </summary>
        public static string NotScheduled {
            get {
                return ResourceManager.GetString("NotScheduled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to /Zenvivio.Views;component/Application/Overview/Cards/CardView.xaml.
        /// </summary>
        public static string OverviewCard {
            get {
                return ResourceManager.GetString("OverviewCard", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hide.
        /// </summary>
        public static string PatchManagementActionHide {
            get {
                return ResourceManager.GetString("PatchManagementActionHide", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ignore.
        /// </summary>
        public static string PatchManagementActionIgnore {
            get {
                return ResourceManager.GetString("PatchManagementActionIgnore", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Install.
        /// </summary>
        public static string PatchManagementActionInstall {
            get {
                return ResourceManager.GetString("PatchManagementActionInstall", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Post remediation complete.
        /// </summary>
        public static string PatchManagementStatePostRemediationComplete {
            get {
                return ResourceManager.GetString("PatchManagementStatePostRemediationComplete", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Post remediation failed.
        /// </summary>
        public static string PatchManagementStatePostRemediationFailed {
            get {
                return ResourceManager.GetString("PatchManagementStatePostRemediationFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Post remediation started.
        /// </summary>
        public static string PatchManagementStatePostRemediationStarted {
            get {
                return ResourceManager.GetString("PatchManagementStatePostRemediationStarted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remediation cancelled.
        /// </summary>
        public static string PatchManagementStateRemediationCancelled {
            get {
                return ResourceManager.GetString("PatchManagementStateRemediationCancelled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remediation complete.
        /// </summary>
        public static string PatchManagementStateRemediationComplete {
            get {
                return ResourceManager.GetString("PatchManagementStateRemediationComplete", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remediation failed.
        /// </summary>
        public static string PatchManagementStateRemediationFailed {
            get {
                return ResourceManager.GetString("PatchManagementStateRemediationFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remediation started.
        /// </summary>
        public static string PatchManagementStateRemediationStarted {
            get {
                return ResourceManager.GetString("PatchManagementStateRemediationStarted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan cancelled.
        /// </summary>
        public static string PatchManagementStateScanCancelled {
            get {
                return ResourceManager.GetString("PatchManagementStateScanCancelled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan complete.
        /// </summary>
        public static string PatchManagementStateScanComplete {
            get {
                return ResourceManager.GetString("PatchManagementStateScanComplete", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan failed.
        /// </summary>
        public static string PatchManagementStateScanFailed {
            get {
                return ResourceManager.GetString("PatchManagementStateScanFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan started.
        /// </summary>
        public static string PatchManagementStateScanStarted {
            get {
                return ResourceManager.GetString("PatchManagementStateScanStarted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Update complete.
        /// </summary>
        public static string PatchManagementStateUpdateComplete {
            get {
                return ResourceManager.GetString("PatchManagementStateUpdateComplete", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Update failed.
        /// </summary>
        public static string PatchManagementStateUpdateFailed {
            get {
                return ResourceManager.GetString("PatchManagementStateUpdateFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Update started.
        /// </summary>
        public static string PatchManagementStateUpdateStarted {
            get {
                return ResourceManager.GetString("PatchManagementStateUpdateStarted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} {1}.
        /// </summary>
        public static string PatchNumberFormat {
            get {
                return ResourceManager.GetString("PatchNumberFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to patch update available.
        /// </summary>
        public static string PatchUpdate {
            get {
                return ResourceManager.GetString("PatchUpdate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to patch updates available.
        /// </summary>
        public static string PatchUpdates {
            get {
                return ResourceManager.GetString("PatchUpdates", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Life of your PC.
        /// </summary>
        public static string PcLifetime {
            get {
                return ResourceManager.GetString("PcLifetime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0}-{1}.
        /// </summary>
        public static string PortRangeFormat {
            get {
                return ResourceManager.GetString("PortRangeFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to -.
        /// </summary>
        public static string PortRangeValueSeparator {
            get {
                return ResourceManager.GetString("PortRangeValueSeparator", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to http://www.security-vendor.example/.
        /// </summary>
        public static string ProductWebSiteUrl {
            get {
                return ResourceManager.GetString("ProductWebSiteUrl", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Basic.
        /// </summary>
        public static string ProxyAuthSchemeBasic {
            get {
                return ResourceManager.GetString("ProxyAuthSchemeBasic", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Digest.
        /// </summary>
        public static string ProxyAuthSchemeDigest {
            get {
                return ResourceManager.GetString("ProxyAuthSchemeDigest", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NTLM.
        /// </summary>
        public static string ProxyAuthSchemeNtlm {
            get {
                return ResourceManager.GetString("ProxyAuthSchemeNtlm", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Allow always.
        /// </summary>
        public static string QuarantineActionAllowAlways {
            get {
                return ResourceManager.GetString("QuarantineActionAllowAlways", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string QuarantineActionDelete {
            get {
                return ResourceManager.GetString("QuarantineActionDelete", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quarantine.
        /// </summary>
        public static string QuarantineActionQuarantine {
            get {
                return ResourceManager.GetString("QuarantineActionQuarantine", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Restore.
        /// </summary>
        public static string QuarantineActionRestore {
            get {
                return ResourceManager.GetString("QuarantineActionRestore", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error with product key.
        /// </summary>
        public static string RegistrationErrorWithProductKey {
            get {
                return ResourceManager.GetString("RegistrationErrorWithProductKey", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Evaluation key expired.
        /// </summary>
        public static string RegistrationEvaluationKeyExpired {
            get {
                return ResourceManager.GetString("RegistrationEvaluationKeyExpired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid product key.
        /// </summary>
        public static string RegistrationInvalidProductKey {
            get {
                return ResourceManager.GetString("RegistrationInvalidProductKey", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Product key disabled.
        /// </summary>
        public static string RegistrationProductKeyDisabled {
            get {
                return ResourceManager.GetString("RegistrationProductKeyDisabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Product key expired.
        /// </summary>
        public static string RegistrationProductKeyExpired {
            get {
                return ResourceManager.GetString("RegistrationProductKeyExpired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Trial expired.
        /// </summary>
        public static string RegistrationTrialExpired {
            get {
                return ResourceManager.GetString("RegistrationTrialExpired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to http://www.security-vendor.example/renew.aspx.
        /// </summary>
        public static string RenewSubscriptionUrl {
            get {
                return ResourceManager.GetString("RenewSubscriptionUrl", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Get full protection: buy a subscription..
        /// </summary>
        public static string RequestToBuyText {
            get {
                return ResourceManager.GetString("RequestToBuyText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to http://www.security-vendor.example/buy.aspx.
        /// </summary>
        public static string RequestToBuyUrl {
            get {
                return ResourceManager.GetString("RequestToBuyUrl", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to /Zenvivio.Views;component/Application/Overview/Cards/ScanCompleteCard.xaml.
        /// </summary>
        public static string ScanCompleteCard {
            get {
                return ResourceManager.GetString("ScanCompleteCard", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cookies.
        /// </summary>
        public static string ScanCookies {
            get {
                return ResourceManager.GetString("ScanCookies", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scanning cookies.
        /// </summary>
        public static string ScanCookiesTitle {
            get {
                return ResourceManager.GetString("ScanCookiesTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Files.
        /// </summary>
        public static string ScanFiles {
            get {
                return ResourceManager.GetString("ScanFiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scanning files.
        /// </summary>
        public static string ScanFilesTitle {
            get {
                return ResourceManager.GetString("ScanFilesTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan in progress.
        /// </summary>
        public static string ScanInProgress {
            get {
                return ResourceManager.GetString("ScanInProgress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Daily.
        /// </summary>
        public static string ScanIntervalDaily {
            get {
                return ResourceManager.GetString("ScanIntervalDaily", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Every other day.
        /// </summary>
        public static string ScanIntervalEveryOtherDay {
            get {
                return ResourceManager.GetString("ScanIntervalEveryOtherDay", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Every two weeks.
        /// </summary>
        public static string ScanIntervalEveryTwoWeeks {
            get {
                return ResourceManager.GetString("ScanIntervalEveryTwoWeeks", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Manually.
        /// </summary>
        public static string ScanIntervalManually {
            get {
                return ResourceManager.GetString("ScanIntervalManually", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Monthly.
        /// </summary>
        public static string ScanIntervalMonthly {
            get {
                return ResourceManager.GetString("ScanIntervalMonthly", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Twice daily.
        /// </summary>
        public static string ScanIntervalTwiceDaily {
            get {
                return ResourceManager.GetString("ScanIntervalTwiceDaily", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Weekly.
        /// </summary>
        public static string ScanIntervalWeekly {
            get {
                return ResourceManager.GetString("ScanIntervalWeekly", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan not scheduled.
        /// </summary>
        public static string ScanNotScheduled {
            get {
                return ResourceManager.GetString("ScanNotScheduled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan paused.
        /// </summary>
        public static string ScanPausedTitle {
            get {
                return ResourceManager.GetString("ScanPausedTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Processes.
        /// </summary>
        public static string ScanProcesses {
            get {
                return ResourceManager.GetString("ScanProcesses", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scanning processes.
        /// </summary>
        public static string ScanProcessesTitle {
            get {
                return ResourceManager.GetString("ScanProcessesTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to /Zenvivio.Views;component/Application/Overview/Cards/ScanProgressCard.xaml.
        /// </summary>
        public static string ScanProgressCard {
            get {
                return ResourceManager.GetString("ScanProgressCard", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Registry.
        /// </summary>
        public static string ScanRegistry {
            get {
                return ResourceManager.GetString("ScanRegistry", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scanning the registry.
        /// </summary>
        public static string ScanRegistryTitle {
            get {
                return ResourceManager.GetString("ScanRegistryTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan results available.
        /// </summary>
        public static string ScanResultsAvailable {
            get {
                return ResourceManager.GetString("ScanResultsAvailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan state unknown.
        /// </summary>
        public static string ScanStateUnknown {
            get {
                return ResourceManager.GetString("ScanStateUnknown", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string ScanTypeCustom {
            get {
                return ResourceManager.GetString("ScanTypeCustom", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Full.
        /// </summary>
        public static string ScanTypeFull {
            get {
                return ResourceManager.GetString("ScanTypeFull", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quick.
        /// </summary>
        public static string ScanTypeQuick {
            get {
                return ResourceManager.GetString("ScanTypeQuick", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to See details.
        /// </summary>
        public static string SeeDetails {
            get {
                return ResourceManager.GetString("SeeDetails", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Every 4 hours.
        /// </summary>
        public static string SocialWatchScanIntervalFourHours {
            get {
                return ResourceManager.GetString("SocialWatchScanIntervalFourHours", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Every hour.
        /// </summary>
        public static string SocialWatchScanIntervalOneHour {
            get {
                return ResourceManager.GetString("SocialWatchScanIntervalOneHour", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Every 12 hours.
        /// </summary>
        public static string SocialWatchScanIntervalTwelveHours {
            get {
                return ResourceManager.GetString("SocialWatchScanIntervalTwelveHours", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Every 24 hours.
        /// </summary>
        public static string SocialWatchScanIntervalTwentyFourHours {
            get {
                return ResourceManager.GetString("SocialWatchScanIntervalTwentyFourHours", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Every 2 hours.
        /// </summary>
        public static string SocialWatchScanIntervalTwoHours {
            get {
                return ResourceManager.GetString("SocialWatchScanIntervalTwoHours", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Software is up to date.
        /// </summary>
        public static string SoftwareIsUpToDate {
            get {
                return ResourceManager.GetString("SoftwareIsUpToDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Software patches out of date.
        /// </summary>
        public static string SoftwarePatchesOutOfDate {
            get {
                return ResourceManager.GetString("SoftwarePatchesOutOfDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Not available.
        /// </summary>
        public static string SoftwarePatchesStatusNotAvailable {
            get {
                return ResourceManager.GetString("SoftwarePatchesStatusNotAvailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Up to date.
        /// </summary>
        public static string SoftwarePatchesUpDate {
            get {
                return ResourceManager.GetString("SoftwarePatchesUpDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No update found.
        /// </summary>
        public static string SoftwareUpdateNoUpdateFound {
            get {
                return ResourceManager.GetString("SoftwareUpdateNoUpdateFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Applying updates.
        /// </summary>
        public static string SoftwareUpdatesApplyingUpdates {
            get {
                return ResourceManager.GetString("SoftwareUpdatesApplyingUpdates", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cancelled.
        /// </summary>
        public static string SoftwareUpdatesCancelled {
            get {
                return ResourceManager.GetString("SoftwareUpdatesCancelled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Done.
        /// </summary>
        public static string SoftwareUpdatesDone {
            get {
                return ResourceManager.GetString("SoftwareUpdatesDone", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Downloading.
        /// </summary>
        public static string SoftwareUpdatesDownloading {
            get {
                return ResourceManager.GetString("SoftwareUpdatesDownloading", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Not allowed.
        /// </summary>
        public static string SoftwareUpdatesNotAllowed {
            get {
                return ResourceManager.GetString("SoftwareUpdatesNotAllowed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Undefined.
        /// </summary>
        public static string SoftwareUpdatesUndefined {
            get {
                return ResourceManager.GetString("SoftwareUpdatesUndefined", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Something went wrong.
        /// </summary>
        public static string SomethingWentWrong {
            get {
                return ResourceManager.GetString("SomethingWentWrong", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cookies.
        /// </summary>
        public static string StateCookies {
            get {
                return ResourceManager.GetString("StateCookies", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Files.
        /// </summary>
        public static string StateFiles {
            get {
                return ResourceManager.GetString("StateFiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Processes.
        /// </summary>
        public static string StateProcesses {
            get {
                return ResourceManager.GetString("StateProcesses", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Registry.
        /// </summary>
        public static string StateRegistry {
            get {
                return ResourceManager.GetString("StateRegistry", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Status at risk.
        /// </summary>
        public static string StatusAtRisk {
            get {
                return ResourceManager.GetString("StatusAtRisk", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Current.
        /// </summary>
        public static string StatusCurrent {
            get {
                return ResourceManager.GetString("StatusCurrent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Status healthy.
        /// </summary>
        public static string StatusHealthy {
            get {
                return ResourceManager.GetString("StatusHealthy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Checking status....
        /// </summary>
        public static string StatusInProgress {
            get {
                return ResourceManager.GetString("StatusInProgress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Out of date.
        /// </summary>
        public static string StatusNotCurrent {
            get {
                return ResourceManager.GetString("StatusNotCurrent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Status threat detected.
        /// </summary>
        public static string StatusThreatDetected {
            get {
                return ResourceManager.GetString("StatusThreatDetected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Subscription expired.
        /// </summary>
        public static string SubscriptionExpired {
            get {
                return ResourceManager.GetString("SubscriptionExpired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Subscription expires today.
        /// </summary>
        public static string SubscriptionExpiresToday {
            get {
                return ResourceManager.GetString("SubscriptionExpiresToday", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to http://www.security-vendor.example/support.aspx.
        /// </summary>
        public static string SupportCenterUrl {
            get {
                return ResourceManager.GetString("SupportCenterUrl", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Active protection blocked file.
        /// </summary>
        public static string SystemEventDescriptionActiveProtectionBlockedFile {
            get {
                return ResourceManager.GetString("SystemEventDescriptionActiveProtectionBlockedFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Active protection configuration changed.
        /// </summary>
        public static string SystemEventDescriptionActiveProtectionConfigurationChanged {
            get {
                return ResourceManager.GetString("SystemEventDescriptionActiveProtectionConfigurationChanged", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Active protection disable failed.
        /// </summary>
        public static string SystemEventDescriptionActiveProtectionDisableFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionActiveProtectionDisableFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Active protection disabled.
        /// </summary>
        public static string SystemEventDescriptionActiveProtectionDisabled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionActiveProtectionDisabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Active protection enable failed.
        /// </summary>
        public static string SystemEventDescriptionActiveProtectionEnableFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionActiveProtectionEnableFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Active protection enabled.
        /// </summary>
        public static string SystemEventDescriptionActiveProtectionEnabled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionActiveProtectionEnabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Active protection no definitions.
        /// </summary>
        public static string SystemEventDescriptionActiveProtectionNoDefinitions {
            get {
                return ResourceManager.GetString("SystemEventDescriptionActiveProtectionNoDefinitions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Active protection reboot required.
        /// </summary>
        public static string SystemEventDescriptionActiveProtectionRebootRequired {
            get {
                return ResourceManager.GetString("SystemEventDescriptionActiveProtectionRebootRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definitions applied.
        /// </summary>
        public static string SystemEventDescriptionDefinitionsApplied {
            get {
                return ResourceManager.GetString("SystemEventDescriptionDefinitionsApplied", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definitions auto internet off.
        /// </summary>
        public static string SystemEventDescriptionDefinitionsAutoInternetOff {
            get {
                return ResourceManager.GetString("SystemEventDescriptionDefinitionsAutoInternetOff", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definitions cancelled.
        /// </summary>
        public static string SystemEventDescriptionDefinitionsCancelled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionDefinitionsCancelled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definitions check full.
        /// </summary>
        public static string SystemEventDescriptionDefinitionsCheckFull {
            get {
                return ResourceManager.GetString("SystemEventDescriptionDefinitionsCheckFull", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definitions check manual.
        /// </summary>
        public static string SystemEventDescriptionDefinitionsCheckManual {
            get {
                return ResourceManager.GetString("SystemEventDescriptionDefinitionsCheckManual", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definitions check scheduled.
        /// </summary>
        public static string SystemEventDescriptionDefinitionsCheckScheduled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionDefinitionsCheckScheduled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definitions controller disabled.
        /// </summary>
        public static string SystemEventDescriptionDefinitionsControllerDisabled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionDefinitionsControllerDisabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definitions download failed.
        /// </summary>
        public static string SystemEventDescriptionDefinitionsDownloadFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionDefinitionsDownloadFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definitions download failed before request.
        /// </summary>
        public static string SystemEventDescriptionDefinitionsDownloadFailedBeforeRequest {
            get {
                return ResourceManager.GetString("SystemEventDescriptionDefinitionsDownloadFailedBeforeRequest", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definitions downloaded.
        /// </summary>
        public static string SystemEventDescriptionDefinitionsDownloaded {
            get {
                return ResourceManager.GetString("SystemEventDescriptionDefinitionsDownloaded", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definitions no registration.
        /// </summary>
        public static string SystemEventDescriptionDefinitionsNoRegistration {
            get {
                return ResourceManager.GetString("SystemEventDescriptionDefinitionsNoRegistration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definitions start controller failed.
        /// </summary>
        public static string SystemEventDescriptionDefinitionsStartControllerFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionDefinitionsStartControllerFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Email AV disabled.
        /// </summary>
        public static string SystemEventDescriptionEmailAVDisabled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionEmailAVDisabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Email AV enabled.
        /// </summary>
        public static string SystemEventDescriptionEmailAVEnabled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionEmailAVEnabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Email AV enabled no drivers.
        /// </summary>
        public static string SystemEventDescriptionEmailAVEnabledNoDrivers {
            get {
                return ResourceManager.GetString("SystemEventDescriptionEmailAVEnabledNoDrivers", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Email AV reboot required.
        /// </summary>
        public static string SystemEventDescriptionEmailAVRebootRequired {
            get {
                return ResourceManager.GetString("SystemEventDescriptionEmailAVRebootRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Email AV scan failed.
        /// </summary>
        public static string SystemEventDescriptionEmailAVScanFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionEmailAVScanFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Email AV scan failed no threat definitions.
        /// </summary>
        public static string SystemEventDescriptionEmailAVScanFailedNoThreatDefinitions {
            get {
                return ResourceManager.GetString("SystemEventDescriptionEmailAVScanFailedNoThreatDefinitions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Firewall disabled.
        /// </summary>
        public static string SystemEventDescriptionFirewallDisabled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionFirewallDisabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Firewall enabled.
        /// </summary>
        public static string SystemEventDescriptionFirewallEnabled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionFirewallEnabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Firewall resume all traffic.
        /// </summary>
        public static string SystemEventDescriptionFirewallResumeAllTraffic {
            get {
                return ResourceManager.GetString("SystemEventDescriptionFirewallResumeAllTraffic", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Firewall stop all traffic.
        /// </summary>
        public static string SystemEventDescriptionFirewallStopAllTraffic {
            get {
                return ResourceManager.GetString("SystemEventDescriptionFirewallStopAllTraffic", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hips disabled.
        /// </summary>
        public static string SystemEventDescriptionHipsDisabled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionHipsDisabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hips enabled.
        /// </summary>
        public static string SystemEventDescriptionHipsEnabled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionHipsEnabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ids disabled.
        /// </summary>
        public static string SystemEventDescriptionIdsDisabled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionIdsDisabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ids enabled.
        /// </summary>
        public static string SystemEventDescriptionIdsEnabled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionIdsEnabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch installation completed.
        /// </summary>
        public static string SystemEventDescriptionPatchManagementRemidiateCompleted {
            get {
                return ResourceManager.GetString("SystemEventDescriptionPatchManagementRemidiateCompleted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch management scan completed.
        /// </summary>
        public static string SystemEventDescriptionPatchManagementScanCompleted {
            get {
                return ResourceManager.GetString("SystemEventDescriptionPatchManagementScanCompleted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Patch management update completed.
        /// </summary>
        public static string SystemEventDescriptionPatchManagementUpdateCompleted {
            get {
                return ResourceManager.GetString("SystemEventDescriptionPatchManagementUpdateCompleted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quarantine delete from quarantine.
        /// </summary>
        public static string SystemEventDescriptionQuarantineDeleteFromQuarantine {
            get {
                return ResourceManager.GetString("SystemEventDescriptionQuarantineDeleteFromQuarantine", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quarantine delete from quarantine failed.
        /// </summary>
        public static string SystemEventDescriptionQuarantineDeleteFromQuarantineFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionQuarantineDeleteFromQuarantineFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quarantine failed.
        /// </summary>
        public static string SystemEventDescriptionQuarantineFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionQuarantineFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quarantine purge.
        /// </summary>
        public static string SystemEventDescriptionQuarantinePurge {
            get {
                return ResourceManager.GetString("SystemEventDescriptionQuarantinePurge", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quarantine purge failed.
        /// </summary>
        public static string SystemEventDescriptionQuarantinePurgeFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionQuarantinePurgeFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quarantine quarantined.
        /// </summary>
        public static string SystemEventDescriptionQuarantineQuarantined {
            get {
                return ResourceManager.GetString("SystemEventDescriptionQuarantineQuarantined", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quarantine start controller failed.
        /// </summary>
        public static string SystemEventDescriptionQuarantineStartControllerFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionQuarantineStartControllerFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Registration start controller failed.
        /// </summary>
        public static string SystemEventDescriptionRegistrationStartControllerFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionRegistrationStartControllerFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Registration state changed.
        /// </summary>
        public static string SystemEventDescriptionRegistrationStateChanged {
            get {
                return ResourceManager.GetString("SystemEventDescriptionRegistrationStateChanged", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan cancelled.
        /// </summary>
        public static string SystemEventDescriptionScanCancelled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionScanCancelled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan completed failed.
        /// </summary>
        public static string SystemEventDescriptionScanCompletedFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionScanCompletedFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan completed manual custom.
        /// </summary>
        public static string SystemEventDescriptionScanCompletedManualCustom {
            get {
                return ResourceManager.GetString("SystemEventDescriptionScanCompletedManualCustom", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan completed manual deep.
        /// </summary>
        public static string SystemEventDescriptionScanCompletedManualDeep {
            get {
                return ResourceManager.GetString("SystemEventDescriptionScanCompletedManualDeep", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan completed manual quick.
        /// </summary>
        public static string SystemEventDescriptionScanCompletedManualQuick {
            get {
                return ResourceManager.GetString("SystemEventDescriptionScanCompletedManualQuick", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan completed right click custom.
        /// </summary>
        public static string SystemEventDescriptionScanCompletedRightClickCustom {
            get {
                return ResourceManager.GetString("SystemEventDescriptionScanCompletedRightClickCustom", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan completed scheduled custom.
        /// </summary>
        public static string SystemEventDescriptionScanCompletedScheduledCustom {
            get {
                return ResourceManager.GetString("SystemEventDescriptionScanCompletedScheduledCustom", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan completed scheduled deep.
        /// </summary>
        public static string SystemEventDescriptionScanCompletedScheduledDeep {
            get {
                return ResourceManager.GetString("SystemEventDescriptionScanCompletedScheduledDeep", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan completed scheduled quick.
        /// </summary>
        public static string SystemEventDescriptionScanCompletedScheduledQuick {
            get {
                return ResourceManager.GetString("SystemEventDescriptionScanCompletedScheduledQuick", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan failed no definitions.
        /// </summary>
        public static string SystemEventDescriptionScanFailedNoDefinitions {
            get {
                return ResourceManager.GetString("SystemEventDescriptionScanFailedNoDefinitions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan missed power off.
        /// </summary>
        public static string SystemEventDescriptionScanMissedPowerOff {
            get {
                return ResourceManager.GetString("SystemEventDescriptionScanMissedPowerOff", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan missed sleep.
        /// </summary>
        public static string SystemEventDescriptionScanMissedSleep {
            get {
                return ResourceManager.GetString("SystemEventDescriptionScanMissedSleep", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan reboot required.
        /// </summary>
        public static string SystemEventDescriptionScanRebootRequired {
            get {
                return ResourceManager.GetString("SystemEventDescriptionScanRebootRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan start controller failed.
        /// </summary>
        public static string SystemEventDescriptionScanStartControllerFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionScanStartControllerFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Service pause.
        /// </summary>
        public static string SystemEventDescriptionServicePause {
            get {
                return ResourceManager.GetString("SystemEventDescriptionServicePause", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Service resume.
        /// </summary>
        public static string SystemEventDescriptionServiceResume {
            get {
                return ResourceManager.GetString("SystemEventDescriptionServiceResume", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Service sleep.
        /// </summary>
        public static string SystemEventDescriptionServiceSleep {
            get {
                return ResourceManager.GetString("SystemEventDescriptionServiceSleep", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Service start.
        /// </summary>
        public static string SystemEventDescriptionServiceStart {
            get {
                return ResourceManager.GetString("SystemEventDescriptionServiceStart", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Service stop shutdown.
        /// </summary>
        public static string SystemEventDescriptionServiceStopShutdown {
            get {
                return ResourceManager.GetString("SystemEventDescriptionServiceStopShutdown", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Service stop user.
        /// </summary>
        public static string SystemEventDescriptionServiceStopUser {
            get {
                return ResourceManager.GetString("SystemEventDescriptionServiceStopUser", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Service wake.
        /// </summary>
        public static string SystemEventDescriptionServiceWake {
            get {
                return ResourceManager.GetString("SystemEventDescriptionServiceWake", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Software download failed.
        /// </summary>
        public static string SystemEventDescriptionSoftwareDownloadFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionSoftwareDownloadFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Software download failed before request.
        /// </summary>
        public static string SystemEventDescriptionSoftwareDownloadFailedBeforeRequest {
            get {
                return ResourceManager.GetString("SystemEventDescriptionSoftwareDownloadFailedBeforeRequest", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Software downloaded manual.
        /// </summary>
        public static string SystemEventDescriptionSoftwareDownloadedManual {
            get {
                return ResourceManager.GetString("SystemEventDescriptionSoftwareDownloadedManual", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Software downloaded scheduled.
        /// </summary>
        public static string SystemEventDescriptionSoftwareDownloadedScheduled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionSoftwareDownloadedScheduled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Software start controller failed.
        /// </summary>
        public static string SystemEventDescriptionSoftwareStartControllerFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionSoftwareStartControllerFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Threat net start controller failed.
        /// </summary>
        public static string SystemEventDescriptionThreatNetStartControllerFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionThreatNetStartControllerFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Threat net transfer failed.
        /// </summary>
        public static string SystemEventDescriptionThreatNetTransferFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionThreatNetTransferFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ThreatNet transfer occurred.
        /// </summary>
        public static string SystemEventDescriptionThreatNetTransferOccured {
            get {
                return ResourceManager.GetString("SystemEventDescriptionThreatNetTransferOccured", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unquarantine.
        /// </summary>
        public static string SystemEventDescriptionUnquarantine {
            get {
                return ResourceManager.GetString("SystemEventDescriptionUnquarantine", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unquarantine failed.
        /// </summary>
        public static string SystemEventDescriptionUnquarantineFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionUnquarantineFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Web filter bad web block disabled.
        /// </summary>
        public static string SystemEventDescriptionWebFilterBadWebBlockDisabled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionWebFilterBadWebBlockDisabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Web filter bad web block enabled.
        /// </summary>
        public static string SystemEventDescriptionWebFilterBadWebBlockEnabled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionWebFilterBadWebBlockEnabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Web filter disabled.
        /// </summary>
        public static string SystemEventDescriptionWebFilterDisabled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionWebFilterDisabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Web filter enabled.
        /// </summary>
        public static string SystemEventDescriptionWebFilterEnabled {
            get {
                return ResourceManager.GetString("SystemEventDescriptionWebFilterEnabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wsc start controller failed.
        /// </summary>
        public static string SystemEventDescriptionWscStartControllerFailed {
            get {
                return ResourceManager.GetString("SystemEventDescriptionWscStartControllerFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string SystemEventTypeError {
            get {
                return ResourceManager.GetString("SystemEventTypeError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Information.
        /// </summary>
        public static string SystemEventTypeInformation {
            get {
                return ResourceManager.GetString("SystemEventTypeInformation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string SystemEventTypeWarning {
            get {
                return ResourceManager.GetString("SystemEventTypeWarning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Applying updates.
        /// </summary>
        public static string ThreatDefinitionUpdatesApplyingUpdates {
            get {
                return ResourceManager.GetString("ThreatDefinitionUpdatesApplyingUpdates", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cancelled.
        /// </summary>
        public static string ThreatDefinitionUpdatesCancelled {
            get {
                return ResourceManager.GetString("ThreatDefinitionUpdatesCancelled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Done.
        /// </summary>
        public static string ThreatDefinitionUpdatesDone {
            get {
                return ResourceManager.GetString("ThreatDefinitionUpdatesDone", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Downloading.
        /// </summary>
        public static string ThreatDefinitionUpdatesDownloading {
            get {
                return ResourceManager.GetString("ThreatDefinitionUpdatesDownloading", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed.
        /// </summary>
        public static string ThreatDefinitionUpdatesFailed {
            get {
                return ResourceManager.GetString("ThreatDefinitionUpdatesFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No update needed.
        /// </summary>
        public static string ThreatDefinitionUpdatesNoUpdateNeeded {
            get {
                return ResourceManager.GetString("ThreatDefinitionUpdatesNoUpdateNeeded", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Not allowed.
        /// </summary>
        public static string ThreatDefinitionUpdatesNotAllowed {
            get {
                return ResourceManager.GetString("ThreatDefinitionUpdatesNotAllowed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Starting auto.
        /// </summary>
        public static string ThreatDefinitionUpdatesStartingAuto {
            get {
                return ResourceManager.GetString("ThreatDefinitionUpdatesStartingAuto", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Starting manual.
        /// </summary>
        public static string ThreatDefinitionUpdatesStartingManual {
            get {
                return ResourceManager.GetString("ThreatDefinitionUpdatesStartingManual", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Undefined.
        /// </summary>
        public static string ThreatDefinitionUpdatesUndefined {
            get {
                return ResourceManager.GetString("ThreatDefinitionUpdatesUndefined", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Threat definitions: {0}.
        /// </summary>
        public static string ThreatDefinitionsStatus {
            get {
                return ResourceManager.GetString("ThreatDefinitionsStatus", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 1 day.
        /// </summary>
        public static string TimeSpanDay {
            get {
                return ResourceManager.GetString("TimeSpanDay", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} days.
        /// </summary>
        public static string TimeSpanDays {
            get {
                return ResourceManager.GetString("TimeSpanDays", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 1 hour.
        /// </summary>
        public static string TimeSpanHour {
            get {
                return ResourceManager.GetString("TimeSpanHour", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} hours.
        /// </summary>
        public static string TimeSpanHours {
            get {
                return ResourceManager.GetString("TimeSpanHours", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to In {0} days.
        /// </summary>
        public static string TimeSpanInDays {
            get {
                return ResourceManager.GetString("TimeSpanInDays", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to In {0} hours.
        /// </summary>
        public static string TimeSpanInHours {
            get {
                return ResourceManager.GetString("TimeSpanInHours", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to In less than a second.
        /// </summary>
        public static string TimeSpanInLessThanSecond {
            get {
                return ResourceManager.GetString("TimeSpanInLessThanSecond", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to In 1 minute.
        /// </summary>
        public static string TimeSpanInMinute {
            get {
                return ResourceManager.GetString("TimeSpanInMinute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to In {0} minutes.
        /// </summary>
        public static string TimeSpanInMinutes {
            get {
                return ResourceManager.GetString("TimeSpanInMinutes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to In 1 hour.
        /// </summary>
        public static string TimeSpanInOneHour {
            get {
                return ResourceManager.GetString("TimeSpanInOneHour", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to In 1 second.
        /// </summary>
        public static string TimeSpanInSecond {
            get {
                return ResourceManager.GetString("TimeSpanInSecond", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to In {0} seconds.
        /// </summary>
        public static string TimeSpanInSeconds {
            get {
                return ResourceManager.GetString("TimeSpanInSeconds", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Less than a second.
        /// </summary>
        public static string TimeSpanLessThanSecond {
            get {
                return ResourceManager.GetString("TimeSpanLessThanSecond", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 1 minute.
        /// </summary>
        public static string TimeSpanMinute {
            get {
                return ResourceManager.GetString("TimeSpanMinute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} minutes.
        /// </summary>
        public static string TimeSpanMinutes {
            get {
                return ResourceManager.GetString("TimeSpanMinutes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Never.
        /// </summary>
        public static string TimeSpanNever {
            get {
                return ResourceManager.GetString("TimeSpanNever", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 1 second.
        /// </summary>
        public static string TimeSpanSecond {
            get {
                return ResourceManager.GetString("TimeSpanSecond", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} seconds.
        /// </summary>
        public static string TimeSpanSeconds {
            get {
                return ResourceManager.GetString("TimeSpanSeconds", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tomorrow.
        /// </summary>
        public static string TimeSpanTomorrow {
            get {
                return ResourceManager.GetString("TimeSpanTomorrow", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Archive member.
        /// </summary>
        public static string TraceTypeArchiveMember {
            get {
                return ResourceManager.GetString("TraceTypeArchiveMember", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Buffer.
        /// </summary>
        public static string TraceTypeBuffer {
            get {
                return ResourceManager.GetString("TraceTypeBuffer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cookie.
        /// </summary>
        public static string TraceTypeCookie {
            get {
                return ResourceManager.GetString("TraceTypeCookie", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definition date.
        /// </summary>
        public static string TraceTypeDefinitionDate {
            get {
                return ResourceManager.GetString("TraceTypeDefinitionDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File.
        /// </summary>
        public static string TraceTypeFile {
            get {
                return ResourceManager.GetString("TraceTypeFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File extension.
        /// </summary>
        public static string TraceTypeFileExtension {
            get {
                return ResourceManager.GetString("TraceTypeFileExtension", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to File name.
        /// </summary>
        public static string TraceTypeFileName {
            get {
                return ResourceManager.GetString("TraceTypeFileName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Folder.
        /// </summary>
        public static string TraceTypeFolder {
            get {
                return ResourceManager.GetString("TraceTypeFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hook code section ring0.
        /// </summary>
        public static string TraceTypeHookCodeSectionRing0 {
            get {
                return ResourceManager.GetString("TraceTypeHookCodeSectionRing0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hook code section ring3.
        /// </summary>
        public static string TraceTypeHookCodeSectionRing3 {
            get {
                return ResourceManager.GetString("TraceTypeHookCodeSectionRing3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hook devices.
        /// </summary>
        public static string TraceTypeHookDevices {
            get {
                return ResourceManager.GetString("TraceTypeHookDevices", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hook iat.
        /// </summary>
        public static string TraceTypeHookIat {
            get {
                return ResourceManager.GetString("TraceTypeHookIat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hook idt.
        /// </summary>
        public static string TraceTypeHookIdt {
            get {
                return ResourceManager.GetString("TraceTypeHookIdt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hook nt OS export.
        /// </summary>
        public static string TraceTypeHookNtOSExport {
            get {
                return ResourceManager.GetString("TraceTypeHookNtOSExport", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hook ssdt.
        /// </summary>
        public static string TraceTypeHookSsdt {
            get {
                return ResourceManager.GetString("TraceTypeHookSsdt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hook sys enter.
        /// </summary>
        public static string TraceTypeHookSysEnter {
            get {
                return ResourceManager.GetString("TraceTypeHookSysEnter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Managed exe.
        /// </summary>
        public static string TraceTypeManagedExe {
            get {
                return ResourceManager.GetString("TraceTypeManagedExe", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Managed file path.
        /// </summary>
        public static string TraceTypeManagedFilePath {
            get {
                return ResourceManager.GetString("TraceTypeManagedFilePath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Managed key.
        /// </summary>
        public static string TraceTypeManagedKey {
            get {
                return ResourceManager.GetString("TraceTypeManagedKey", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Managed md5.
        /// </summary>
        public static string TraceTypeManagedMd5 {
            get {
                return ResourceManager.GetString("TraceTypeManagedMd5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mbr.
        /// </summary>
        public static string TraceTypeMbr {
            get {
                return ResourceManager.GetString("TraceTypeMbr", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Md5.
        /// </summary>
        public static string TraceTypeMd5 {
            get {
                return ResourceManager.GetString("TraceTypeMd5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mem sig.
        /// </summary>
        public static string TraceTypeMemSig {
            get {
                return ResourceManager.GetString("TraceTypeMemSig", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nt dll export.
        /// </summary>
        public static string TraceTypeNtDllExport {
            get {
                return ResourceManager.GetString("TraceTypeNtDllExport", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Process.
        /// </summary>
        public static string TraceTypeProcess {
            get {
                return ResourceManager.GetString("TraceTypeProcess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Process memory.
        /// </summary>
        public static string TraceTypeProcessMemory {
            get {
                return ResourceManager.GetString("TraceTypeProcessMemory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Process module.
        /// </summary>
        public static string TraceTypeProcessModule {
            get {
                return ResourceManager.GetString("TraceTypeProcessModule", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Process thread.
        /// </summary>
        public static string TraceTypeProcessThread {
            get {
                return ResourceManager.GetString("TraceTypeProcessThread", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Registry.
        /// </summary>
        public static string TraceTypeRegistry {
            get {
                return ResourceManager.GetString("TraceTypeRegistry", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rootkit.
        /// </summary>
        public static string TraceTypeRootkit {
            get {
                return ResourceManager.GetString("TraceTypeRootkit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to System module.
        /// </summary>
        public static string TraceTypeSystemModule {
            get {
                return ResourceManager.GetString("TraceTypeSystemModule", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Url.
        /// </summary>
        public static string TraceTypeUrl {
            get {
                return ResourceManager.GetString("TraceTypeUrl", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Turn on.
        /// </summary>
        public static string TurnOn {
            get {
                return ResourceManager.GetString("TurnOn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        public static string TurnedOff {
            get {
                return ResourceManager.GetString("TurnedOff", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to On.
        /// </summary>
        public static string TurnedOn {
            get {
                return ResourceManager.GetString("TurnedOn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unable to verify product key.
        /// </summary>
        public static string UnableToVerifyProductKey {
            get {
                return ResourceManager.GetString("UnableToVerifyProductKey", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Every 15 minutes.
        /// </summary>
        public static string UpdateInterval15Minutes {
            get {
                return ResourceManager.GetString("UpdateInterval15Minutes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Every 30 minutes.
        /// </summary>
        public static string UpdateInterval30Minutes {
            get {
                return ResourceManager.GetString("UpdateInterval30Minutes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Every 3 hours.
        /// </summary>
        public static string UpdateInterval3Hours {
            get {
                return ResourceManager.GetString("UpdateInterval3Hours", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Every 4 hours.
        /// </summary>
        public static string UpdateInterval4Hours {
            get {
                return ResourceManager.GetString("UpdateInterval4Hours", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Every 6 hours.
        /// </summary>
        public static string UpdateInterval6Hours {
            get {
                return ResourceManager.GetString("UpdateInterval6Hours", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Every 8 hours.
        /// </summary>
        public static string UpdateInterval8Hours {
            get {
                return ResourceManager.GetString("UpdateInterval8Hours", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Daily.
        /// </summary>
        public static string UpdateIntervalDaily {
            get {
                return ResourceManager.GetString("UpdateIntervalDaily", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hourly.
        /// </summary>
        public static string UpdateIntervalHourly {
            get {
                return ResourceManager.GetString("UpdateIntervalHourly", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Manually.
        /// </summary>
        public static string UpdateIntervalManual {
            get {
                return ResourceManager.GetString("UpdateIntervalManual", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Twice daily.
        /// </summary>
        public static string UpdateIntervalTwiceDaily {
            get {
                return ResourceManager.GetString("UpdateIntervalTwiceDaily", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Updates.
        /// </summary>
        public static string Updates {
            get {
                return ResourceManager.GetString("Updates", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to http://www.security-vendor.example/upgrade.aspx.
        /// </summary>
        public static string UpgradeUrl {
            get {
                return ResourceManager.GetString("UpgradeUrl", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to http://www.security-vendor.example/userguide.aspx.
        /// </summary>
        public static string UserGuideUrl {
            get {
                return ResourceManager.GetString("UserGuideUrl", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Valid for 1 day.
        /// </summary>
        public static string ValidForDay {
            get {
                return ResourceManager.GetString("ValidForDay", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Valid for {0} days.
        /// </summary>
        public static string ValidForDaysFormat {
            get {
                return ResourceManager.GetString("ValidForDaysFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Valid for 1 month.
        /// </summary>
        public static string ValidForMonth {
            get {
                return ResourceManager.GetString("ValidForMonth", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Valid for {0} months.
        /// </summary>
        public static string ValidForMonthsFormat {
            get {
                return ResourceManager.GetString("ValidForMonthsFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Valid for the life of your PC.
        /// </summary>
        public static string ValidForPcLifetime {
            get {
                return ResourceManager.GetString("ValidForPcLifetime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A value is required..
        /// </summary>
        public static string ValidationErrorEmptyValue {
            get {
                return ResourceManager.GetString("ValidationErrorEmptyValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Web content.
        /// </summary>
        public static string WebContent {
            get {
                return ResourceManager.GetString("WebContent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to /name Microsoft.WindowsUpdate.
        /// </summary>
        public static string WindowsUpdateControlPanelNameCommandArgument {
            get {
                return ResourceManager.GetString("WindowsUpdateControlPanelNameCommandArgument", resourceCulture);
            }
        }
    }
}
