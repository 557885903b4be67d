/*
 * Firewall rule kinds, a port rule or an advanced rule; Port is the default.
 */
namespace DataModel.Controllers.Firewall
{
    public enum FilterRuleEnum
    {
        Port,
        Advanced
    }
}
