/*
 * Choices for handling bad URLs in email; None is the default.
 */
namespace DataModel.Controllers.EmailAV
{
    public enum BadUrlAction
    {
        None,
        QuarantineOld,
        Quarantine,
        Delete
    }
}
