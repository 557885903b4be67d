/*
 * Scan State with a reboot flag; the defaults are Idle and false.
 */
namespace DataModel.Controllers.ScanControl
{
    public sealed class ScanProgressState
    {
        public ScanProgressState()
        {
        }

        public bool IsRebootRequired { get; set; }

        public State State { get; set; }
    }
}
