/*
 * Monitored target kinds: registry, file or process; Unspecified is 0.
 */
namespace DataModel.Settings.ActiveProtection
{
    public enum MonitorType
    {
        Unspecified = 0,
        Registry,
        File,
        Process
    }
}
