namespace Zenvivio.ObjectModel.Interop.NorveLin {
    using System;
    
    
    /// <summary>
    /// Every enum in this file crosses the COM boundary as a plain int, so each member's number
    /// must match the service's definition exactly. Renaming is harmless, but renumbering or
    /// reordering values changes what the service receives.
    /// </summary>
    public enum SBScanControl_KnownAppSourceEnum : int {
        
        SBScanControl_KnownAppSourceUser = 0,
        
        SBScanControl_KnownAppSourceUserManual = 1,
        
        SBScanControl_KnownAppSourceAdmin = 2,
    }
    
    /// <summary>
    /// Lower numbers mean more severe levels, running from Severe at 1 to Low at 5. No member has
    /// 0, and None is -1, so a comparison such as "level &lt;= High" must exclude None first.
    /// Otherwise None would pass as more severe than Severe.
    /// </summary>
    public enum SBScanControl_MaxScanThreatLevelEnum : int {
        
        /// <summary>
        /// This is -1 rather than 0, so a zero-initialised field of this type holds no named
        /// member. Test it against None explicitly.
        /// </summary>
        SBScanControl_MaxScanThreatLevelNone = -1,
        
        SBScanControl_MaxScanThreatLevelSevere = 1,
        
        SBScanControl_MaxScanThreatLevelHigh = 2,
        
        SBScanControl_MaxScanThreatLevelElevated = 3,
        
        SBScanControl_MaxScanThreatLevelModerate = 4,
        
        SBScanControl_MaxScanThreatLevelLow = 5,
    }
    
    public enum SBScanControl_MissedScanActionEnum : int {
        
        SBScanControl_DoNothing = 0,
        
        SBScanControl_StartQuickScan = 1,
        
        SBScanControl_PromptUserForQuickScan = 2,
    }
    
    /// <summary>
    /// The numbers, not the declaration order, carry meaning. Quick is 0 even though it is listed
    /// after Full, which is 1. A default-initialised field is therefore Quick, not Full.
    /// </summary>
    public enum SBScanControl_ScanTypeEnum : int {
        
        SBScanControl_ScanTypeFull = 1,
        
        SBScanControl_ScanTypeQuick = 0,
        
        SBScanControl_ScanTypeCustom = 2,
        
        SBScanControl_ScanTypeMissedQuick = 3,
        
        SBScanControl_ScanTypeRightClick = 4,
        
        SBScanControl_ScanTypeFullAfterQuick = 5,
    }
    
    /// <summary>
    /// The values fall into two blocks: 0 to 7 for scanning phases, and 107 and up for results,
    /// cleaning and terminal states. The second block has a gap with no 110. Code that tests "still
    /// scanning" by range should use the blocks as they are numbered here.
    /// </summary>
    public enum SBScanControl_StateEnum : int {
        
        SBScanControl_StateIdle = 0,
        
        SBScanControl_StateScanningStarted = 1,
        
        SBScanControl_StateScanRegistry = 2,
        
        SBScanControl_StateScanCookies = 3,
        
        SBScanControl_StateScanFiles = 4,
        
        SBScanControl_StateScanFolders = 5,
        
        SBScanControl_StateScanProcess = 6,
        
        SBScanControl_StateScanRootkit = 7,
        
        /// <summary>
        /// The jump from 7 to 107 is part of the contract with the service. Do not close the gap to
        /// make the numbering continuous.
        /// </summary>
        SBScanControl_StateScanResults = 107,
        
        SBScanControl_StateMissedScheduledScan = 108,
        
        SBScanControl_StateCleaning = 109,
        
        SBScanControl_StateCleaningComplete = 111,
        
        SBScanControl_StateCleaningInvalid = 112,
        
        SBScanControl_StateFailed = 113,
        
        SBScanControl_StatePaused = 114,
        
        SBScanControl_StateAborted = 115,
        
        SBScanControl_StateDead = 116,
        
        SBScanControl_StateUpdatingDefs = 117,
        
        SBScanControl_StateRecommendDeepScan = 118,
    }
    
    /// <summary>
    /// These values match the Win32 thread priority levels, from -15 for idle up to 15 for
    /// time-critical. A value from this enum can therefore be passed where a Win32 thread priority
    /// is expected. Any other integer falls outside the named levels.
    /// </summary>
    public enum SBScanControl_ThreadPriorityEnum : int {
        
