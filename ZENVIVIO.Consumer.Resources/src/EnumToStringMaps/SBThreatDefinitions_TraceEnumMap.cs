/*
 * Maps threat-definition trace codes to display strings that name the kind of evidence a trace
 * records, from URLs, cookies, files and registry entries to memory signatures, hooks, the MBR and
 * rootkits. It holds 32 fixed entries, read from StringResources when the class is first used, and
 * offers nothing but lookup by uint code.
 */
using System.Collections.Generic;

namespace ZENVIVIO.Consumer.Resources.EnumToStringMaps
{
    /// <summary>
    /// The collection initializer calls Add for each pair, so a repeated code in the table would
    /// throw during type initialization, and every later use of the class would then fail with
    /// TypeInitializationException.
    /// </summary>
    public static class SBThreatDefinitions_TraceEnumMap
    {
        /// <summary>
        /// Codes 8 and 9 are absent, so the keys run from 0 to 7 and then from 10 to 33. Indexing
        /// with 8, 9 or anything above 33 throws KeyNotFoundException, while TryGetValue returns
        /// false and sets its output to null. Readonly fixes only the field's reference, so callers
        /// can still add or remove entries in the dictionary itself.
        /// </summary>
        public static readonly Dictionary<uint, string> Items = new Dictionary<uint, string>
        {
            {0, StringResources.SBThreatDefinitions_TraceEnum_TRACE_URL},
            {1, StringResources.SBThreatDefinitions_TraceEnum_TRACE_COOKIE},
            {2, StringResources.SBThreatDefinitions_TraceEnum_TRACE_PROCESS},
            {3, StringResources.SBThreatDefinitions_TraceEnum_TRACE_REGISTRY},
            {4, StringResources.SBThreatDefinitions_TraceEnum_TRACE_FILE_FULL_PATH},
            {5, StringResources.SBThreatDefinitions_TraceEnum_TRACE_FOLDER},
            {6, StringResources.SBThreatDefinitions_TraceEnum_TRACE_MD5},
            {7, StringResources.SBThreatDefinitions_TraceEnum_TRACE_FILENAME},
            {10, StringResources.SBThreatDefinitions_TraceEnum_TRACE_FILE_EXTN},
            {11, StringResources.SBThreatDefinitions_TraceEnum_TRACE_MANAGED_KEY},
            {12, StringResources.SBThreatDefinitions_TraceEnum_TRACE_MANAGED_EXE},
            {13, StringResources.SBThreatDefinitions_TraceEnum_TRACE_MANAGED_FILE_PATH},
            {14, StringResources.SBThreatDefinitions_TraceEnum_TRACE_MANAGED_MD5},
            {15, StringResources.SBThreatDefinitions_TraceEnum_TRACE_MEM_SIG},
            {16, StringResources.SBThreatDefinitions_TraceEnum_TRACE_BUFFER},
            {17, StringResources.SBThreatDefinitions_TraceEnum_TRACE_DEF_DATE},
            {18, StringResources.SBThreatDefinitions_TraceEnum_TRACE_ARCHIVE_MEMBER},
            {19, StringResources.SBThreatDefinitions_TraceEnum_TRACE_PROCESS_MODULE},
            {20, StringResources.SBThreatDefinitions_TraceEnum_TRACE_PROCESS_THREAD},
            {21, StringResources.SBThreatDefinitions_TraceEnum_TRACE_PROCESS_MEMORY},
            {22, StringResources.SBThreatDefinitions_TraceEnum_TRACE_SYSTEM_MODULE},
            {23, StringResources.SBThreatDefinitions_TraceEnum_TRACE_HOOK_SSDT},
            {24, StringResources.SBThreatDefinitions_TraceEnum_TRACE_NTDLL_EXPORT},
            {25, StringResources.SBThreatDefinitions_TraceEnum_TRACE_HOOK_NTOS_EXPORT},
            {26, StringResources.SBThreatDefinitions_TraceEnum_TRACE_HOOK_IAT},
            {27, StringResources.SBThreatDefinitions_TraceEnum_TRACE_HOOK_SYSENTER},
            {28, StringResources.SBThreatDefinitions_TraceEnum_TRACE_HOOK_DEVICES},
            {29, StringResources.SBThreatDefinitions_TraceEnum_TRACE_HOOK_CODE_SECTION_RING0},
            {30, StringResources.SBThreatDefinitions_TraceEnum_TRACE_HOOK_CODE_SECTION_RING3},
            {31, StringResources.SBThreatDefinitions_TraceEnum_TRACE_HOOK_IDT},
            {32, StringResources.SBThreatDefinitions_TraceEnum_TRACE_MBR},
            {33, StringResources.SBThreatDefinitions_TraceEnum_TRACE_ROOTKIT}
        };
    }
}
