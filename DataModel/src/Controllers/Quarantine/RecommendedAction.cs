/*
 * Recommended threat responses start at 1, so the default value 0 has no name.
 */
namespace DataModel.Controllers.Quarantine
{
    public enum RecommendedAction
    {
        Delete = 1,
        Allow = 2,
        Quarantine = 3,
        AllowAlways = 5,
        Disinfect = 6
    }
}
