/*
 * Service lifecycle and power states; Stopping is 0, the default.
 */
namespace DataModel.Controllers.Service
{
    public enum State
    {
        Stopping,
        Suspended,
        Resumed,
        LogLevelChanged,
        Restart,
        Wake,
        Sleep
    }
}
