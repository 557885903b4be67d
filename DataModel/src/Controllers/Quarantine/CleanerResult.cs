/*
 * Cleaning outcome; Failed is 0, so an unset value reads as Failed.
 */
namespace DataModel.Controllers.Quarantine
{
    public enum CleanerResult
    {
        Failed,
        Completed,
        RebootNeeded
    }
}
