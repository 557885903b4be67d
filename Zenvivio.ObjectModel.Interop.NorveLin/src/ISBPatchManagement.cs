/*
 * Declares a COM interface through which managed code drives a native object. It reads and writes
 * a configuration as one BSTR, reads version and path strings, starts operations from a single
 * string argument and stops them, and reads a state enum, five unsigned counts and a group of
 * update settings. The interface declares no callback, so the caller learns of progress by calling
 * query methods such as GetScanState again after LaunchScan. Strings cross as BSTRs, and a failing
 * HRESULT becomes an exception. Each of the fifteen plain methods has a _WithResult twin later in
 * the vtable that appends an out sbyte.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The IID is what QueryInterface is asked for on a cast. With an IUnknown base, GetConfig sits
    /// at slot 3 and the plain methods run to slot 17 (SetWindowsUpdateSettings), after which the
    /// twins fill slots 18 to 32. Moving any declaration shifts every later slot.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BF68F090-4866-4B78-A67E-41FA18C93090")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISBPatchManagement
    {
        
        /// <summary>
        /// The configuration travels as one BSTR. The out string is freed by the marshaler after
        /// conversion, and a null BSTR becomes a null string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetConfig(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        /// <summary>
        /// The input string is copied into a new BSTR and released after the call, so any pointer
        /// the native side holds to it is valid only during the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetConfig(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        /// <summary>
        /// Slot 5 returns two BSTRs in declared order, version then build. Swapping the two
        /// parameters would still compile and marshal, but it would swap the values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPatchManagementVersion(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string build);
        
        /// <summary>
        /// Slot 6 returns a path as a BSTR, which may arrive as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLastScanResultsPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string LastScanResultsPath);
        
        /// <summary>
        /// LaunchScan and LaunchScanPostRemediation share one signature, a single in BSTR, at slots
        /// 7 and 8. Because the types match, exchanging their positions would raise no error but
        /// would invoke the other native function.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LaunchScan([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LaunchScanPostRemediation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile);
        
        /// <summary>
        /// Slots 9 and 10 each take one string, and the declaration imposes no format on it, so any
        /// parsing happens behind the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemediatePatches([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string patchesToDeploy);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemediateScanResults([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pathToScanResults);
        
        /// <summary>
        /// Slots 11 and 12 take no arguments and return only the HRESULT, so the caller sees
        /// failure only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopAllScans();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopAllRemediationOperations();
        
        /// <summary>
        /// Slot 13 returns the state enum and an sbyte flag. The flag is a raw byte, not a bool, so
        /// testing it against 0 covers every nonzero value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetScanState(
                    out SBPatchManagement_StateEnum ScanState, 
                    out sbyte RebootRequired);
        
        /// <summary>
        /// Slot 14 fills five uint outs by position, each ranging from 0 to 4294967295. All share
        /// one type, so if this order differs from the native signature, values land in the wrong
        /// variables without any error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetUpdateCounts(
                    out uint UpdateCount, 
                    out uint HiddenUpdateCount, 
                    out uint CriticalUpdateCount, 
                    out uint TotalUpdateCount, 
                    out uint RebootUpdateCount);
        
        /// <summary>
        /// Slot 15 returns three BSTRs in the order version, date, data_dir. Each is freed by the
        /// marshaler, and any of them may be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPatchManagementDefinitionsVersion(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string date, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string data_dir);
        
        /// <summary>
        /// Slot 16 returns six values. ComAliasNameAttribute on the two enum outs only records a
        /// type-library alias and does not change marshaling. The sbyte flags arrive as raw bytes,
        /// and InstallTime arrives as a signed 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetWindowsUpdateSettings(
                    out sbyte Enabled, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel")] out AutomaticUpdatesNotificationLevel NotificationLevel, 
                    out sbyte ReadOnly, 
                    out sbyte Required, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay")] out AutomaticUpdatesScheduledInstallationDay InstallDay, 
                    out int InstallTime);
        
        /// <summary>
        /// Slot 17 takes four of the six values that GetWindowsUpdateSettings returns, leaving out
        /// ReadOnly and Required. Copying settings back therefore means matching the outs by name,
        /// not by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetWindowsUpdateSettings(
                    [System.Runtime.InteropServices.InAttribute()] sbyte enable, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel")] AutomaticUpdatesNotificationLevel NotificationLevel, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay")] AutomaticUpdatesScheduledInstallationDay InstallDay, 
                    [System.Runtime.InteropServices.InAttribute()] int InstallTime);
        
        /// <summary>
        /// Slot 18 starts the twins, which keep the plain order, so each twin sits fifteen slots
        /// after its plain form: GetConfig is 3 and GetConfig_WithResult is 18. Every twin appends
        /// the out sbyte as its last argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetConfig_WithResult(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, 
                    out sbyte Result);
        
        /// <summary>
        /// Slot 19. The string goes in, and only the sbyte comes back beside the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetConfig_WithResult(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, 
                    out sbyte Result);
        
        /// <summary>
        /// Slot 20 returns version, build and then Result, all in positional order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPatchManagementVersion_WithResult(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string build, 
                    out sbyte Result);
        
        /// <summary>
        /// Slot 21. The path may be null, independently of what Result holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLastScanResultsPath_WithResult(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string LastScanResultsPath, 
                    out sbyte Result);
        
        /// <summary>
        /// Slots 22 and 23 share the same signature, so swapping them would go unnoticed at compile
        /// time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LaunchScan_WithResult(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile, 
                    out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LaunchScanPostRemediation_WithResult(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile, 
                    out sbyte Result);
        
        /// <summary>
        /// Slots 24 and 25. The input BSTR is released after the call, just as in the plain forms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemediatePatches_WithResult(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string patchesToDeploy, 
                    out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemediateScanResults_WithResult(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pathToScanResults, 
                    out sbyte Result);
        
        /// <summary>
        /// Slots 26 and 27 return only Result beside the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopAllScans_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopAllRemediationOperations_WithResult(out sbyte Result);
        
        /// <summary>
        /// Slot 28. RebootRequired and Result are both sbyte, so they are told apart only by
        /// position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetScanState_WithResult(
                    out SBPatchManagement_StateEnum ScanState, 
                    out sbyte RebootRequired, 
                    out sbyte Result);
        
        /// <summary>
        /// Slot 29 has six outs: the five uint counts in the plain order, followed by the sbyte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetUpdateCounts_WithResult(
                    out uint UpdateCount, 
                    out uint HiddenUpdateCount, 
                    out uint CriticalUpdateCount, 
                    out uint TotalUpdateCount, 
                    out uint RebootUpdateCount, 
                    out sbyte Result);
        
        /// <summary>
        /// Slot 30 returns three BSTRs before Result, and each string is freed by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPatchManagementDefinitionsVersion_WithResult(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string date, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string data_dir, 
                    out sbyte Result);
        
        /// <summary>
        /// Slot 31 has seven outs, with Result last after InstallTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetWindowsUpdateSettings_WithResult(
                    out sbyte Enabled, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel")] out AutomaticUpdatesNotificationLevel NotificationLevel, 
                    out sbyte ReadOnly, 
                    out sbyte Required, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay")] out AutomaticUpdatesScheduledInstallationDay InstallDay, 
                    out int InstallTime, 
                    out sbyte Result);
        
        /// <summary>
        /// Slot 32 is the final vtable entry, so anything declared after it takes slot 33.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetWindowsUpdateSettings_WithResult(
                    [System.Runtime.InteropServices.InAttribute()] sbyte enable, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel")] AutomaticUpdatesNotificationLevel NotificationLevel, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay")] AutomaticUpdatesScheduledInstallationDay InstallDay, 
                    [System.Runtime.InteropServices.InAttribute()] int InstallTime, 
                    out sbyte Result);
    }
}
