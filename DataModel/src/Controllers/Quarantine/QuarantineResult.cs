/*
 * A quarantine identifier with its CleanerResult, both fixed by the constructor; this matches the
 * shape of EmailAV.QuarantineMessageResult.
 */
namespace DataModel.Controllers.Quarantine
{
    public sealed class QuarantineResult
    {
        public QuarantineResult( string quarantineId, CleanerResult result )
        {
            QuarantineId = quarantineId;
            Result = result;
        }

        public string QuarantineId { get; private set; }

        public CleanerResult Result { get; private set; }
    }
}
