/*
 * Update status codes with explicit values that are not in declaration order.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    /// <summary>
    /// Enumeration SBThreatDefinitions_StatusEnum
    /// </summary>
    public enum SBThreatDefinitions_StatusEnum {

        /// <summary>
        /// Undefined (101) and NotAllowed (100) sit apart from the 0 to 7 progress codes. Failed is
        /// 7 although it is listed last, and the default value 0 is Downloading.
        /// </summary>
        SBThreatDefinitions_Undefined = 101,

        SBThreatDefinitions_Downloading = 0,

        SBThreatDefinitions_Applying = 1,

        SBThreatDefinitions_Cancelled = 2,

        SBThreatDefinitions_Done = 3,

        SBThreatDefinitions_NoUpdateNeeded = 4,

        SBThreatDefinitions_Starting_Manual = 5,

        SBThreatDefinitions_Starting_Auto = 6,

        SBThreatDefinitions_NotAllowed = 100,

        SBThreatDefinitions_Failed = 7,
    }
}
