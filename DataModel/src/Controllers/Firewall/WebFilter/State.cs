/*
 * Web filter states; Running is 0, so it is the default.
 */
namespace DataModel.Controllers.Firewall.WebFilter
{
    public enum State
    {
        Running,
        Stopped,
        Paused,
        Error
    }
}
