/*
 * Firewall responses to traffic; Allow is 0, the default value.
 */
namespace DataModel.Controllers.Firewall
{
    public enum FirewallAction
    {
        Allow,
        AllowWithNotify,
        Block,
        BlockWithNotify,
        Prompt
    }
}
