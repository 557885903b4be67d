/*
 * Carries one scan progress report from the service to its subscribers. The constructor takes the
 * service's raw values and casts its state and trace enums to the data-model State and Trace by
 * underlying value. It packs every value into a single ScanProgress that ProgressEvent exposes.
 */
using System;
using DataModel.Controllers.ScanControl;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Interfaces.ScanControl
{
    /// <summary>
    /// One scan progress report as the service gives it, read into the data-model ScanProgress.
    /// </summary>
    public sealed class ScanProgressChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Each argument goes unchanged into the ScanProgress property of the same name, except
        /// numScanned and numFound, which become TotalScanned and TotalFound. Strings are stored as
        /// given, null included.
        /// </summary>
        public ScanProgressChangedEventArgs(
            SBScanControl_StateEnum scannerState,
            SBThreatDefinitions_TraceEnum traceType,
            string foundThreatName,
            string itemData,
            string category,
            uint threatId,
            uint numScanned,
            uint numFound,
            uint processCountScanned,
            uint processRisksFound,
            uint registryCountScanned,
            uint registryRisksFound,
            uint fileCountScanned,
            uint fileRisksFound,
            uint cookieCountScanned,
            uint cookieRisksFound,
            uint traceCountThisScan,
            uint totalTimeCurrentScanSeconds,
            uint totalTimePreviousScanSeconds,
            uint scheduleID)
        {
            // The enum casts keep the numeric value and do no range check. A service value with no
            // named member in State or Trace passes through as an unnamed value of that enum.
            ProgressEvent = new ScanProgress
            {
                State = (State)scannerState,
                TraceType = (Trace)traceType,
                FoundThreatName = foundThreatName,
                ItemData = itemData,
                Category = category,
                ThreatId = threatId,
                TotalScanned = numScanned,
                TotalFound = numFound,
                ProcessCountScanned = processCountScanned,
                ProcessRisksFound = processRisksFound,
                RegistryCountScanned = registryCountScanned,
                RegistryRisksFound = registryRisksFound,
                FileCountScanned = fileCountScanned,
                FileRisksFound = fileRisksFound,
                CookieCountScanned = cookieCountScanned,
                CookieRisksFound = cookieRisksFound,
                TraceCountThisScan = traceCountThisScan,
                TotalTimeCurrentScanSeconds = totalTimeCurrentScanSeconds,
                TotalTimePreviousScanSeconds = totalTimePreviousScanSeconds,
                ScheduleID = scheduleID
            };
        }

        /// <summary>
        /// Assigned only in the constructor, so it is never null once the args exist.
        /// </summary>
        public ScanProgress ProgressEvent { get; private set; }
    }
}
