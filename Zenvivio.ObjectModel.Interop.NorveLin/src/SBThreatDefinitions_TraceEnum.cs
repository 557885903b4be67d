/*
 * Trace kinds, each with an explicit number from 0 to 33.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    /// <summary>
    /// Enumeration SBThreatDefinitions_TraceEnum
    /// </summary>
    public enum SBThreatDefinitions_TraceEnum {

        SBThreatDefinitions_TRACE_URL = 0,

        SBThreatDefinitions_TRACE_COOKIE = 1,

        SBThreatDefinitions_TRACE_PROCESS = 2,

        SBThreatDefinitions_TRACE_REGISTRY = 3,

        SBThreatDefinitions_TRACE_FILE_FULL_PATH = 4,

        SBThreatDefinitions_TRACE_FOLDER = 5,

        SBThreatDefinitions_TRACE_MD5 = 6,

        SBThreatDefinitions_TRACE_FILENAME = 7,

        /// <summary>
        /// ARCHIVE_MEMBER is 18 although it is listed between 7 and 10. No member uses 8 or 9.
        /// </summary>
        SBThreatDefinitions_TRACE_ARCHIVE_MEMBER = 18,

        /// <summary>
        /// Numbering resumes at 10 and runs to DEF_DATE at 17.
        /// </summary>
        SBThreatDefinitions_TRACE_FILE_EXTN = 10,

        SBThreatDefinitions_TRACE_MANAGED_KEY = 11,

        SBThreatDefinitions_TRACE_MANAGED_EXE = 12,

        SBThreatDefinitions_TRACE_MANAGED_FILE_PATH = 13,

        SBThreatDefinitions_TRACE_MANAGED_MD5 = 14,

        SBThreatDefinitions_TRACE_MEM_SIG = 15,

        SBThreatDefinitions_TRACE_BUFFER = 16,

        SBThreatDefinitions_TRACE_DEF_DATE = 17,

        /// <summary>
        /// Continues at 19 after ARCHIVE_MEMBER's 18 and runs without gaps to ROOTKIT at 33.
        /// </summary>
        SBThreatDefinitions_TRACE_PROCESS_MODULE = 19,

        SBThreatDefinitions_TRACE_PROCESS_THREAD = 20,

        SBThreatDefinitions_TRACE_PROCESS_MEMORY = 21,

        SBThreatDefinitions_TRACE_SYSTEM_MODULE = 22,

        SBThreatDefinitions_TRACE_HOOK_SSDT = 23,

        SBThreatDefinitions_TRACE_NTDLL_EXPORT = 24,

        SBThreatDefinitions_TRACE_HOOK_NTOS_EXPORT = 25,

        SBThreatDefinitions_TRACE_HOOK_IAT = 26,

        SBThreatDefinitions_TRACE_HOOK_SYSENTER = 27,

        SBThreatDefinitions_TRACE_HOOK_DEVICES = 28,

        SBThreatDefinitions_TRACE_HOOK_CODE_SECTION_RING0 = 29,

        SBThreatDefinitions_TRACE_HOOK_CODE_SECTION_RING3 = 30,

        SBThreatDefinitions_TRACE_HOOK_IDT = 31,

        SBThreatDefinitions_TRACE_MBR = 32,

        SBThreatDefinitions_TRACE_ROOTKIT = 33,
    }
}
