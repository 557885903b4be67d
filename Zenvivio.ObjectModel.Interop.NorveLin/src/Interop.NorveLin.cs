#pragma warning disable 1591

namespace Zenvivio.ObjectModel.Interop.NorveLin {
    /// <summary>
    /// Class SBThreatDefinitionsClass
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("05191E1B-B7D8-42DD-A52A-88011228A14F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Zenvivio.ObjectModel.Interop.NorveLin._ISBThreatDefinitionsEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport()]
    public class SBThreatDefinitionsClass : ISBThreatDefinitions, SBThreatDefinitions, _ISBThreatDefinitionsEvents_Event {
        /// <summary>
        /// Both outputs are filled by the native call: the version as a uint and the release date
        /// as a BSTR that the marshaler copies into a managed string. No PreserveSig is set, so a
        /// failing HRESULT from any method in this file comes back as an exception rather than a
        /// return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLocalDefVersion(out uint version, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string defReleaseDate);

        /// <summary>
        /// The freshness value comes back as a signed byte, not a bool, so the caller compares the
        /// raw value itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDefFreshness(out sbyte bDefsAreFresh);

        /// <summary>
        /// The enum is marshaled as its underlying int, so a member such as
        /// SBThreatDefinitions_NotAllowed travels as 100 and SBThreatDefinitions_Failed as 7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReportClientUpdateStatus([System.Runtime.InteropServices.In()] SBThreatDefinitions_StatusEnum clientUpdateStatus);

        /// <summary>
        /// Takes no input and produces no output; the only sign of failure is the exception raised
        /// for a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SPURSCheckForUpdate();

        /// <summary>
        /// Like SPURSCheckForUpdate, this has no arguments and no output, so the call by itself
        /// does not tell the caller what the update did.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SPURSForceFullUpdate();

        /// <summary>
        /// The path goes in as a BSTR created for the duration of the call; nothing comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ApplyThreatUpdate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathToThreatUpdate);

        /// <summary>
        /// Has exactly the same managed signature as ApplyThreatUpdate, so the two differ only in
        /// which native method the runtime dispatches to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ApplyThreatUpdateBlocking([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathToThreatUpdate);

        /// <summary>
        /// Looks up one threat by its uint id and fills every output in a single call. Strings come
        /// back as BSTRs copied into managed strings, the quarantine and option flags as signed
        /// bytes, the level and category as unsigned bytes, and the advise type as a uint.
        /// categoryName is the only in/out argument: the caller's string is sent in and may be
        /// replaced on return, and a null reference is sent as a null BSTR. Arguments bind to the
        /// COM method by position, so the order must not change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryThreatData([System.Runtime.InteropServices.In()] uint ThreatId, out sbyte found, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string adviceDescription, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string shortDescription, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string categoryName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string customData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string threatName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string authorURL, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string typeName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string author, out sbyte canQuarantine, out sbyte optionLevel, out byte threatLevel, out byte categoryID, out uint adviseType);

        /// <summary>
        /// The returned value is whatever int the native side writes. Enums are not range-checked
        /// when marshaled, so it may be a value with no named member in
        /// SBThreatDefinitions_KnownTypeEnum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryFilePath([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, out SBThreatDefinitions_KnownTypeEnum knownType);

        /// <summary>
        /// Returns the whole configuration as one XML string; SetConfig takes a string in the
        /// opposite direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);

        /// <summary>
        /// Sends the full XML string in one call and returns nothing. A caller that wants to
        /// confirm the change has to read it back with GetConfig or use SetConfig_WithResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);

        /// <summary>
        /// Takes no arguments, and the call does not report whether an update was in progress.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CancelUpdate();

        /// <summary>
        /// Has no plain counterpart in this class. Unlike GetLocalDefVersion_WithResult, the
        /// version comes back as a string rather than a uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLocalBeetleDefVersion_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string defReleaseDate, out sbyte Result);

        /// <summary>
        /// Has the same outputs as GetLocalDefVersion with Result written after them. Result is an
        /// extra output and does not replace the exception raised on a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLocalDefVersion_WithResult(out uint version, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string defReleaseDate, out sbyte Result);

        /// <summary>
        /// Matches GetDefFreshness with Result added as the second signed byte; the two bytes are
        /// separate outputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDefFreshness_WithResult(out sbyte bDefsAreFresh, out sbyte Result);

        /// <summary>
        /// Sends the status the same way as ReportClientUpdateStatus and reads back one Result
        /// byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReportClientUpdateStatus_WithResult([System.Runtime.InteropServices.In()] SBThreatDefinitions_StatusEnum clientUpdateStatus, out sbyte Result);

        /// <summary>
        /// The only output is Result; this is otherwise the same as SPURSCheckForUpdate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SPURSCheckForUpdate_WithResult(out sbyte Result);

        /// <summary>
        /// The only output is Result; this is otherwise the same as SPURSForceFullUpdate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SPURSForceFullUpdate_WithResult(out sbyte Result);

        /// <summary>
        /// Takes the same path input as ApplyThreatUpdate and adds Result as the last argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ApplyThreatUpdate_WithResult([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathToThreatUpdate, out sbyte Result);

        /// <summary>
        /// Differs from ApplyThreatUpdate_WithResult only in the native method it reaches, as with
        /// the plain pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ApplyThreatUpdateBlocking_WithResult([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathToThreatUpdate, out sbyte Result);

        /// <summary>
        /// Has the same arguments as QueryThreatData with Result appended after adviseType. Because
        /// binding is by position, Result stays last to line up with the COM method. categoryName
        /// is still in/out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryThreatData_WithResult([System.Runtime.InteropServices.In()] uint ThreatId, out sbyte found, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string adviceDescription, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string shortDescription, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string categoryName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string customData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string threatName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string authorURL, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string typeName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string author, out sbyte canQuarantine, out sbyte optionLevel, out byte threatLevel, out byte categoryID, out uint adviseType, out sbyte Result);

        /// <summary>
        /// Returns the same unchecked enum as QueryFilePath, followed by Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryFilePath_WithResult([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, out SBThreatDefinitions_KnownTypeEnum knownType, out sbyte Result);

        /// <summary>
        /// Returns the configuration XML and then Result; this is otherwise identical to GetConfig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

        /// <summary>
        /// Sends the XML string and reads back one Result byte, giving a caller of SetConfig an
        /// output to inspect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig_WithResult([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

        /// <summary>
        /// The only output is Result; this is otherwise the same as CancelUpdate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CancelUpdate_WithResult(out sbyte Result);

        /// <summary>
        /// Adding or removing a handler is done by the runtime. It connects a sink to the
        /// _ISBThreatDefinitionsEvents source interface named in ComSourceInterfaces on this class,
        /// and handlers run when the native object raises this callback.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler ThreatDefMergeCB;

        /// <summary>
        /// Wired through the same event source interface as ThreatDefMergeCB, with its own delegate
        /// type.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler ThreatDefinitionsConfigChangeCB;

        /// <summary>
        /// The third event on the same source interface; its subscription works the same way as the
        /// other two.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler ThreatDefinitionsPreUpdateCB;
    }

    /// <summary>
    /// Class SBZenvivioClass
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C4F66612-D788-4F33-92AF-6DAC6FC80C35")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport()]
    public class SBZenvivioClass : ISBZenvivio, SBZenvivio {
        /// <summary>
        /// This class has no ComSourceInterfaces attribute, so it exposes calls only and no events.
        /// The version comes back as a BSTR copied into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetZenvivioVersion([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version);

        /// <summary>
        /// Returns the second version string the same way as GetZenvivioVersion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBeetleVersion([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version);

        /// <summary>
        /// Returns the same string as GetZenvivioVersion, with Result added last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetZenvivioVersion_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, out sbyte Result);

        /// <summary>
        /// Returns the same string as GetBeetleVersion, with Result added last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBeetleVersion_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, out sbyte Result);
    }

    /// <summary>
    /// Class SBWSCClass
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("157EAC4E-6E3C-419A-BDCB-546345690DEB")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Zenvivio.ObjectModel.Interop.NorveLin._ISBWSCEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport()]
    public class SBWSCClass : ISBWSC, SBWSC, _ISBWSCEvents_Event {
        /// <summary>
        /// This class offers only the configuration get and set calls, their _WithResult forms and
        /// one event. GetConfig here returns the XML the same way as the threat-definitions class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);

