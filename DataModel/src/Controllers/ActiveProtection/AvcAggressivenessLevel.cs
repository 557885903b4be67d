/*
 * Two named levels: Performance at 0 and MostSecure at 10.
 */
namespace DataModel.Controllers.ActiveProtection
{
    public enum AvcAggressivenessLevel
    {
        Performance = 0,
        MostSecure = 10
    }
}