        SBScanControl_ThreadPriorityTimeCritical = 15,
        
        SBScanControl_ThreadPriorityHighest = 2,
        
        SBScanControl_ThreadPriorityAboveNormal = 1,
        
        SBScanControl_ThreadPriorityNormal = 0,
        
        SBScanControl_ThreadPriorityBelowNormal = -1,
        
        SBScanControl_ThreadPriorityLowest = -2,
        
        SBScanControl_ThreadPriorityIdle = -15,
    }
    
    /// <summary>
    /// Failed is 0, so a zeroed or default value reads as a failed action, not as "no action
    /// chosen".
    /// </summary>
    public enum SBScanControl_ThreatCategoryActionEnum : int {
        
        SBScanControl_ThreatCategoryActionFailed = 0,
        
        SBScanControl_ThreatCategoryActionDelete = 1,
        
        SBScanControl_ThreatCategoryActionIgnore = 2,
        
        SBScanControl_ThreatCategoryActionQuarantine = 3,
        
        SBScanControl_ThreatCategoryActionReportOnly = 4,
    }
    
    public enum SBScanControl_UserKnownEntityEnum : int {
        
        SBScanControl_UserKnownEntityNone = 0,
        
        SBScanControl_UserKnownEntitySignature = 1,
        
        SBScanControl_UserKnownEntityPath = 2,
        
        SBScanControl_UserKnownEntityPathPattern = 3,
        
        SBScanControl_UserKnownEntityFileName = 4,
        
        SBScanControl_UserKnownEntityFileNamePattern = 5,
        
        SBScanControl_UserKnownEntityFolder = 6,
    }
    
    /// <summary>
    /// Unspecified is -1 and Unknown is 0, so these are two distinct states. A default-initialised
    /// field is Unknown, not Unspecified. The Known pair (1, 2) and the UserKnown values (3 to 5)
    /// share one numbering, so their values must not overlap.
    /// </summary>
    public enum SBScanControl_UserKnownEnum : int {
        
        SBScanControl_UserKnownUnspecified = -1,
        
        SBScanControl_UserKnownUnknown = 0,
        
        SBScanControl_KnownGood = 1,
        
        SBScanControl_KnownBad = 2,
        
        SBScanControl_UserKnownSuspicious = 3,
        
        SBScanControl_UserKnownGood = 4,
        
        SBScanControl_UserKnownBad = 5,
    }
    
    /// <summary>
    /// ComImport makes this a proxy for a COM class. The Guid is the class id used to create the
    /// instance, so it must match the id the service registers. Changing it makes "new
    /// SBServiceClass()" fail at creation time.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FE7E09CE-BBF4-4698-8BC1-37C9002DAA43")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Zenvivio.ObjectModel.Interop.NorveLin._ISBServiceEvents")]
    public class SBServiceClass : ISBService, SBService, _ISBServiceEvents_Event {
        
        /// <summary>
        /// Every member of this class is extern with InternalCall, so the runtime forwards each
        /// call to the COM object. None of them can be given a managed body. The parameter order
        /// and marshalling attributes must match the COM interface slot for slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCompanyProduct([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string company, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string product);

        /// <summary>
        /// Out strings arrive as BSTRs, and the interop layer converts and frees them. A null BSTR
        /// from the service arrives as a null string, not an empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCompanyProduct([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string company, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string product);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetApplicationFolder([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string appFolder);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Suspend();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Resume();

        /// <summary>
        /// The configuration travels as a single XML string. This layer only passes the text
        /// through and does not parse or check it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProductVersion([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ProductVersion);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetServiceState(out SBService_StateEnum state);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInstallationFolder([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string installationFolder);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPrivateConfig([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);

        /// <summary>
        /// fileName selects which private configuration is written. This call passes ConfigXml
        /// through as-is, with no check that it is well-formed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPrivateConfig([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetStateRestart();

        /// <summary>
        /// HasError is a single signed byte, not a bool, so the caller must decide how to read it.
        /// The same applies to every sbyte flag and every Result parameter in this file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryErrorState(out sbyte HasError);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearErrorState();

        /// <summary>
        /// The four flags come back in a fixed positional order: firewall, antivirus, spyware, then
        /// pro features. Swapping arguments at a call site compiles without error but reads the
        /// wrong feature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuerySKU(out sbyte HasFirewall, out sbyte HasAntivirus, out sbyte HasSpyware, out sbyte HasProFeatures);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopClients();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReloadSkuConfigData();

