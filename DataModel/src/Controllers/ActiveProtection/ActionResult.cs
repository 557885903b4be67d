/*
 * Outcome of an active protection action; Unspecified is 0, the default.
 */
namespace DataModel.Controllers.ActiveProtection
{
    public enum ActionResult
    {
        Unspecified = 0,
        Success,
        UnableToQuarantine,
        UnableToKillProcess
    }
}
