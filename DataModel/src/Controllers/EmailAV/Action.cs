/*
 * Outcome of an email scan; None is 0, the default.
 */
namespace DataModel.Controllers.EmailAV
{
    public enum Action
    {
        None,
        Cleaned,
        Quarantined,
        Deleted,
        BadUrl,
        Spam
    }
}