        /// <summary>
        /// Subsystem, Type and Description are sent as raw ints, so the numbers, not the names,
        /// reach the service's event log. errorCode is unsigned, so a negative HRESULT must be cast
        /// to uint to keep its bit pattern.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClientLogSystemEvent([System.Runtime.InteropServices.InAttribute()] SBService_SubsystemEnum Subsystem, [System.Runtime.InteropServices.InAttribute()] SBSystemEventTypeEnum Type, [System.Runtime.InteropServices.InAttribute()] SBSystemEventDescriptionEnum Description, [System.Runtime.InteropServices.InAttribute()] uint errorCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorMessage);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FPFileTransfer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string transferFileName);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FPQuarTransfer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string QID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string transferFileName);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TelFileTransfer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string transferFileName);

        /// <summary>
        /// The meaning of MsgParam1 and MsgParam2 depends on MsgType. This signature only carries
        /// them as two unsigned 32-bit values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendMsgToClients([System.Runtime.InteropServices.InAttribute()] SBService_ClientMsgTypesEnum MsgType, [System.Runtime.InteropServices.InAttribute()] uint MsgParam1, [System.Runtime.InteropServices.InAttribute()] uint MsgParam2);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRunningProcsList([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string listXmlData);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveSocialWatchHistory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HistoryXml);

        /// <summary>
        /// Each _WithResult method mirrors the same-named method but adds a trailing out sbyte
        /// Result. That extra parameter is a separate slot in the COM interface, so the two forms
        /// cannot be merged or reordered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCompanyProduct_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string company, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string product, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCompanyProduct_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string company, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string product, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetApplicationFolder_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string appFolder, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop_WithResult(out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Suspend_WithResult(out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Resume_WithResult(out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProductVersion_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ProductVersion, out sbyte Result);

        /// <summary>
        /// The state comes back as a raw int in the range of SBService_StateEnum. A value the enum
        /// does not name still converts without error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetServiceState_WithResult(out SBService_StateEnum state, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInstallationFolder_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string installationFolder, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPrivateConfig_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPrivateConfig_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetStateRestart_WithResult(out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryErrorState_WithResult(out sbyte HasError, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearErrorState_WithResult(out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuerySKU_WithResult(out sbyte HasFirewall, out sbyte HasAntivirus, out sbyte HasSpyware, out sbyte HasProFeatures, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopClients_WithResult(out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReloadSkuConfigData_WithResult(out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClientLogSystemEvent_WithResult([System.Runtime.InteropServices.InAttribute()] SBService_SubsystemEnum Subsystem, [System.Runtime.InteropServices.InAttribute()] SBSystemEventTypeEnum Type, [System.Runtime.InteropServices.InAttribute()] SBSystemEventDescriptionEnum Description, [System.Runtime.InteropServices.InAttribute()] uint errorCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorMessage, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FPFileTransfer_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string transferFileName, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FPQuarTransfer_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string QID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string transferFileName, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TelFileTransfer_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string transferFileName, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendMsgToClients_WithResult([System.Runtime.InteropServices.InAttribute()] SBService_ClientMsgTypesEnum MsgType, [System.Runtime.InteropServices.InAttribute()] uint MsgParam1, [System.Runtime.InteropServices.InAttribute()] uint MsgParam2, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRunningProcsList_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string listXmlData, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveSocialWatchHistory_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HistoryXml, out sbyte Result);

        /// <summary>
        /// This is the only method in the class with no _WithResult twin. It is declared last,
        /// after all the _WithResult methods, and that slot order matters for the COM binding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveDeviceControlTemporaryAccess([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string tempDeviceExclusionXml);
    }

    /// <summary>
    /// These values are sent through SendMsgToClients as raw ints. Clients act on the number, so
    /// new message types should be added at the end, not inserted.
    /// </summary>
    public enum SBService_ClientMsgTypesEnum : int {

        SBService_MsgTypeTrayCloseDlg = 0,

        SBService_MsgTypeRebootAgentComputer = 1,

        SBService_MsgTypeDisplayActiveSubscriptionSpaceDialog = 2,

        SBService_MsgTypeTestTray1 = 3,

        SBService_MsgTypeTestTray2 = 4,

        SBService_MsgTypeTestTray3 = 5,

