namespace Models.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Models.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to SBAPEvent*.xml.
        /// </summary>
        public static string ActiveProtectionFileFilter {
            get {
                return ResourceManager.GetString("ActiveProtectionFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBAPEvent.
        /// </summary>
        public static string ActiveProtectionFilePrefix {
            get {
                return ResourceManager.GetString("ActiveProtectionFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to BetaVendor.
        /// </summary>
        public static string BetaVendorParamName {
            get {
                return ResourceManager.GetString("BetaVendorParamName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Definitions.
        /// </summary>
        public static string DefinitionsFolder {
            get {
                return ResourceManager.GetString("DefinitionsFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBEmailAVEvent*.xml.
        /// </summary>
        public static string EmailAVFileFilter {
            get {
                return ResourceManager.GetString("EmailAVFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBEmailAVEvent.
        /// </summary>
        public static string EmailAVFilePrefix {
            get {
                return ResourceManager.GetString("EmailAVFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBRuleEvent_ADP*.xml.
        /// </summary>
        public static string FirewallAdapterRuleFileFilter {
            get {
                return ResourceManager.GetString("FirewallAdapterRuleFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBRuleEvent_ADP.
        /// </summary>
        public static string FirewallAdapterRuleFilePrefix {
            get {
                return ResourceManager.GetString("FirewallAdapterRuleFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBRuleEvent_ADV*.xml.
        /// </summary>
        public static string FirewallAdvancedRuleFileFilter {
            get {
                return ResourceManager.GetString("FirewallAdvancedRuleFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBRuleEvent_ADV.
        /// </summary>
        public static string FirewallAdvancedRuleFilePrefix {
            get {
                return ResourceManager.GetString("FirewallAdvancedRuleFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBRuleEvent_APP*.xml.
        /// </summary>
        public static string FirewallApplicationRuleFileFilter {
            get {
                return ResourceManager.GetString("FirewallApplicationRuleFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBRuleEvent_APP.
        /// </summary>
        public static string FirewallApplicationRuleFilePrefix {
            get {
                return ResourceManager.GetString("FirewallApplicationRuleFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to FirewallHistory.
        /// </summary>
        public static string FirewallHistoryFolderName {
            get {
                return ResourceManager.GetString("FirewallHistoryFolderName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBRuleEvent_IDS*.xml.
        /// </summary>
        public static string FirewallIdsFileFilter {
            get {
                return ResourceManager.GetString("FirewallIdsFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBRuleEvent_IDS.
        /// </summary>
        public static string FirewallIdsFilePrefix {
            get {
                return ResourceManager.GetString("FirewallIdsFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBRuleEvent_NET*.xml.
        /// </summary>
        public static string FirewallNetworkRuleFileFilter {
            get {
                return ResourceManager.GetString("FirewallNetworkRuleFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBRuleEvent_NET.
        /// </summary>
        public static string FirewallNetworkRuleFilePrefix {
            get {
                return ResourceManager.GetString("FirewallNetworkRuleFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBRuleEvent_PORT*.xml.
        /// </summary>
        public static string FirewallPortFileFilter {
            get {
                return ResourceManager.GetString("FirewallPortFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBRuleEvent_PORT.
        /// </summary>
        public static string FirewallPortRuleFilePrefix {
            get {
                return ResourceManager.GetString("FirewallPortRuleFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBRuleEvent_PUP*.xml.
        /// </summary>
        public static string FirewallPupFileFilter {
            get {
                return ResourceManager.GetString("FirewallPupFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBRuleEvent_PUP.
        /// </summary>
        public static string FirewallPupFilePrefix {
            get {
                return ResourceManager.GetString("FirewallPupFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBHIPSEvent*.xml.
        /// </summary>
        public static string HipsFileFilter {
            get {
                return ResourceManager.GetString("HipsFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBHIPSEvent.
        /// </summary>
        public static string HipsFilePrefix {
            get {
                return ResourceManager.GetString("HipsFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBHIPSHourlyStats*.xml.
        /// </summary>
        public static string HipsStatsFileFilter {
            get {
                return ResourceManager.GetString("HipsStatsFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBHIPSHourlyStats.
        /// </summary>
        public static string HipsStatsFilePrefix {
            get {
                return ResourceManager.GetString("HipsStatsFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HistoryCleaner.xml.
        /// </summary>
        public static string HistoryCleanerFileName {
            get {
                return ResourceManager.GetString("HistoryCleanerFileName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HistoryCleaner.
        /// </summary>
        public static string HistoryCleanerFolderName {
            get {
                return ResourceManager.GetString("HistoryCleanerFolderName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to History.
        /// </summary>
        public static string HistoryFolderName {
            get {
                return ResourceManager.GetString("HistoryFolderName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBIDSHourlyStats*.xml.
        /// </summary>
        public static string IdsStatsFileFilter {
            get {
                return ResourceManager.GetString("IdsStatsFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBIDSHourlyStats.
        /// </summary>
        public static string IdsStatsFilePrefix {
            get {
                return ResourceManager.GetString("IdsStatsFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to InBeta.
        /// </summary>
        public static string InBetaParamName {
            get {
                return ResourceManager.GetString("InBetaParamName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBNetworkHourlyStats*.xml.
        /// </summary>
        public static string NetworkStatsFileFilter {
            get {
                return ResourceManager.GetString("NetworkStatsFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBNetworkHourlyStats.
        /// </summary>
        public static string NetworkStatsFilePrefix {
            get {
                return ResourceManager.GetString("NetworkStatsFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBPatchManagementEvent*.xml.
        /// </summary>
        public static string PatchManagementFileFilter {
            get {
                return ResourceManager.GetString("PatchManagementFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBPatchManagementEvent.
        /// </summary>
        public static string PatchManagementFilePrefix {
            get {
                return ResourceManager.GetString("PatchManagementFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ClientSettings.xml.
        /// </summary>
        public static string PrivateConfigurationFileName {
            get {
                return ResourceManager.GetString("PrivateConfigurationFileName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to *.xml.
        /// </summary>
        public static string QuarantineFileFilter {
            get {
                return ResourceManager.GetString("QuarantineFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quarantine.
        /// </summary>
        public static string QuarantineFolderName {
            get {
                return ResourceManager.GetString("QuarantineFolderName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBRuleHourlyStats*.xml.
        /// </summary>
        public static string RuleStatsFileFilter {
            get {
                return ResourceManager.GetString("RuleStatsFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBRuleHourlyStats.
        /// </summary>
        public static string RuleStatsFilePrefix {
            get {
                return ResourceManager.GetString("RuleStatsFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ZenvivioBeta.
        /// </summary>
        public static string SPURSBetaVendor {
            get {
                return ResourceManager.GetString("SPURSBetaVendor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Zenvivio.
        /// </summary>
        public static string SPURSVendor {
            get {
                return ResourceManager.GetString("SPURSVendor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to *.xml.
        /// </summary>
        public static string ScanHistoryFileFilter {
            get {
                return ResourceManager.GetString("ScanHistoryFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ScanHistory.
        /// </summary>
        public static string ScanHistoryFolderName {
            get {
                return ResourceManager.GetString("ScanHistoryFolderName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBHistorySocialWatch*.xml.
        /// </summary>
        public static string SocialWatchFileFilter {
            get {
                return ResourceManager.GetString("SocialWatchFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBHistorySocialWatch.
        /// </summary>
        public static string SocialWatchFilePrefix {
            get {
                return ResourceManager.GetString("SocialWatchFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBSystemEvent*.xml.
        /// </summary>
        public static string SystemEventFileFilter {
            get {
                return ResourceManager.GetString("SystemEventFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBSystemEvent.
        /// </summary>
        public static string SystemEventFilePrefix {
            get {
                return ResourceManager.GetString("SystemEventFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBWebExploitEvent*.xml.
        /// </summary>
        public static string WebExploitFileFilter {
            get {
                return ResourceManager.GetString("WebExploitFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBWebExploitEvent.
        /// </summary>
        public static string WebExploitFilePrefix {
            get {
                return ResourceManager.GetString("WebExploitFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBWebEvent*.xml.
        /// </summary>
        public static string WebFilterFileFilter {
            get {
                return ResourceManager.GetString("WebFilterFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBWebEvent.
        /// </summary>
        public static string WebFilterFilePrefix {
            get {
                return ResourceManager.GetString("WebFilterFilePrefix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBWebFilterHourlyStats*.xml.
        /// </summary>
        public static string WebFilterStatsFileFilter {
            get {
                return ResourceManager.GetString("WebFilterStatsFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SBWebFilterHourlyStats.
        /// </summary>
        public static string WebFilterStatsFilePrefix {
            get {
                return ResourceManager.GetString("WebFilterStatsFilePrefix", resourceCulture);
            }
        }
    }
}