        /// <summary>
        /// Sends the whole configuration XML and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);

        /// <summary>
        /// Returns the XML and then Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

        /// <summary>
        /// Sends the XML and reads back one Result byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig_WithResult([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

        /// <summary>
        /// Its subscription is wired to the _ISBWSCEvents source interface. It shares the name
        /// ConfigChangeCB with the web filter class but uses a different delegate type.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBWSCEvents_ConfigChangeCBEventHandler ConfigChangeCB;
    }

    /// <summary>
    /// Class SBWebFilterClass
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2BAA4D68-DB29-40DF-806A-B392073A7EF2")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Zenvivio.ObjectModel.Interop.NorveLin._ISBWebFilterEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport()]
    public class SBWebFilterClass : ISBWebFilter, SBWebFilter, _ISBWebFilterEvents_Event {
        /// <summary>
        /// Reads the web filter's configuration XML in one call, in the same form as the other
        /// GetConfig methods in this file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);

        /// <summary>
        /// Sends the full XML and returns nothing; use SetConfig_WithResult to get a Result byte
        /// back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);

        /// <summary>
        /// The status is declared as SBWF_StatusEnum, whose members use the SBFW_ prefix. The value
        /// is whatever int the native side writes, named or not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetWebFilterStatus(out SBWF_StatusEnum FWStatus);

