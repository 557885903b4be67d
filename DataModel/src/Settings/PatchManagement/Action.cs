/*
 * Patch actions; Unassigned is -1, so a default value of 0 means Install.
 */
namespace DataModel.Settings.PatchManagement
{
    public enum Action
    {
        Unassigned = -1,
        Install = 0,
        Ignore = 1,
        Hide = 2,
    }
}
