/*
 * Active protection health status; Unspecified is 0, the default value.
 */
namespace DataModel.Controllers.ActiveProtection
{
    public enum Status
    {
        Unspecified = 0,
        OK,
        RebootRequired,
        Error
    }
}
