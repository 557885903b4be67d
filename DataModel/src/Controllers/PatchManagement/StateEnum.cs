/*
 * Patch management phases numbered 0 to 14, with Idle at 0; scan, update, remediation and
 * post-remediation take consecutive numbers for Started, Failed, Cancelled (scan and remediation
 * only) and Complete.
 */
namespace DataModel.Controllers.PatchManagement
{
    public enum StateEnum
    {
        Idle = 0,
        ScanStarted = 1,
        ScanFailed = 2,
        ScanCancelled = 3,
        ScanComplete = 4,
        UpdateStarted = 5,
        UpdateFailed = 6,
        UpdateComplete = 7,
        RemediationStarted = 8,
        RemediationFailed = 9,
        RemediationCancelled = 10,
        RemediationComplete = 11,
        PostRemediationStarted = 12,
        PostRemediationFailed = 13,
        PostRemediationComplete = 14
    }
}
