/*
 * Enums for entries marked as known: who added each one, what it matches on, and its verdict.
 */
namespace DataModel.Settings.ScanControl
{
    public enum KnownAppSource
    {
        User = 0,
        UserManual = 1,
        Admin = 2,
    }

    public enum UserKnownEntity
    {
        None = 0,
        Signature = 1,
        Path = 2,
        PathPattern = 3,
        FileName = 4,
        FileNamePattern = 5,
        Folder = 6,
    }

    public enum UserKnown
    {
        /// <summary>
        /// -1 is unspecified and 0 unknown; KnownGood and KnownBad (1, 2) are distinct from
        /// UserKnownGood and UserKnownBad (4, 5).
        /// </summary>
        UserKnownUnspecified = -1,
        KnownGood = 1,
        KnownBad = 2,
        UserKnownUnknown = 0,
        UserKnownSuspicious = 3,
        UserKnownGood = 4,
        UserKnownBad = 5,
    }
}
