/*
 * One enum covers progress for both software updates and threat definition updates, with software
 * values first and threat definition values after them.
 */
namespace DataModel.Application
{
    public enum UpdateProgress
    {
        SoftwareUpdateApplying = 0,
        SoftwareUpdateCancelled = 1,
        SoftwareUpdateDone = 2,
        SoftwareUpdateDownloading = 3,
        SoftwareUpdateNotAllowed = 4,
        /// <summary>
        /// The two kinds keep separate unknown states, -1 here and -2 below, and this numbering
        /// differs from SoftwareUpdate.Status, where Downloading is 0 rather than 3.
        /// </summary>
        SoftwareUpdateUndefined = -1,
        ThreatDefinitionUpdateApplying = 5,
        ThreatDefinitionUpdateCancelled = 6,
        ThreatDefinitionUpdateDone = 7,
        ThreatDefinitionUpdateDownloading = 8,
        ThreatDefinitionUpdateFailed = 9,
        ThreatDefinitionUpdateNotAllowed = 10,
        ThreatDefinitionUpdateNoUpdateNeeded = 11,
        ThreatDefinitionUpdateStartingAuto = 12,
        ThreatDefinitionUpdateStartingManual = 13,
        ThreatDefinitionUpdateUndefined = -2
    }
}
