/*
 * Mutable progress report for cleaning one threat: the item, the percent done, the threat id and
 * name, and the ScanControl.Trace type.
 */
namespace DataModel.Controllers.ScanControl
{
    public sealed class CleanerProgress
    {
        public string ItemData { get; set; }

        public uint PercentComplete { get; set; }

        public uint ThreatId { get; set; }

        public string ThreatName { get; set; }

        public Trace TraceType { get; set; }
    }
}
