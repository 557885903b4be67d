/*
 * Where a quarantined item came from; Scanner is 0.
 */
namespace DataModel.Controllers.Quarantine
{
    public enum Source
    {
        Scanner = 0,
        ActiveProtection,
        EmailProtection,
        Other
    }
}
