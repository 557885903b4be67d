/*
 * Three health levels; OK is 0, so it is the default value.
 */
namespace DataModel.Application
{
    public enum HealthReport
    {
        OK,
        AtRisk,
        ThreatDetected
    }
}
