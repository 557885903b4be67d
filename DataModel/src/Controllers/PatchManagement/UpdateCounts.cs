/*
 * Counts of available patch updates by kind, all unsigned and still publicly settable after
 * construction.
 */
namespace DataModel.Controllers.PatchManagement
{
    public sealed class UpdateCounts
    {
        /// <summary>
        /// Parameters come in the order update, hidden, critical, total, reboot, which differs from
        /// the alphabetical property order below, so pass them by name to avoid swaps.
        /// </summary>
        public UpdateCounts( uint updateCount, uint hiddenUpdateCount, uint criticalUpdateCount,uint totalUpdateCount, uint rebootUpdateCount )
        {
            UpdateCount           = updateCount;
            HiddenUpdateCount     = hiddenUpdateCount;
            CriticalUpdateCount   = criticalUpdateCount;
            TotalUpdateCount      = totalUpdateCount;
            RebootUpdateCount     = rebootUpdateCount;
        }

        public uint CriticalUpdateCount { get; set; }

        public uint HiddenUpdateCount { get; set; }

        public uint RebootUpdateCount { get; set; }

        public uint TotalUpdateCount { get; set; }

        public uint UpdateCount { get; set; }
    }
}
