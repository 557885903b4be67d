/*
 * Mutable quarantine record: the identifier, the cleaning result and a Quarantine.Action exposed
 * as Status.
 */
namespace DataModel.Controllers.Quarantine
{
    public sealed class State
    {
        public string QuarantineId { get; set; }

        public CleanerResult Result { get; set; }

        public Action Status { get; set; }
    }
}
