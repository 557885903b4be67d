/*
 * Classifies a file as unknown, good, bad or suspicious, with -1 meaning unspecified.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    /// <summary>
    /// Enumeration SBThreatDefinitions_KnownTypeEnum
    /// </summary>
    public enum SBThreatDefinitions_KnownTypeEnum {

        /// <summary>
        /// 0 is Unknown rather than Unspecified, so a default-initialised value reads as Unknown.
        /// </summary>
        SBThreatDefinitions_KnownTypeUnspecified = -1,

        SBThreatDefinitions_KnownTypeUnknown = 0,

        SBThreatDefinitions_KnownTypeGood = 1,

        SBThreatDefinitions_KnownTypeBad = 2,

        SBThreatDefinitions_KnownTypeSuspicious = 3,
    }
}
