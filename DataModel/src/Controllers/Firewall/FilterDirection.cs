/*
 * Traffic direction a firewall filter applies to; Both is the default.
 */
namespace DataModel.Controllers.Firewall
{
    public enum FilterDirection
    {
        Both,
        In,
        Out
    }
}
