/*
 * Quarantine operations; Delete is 0, so it is the default value.
 */
namespace DataModel.Controllers.Quarantine
{
    public enum Action
    {
        Quarantine = 1,
        Unquarantine = 2,
        Delete = 0,
        Purge = 3
    }
}
