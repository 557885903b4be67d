/*
 * Patch install status; None is 0, so it is the default.
 */
namespace DataModel.Controllers.PatchManagement
{
    public enum Status
    {
        None,
        Installed,
        RestartNeeded,
        Error 
    }
}
