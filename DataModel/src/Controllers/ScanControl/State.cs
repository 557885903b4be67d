/*
 * Scan states: Idle and scanning phases take 0 to 7, while results, cleaning, failure and other
 * later states take 107 to 118, so numeric order follows declaration order.
 */
namespace DataModel.Controllers.ScanControl
{
    public enum State
    {
        Idle = 0,
        ScanningStarted = 1,
        ScanRegistry = 2,
        ScanCookies = 3,
        ScanFiles = 4,
        ScanFolders = 5,
        ScanProcess = 6,
        ScanRootkit = 7,
        ScanResults = 107,
        MissedScheduleScan = 108,
        Cleaning = 109,
        CleaningComplete = 111,
        CleaningInvalid = 112,
        Failed = 113,
        Paused = 114,
        Aborted = 115,
        Dead = 116,
        UpdatingDefs = 117,
        RecommendedDeepScan = 118
    }
}