        /// <summary>
        /// Takes no arguments and returns nothing. Whether the filter actually started has to be
        /// read back through GetWebFilterStatus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableWebFilter();

        /// <summary>
        /// Mirrors EnableWebFilter: there is no output, so the resulting state must be queried
        /// separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableWebFilter();

        /// <summary>
        /// Both arguments are input only. The mode comes from SBFirewall_DefaultStateEnum, and
        /// DeleteUserDefinedRules is a signed byte passed through unchanged, so the caller supplies
        /// the value the native side expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WFResetToDefaults([System.Runtime.InteropServices.In()] SBFirewall_DefaultStateEnum fwMode, [System.Runtime.InteropServices.In()] sbyte DeleteUserDefinedRules);

        /// <summary>
        /// Returns the XML and then Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

        /// <summary>
        /// Sends the XML and reads back one Result byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig_WithResult([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

        /// <summary>
        /// Returns the same unchecked status as GetWebFilterStatus, followed by Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetWebFilterStatus_WithResult(out SBWF_StatusEnum FWStatus, out sbyte Result);

        /// <summary>
        /// The only output is Result; this is otherwise the same as EnableWebFilter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableWebFilter_WithResult(out sbyte Result);

        /// <summary>
        /// The only output is Result; this is otherwise the same as DisableWebFilter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableWebFilter_WithResult(out sbyte Result);

        /// <summary>
        /// Takes the same two inputs as WFResetToDefaults and adds Result last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WFResetToDefaults_WithResult([System.Runtime.InteropServices.In()] SBFirewall_DefaultStateEnum fwMode, [System.Runtime.InteropServices.In()] sbyte DeleteUserDefinedRules, out sbyte Result);

        /// <summary>
        /// Its subscription is wired to the _ISBWebFilterEvents source interface named on this
        /// class.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBWebFilterEvents_ConfigChangeCBEventHandler ConfigChangeCB;

        /// <summary>
        /// Fires through the same source interface as ConfigChangeCB, with its own delegate type.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBWebFilterEvents_WebFilterStateChangeCBEventHandler WebFilterStateChangeCB;

        /// <summary>
        /// Another callback on _ISBWebFilterEvents; adding a handler goes through the same runtime
        /// wiring.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBWebFilterEvents_WebFilterStatsCBEventHandler WebFilterStatsCB;

        /// <summary>
        /// Another callback on _ISBWebFilterEvents, with its own delegate type.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBWebFilterEvents_WebFilterPublishingCBEventHandler WebFilterPublishingCB;

        /// <summary>
        /// The last of the five callbacks on this class's event source interface.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBWebFilterEvents_WebFilterReportingCBEventHandler WebFilterReportingCB;
    }
}
#pragma warning restore 1591
