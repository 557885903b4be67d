/*
 * Event severity; Error is 0, followed by Warning and Information.
 */
namespace DataModel.Controllers.Service
{
    public enum SystemEventType
    {
        Error = 0,
        Warning,
        Information
    }
}
