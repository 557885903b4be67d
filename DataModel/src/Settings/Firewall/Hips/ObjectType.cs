/*
 * Hips object kinds; Unspecified and Process share value 0, so they compare equal.
 */
namespace DataModel.Settings.Firewall.Hips
{
    public enum ObjectType
    {
        Unspecified = 0, 
        Process     = 0, 
        Thread      = 1,
    }
}
