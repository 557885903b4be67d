/*
 * The running scan's ScanType and whether it was scheduled, both set by the constructor and
 * read-only from outside.
 */
namespace DataModel.Controllers.ScanControl
{
    public sealed class CurrentScanType
    {
        public CurrentScanType( ScanType type, bool isScheduled )
        {
            IsScheduled = isScheduled;
            Type        = type;            
        }

        public bool IsScheduled { get; private set; }

        public ScanType Type { get; private set; }
    }
}
