/*
 * Scan delay choices valued 1 to 60; the default value 0 has no name.
 */
namespace DataModel.Controllers.ScanControl
{
    public enum DelayScan
    {
        OneMinute = 1,
        FiveMinutes = 5,
        FifteenMinutes = 15,
        ThirtyMinutes = 30,
        SixtyMinuts = 60
    }
}
