/*
 * Snapshot of scan totals: items scanned and risks found for cookies, files, processes and
 * registry, plus current and previous durations and a trace count. Each value is a uint given to
 * the constructor and behind a private setter.
 */
namespace DataModel.Controllers.ScanControl
{
    public sealed class ScanCounts
    {
        /// <summary>
        /// All eleven parameters are uint and positional, so swapping neighbours such as
        /// cookieCountScanned and cookieRisksFound still compiles; pass them by name when calling.
        /// </summary>
        public ScanCounts(
            uint cookieCountScanned,
            uint cookieRisksFound,
            uint fileCountScanned,
            uint fileRisksFound,
            uint processCountScanned,
            uint processRisksFound,
            uint registryCountScanned,
            uint registryRisksFound,
            uint totalTimeCurrentScanSeconds,
            uint totalTimePreviousScanSeconds,
            uint traceCountThisScan
        )
        {
            CookieCountScanned = cookieCountScanned;
            CookieRisksFound = cookieRisksFound;
            FileCountScanned = fileCountScanned;
            FileRisksFound = fileRisksFound;
            ProcessCountScanned = processCountScanned;
            ProcessRisksFound = processRisksFound;
            RegistryCountScanned = registryCountScanned;
            RegistryRisksFound = registryRisksFound;
            TotalTimeCurrentScanSeconds = totalTimeCurrentScanSeconds;
            TotalTimePreviousScanSeconds = totalTimePreviousScanSeconds;
            TraceCountThisScan = traceCountThisScan;
        }

        /// <summary>
        /// These names also appear on ScanProgress, where they have public setters; here they are
        /// fixed after construction.
        /// </summary>
        public uint CookieCountScanned { get; private set; }
        public uint CookieRisksFound { get; private set; }
        public uint FileCountScanned { get; private set; }
        public uint FileRisksFound { get; private set; }
        public uint ProcessCountScanned { get; private set; }
        public uint ProcessRisksFound { get; private set; }
        public uint RegistryCountScanned { get; private set; }
        public uint RegistryRisksFound { get; private set; }
        /// <summary>
        /// The time fields are uint, so they cannot hold negative durations.
        /// </summary>
        public uint TotalTimeCurrentScanSeconds { get; private set; }
        public uint TotalTimePreviousScanSeconds { get; private set; }
        public uint TraceCountThisScan { get; private set; }
    }
}
