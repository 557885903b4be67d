/*
 * Registration status and the actions a registration covers.
 */
namespace DataModel.Settings.Registration
{
    public enum Status
    {
        Valid = 0,
        Invalid = 1,
        Unreserved = 2,
        Disabled = 3,
        Expired = 4,
        Trialware = 5,
        RegEval = 6,
        RegEvalExpired = 7,
        /// <summary>
        /// Evaluation states sit apart at 100 and up, and Uninitialized at 999, away from the 0 to
        /// 7 range.
        /// </summary>
        Evaluation = 100,
        EvaluationExpired = 101,
        Uninitialized = 999,
    }

    public enum Action
    {
        UpdateThreatDefs = 0,
        ScanThreats = 1,
        CleanThreats = 2,
        EnableActiveProtection = 3,
        /// <summary>
        /// Values run 0 to 8 without gaps but are not declared in order: 5 comes before 4.
        /// </summary>
        ScanPatchManagement = 5,
        UpdatePatchManagementDefs = 4,
        RemediatePatchManagement = 6,
        WSCUpToDate = 7,
        EnableSpamFiltering = 8
    }
}
