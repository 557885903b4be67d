/*
 * Declares the managed form of several COM event contracts. The interfaces carry fixed IIDs and
 * are bound to an unmanaged vtable, and the delegates repeat those callbacks' parameter lists so
 * that managed handlers can share the same signatures. Nothing here holds state or runs code of
 * its own: every interface method body comes from the runtime's COM marshaling layer. Changing a
 * parameter's type, its position, or a method's place in an interface changes the binary contract
 * with the unmanaged side, even when the C# still compiles.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    /// <summary>
    /// ComVisibleAttribute(false) keeps this delegate out of any type library or COM registration
    /// produced from this assembly, so it is used only from managed code. It takes no arguments, so
    /// a handler learns only that the call happened.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler();

    /// <summary>
    /// The state arrives as a copied enum value with the enum's underlying integer size, so a
    /// handler that changes EmailAVState changes only its own copy.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBEmailAVEvents_EmailAVStateChangeCBEventHandler([System.Runtime.InteropServices.InAttribute()] SBEmailAV_StateEnum EmailAVState);

    /// <summary>
    /// Like the e-mail configuration delegate, this signature gives a handler no data beyond the
    /// fact of the call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWConfigChangeCBEventHandler();

    /// <summary>
    /// FWStatus is passed as the raw bits of SBFirewall_StatusEnum with no range check, so a value
    /// with no named member can still reach a handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWStatusChangeCBEventHandler([System.Runtime.InteropServices.InAttribute()] SBFirewall_StatusEnum FWStatus);

    /// <summary>
    /// ComImport together with this Guid makes the runtime treat the interface as the COM interface
    /// with that IID, and QueryInterface is asked for exactly this value. InterfaceIsIUnknown means
    /// calls go through the vtable rather than IDispatch, so each method's slot follows declaration
    /// order after the three IUnknown slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("AE2DC33B-E9FD-42E6-BFAC-F3B43306FE52")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface _ISBHIPSEvents {
        
        /// <summary>
        /// InternalCall methods have no managed body. No PreserveSig is applied, so the COM method
        /// returns an HRESULT that the runtime hides: a failure HRESULT surfaces as an exception,
        /// and an exception thrown by a managed implementer goes back as a failure HRESULT. This
        /// first method fixes the first slot, and moving it shifts all the others.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HIPSConfigChangeCB();
        
        /// <summary>
        /// HIPSState crosses as the enum's underlying integer, copied one way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HIPSStateChangeCB([System.Runtime.InteropServices.InAttribute()] SBHIPS_StateEnum HIPSState);
        
        /// <summary>
        /// The string is marshaled as a BSTR, converted to and from the managed string by the
        /// runtime, and a null string travels as a null BSTR rather than an empty one. The text is
        /// not parsed here, so handlers receive it raw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HIPSPublishingCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML);
        
        /// <summary>
        /// This method has the same signature as HIPSPublishingCB, so only slot position tells them
        /// apart to the unmanaged caller. Swapping the two declarations would route each call to
        /// the other method with no error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HIPSReportingCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML);
        
        /// <summary>
        /// This is the last slot, so appending new methods after it leaves every earlier slot where
        /// the unmanaged side expects it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HIPSStatsChangeCB();
    }

    /// <summary>
    /// This delegate mirrors HIPSConfigChangeCB. Delegates are not vtable-bound, so their order in
    /// this file has no effect.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBHIPSEvents_HIPSConfigChangeCBEventHandler();

    /// <summary>
    /// This delegate has the same parameter type and direction as HIPSStateChangeCB, so a handler
    /// can forward its argument unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBHIPSEvents_HIPSStateChangeCBEventHandler([System.Runtime.InteropServices.InAttribute()] SBHIPS_StateEnum HIPSState);

    /// <summary>
    /// This delegate mirrors the parameterless HIPSStatsChangeCB.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBHIPSEvents_HIPSStatsChangeCBEventHandler();

    /// <summary>
    /// The order of the attributes differs from the interface above, but attribute order has no
    /// effect: the Guid and the vtable layout are what bind the interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("4BDB78E2-477D-4F6C-96AC-FBF1E125115B")]
    public interface _ISBPatchManagementEvents {
        
        /// <summary>
        /// This method takes the first slot after IUnknown, and the same HRESULT-to-exception rule
        /// applies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PatchManagementConfigChangeCB();
        
        /// <summary>
        /// RebootRequired is a one-byte signed integer and is not converted to bool. A handler
        /// receives the raw value, anything from -128 to 127, and must do its own comparison.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PatchManagementStateChangeCB([System.Runtime.InteropServices.InAttribute()] SBPatchManagement_StateEnum ScannerState, [System.Runtime.InteropServices.InAttribute()] sbyte RebootRequired);
    }

    /// <summary>
    /// This delegate mirrors PatchManagementConfigChangeCB and carries no data.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBPatchManagementEvents_PatchManagementConfigChangeCBEventHandler();

    /// <summary>
    /// This delegate keeps the sbyte flag exactly as the interface declares it, so a handler sees
    /// the same raw byte.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBPatchManagementEvents_PatchManagementStateChangeCBEventHandler([System.Runtime.InteropServices.InAttribute()] SBPatchManagement_StateEnum ScannerState, [System.Runtime.InteropServices.InAttribute()] sbyte RebootRequired);

    /// <summary>
    /// The IID here identifies the registration callback interface, and casting a COM object to
    /// this type depends on it matching.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("9284DD19-028C-4588-8FC1-E8E0E7EEDC8F")]
    public interface _ISBRegistrationEvents {
        
        /// <summary>
        /// This method is declared first and so holds slot one, even though the delegates below
        /// list ConfigChangeCB first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegistrationCodeStatusChangeCB([System.Runtime.InteropServices.InAttribute()] SBRegistration_StatusEnum RegistrationCodeStatus);
        
        /// <summary>
        /// This method holds the second slot, and it has the shortest member name in the file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConfigChangeCB();
    }

    /// <summary>
    /// Its place before the status delegate has no effect on binding, since delegates are plain
    /// managed types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBRegistrationEvents_ConfigChangeCBEventHandler();

    /// <summary>
    /// RegistrationCodeStatus is copied in as the enum's underlying integer, and no check is made
    /// against its named values.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler([System.Runtime.InteropServices.InAttribute()] SBRegistration_StatusEnum RegistrationCodeStatus);

    /// <summary>
    /// This interface's six methods take six consecutive vtable slots after IUnknown, in the order
    /// declared below.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("6220D30C-21D3-48CC-9C64-A3DD5A87E763")]
    public interface _ISBScanControlEvents {
        
        /// <summary>
        /// This method has the same parameter pair as PatchManagementStateChangeCB but uses its own
        /// state enum, so the two are not interchangeable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScanProgressStateCB([System.Runtime.InteropServices.InAttribute()] SBScanControl_StateEnum ScannerState, [System.Runtime.InteropServices.InAttribute()] sbyte RebootRequired);
        
        /// <summary>
        /// Three strings are marshaled as BSTRs, and a null BSTR arrives as a null string.
        /// ThreatId, numScanned and numFound arrive as unsigned 32-bit values from 0 to 4294967295,
        /// with no sign and no bounds check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScanProgressDetailsCB([System.Runtime.InteropServices.InAttribute()] SBScanControl_StateEnum ScannerState, [System.Runtime.InteropServices.InAttribute()] SBThreatDefinitions_TraceEnum traceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string foundThreatName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string itemData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string category, [System.Runtime.InteropServices.InAttribute()] uint ThreatId, [System.Runtime.InteropServices.InAttribute()] uint numScanned, [System.Runtime.InteropServices.InAttribute()] uint numFound);
        
        /// <summary>
        /// The first eight parameters repeat ScanProgressDetailsCB in the same order, followed by
        /// eleven more uint values, mostly in scanned/found pairs. The times are whole seconds held
        /// in a uint, so the largest value is 4294967295 seconds, about 136 years. Every added
        /// value is a uint, so swapping two of them still compiles and marshals, but each value
        /// then lands under the wrong name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScanProgressDetailsCB_Ex([System.Runtime.InteropServices.InAttribute()] SBScanControl_StateEnum ScannerState, [System.Runtime.InteropServices.InAttribute()] SBThreatDefinitions_TraceEnum traceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string foundThreatName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string itemData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string category, [System.Runtime.InteropServices.InAttribute()] uint ThreatId, [System.Runtime.InteropServices.InAttribute()] uint numScanned, [System.Runtime.InteropServices.InAttribute()] uint numFound, [System.Runtime.InteropServices.InAttribute()] uint ProcessCountScanned, [System.Runtime.InteropServices.InAttribute()] uint ProcessRisksFound, [System.Runtime.InteropServices.InAttribute()] uint RegistryCountScanned, [System.Runtime.InteropServices.InAttribute()] uint RegistryRisksFound, [System.Runtime.InteropServices.InAttribute()] uint FileCountScanned, [System.Runtime.InteropServices.InAttribute()] uint FileRisksFound, [System.Runtime.InteropServices.InAttribute()] uint CookieCountScanned, [System.Runtime.InteropServices.InAttribute()] uint CookieRisksFound, [System.Runtime.InteropServices.InAttribute()] uint TraceCountThisScan, [System.Runtime.InteropServices.InAttribute()] uint TotalTimePreviousScanSeconds, [System.Runtime.InteropServices.InAttribute()] uint TotalTimeCurrentScanSeconds);
        
        /// <summary>
        /// This method is the _Ex parameter list with ScheduleID appended as the twentieth
        /// argument. Because it takes its own slot, the unmanaged side chooses which form to call,
        /// and both declarations must stay in place to keep later slots stable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScanProgressDetailsCB_ExV2([System.Runtime.InteropServices.InAttribute()] SBScanControl_StateEnum ScannerState, [System.Runtime.InteropServices.InAttribute()] SBThreatDefinitions_TraceEnum traceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string foundThreatName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string itemData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string category, [System.Runtime.InteropServices.InAttribute()] uint ThreatId, [System.Runtime.InteropServices.InAttribute()] uint numScanned, [System.Runtime.InteropServices.InAttribute()] uint numFound, [System.Runtime.InteropServices.InAttribute()] uint ProcessCountScanned, [System.Runtime.InteropServices.InAttribute()] uint ProcessRisksFound, [System.Runtime.InteropServices.InAttribute()] uint RegistryCountScanned, [System.Runtime.InteropServices.InAttribute()] uint RegistryRisksFound, [System.Runtime.InteropServices.InAttribute()] uint FileCountScanned, [System.Runtime.InteropServices.InAttribute()] uint FileRisksFound, [System.Runtime.InteropServices.InAttribute()] uint CookieCountScanned, [System.Runtime.InteropServices.InAttribute()] uint CookieRisksFound, [System.Runtime.InteropServices.InAttribute()] uint TraceCountThisScan, [System.Runtime.InteropServices.InAttribute()] uint TotalTimePreviousScanSeconds, [System.Runtime.InteropServices.InAttribute()] uint TotalTimeCurrentScanSeconds, [System.Runtime.InteropServices.InAttribute()] uint ScheduleID);
        
        /// <summary>
        /// ThreatId comes first here, unlike the scan callbacks. threatName has no InAttribute, but
        /// a by-value string is still marshaled inward only. Nothing in this code limits
        /// percentComplete to 0 through 100.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CleanerProgressCB([System.Runtime.InteropServices.InAttribute()] uint ThreatId, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string threatName, [System.Runtime.InteropServices.InAttribute()] SBThreatDefinitions_TraceEnum traceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string itemData, [System.Runtime.InteropServices.InAttribute()] uint percentComplete);
        
        /// <summary>
        /// This is the sixth and last slot of the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScanControlConfigChangeCB();
    }

    /// <summary>
    /// This delegate copies CleanerProgressCB exactly, including the threatName parameter without
    /// InAttribute, so marshaling is identical.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBScanControlEvents_CleanerProgressCBEventHandler([System.Runtime.InteropServices.InAttribute()] uint ThreatId, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string threatName, [System.Runtime.InteropServices.InAttribute()] SBThreatDefinitions_TraceEnum traceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string itemData, [System.Runtime.InteropServices.InAttribute()] uint percentComplete);

    /// <summary>
    /// This delegate mirrors the parameterless ScanControlConfigChangeCB.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBScanControlEvents_ScanControlConfigChangeCBEventHandler();

    /// <summary>
    /// This delegate has all nineteen parameters of ScanProgressDetailsCB_Ex in order, so a handler
    /// can pass the arguments straight through.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler([System.Runtime.InteropServices.InAttribute()] SBScanControl_StateEnum ScannerState, [System.Runtime.InteropServices.InAttribute()] SBThreatDefinitions_TraceEnum traceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string foundThreatName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string itemData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string category, [System.Runtime.InteropServices.InAttribute()] uint ThreatId, [System.Runtime.InteropServices.InAttribute()] uint numScanned, [System.Runtime.InteropServices.InAttribute()] uint numFound, [System.Runtime.InteropServices.InAttribute()] uint ProcessCountScanned, [System.Runtime.InteropServices.InAttribute()] uint ProcessRisksFound, [System.Runtime.InteropServices.InAttribute()] uint RegistryCountScanned, [System.Runtime.InteropServices.InAttribute()] uint RegistryRisksFound, [System.Runtime.InteropServices.InAttribute()] uint FileCountScanned, [System.Runtime.InteropServices.InAttribute()] uint FileRisksFound, [System.Runtime.InteropServices.InAttribute()] uint CookieCountScanned, [System.Runtime.InteropServices.InAttribute()] uint CookieRisksFound, [System.Runtime.InteropServices.InAttribute()] uint TraceCountThisScan, [System.Runtime.InteropServices.InAttribute()] uint TotalTimePreviousScanSeconds, [System.Runtime.InteropServices.InAttribute()] uint TotalTimeCurrentScanSeconds);

    /// <summary>
    /// This delegate is the _Ex delegate with ScheduleID appended, matching the twenty-parameter
    /// interface method.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBScanControlEvents_ScanProgressDetailsCB_ExV2EventHandler([System.Runtime.InteropServices.InAttribute()] SBScanControl_StateEnum ScannerState, [System.Runtime.InteropServices.InAttribute()] SBThreatDefinitions_TraceEnum traceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string foundThreatName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string itemData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string category, [System.Runtime.InteropServices.InAttribute()] uint ThreatId, [System.Runtime.InteropServices.InAttribute()] uint numScanned, [System.Runtime.InteropServices.InAttribute()] uint numFound, [System.Runtime.InteropServices.InAttribute()] uint ProcessCountScanned, [System.Runtime.InteropServices.InAttribute()] uint ProcessRisksFound, [System.Runtime.InteropServices.InAttribute()] uint RegistryCountScanned, [System.Runtime.InteropServices.InAttribute()] uint RegistryRisksFound, [System.Runtime.InteropServices.InAttribute()] uint FileCountScanned, [System.Runtime.InteropServices.InAttribute()] uint FileRisksFound, [System.Runtime.InteropServices.InAttribute()] uint CookieCountScanned, [System.Runtime.InteropServices.InAttribute()] uint CookieRisksFound, [System.Runtime.InteropServices.InAttribute()] uint TraceCountThisScan, [System.Runtime.InteropServices.InAttribute()] uint TotalTimePreviousScanSeconds, [System.Runtime.InteropServices.InAttribute()] uint TotalTimeCurrentScanSeconds, [System.Runtime.InteropServices.InAttribute()] uint ScheduleID);

    /// <summary>
    /// This delegate shares its signature with the patch-management state delegate, but the two
    /// remain distinct types, so one cannot be assigned to the other.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBScanControlEvents_ScanProgressStateCBEventHandler([System.Runtime.InteropServices.InAttribute()] SBScanControl_StateEnum ScannerState, [System.Runtime.InteropServices.InAttribute()] sbyte RebootRequired);

    /// <summary>
    /// This interface's nine methods take slots four through twelve of the vtable, in the order
    /// declared below.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("84D3A41D-769C-4190-94CD-CEBDA3EA4F33")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface _ISBServiceEvents {
        
        /// <summary>
        /// ConfigFileName is passed as a BSTR. Its text is handed to the callee unchanged and is
        /// not checked as a path here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrivateConfigChangeCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigFileName);
        
        /// <summary>
        /// status arrives as a copy of the SBService_StateEnum value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ServiceStateCB([System.Runtime.InteropServices.InAttribute()] SBService_StateEnum status);
        
        /// <summary>
        /// This method is parameterless and holds the third slot of the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ServiceConfigChangeCB();
        
        /// <summary>
        /// HasError is a raw sbyte, like the reboot flags, so a handler must compare it itself
        /// rather than treat it as bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SystemErrorStateChangeCB([System.Runtime.InteropServices.InAttribute()] sbyte HasError);
        
        /// <summary>
        /// The XML text travels as a BSTR and is not parsed by this code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SystemEventNotifyCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SystemEventXML);
        
        /// <summary>
        /// MsgParam1 and MsgParam2 are plain 32-bit unsigned values, and this code gives them no
        /// meaning of its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendMsgToClientsCB([System.Runtime.InteropServices.InAttribute()] SBService_ClientMsgTypesEnum MsgType, [System.Runtime.InteropServices.InAttribute()] uint MsgParam1, [System.Runtime.InteropServices.InAttribute()] uint MsgParam2);
        
        /// <summary>
        /// This is the only method whose value flows back to the caller. A managed implementer must
        /// assign pLastInputTickCount before returning normally, as C# requires of out parameters.
        /// If the implementer throws instead, the caller gets a failure HRESULT rather than a
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLastInputTickCount(out uint pLastInputTickCount);
        
        /// <summary>
        /// This method is parameterless and holds the eighth slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SocialWatchHistoryCB();
        
        /// <summary>
        /// This is the final slot. Its XML string is passed as a BSTR, in the same way as the other
        /// XML callbacks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeviceControlTemporaryAccessCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string tempAccessExclusionXML);
    }

    /// <summary>
    /// With several handlers attached, each handler runs in turn and the caller sees the value
    /// written by the last one. For example, if handler A writes 100 and handler B writes 250, the
    /// caller sees 250. Invoking the delegate with no handlers attached throws
    /// NullReferenceException, because the delegate reference is null.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBServiceEvents_GetLastInputTickCountEventHandler(out uint pLastInputTickCount);

    /// <summary>
    /// This delegate passes the message type and both parameters by value with the interface's
    /// exact types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBServiceEvents_SendMsgToClientsCBEventHandler([System.Runtime.InteropServices.InAttribute()] SBService_ClientMsgTypesEnum MsgType, [System.Runtime.InteropServices.InAttribute()] uint MsgParam1, [System.Runtime.InteropServices.InAttribute()] uint MsgParam2);

    /// <summary>
    /// This delegate mirrors ServiceConfigChangeCB and carries no data.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBServiceEvents_ServiceConfigChangeCBEventHandler();

    /// <summary>
    /// status is a copied enum value, so changes made inside a handler go no further.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBServiceEvents_ServiceStateCBEventHandler([System.Runtime.InteropServices.InAttribute()] SBService_StateEnum status);

    /// <summary>
    /// This delegate mirrors the parameterless SocialWatchHistoryCB.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBServiceEvents_SocialWatchHistoryCBEventHandler();

    /// <summary>
    /// This delegate keeps HasError as sbyte, matching SystemErrorStateChangeCB byte for byte.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBServiceEvents_SystemErrorStateChangeCBEventHandler([System.Runtime.InteropServices.InAttribute()] sbyte HasError);

    /// <summary>
    /// This delegate is parameterless and, like the other delegates here, hidden from COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBSoftwareUpdatesEvents_SoftwareConfigChangeCBEventHandler();

    /// <summary>
    /// This delegate also takes no arguments, so a handler receives only the fact of the call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBSoftwareUpdatesEvents_SoftwarePreUpdateCBEventHandler();
}
