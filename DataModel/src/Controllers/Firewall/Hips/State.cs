/*
 * Runtime states; Unspecified is -1 and StateStopped is 0, the default.
 */
namespace DataModel.Controllers.Firewall.Hips
{
    public enum State
    {
        StateRunning = 1,
        StateStopped = 0,
        StatePaused = 2,
        StateError = 3,
        Unspecified = -1
    }
}
