/*
 * Firewall states numbered from 0, with Undefined set apart at 999.
 */
namespace DataModel.Controllers.Firewall
{
    public enum Status
    {
        Running,
        Stopped,
        StopAllTraffic,
        PassThrough,
        Error,
        Undefined = 999
    }
}
