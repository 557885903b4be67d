/*
 * Update intervals; Manual is 0, and FifteenMinutes and ThirtyMinutes take 115 and 130, above
 * Daily at 24.
 */
namespace DataModel.Controllers.ThreatDefinition
{
    public enum UpdateIntervalEnum
    {
        Manual = 0,
        Hourly = 1,
        ThreeHours = 3,
        FourHours = 4,
        SixHours = 6,
        EightHours = 8,
        TwiceDaily = 12,
        Daily = 24,
        FifteenMinutes = 115,
        ThirtyMinutes = 130
    }
}
