/*
 * Ids status values; Running is 0, the default.
 */
namespace DataModel.Controllers.Firewall
{
    public enum IdsStatus
    {
        Running,
        Stoped,
        Error
    }   
}
