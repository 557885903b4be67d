/*
 * Two threat-definition kinds with explicit values 8 and 9; no member is 0.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    /// <summary>
    /// Enumeration SBThreatDefinitions_ThreatEnum
    /// </summary>
    public enum SBThreatDefinitions_ThreatEnum {

        SBThreatDefinitions_THREAT_DEF_RESUSCICATOR = 8,

        SBThreatDefinitions_THREAT_DEF_THREAT_DATA = 9,
    }
}
