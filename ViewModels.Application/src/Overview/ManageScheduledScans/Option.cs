/*
 * Lists the choices that can be switched on for a scheduled scan.
 */
namespace ViewModels.Application.Overview.ManageScheduledScans
{
    public enum Option
    {
        UseRapidScan,
        ShutdownAfterScanFinishes,
        ScanAtLowerPriority,
    }
}
