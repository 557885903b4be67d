/*
 * Cleaner choices; Default is -1, so Failed is 0 and Disinfect is 6.
 */
namespace DataModel.Controllers.ScanControl
{
    public enum CleanerAction
    {
        Default = -1,
        Failed,
        Delete,
        Ignore,
        Quarantine,
        ReportOnly,
        IgnoreAlways,
        Disinfect
    }
}
