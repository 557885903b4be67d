/*
 * Patch scan intervals; Manually is 0, and the other members use non-sequential values from 12 to
 * 720.
 */
namespace DataModel.Controllers.PatchManagement
{
    public enum ScanInterval
    {
        Manually = 0,
        TwiceDaily = 12,
        Daily = 24,
        EveryOtherDay = 48,
        Weekly = 168,
        EveryTwoWeeks = 336,
        Monthly = 720
    }
}
