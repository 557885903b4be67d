/*
 * Definition update states; NoUpdateNeeded is 4 though declared after 7, and NotAllowed and
 * Undefined are 100 and 101.
 */
namespace DataModel.Controllers.ThreatDefinition
{
    public enum Status
    {
        Downloading = 0,
        Applying = 1,
        Cancelled = 2,
        Done = 3,
        StartingManual = 5,
        StartingAuto = 6,
        Failed = 7,
        NoUpdateNeeded = 4,
        NotAllowed = 100,
        Undefined = 101
    }
}
