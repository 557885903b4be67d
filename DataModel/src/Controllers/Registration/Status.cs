/*
 * Registration states with explicit values that do not follow declaration order; EvaluationExpired
 * takes 101 after Evaluation, and Uninitialized is 999.
 */
namespace DataModel.Controllers.Registration
{
    public enum Status
    {
        Valid = 0,
        Invalid = 1,
        Unreserved = 2,
        Expired = 4,
        Disabled = 3,
        Trialware = 5,
        RegEval = 6,
        RegEvalExpired = 7,
        ValidAutoRenew = 8,
        Evaluation = 100,
        EvaluationExpired,
        Uninitialized = 999
    }
}
