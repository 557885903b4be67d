/*
 * Identifiers for system events across all subsystems, each with an explicit value. Members are
 * grouped by subsystem in declaration order but numbered out of that order, so only the number
 * identifies an event, not its position.
 */
namespace DataModel.Controllers.Service
{
    public enum SystemEventDescription
    {
        /// <summary>
        /// All values are distinct and span 0 to 85, with 58, 59 and 68 unused; C# compiles
        /// duplicate enum values silently, so a new member needs an unused number chosen by hand.
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// The service group uses 1 to 5, with ServiceStart 3 declared after Pause 4 and Resume 5.
        /// </summary>
        ServiceStopShutdown = 1,
        ServiceStopUser = 2,
        ServicePause = 4,
        ServiceResume = 5,
        ServiceStart = 3,
        ThreatNetTransferOccured = 7,
        ThreatNetTransferFailed = 6,
        ThreatNetStartControllerFailed = 8,
        ActiveProtectionEnabled = 9,
        ActiveProtectionDisabled = 10,
        ActiveProtectionConfigurationChanged = 11,
        ActiveProtectionEnableFailed = 12,
        ActiveProtectionDisableFailed = 13,
        ActiveProtectionRebootRequired = 14,
        ActiveProtectionEnabledFailedNoDefinitions = 15,
        DefinitionsCheckScheduled = 21,
        DefinitionsCheckManual = 22,
        DefinitionsCheckFull = 23,
        DefinitionsDownloaded = 24,
        DefinitionsApplied = 25,
        DefinitionsCancelled = 26,
        DefinitionsDownloadFailed = 27,
        DefinitionsDownloadFailedBeforeRequest = 28,
        DefinitionsStartControllerFailed = 29,
        DefinitionsNoRegistration = 30,
        DefinitionsAutoInternetOff = 31,
        DefinitionsControllerDisabled = 32,
        /// <summary>
        /// Software events 16 to 20 are declared after the definitions group 21 to 32, though they
        /// are numbered below it.
        /// </summary>
        SoftwareDownloadedManual = 16,
        SoftwareDownloadedScheduled = 17,
        SoftwareDownloadFailed = 18,
        SoftwareDownloadFailedBeforeRequest = 19,
        SoftwareStartControllerFailed = 20,
        /// <summary>
        /// Quarantine events use 43 to 47 and 64 to 67; every member in the second band is a
        /// failure event.
        /// </summary>
        QuarantineQurantineFailed = 64,
        QuarantineStartControllerFailed = 47,
        QuarantineUnquarantine = 44,
        QuarantineUnquarantineFailed = 65,
        QuarantinedQuarantined = 43,
        QuarantinedDeleteFromQuarantine = 45,
        QuarantinedPurge = 46,
        QuarantinedDeleteFromQuarantineFailed = 66,
        QuarantinedPurgeFailed = 67,
        EmailAVEnabled = 49,
        EmailAVDisabled = 50,
        EmailAVRebootRequired = 48,
        EmailAVEnabledNoDrivers = 51,
        EmailAVScanFailed = 52,
        EmailAVScanFailedNoDefinitions = 53,
        RegistartionStateChanged = 54,
        RegistrationStartControllerFailed = 55,
        WscStartControllerFailed = 56,
        /// <summary>
        /// ScanCompletedFailed is 57 while the other scan events use 33 to 42, and
        /// ScanCompletedRightClickCustom sits last at 85.
        /// </summary>
        ScanCompletedFailed = 57,
        ScanCompletedManualCustom = 38,
        ScanCompletedScheduledCustom = 37,
        ScanCompletedManualDeep = 34,
        ScanCompletedScheduledDeep = 33,
        ScanCompletedManualQuick = 36,
        ScanCompletedScheduledQuick = 35,
        ScanCancelled = 39,
        ScanRebootRequired = 40,
        ScanFailedNoDefinitions = 41,
        ScanStartControllerFailed = 42,
        ServiceSleep = 60,
        ServiceWake = 61,
        ScanMissedScanSleep = 62,
        ScanMissedScanPoweredOff = 63,
        WebFilterEnabled = 73,
        WebFilterDisabled = 74,
        BadWebBlockEnabled = 75,
        BadWebBlockDisabled = 76,
        HipsEnabled = 77,
        HipsDisabled = 78,
        /// <summary>
        /// Firewall-related events 69 to 80 are declared out of numeric order;
        /// FirewallResumeAllTraffic 79 comes after FirewallStopAllTraffic 80.
        /// </summary>
        IdsEnabled = 71,
        IdsDisabled = 72,
        FirewallEnabled = 69,
        FirewallDisabled = 70,
        FirewallStopAllTraffic = 80,
        FirewallResumeAllTraffic = 79,
        ActiveProtectionBlockedFile = 81,
        PatchManagementScanCompleted = 82,
        PatchManagementRemediateCompleted = 83,
        PatchManagementUpdateCompleted = 84,
        ScanCompletedRightClickCustom = 85
    }
}
