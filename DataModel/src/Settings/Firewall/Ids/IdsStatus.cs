/*
 * IDS run state; Running is 0, so a default value reads as running.
 */
namespace DataModel.Settings.Firewall.Ids
{
    public enum IdsStatus
    {
        Running = 0,
        Stoped = 1,
        Error = 2,
    }
}
