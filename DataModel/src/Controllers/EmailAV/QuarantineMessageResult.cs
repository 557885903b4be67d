/*
 * Result of quarantining an email message: the quarantine identifier plus the shared
 * Quarantine.CleanerResult outcome, both fixed at construction with private setters.
 */
using DataModel.Controllers.Quarantine;

namespace DataModel.Controllers.EmailAV
{
    public sealed class QuarantineMessageResult
    {
        public QuarantineMessageResult( string quarantineId, CleanerResult cleanerResult )
        {
            QuarantineId = quarantineId;
            Result       = cleanerResult;
        }

        public string QuarantineId { get; private set; }

        public CleanerResult Result { get; private set; }
    }
}
