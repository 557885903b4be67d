/*
 * Known-type classes from Unknown at 0 to Suspicious at 3, with Unspecified at -1.
 */
namespace DataModel.Controllers.ThreatDefinition
{
    public enum KnownType
    {
        Unknown,
        Good,
        Bad,
        Suspicious,
        Unspecified = -1
    }
}