        SBService_MsgTypeTestTray4 = 6,

        SBService_MsgTypeTestTray5 = 7,

        SBService_MsgTypeTestTray6 = 8,

        SBService_MsgTypeTestTray7 = 9,

        SBService_MsgTypeTestTray8 = 10,

        SBService_MsgTypeTestTray9 = 11,

        SBService_MsgTypeTestTray10 = 12,

        SBService_MsgTypeTestTray11 = 13,

        SBService_MsgTypeTestTray12 = 14,

        SBService_MsgTypeTestTray13 = 15,

        SBService_MsgTypeTestTray14 = 16,

        SBService_MsgTypeTestTray15 = 17,

        SBService_MsgTypeTestTray16 = 18,

        SBService_MsgTypeTestTray17 = 19,

        SBService_MsgTypeTestTray18 = 20,

        SBService_MsgTypeTestTrayAPNotify = 21,
    }

    /// <summary>
    /// Sleep is 6 and Wake is 5, which is the reverse of their declaration order. Code that maps
    /// states by position instead of by value gets these two swapped. There is no member with the
    /// value 0 other than Stopping, so a default value reads as Stopping.
    /// </summary>
    public enum SBService_StateEnum : int {

        SBService_StateStopping = 0,

        SBService_StateSuspended = 1,

        SBService_StateResumed = 2,

        SBService_StateLogLevelChanged = 3,

        SBService_StateRestart = 4,

        SBService_StateSleep = 6,

        SBService_StateWake = 5,
    }

    /// <summary>
    /// Uninitialized is 0, so a default value of this type names no real subsystem.
    /// </summary>
    public enum SBService_SubsystemEnum : int {

        SBService_SubsystemUninitialized = 0,

        SBService_SubsystemScanControl = 1,

        SBService_SubsystemActiveProtection = 2,

        SBService_SubsystemThreatDefsUpdate = 3,

        SBService_SubsystemSoftwareUpdate = 4,

        SBService_SubsystemRegistration = 5,

        SBService_SubsystemService = 6,

        SBService_SubsystemQuarantine = 7,

        SBService_SubsystemEmailAV = 8,

        SBService_SubsystemWsc = 9,

        SBService_SubsystemThreatNet = 10,

        SBService_SubsystemFirewall = 11,

        SBService_SubsystemWebFilter = 12,

        SBService_SubsystemHips = 13,

        SBService_SubsystemPatchManagement = 14,
    }

    /// <summary>
    /// This has the same COM rules as SBServiceClass: its Guid is the class id used at creation,
    /// and the event interface is bound by its full name as a string.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Zenvivio.ObjectModel.Interop.NorveLin._ISBSoftwareUpdatesEvents")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("2017CFB9-B2A2-4A98-BD9B-0D9D980B2193")]
    public class SBSoftwareUpdatesClass : ISBSoftwareUpdates, SBSoftwareUpdates, _ISBSoftwareUpdatesEvents_Event {

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLocalVersionNumber([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version);

        /// <summary>
        /// The out parameter shares the method's name. In C# that is legal, but inside this
        /// signature the name refers to the parameter. The version string is returned alongside the
        /// flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsUpdateDownloaded(out sbyte IsUpdateDownloaded, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSoftwareUpdatePath([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string softwareUpdatePath);

        /// <summary>
        /// This returns before any result is known, so completion or cancellation is reported
        /// through the update events, if at all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SPURSDownloadNow();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);

        /// <summary>
        /// Only the status events report whether a cancel took effect. This call returns no outcome
        /// of its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CancelDownload();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLocalVersionNumber_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsUpdateDownloaded_WithResult(out sbyte IsUpdateDownloaded, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSoftwareUpdatePath_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string softwareUpdatePath, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SPURSDownloadNow_WithResult(out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CancelDownload_WithResult(out sbyte Result);
    }

    /// <summary>
    /// NotAllowed is 100, apart from the 0 to 3 progress values, so a range test over "normal"
    /// statuses should stop at 3.
    /// </summary>
    public enum SBSoftwareUpdates_StatusEnum : int {

        SBSoftwareUpdates_Downloading = 0,

        SBSoftwareUpdates_Applying = 1,

        SBSoftwareUpdates_Cancelled = 2,

        SBSoftwareUpdates_Done = 3,

        SBSoftwareUpdates_NotAllowed = 100,
    }
}
