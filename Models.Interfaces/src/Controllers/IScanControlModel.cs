// The scanner settings (schedules, scan settings, ignored threats and known applications) and its state.
using System;
using System.Collections.Generic;
using DataModel.Controllers.ScanControl;
using ZENVIVIO.Consumer.Schemas.ScanConfig;

namespace Models.Interfaces.Controllers
{
    /// <summary>
    /// Holds scanner settings with setters plus read-only state such as CurrentScanType,
    /// ScanCounts, LastScanDate and NextScanDate.
    /// </summary>
    public interface IScanControlModel : IConfigurable
    {
        bool AutoSecondLayerScan { get; set; }

        bool AutoTakeActionForManualScans { get; set; }

        bool AutoTakeActionForScheduledScans { get; set; }

        CurrentScanType CurrentScanType { get; }

        uint DaysToKeepHistoryAndEventItems { get; set; }

        uint DaysToKeepQuarantinedItems { get; set; }

        /// <summary>
        /// Can be replaced whole, while UpdateIgnoredThreats takes no argument.
        /// </summary>
        List<ScanConfigIgnoredThreatsIgnoredThreat> IgnoredThreats { get; set; }

        bool IncludeLowRiskPrograms { get; set; }

        bool IsRebootRequired { get; }

        /// <summary>
        /// Has no setter; a new list is passed through UpdateKnownApps.
        /// </summary>
        List<ScanConfigKnownAppsKnownApp> KnownApps { get; }

        DateTime LastScanDate { get; }

        DateTime NextScanDate { get; }

        ScanCounts ScanCounts { get; }

        /// <summary>
        /// Has no setter; schedules change through AddOrUpdateScheduledScan and
        /// DeleteScheduledScan.
        /// </summary>
        List<ScanConfigScanSchedule> ScanSchedules { get; }

        List<ScanSetting> ScanSettings { get; }

        bool ScanUsbDrivesUponInsertion { get; set; }

        bool ShouldMakeUpMissedScan { get; set; }

        bool ShouldlWakeFromSleepOnScheduledScans { get; set; }

        bool ShutdownAfterScan { get; set; }

        /// <summary>
        /// Resolves to the DataModel.Controllers.ScanControl type, the same one
        /// ScanProgressStateChangedEventArgs fills.
        /// </summary>
        State State { get; }

        bool UseFileCache { get; set; }

        event EventHandler DataChanged;

        /// <summary>
        /// Takes the schedule as it was and as edited. DeleteScheduledScan instead names a schedule
        /// by an int id.
        /// </summary>
        void AddOrUpdateScheduledScan(ScanConfigScanSchedule originalSchedule, ScanConfigScanSchedule updatedSchedule);

        void DeleteScheduledScan(int scheduleId);

        void RestoreDefaultSettings();

        void UpdateCustomScanSettings(ScanSetting setting);

        void UpdateIgnoredThreats();

        void UpdateKnownApps(List<ScanConfigKnownAppsKnownApp> knownApps);
    }
}
