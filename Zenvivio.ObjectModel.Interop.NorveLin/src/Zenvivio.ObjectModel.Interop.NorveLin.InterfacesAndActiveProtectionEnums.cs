/*
 * Declares five COM interfaces and five enums for active protection. Each interface is bound by
 * its Guid to a native object and called through the IUnknown vtable; the interfaces cover
 * software updates, threat definitions, product version queries, a configuration-only interface
 * and a web filter. Most methods come in pairs: a plain form, whose failing HRESULT the runtime
 * raises as a managed exception because no PreserveSig is set, and a _WithResult form that adds a
 * trailing out sbyte Result. The enums describe actions, outcomes, action kinds, authorities and
 * dispositions. Several interfaces share a GetConfig/SetConfig pair that carries configuration as
 * XML text in a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    // Interfaces

    [ComImport]
    [Guid("91C0198E-F2FD-4CC7-8858-C2272DC99C75")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISBSoftwareUpdates
    {
        /// <summary>
        /// Because the interface is IUnknown-based, each member's position fixes its vtable slot,
        /// so this order must match the native interface exactly; moving or inserting a member
        /// would make calls land on a different native method. Each out BSTR arrives as a managed
        /// string built by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLocalVersionNumber([MarshalAs(UnmanagedType.BStr)] out string version);

        /// <summary>
        /// The flag comes back as a raw sbyte, not a bool, so its meaning lies in whatever number
        /// the native side writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsUpdateDownloaded(out sbyte IsUpdateDownloaded, [MarshalAs(UnmanagedType.BStr)] out string version);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSoftwareUpdatePath([MarshalAs(UnmanagedType.BStr)] out string softwareUpdatePath);

        /// <summary>
        /// Takes and returns nothing, so an outcome is visible only through an exception from a
        /// failing HRESULT or through the Result of the _WithResult twin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SPURSDownloadNow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);

        /// <summary>
        /// [In] means the XML string is only marshaled to the native side and never copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelDownload();

        /// <summary>
        /// The seven _WithResult members follow all seven plain ones, so slots 0–6 are the plain
        /// methods and slots 7–13 are their twins in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLocalVersionNumber_WithResult([MarshalAs(UnmanagedType.BStr)] out string version, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsUpdateDownloaded_WithResult(out sbyte IsUpdateDownloaded, [MarshalAs(UnmanagedType.BStr)] out string version, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSoftwareUpdatePath_WithResult([MarshalAs(UnmanagedType.BStr)] out string softwareUpdatePath, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SPURSDownloadNow_WithResult(out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConfig_WithResult([MarshalAs(UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConfig_WithResult([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelDownload_WithResult(out sbyte Result);
    }

    /// <summary>
    /// Holds twelve plain methods followed by thirteen _WithResult ones. The extra one is
    /// GetLocalBeetleDefVersion_WithResult, which has no plain counterpart and opens the second
    /// block, so that block is shifted by one slot against the plain order.
    /// </summary>
    [ComImport]
    [Guid("E426C725-B8CE-406A-9171-F59471F9600B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISBThreatDefinitions
    {
        /// <summary>
        /// The version comes back as a uint, while the release date comes back as text, not as a
        /// date type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLocalDefVersion(out uint version, [MarshalAs(UnmanagedType.BStr)] out string defReleaseDate);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDefFreshness(out sbyte bDefsAreFresh);

        /// <summary>
        /// The enum crosses as its underlying integer by value, so the numeric values of
        /// SBThreatDefinitions_StatusEnum must agree with the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReportClientUpdateStatus([In] SBThreatDefinitions_StatusEnum clientUpdateStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SPURSCheckForUpdate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SPURSForceFullUpdate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyThreatUpdate([In, MarshalAs(UnmanagedType.BStr)] string PathToThreatUpdate);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyThreatUpdateBlocking([In, MarshalAs(UnmanagedType.BStr)] string PathToThreatUpdate);

        /// <summary>
        /// Returns fourteen values for one ThreatId. categoryName is the only [In, Out] ref
        /// parameter, so C# requires the caller to pass an assigned variable; its value goes in as
        /// a BSTR and is replaced by what the native side writes back. threatLevel and categoryID
        /// are unsigned bytes, while found, canQuarantine and optionLevel are signed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryThreatData([In] uint ThreatId, out sbyte found, [MarshalAs(UnmanagedType.BStr)] out string adviceDescription, [MarshalAs(UnmanagedType.BStr)] out string shortDescription, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string categoryName, [MarshalAs(UnmanagedType.BStr)] out string customData, [MarshalAs(UnmanagedType.BStr)] out string threatName, [MarshalAs(UnmanagedType.BStr)] out string authorURL, [MarshalAs(UnmanagedType.BStr)] out string typeName, [MarshalAs(UnmanagedType.BStr)] out string author, out sbyte canQuarantine, out sbyte optionLevel, out byte threatLevel, out byte categoryID, out uint adviseType);

        /// <summary>
        /// C# enums accept any underlying value, so knownType may hold a number that matches none
        /// of the declared names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryFilePath([In, MarshalAs(UnmanagedType.BStr)] string filePath, out SBThreatDefinitions_KnownTypeEnum knownType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelUpdate();

        /// <summary>
        /// Returns the version as a string, unlike GetLocalDefVersion, which returns a uint; the
        /// release date and Result come back after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLocalBeetleDefVersion_WithResult([MarshalAs(UnmanagedType.BStr)] out string version, [MarshalAs(UnmanagedType.BStr)] out string defReleaseDate, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLocalDefVersion_WithResult(out uint version, [MarshalAs(UnmanagedType.BStr)] out string defReleaseDate, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDefFreshness_WithResult(out sbyte bDefsAreFresh, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReportClientUpdateStatus_WithResult([In] SBThreatDefinitions_StatusEnum clientUpdateStatus, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SPURSCheckForUpdate_WithResult(out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SPURSForceFullUpdate_WithResult(out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyThreatUpdate_WithResult([In, MarshalAs(UnmanagedType.BStr)] string PathToThreatUpdate, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyThreatUpdateBlocking_WithResult([In, MarshalAs(UnmanagedType.BStr)] string PathToThreatUpdate, out sbyte Result);

        /// <summary>
        /// Same parameters as QueryThreatData, with Result appended as a fifteenth output after
        /// adviseType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryThreatData_WithResult([In] uint ThreatId, out sbyte found, [MarshalAs(UnmanagedType.BStr)] out string adviceDescription, [MarshalAs(UnmanagedType.BStr)] out string shortDescription, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string categoryName, [MarshalAs(UnmanagedType.BStr)] out string customData, [MarshalAs(UnmanagedType.BStr)] out string threatName, [MarshalAs(UnmanagedType.BStr)] out string authorURL, [MarshalAs(UnmanagedType.BStr)] out string typeName, [MarshalAs(UnmanagedType.BStr)] out string author, out sbyte canQuarantine, out sbyte optionLevel, out byte threatLevel, out byte categoryID, out uint adviseType, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryFilePath_WithResult([In, MarshalAs(UnmanagedType.BStr)] string filePath, out SBThreatDefinitions_KnownTypeEnum knownType, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConfig_WithResult([MarshalAs(UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConfig_WithResult([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelUpdate_WithResult(out sbyte Result);
    }

    /// <summary>
    /// Four slots: two version getters, each followed in the second half by its _WithResult twin.
    /// </summary>
    [ComImport]
    [Guid("B3566D12-5895-4511-ADB2-125BFF23891E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISBZenvivio
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetZenvivioVersion([MarshalAs(UnmanagedType.BStr)] out string version);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBeetleVersion([MarshalAs(UnmanagedType.BStr)] out string version);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetZenvivioVersion_WithResult([MarshalAs(UnmanagedType.BStr)] out string version, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBeetleVersion_WithResult([MarshalAs(UnmanagedType.BStr)] out string version, out sbyte Result);
    }

    /// <summary>
    /// Exposes only the XML configuration pair and its twins, so its four slots match the first
    /// four config-related shapes of the other interfaces.
    /// </summary>
    [ComImport]
    [Guid("46E40214-7877-40F1-8F13-6E57FD213D13")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISBWSC
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConfig_WithResult([MarshalAs(UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConfig_WithResult([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml, out sbyte Result);
    }

    [ComImport]
    [Guid("141E16A7-2474-4DF3-9BE1-3D3D489DC327")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISBWebFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);

        /// <summary>
        /// The status is returned as an SBWF_StatusEnum value written by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetWebFilterStatus(out SBWF_StatusEnum FWStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableWebFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisableWebFilter();

        /// <summary>
        /// Both arguments are plain values passed in: a firewall default-state enum and an sbyte
        /// flag, with no strings to marshal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WFResetToDefaults([In] SBFirewall_DefaultStateEnum fwMode, [In] sbyte DeleteUserDefinedRules);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConfig_WithResult([MarshalAs(UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConfig_WithResult([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetWebFilterStatus_WithResult(out SBWF_StatusEnum FWStatus, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableWebFilter_WithResult(out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisableWebFilter_WithResult(out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void WFResetToDefaults_WithResult([In] SBFirewall_DefaultStateEnum fwMode, [In] sbyte DeleteUserDefinedRules, out sbyte Result);
    }

    // Enums

    public enum SBActiveProtection_ActionEnum
    {
        /// <summary>
        /// Unspecified is -1 here, not 0 as in the enums below. An uninitialized field or
        /// default(SBActiveProtection_ActionEnum) therefore reads as 0, which is
        /// SBActiveProtection_ActionAllowWithOutNotify, not Unspecified.
        /// </summary>
        SBActiveProtection_ActionUnspecified = -1,
        /// <summary>
        /// Values 0–5 pair up by action: allow 0/1, block 2/3, quarantine 4/5. In each pair the
        /// even value is without notify and the odd value is with notify; PromptUser at 6 has no
        /// pair.
        /// </summary>
        SBActiveProtection_ActionAllowWithOutNotify = 0,
        SBActiveProtection_ActionAllowWithNotify = 1,
        SBActiveProtection_ActionBlockWithOutNotify = 2,
        SBActiveProtection_ActionBlockWithNotify = 3,
        SBActiveProtection_ActionQuarantineWithOutNotify = 4,
        SBActiveProtection_ActionQuarantineWithNotify = 5,
        SBActiveProtection_ActionPromptUser = 6
    }

    /// <summary>
    /// Unspecified is 0, so a default value reads as unspecified; every member has an explicit
    /// number, so reordering the names keeps each value.
    /// </summary>
    public enum SBActiveProtection_ActionResultEnum
    {
        SBActiveProtection_ActionResultUnspecified = 0,
        SBActiveProtection_ActionResultSuccess = 1,
        SBActiveProtection_ActionResultUnableToQuarantine = 2,
        SBActiveProtection_ActionResultUnableToKillProcess = 3
    }

    /// <summary>
    /// Ten kinds numbered 0–9: Unspecified, six file operations, two registry creations and a URL
    /// action. File operations are not contiguous, since Overwrite and Delete come after the
    /// registry kinds.
    /// </summary>
    public enum SBActiveProtection_AVCActionTypeEnum
    {
        SBActiveProtection_AVCActionUnspecified = 0,
        SBActiveProtection_AVCActionFileCopy = 1,
        SBActiveProtection_AVCActionFileDrop = 2,
        SBActiveProtection_AVCActionFileSelfCopy = 3,
        SBActiveProtection_AVCActionFileRename = 4,
        SBActiveProtection_AVCActionRegKeyCreate = 5,
        SBActiveProtection_AVCActionRegValueCreate = 6,
        SBActiveProtection_AVCActionFileOverwrite = 7,
        SBActiveProtection_AVCActionFileDelete = 8,
        SBActiveProtection_AVCActionURL = 9
    }

    /// <summary>
    /// Four values from 0 to 3; UserKnown and ZenvivioKnown sit between Unspecified and Unknown, so
    /// "unknown" is 3, not the default.
    /// </summary>
    public enum SBActiveProtection_AuthorityEnum
    {
        SBActiveProtection_AuthorityUnspecified = 0,
        SBActiveProtection_AuthorityUserKnown = 1,
        SBActiveProtection_AuthorityZenvivioKnown = 2,
        SBActiveProtection_AuthorityUnknown = 3
    }

    /// <summary>
    /// Four values from 0 to 3, with 0 as the default Unspecified, followed by allowed, blocked and
    /// quarantined.
    /// </summary>
    public enum SBActiveProtection_DispositionEnum
    {
        SBActiveProtection_DispositionUnspecified = 0,
        SBActiveProtection_DispositionAllowed = 1,
        SBActiveProtection_DispositionBlocked = 2,
        SBActiveProtection_DispositionQuarantined = 3
    }

}
