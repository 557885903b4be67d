namespace ViewModels.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ViewModels.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string ActiveProtectionBlockedCountFileName {
            get {
                return ResourceManager.GetString("ActiveProtectionBlockedCountFileName", resourceCulture);
            }
        }

        internal static string ActiveProtectionInError {
            get {
                return ResourceManager.GetString("ActiveProtectionInError", resourceCulture);
            }
        }

        internal static string ActiveProtectionInErrorTooltip {
            get {
                return ResourceManager.GetString("ActiveProtectionInErrorTooltip", resourceCulture);
            }
        }

        internal static string ActiveProtectionIsOff {
            get {
                return ResourceManager.GetString("ActiveProtectionIsOff", resourceCulture);
            }
        }

        internal static string ActiveProtectionIsOffTooltip {
            get {
                return ResourceManager.GetString("ActiveProtectionIsOffTooltip", resourceCulture);
            }
        }

        internal static string ActiveProtectionStatusOK {
            get {
                return ResourceManager.GetString("ActiveProtectionStatusOK", resourceCulture);
            }
        }

        internal static string ActiveSpaceUrlFormat {
            get {
                return ResourceManager.GetString("ActiveSpaceUrlFormat", resourceCulture);
            }
        }

        internal static string AddAdvancedPortRuleWindowTitle {
            get {
                return ResourceManager.GetString("AddAdvancedPortRuleWindowTitle", resourceCulture);
            }
        }

        internal static string AddPortRuleWindowTitle {
            get {
                return ResourceManager.GetString("AddPortRuleWindowTitle", resourceCulture);
            }
        }

        internal static string AddScheduledScanWindowTitle {
            get {
                return ResourceManager.GetString("AddScheduledScanWindowTitle", resourceCulture);
            }
        }

        internal static string AddTrustedWindowTitle {
            get {
                return ResourceManager.GetString("AddTrustedWindowTitle", resourceCulture);
            }
        }

        internal static string AddUntrustedWindowTitle {
            get {
                return ResourceManager.GetString("AddUntrustedWindowTitle", resourceCulture);
            }
        }

        internal static string AppEventFileName {
            get {
                return ResourceManager.GetString("AppEventFileName", resourceCulture);
            }
        }

        internal static string ApplicationEventLogName {
            get {
                return ResourceManager.GetString("ApplicationEventLogName", resourceCulture);
            }
        }

        internal static string ApplicationIsEmptyErrorTooltip {
            get {
                return ResourceManager.GetString("ApplicationIsEmptyErrorTooltip", resourceCulture);
            }
        }

        internal static string AutomaticUpdatesAreOff {
            get {
                return ResourceManager.GetString("AutomaticUpdatesAreOff", resourceCulture);
            }
        }

        internal static string AutomaticUpdatesAreOffTooltip {
            get {
                return ResourceManager.GetString("AutomaticUpdatesAreOffTooltip", resourceCulture);
            }
        }

        internal static string AutomaticUpdatesAreOld {
            get {
                return ResourceManager.GetString("AutomaticUpdatesAreOld", resourceCulture);
            }
        }

        internal static string AutomaticUpdatesAreOldTooltip {
            get {
                return ResourceManager.GetString("AutomaticUpdatesAreOldTooltip", resourceCulture);
            }
        }

        internal static string AutomaticUpdatesAreTooOld {
            get {
                return ResourceManager.GetString("AutomaticUpdatesAreTooOld", resourceCulture);
            }
        }

        internal static string AutomaticUpdatesAreTooOldTooltip {
            get {
                return ResourceManager.GetString("AutomaticUpdatesAreTooOldTooltip", resourceCulture);
            }
        }

        internal static string AutomaticUpdatesError {
            get {
                return ResourceManager.GetString("AutomaticUpdatesError", resourceCulture);
            }
        }

        internal static string AutomaticUpdatesErrorTooltip {
            get {
                return ResourceManager.GetString("AutomaticUpdatesErrorTooltip", resourceCulture);
            }
        }

        internal static string AutomaticUpdatesStatusOK {
            get {
                return ResourceManager.GetString("AutomaticUpdatesStatusOK", resourceCulture);
            }
        }

        internal static string BrowseToUnquarantineDialogTitle {
            get {
                return ResourceManager.GetString("BrowseToUnquarantineDialogTitle", resourceCulture);
            }
        }

        internal static string CleaningErrorFormat {
            get {
                return ResourceManager.GetString("CleaningErrorFormat", resourceCulture);
            }
        }

        internal static string CleaningErrorTooltip {
            get {
                return ResourceManager.GetString("CleaningErrorTooltip", resourceCulture);
            }
        }

        internal static string ConfigurationFileMask {
            get {
                return ResourceManager.GetString("ConfigurationFileMask", resourceCulture);
            }
        }

        internal static string CsvFileMask {
            get {
                return ResourceManager.GetString("CsvFileMask", resourceCulture);
            }
        }

        internal static string CustomScanNameFormat {
            get {
                return ResourceManager.GetString("CustomScanNameFormat", resourceCulture);
            }
        }

        internal static string DefaultCustomScanName {
            get {
                return ResourceManager.GetString("DefaultCustomScanName", resourceCulture);
            }
        }

        internal static string DefaultFileDescriptionFormat {
            get {
                return ResourceManager.GetString("DefaultFileDescriptionFormat", resourceCulture);
            }
        }

        internal static string DefaultFullScanName {
            get {
                return ResourceManager.GetString("DefaultFullScanName", resourceCulture);
            }
        }

        internal static string DefaultQuickScanName {
            get {
                return ResourceManager.GetString("DefaultQuickScanName", resourceCulture);
            }
        }

        internal static string DiagnosticsFileFolder {
            get {
                return ResourceManager.GetString("DiagnosticsFileFolder", resourceCulture);
            }
        }

        internal static string EmailBlockedCountFileName {
            get {
                return ResourceManager.GetString("EmailBlockedCountFileName", resourceCulture);
            }
        }

        internal static string ExecutableFileExt {
            get {
                return ResourceManager.GetString("ExecutableFileExt", resourceCulture);
            }
        }

        internal static string ExecutableFileExtFilter {
            get {
                return ResourceManager.GetString("ExecutableFileExtFilter", resourceCulture);
            }
        }

        internal static string ExtensionAlreadyExists {
            get {
                return ResourceManager.GetString("ExtensionAlreadyExists", resourceCulture);
            }
        }

        internal static string FacebookUserPageFormat {
            get {
                return ResourceManager.GetString("FacebookUserPageFormat", resourceCulture);
            }
        }

        internal static string FileNameStringFormat {
            get {
                return ResourceManager.GetString("FileNameStringFormat", resourceCulture);
            }
        }

        internal static string FirewallBlockedCountFileName {
            get {
                return ResourceManager.GetString("FirewallBlockedCountFileName", resourceCulture);
            }
        }

        internal static string FirewallIsOf {
            get {
                return ResourceManager.GetString("FirewallIsOf", resourceCulture);
            }
        }

        internal static string FirewallIsOfTooltip {
            get {
                return ResourceManager.GetString("FirewallIsOfTooltip", resourceCulture);
            }
        }

        internal static string FtpRequestFormat {
            get {
                return ResourceManager.GetString("FtpRequestFormat", resourceCulture);
            }
        }

        internal static string FtpSite {
            get {
                return ResourceManager.GetString("FtpSite", resourceCulture);
            }
        }

        internal static string FullScanNameFormat {
            get {
                return ResourceManager.GetString("FullScanNameFormat", resourceCulture);
            }
        }

        internal static string HaventScannedInTwoDays {
            get {
                return ResourceManager.GetString("HaventScannedInTwoDays", resourceCulture);
            }
        }

        internal static string HaventScannedInTwoDaysTooltip {
            get {
                return ResourceManager.GetString("HaventScannedInTwoDaysTooltip", resourceCulture);
            }
        }

        internal static string InstallLogFileMask {
            get {
                return ResourceManager.GetString("InstallLogFileMask", resourceCulture);
            }
        }

        internal static string IPAddressIncorrectErrorTooltip {
            get {
                return ResourceManager.GetString("IPAddressIncorrectErrorTooltip", resourceCulture);
            }
        }

        internal static string LogFileMask {
            get {
                return ResourceManager.GetString("LogFileMask", resourceCulture);
            }
        }

        internal static string ModifyAdvancedPortRuleWindowTitle {
            get {
                return ResourceManager.GetString("ModifyAdvancedPortRuleWindowTitle", resourceCulture);
            }
        }

        internal static string ModifyPortRuleWindowTitle {
            get {
                return ResourceManager.GetString("ModifyPortRuleWindowTitle", resourceCulture);
            }
        }

        internal static string ModifyScheduledScanWindowTitle {
            get {
                return ResourceManager.GetString("ModifyScheduledScanWindowTitle", resourceCulture);
            }
        }

        internal static string ModifyTrustedWindowTitle {
            get {
                return ResourceManager.GetString("ModifyTrustedWindowTitle", resourceCulture);
            }
        }

        internal static string ModifyUntrustedWindowTitle {
            get {
                return ResourceManager.GetString("ModifyUntrustedWindowTitle", resourceCulture);
            }
        }

        internal static string MsInfoCommandLineFormat {
            get {
                return ResourceManager.GetString("MsInfoCommandLineFormat", resourceCulture);
            }
        }

        internal static string MsInfoPathQuery {
            get {
                return ResourceManager.GetString("MsInfoPathQuery", resourceCulture);
            }
        }

        internal static string MsInfoRegistryKey {
            get {
                return ResourceManager.GetString("MsInfoRegistryKey", resourceCulture);
            }
        }

        internal static string NetworkNameIsEmptyErrorTooltip {
            get {
                return ResourceManager.GetString("NetworkNameIsEmptyErrorTooltip", resourceCulture);
            }
        }

        internal static string PatchFolder {
            get {
                return ResourceManager.GetString("PatchFolder", resourceCulture);
            }
        }

        internal static string PatchLogFile {
            get {
                return ResourceManager.GetString("PatchLogFile", resourceCulture);
            }
        }

        internal static string PatchManagementInstallLogMask {
            get {
                return ResourceManager.GetString("PatchManagementInstallLogMask", resourceCulture);
            }
        }

        internal static string PatchManagementPatchFailure {
            get {
                return ResourceManager.GetString("PatchManagementPatchFailure", resourceCulture);
            }
        }

        internal static string PatchManagementPatchFailureTooltip {
            get {
                return ResourceManager.GetString("PatchManagementPatchFailureTooltip", resourceCulture);
            }
        }

        internal static string PatchManagementPatchNeedsApproval {
            get {
                return ResourceManager.GetString("PatchManagementPatchNeedsApproval", resourceCulture);
            }
        }

        internal static string PatchManagementPatchNeedsApprovalTooltip {
            get {
                return ResourceManager.GetString("PatchManagementPatchNeedsApprovalTooltip", resourceCulture);
            }
        }

        internal static string PatchManagementStatusOK {
            get {
                return ResourceManager.GetString("PatchManagementStatusOK", resourceCulture);
            }
        }

        internal static string PortIsInvalidErrorTooltip {
            get {
                return ResourceManager.GetString("PortIsInvalidErrorTooltip", resourceCulture);
            }
        }

        internal static string ProductKeyValidationUrlFormat {
            get {
                return ResourceManager.GetString("ProductKeyValidationUrlFormat", resourceCulture);
            }
        }

        internal static string ProtocolIsInvalidErrorTooltip {
            get {
                return ResourceManager.GetString("ProtocolIsInvalidErrorTooltip", resourceCulture);
            }
        }

        internal static string QuickScanNameFormat {
            get {
                return ResourceManager.GetString("QuickScanNameFormat", resourceCulture);
            }
        }

        internal static string RebootIsRequired {
            get {
                return ResourceManager.GetString("RebootIsRequired", resourceCulture);
            }
        }

        internal static string RebootIsRequiredTooltip {
            get {
                return ResourceManager.GetString("RebootIsRequiredTooltip", resourceCulture);
            }
        }

        internal static string RegisteredUserDisplayFormat {
            get {
                return ResourceManager.GetString("RegisteredUserDisplayFormat", resourceCulture);
            }
        }

        internal static string ReviewScanResultsFormat {
            get {
                return ResourceManager.GetString("ReviewScanResultsFormat", resourceCulture);
            }
        }

        internal static string ReviewScanResultsTooltip {
            get {
                return ResourceManager.GetString("ReviewScanResultsTooltip", resourceCulture);
            }
        }

        internal static string RuleIsEmptyErrorTooltip {
            get {
                return ResourceManager.GetString("RuleIsEmptyErrorTooltip", resourceCulture);
            }
        }

        internal static string ScanCleanedCountFileName {
            get {
                return ResourceManager.GetString("ScanCleanedCountFileName", resourceCulture);
            }
        }

        internal static string ScanCountFileName {
            get {
                return ResourceManager.GetString("ScanCountFileName", resourceCulture);
            }
        }

        internal static string ScanDescriptionPattern {
            get {
                return ResourceManager.GetString("ScanDescriptionPattern", resourceCulture);
            }
        }

        internal static string ScanForProblemsIsRequiredFormat {
            get {
                return ResourceManager.GetString("ScanForProblemsIsRequiredFormat", resourceCulture);
            }
        }

        internal static string ScanForProblemsIsRequiredTooltip {
            get {
                return ResourceManager.GetString("ScanForProblemsIsRequiredTooltip", resourceCulture);
            }
        }

        internal static string ScanInError {
            get {
                return ResourceManager.GetString("ScanInError", resourceCulture);
            }
        }

        internal static string ScanInErrorTooltip {
            get {
                return ResourceManager.GetString("ScanInErrorTooltip", resourceCulture);
            }
        }

        internal static string ScanStatusFormat {
            get {
                return ResourceManager.GetString("ScanStatusFormat", resourceCulture);
            }
        }

        internal static string ScanStatusJustFinished {
            get {
                return ResourceManager.GetString("ScanStatusJustFinished", resourceCulture);
            }
        }

        internal static string SecureFileEraserExecutableName {
            get {
                return ResourceManager.GetString("SecureFileEraserExecutableName", resourceCulture);
            }
        }

        internal static string SecurityEventLogName {
            get {
                return ResourceManager.GetString("SecurityEventLogName", resourceCulture);
            }
        }

        internal static string ServiceName {
            get {
                return ResourceManager.GetString("ServiceName", resourceCulture);
            }
        }

        internal static string ServiceRegistryKey {
            get {
                return ResourceManager.GetString("ServiceRegistryKey", resourceCulture);
            }
        }

        internal static string ServiceRegistrySubKey {
            get {
                return ResourceManager.GetString("ServiceRegistrySubKey", resourceCulture);
            }
        }

        internal static string ServiceStatusEventName {
            get {
                return ResourceManager.GetString("ServiceStatusEventName", resourceCulture);
            }
        }

        internal static string SkuConfigFileName {
            get {
                return ResourceManager.GetString("SkuConfigFileName", resourceCulture);
            }
        }

        internal static string SocialWatchAppOnFacebookUrl {
            get {
                return ResourceManager.GetString("SocialWatchAppOnFacebookUrl", resourceCulture);
            }
        }

        internal static string SubnetMaskInvalidErrorTooltip {
            get {
                return ResourceManager.GetString("SubnetMaskInvalidErrorTooltip", resourceCulture);
            }
        }

        internal static string SystemEventFileName {
            get {
                return ResourceManager.GetString("SystemEventFileName", resourceCulture);
            }
        }

        internal static string SystemEventLogName {
            get {
                return ResourceManager.GetString("SystemEventLogName", resourceCulture);
            }
        }

        internal static string TxtFileMask {
            get {
                return ResourceManager.GetString("TxtFileMask", resourceCulture);
            }
        }

        internal static string ValidationErrorBlankValue {
            get {
                return ResourceManager.GetString("ValidationErrorBlankValue", resourceCulture);
            }
        }

        internal static string ValidationErrorDuplicateEntry {
            get {
                return ResourceManager.GetString("ValidationErrorDuplicateEntry", resourceCulture);
            }
        }

        internal static string WebFilterExceptionAlreadyExists {
            get {
                return ResourceManager.GetString("WebFilterExceptionAlreadyExists", resourceCulture);
            }
        }

        internal static string WebFilterExceptionInvalidUrlFormat {
            get {
                return ResourceManager.GetString("WebFilterExceptionInvalidUrlFormat", resourceCulture);
            }
        }

        internal static string WebFilterIsOff {
            get {
                return ResourceManager.GetString("WebFilterIsOff", resourceCulture);
            }
        }

        internal static string WebFilterIsOffTooltip {
            get {
                return ResourceManager.GetString("WebFilterIsOffTooltip", resourceCulture);
            }
        }

        internal static string WindowsUpdatesIsOff {
            get {
                return ResourceManager.GetString("WindowsUpdatesIsOff", resourceCulture);
            }
        }

        internal static string WindowsUpdatesIsOffTooltip {
            get {
                return ResourceManager.GetString("WindowsUpdatesIsOffTooltip", resourceCulture);
            }
        }

        internal static string WmiRegistryKeyQuery {
            get {
                return ResourceManager.GetString("WmiRegistryKeyQuery", resourceCulture);
            }
        }

        internal static string ZipFileFormat {
            get {
                return ResourceManager.GetString("ZipFileFormat", resourceCulture);
            }
        }

        internal static string ZipFIleMask {
            get {
                return ResourceManager.GetString("ZipFIleMask", resourceCulture);
            }
        }

        internal static string ZipPassword {
            get {
                return ResourceManager.GetString("ZipPassword", resourceCulture);
            }
        }
    }
}
