/*
 * Mutable scan progress report filled property by property, since the empty constructor sets
 * nothing; every uint starts at 0, strings at null, State at Idle and TraceType at Url.
 */
namespace DataModel.Controllers.ScanControl
{
    public sealed class ScanProgress
    {
        public ScanProgress()
        {
        }

        public string Category { get; set; }

        public uint CookieCountScanned { get; set; }

        public uint CookieRisksFound { get; set; }

        public uint FileCountScanned { get; set; }

        public uint FileRisksFound { get; set; }

        public string FoundThreatName { get; set; }

        public string ItemData { get; set; }

        public uint ProcessCountScanned { get; set; }

        public uint ProcessRisksFound { get; set; }

        public uint RegistryCountScanned { get; set; }

        public uint RegistryRisksFound { get; set; }

        public State State { get; set; }

        public Trace TraceType { get; set; }

        public uint TraceCountThisScan { get; set; }

        public uint ThreatId { get; set; }

        /// <summary>
        /// TotalFound and TotalScanned are stored values, not computed from the per-category
        /// counts, so they hold only what the sender sets.
        /// </summary>
        public uint TotalFound { get; set; }

        public uint TotalScanned { get; set; }

        public uint TotalTimeCurrentScanSeconds { get; set; }

        public uint TotalTimePreviousScanSeconds { get; set; }

        public uint ScheduleID { get; set; }
    }
}
