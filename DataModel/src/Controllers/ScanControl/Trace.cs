/*
 * Trace kinds for scan items; names and values match ThreatDefinition.Trace member for member, so
 * an integer cast between the two keeps the member.
 */
namespace DataModel.Controllers.ScanControl
{
    public enum Trace
    {
        Url = 0,
        Cookie = 1,
        Process = 2,
        Registry = 3,
        /// <summary>
        /// Folder is declared before FileFullPath but has the higher value, 5 versus 4.
        /// </summary>
        Folder = 5,
        FileFullPath = 4,
        Md5 = 6,
        Filename = 7,
        FileExtension = 10,
        ManagedKey = 11,
        ManagedExe = 12,
        ManagedFilePath = 13,
        ManagedMd5 = 14,
        MemSig = 15,
        Buffer = 16,
        DefDate = 17,
        ArchiveMember = 18,
        ProcessModule = 19,
        ProcessThread = 20,
        ProcessMemory = 21,
        SystemModule = 22,
        HookSsdt = 23,
        NtDllExport = 24,
        HookNtOSExport = 25,
        HookIat = 26,
        HookSysEnter = 27,
        HookDevices = 28,
        HookCodeSectionRing0 = 29,
        HookCodeSectionRing3 = 30,
        HookIdt = 31,
        Mbr = 32,
        RootKit = 33,
    }
}
