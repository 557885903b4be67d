/*
 * Contract for the scanner. Scan and ScanImpersonate start a scan of a given type, and Pause,
 * Resume and Abort control it. Progress, progress-state changes, cancellation and cleaning steps
 * arrive as events. Scan results are kept as files addressed by path. They are cleaned through
 * Clean or CleanMostRecent and removed through DeleteHistoryFile or PurgeHistory.
 */
using System;
using DataModel.Controllers.ScanControl;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Interfaces.ScanControl
{
    /// <summary>
    /// The service's scanner: starting, pausing and stopping scans, their progress and results,
    /// and cleaning what they found.
    /// </summary>
    public interface IScanControl : IConfigurable<string>
    {
        /// <summary>
        /// This property can be set but not read, and it is named for whether ConfigurationChanged
        /// may be raised.
        /// </summary>
        bool AllowToRaiseConfigurationChangedEvent { set; }

        CurrentScanType CurrentScanType { get; }

        bool IsRebootRequired { get; }

        bool IsRegisteredForBootTime { get; }

        string LastScanResultsPath { get; }

        NextScheduledScan NextScheduledScan { get; }

        ScanCounts ScanCounts { get; }

        /// <summary>
        /// State is the raw interop enum, unlike the data-model types used by the other properties.
        /// </summary>
        SBScanControl_StateEnum State { get; }

        event EventHandler<CleanerProgressChangedEventArgs> CleanerProgressChanged;

        event EventHandler ScanCancelled;

        event EventHandler<ScanProgressChangedEventArgs> ScanProgressChanged;

        event EventHandler<ScanProgressStateChangedEventArgs> ScanProgressStateChanged;

        void Abort();

        void Clean(string path);

        void CleanMostRecent();

        void DeleteHistoryFile(string path);

        string GetFileSignature(string path);

        void Pause();

        void PurgeHistory(SBScanControl_HistoryTypeEnum type);

        void RegisterBootTimeScanner();

        void ResetStickyState();

        void Resume();

        void Scan(ScanType type);

        uint ScanFile(string path);

        void ScanImpersonate(ScanType type);

        void ScanScheduledOnDemand(int ScheduleID);

        void UnRegisterBootTimeScanner();
    }
}
