/*
 * Wraps a COM-created patch management object. Its members are extern InternalCall methods
 * forwarded by the runtime, and its two events are connected to the COM event source named in the
 * class attributes. Configuration moves as XML text, and scans are started with a profile string.
 * Remediation takes either a string of patches to deploy or a path to scan results. State, update
 * counts, version strings and Windows Update settings are read through out parameters, several at
 * a time, and every operation has a _WithResult twin with a trailing out sbyte Result.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    ///   <para>Patch management component of the service.</para>
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Zenvivio.ObjectModel.Interop.NorveLin._ISBPatchManagementEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("85300480-82AD-4892-9043-35D62E097D66")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SBPatchManagementClass : ISBPatchManagement, SBPatchManagement, _ISBPatchManagementEvents_Event {
        
        /// <summary>
        /// The XML comes back as an out BSTR and is converted to a managed string. SetConfig takes
        /// text in the same form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        /// <summary>
        /// The XML is input-only, because a by-value string marked [In] is never copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        /// <summary>
        /// One call fills two separate strings, with version first and build second. Both are out
        /// parameters, so no initial values are needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPatchManagementVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string build);
        
        /// <summary>
        /// The path comes back as a BSTR and is converted to a managed string. A null BSTR becomes
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLastScanResultsPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string LastScanResultsPath);
        
        /// <summary>
        /// The profile is an input-only BSTR. Nothing comes back beyond a normal return or an
        /// interop error, so scan progress has to be read separately, for example through
        /// GetScanState or GetUpdateCounts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LaunchScan([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile);
        
        /// <summary>
        /// This has the same signature as LaunchScan, so the two differ only in which COM method
        /// receives the profile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LaunchScanPostRemediation([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile);
        
        /// <summary>
        /// The patches are passed as one string, not an array, so the COM side decides the list
        /// format. Nothing here checks it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemediatePatches([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string patchesToDeploy);
        
        /// <summary>
        /// A file path goes in as an input-only BSTR. The marshaller does not check that the path
        /// exists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemediateScanResults([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pathToScanResults);
        
        /// <summary>
        /// There are no arguments and nothing comes back at the managed level.
        /// StopAllRemediationOperations is the matching call for remediation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAllScans();
        
        /// <summary>
        /// This has the same shape as StopAllScans. StopAllScans_WithResult and
        /// StopAllRemediationOperations_WithResult report a Result byte as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAllRemediationOperations();
        
        /// <summary>
        /// The scan state and a reboot indicator come back together. RebootRequired is delivered as
        /// a raw sbyte, not a bool, so the caller chooses how to interpret it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetScanState(out SBPatchManagement_StateEnum ScanState, out sbyte RebootRequired);
        
        /// <summary>
        /// Five uint counts come back in one call, in the order shown. Because all five are out
        /// parameters of the same type, swapped positional arguments still compile, so named
        /// arguments help keep them straight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetUpdateCounts(out uint UpdateCount, out uint HiddenUpdateCount, out uint CriticalUpdateCount, out uint TotalUpdateCount, out uint RebootUpdateCount);
        
        /// <summary>
        /// Three strings come back: version, date and data_dir, all as BSTRs. The date is a string,
        /// not a DateTime, so any parsing is left to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPatchManagementDefinitionsVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string date, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string data_dir);
        
        /// <summary>
        /// Six values are read at once. Enabled, ReadOnly and Required are raw sbytes.
        /// NotificationLevel and InstallDay carry ComAliasName attributes that tie them to the
        /// type-library aliases of those names. InstallTime is a plain int whose unit the signature
        /// does not fix.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetWindowsUpdateSettings(out sbyte Enabled, [System.Runtime.InteropServices.ComAliasName("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel")] out AutomaticUpdatesNotificationLevel NotificationLevel, out sbyte ReadOnly, out sbyte Required, [System.Runtime.InteropServices.ComAliasName("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay")] out AutomaticUpdatesScheduledInstallationDay InstallDay, out int InstallTime);
        
        /// <summary>
        /// This writes four of the values that GetWindowsUpdateSettings reads. ReadOnly and
        /// Required have no setter here, so they can only be observed. The arguments are enable,
        /// NotificationLevel, InstallDay, InstallTime, in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetWindowsUpdateSettings([System.Runtime.InteropServices.In] sbyte enable, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel")] AutomaticUpdatesNotificationLevel NotificationLevel, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay")] AutomaticUpdatesScheduledInstallationDay InstallDay, [System.Runtime.InteropServices.In] int InstallTime);
        
        /// <summary>
        /// This is the first _WithResult twin. The XML comes back as for GetConfig, followed by
        /// Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig_WithResult([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);
        
        /// <summary>
        /// The XML goes in, and only the Result byte comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig_WithResult([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);
        
        /// <summary>
        /// The version and build come back in the same order as the plain call, with Result last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPatchManagementVersion_WithResult([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string build, out sbyte Result);
        
        /// <summary>
        /// The results path comes back as a BSTR, followed by Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLastScanResultsPath_WithResult([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string LastScanResultsPath, out sbyte Result);
        
        /// <summary>
        /// The profile goes in, and Result reports on the launch call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LaunchScan_WithResult([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile, out sbyte Result);
        
        /// <summary>
        /// The profile goes in as for LaunchScanPostRemediation, with Result added at the end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LaunchScanPostRemediation_WithResult([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile, out sbyte Result);
        
        /// <summary>
        /// The patch string goes in unchanged, with Result after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemediatePatches_WithResult([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string patchesToDeploy, out sbyte Result);
        
        /// <summary>
        /// The results path goes in, with Result after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemediateScanResults_WithResult([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pathToScanResults, out sbyte Result);
        
        /// <summary>
        /// This is the twin of StopAllScans, and Result is its only parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAllScans_WithResult(out sbyte Result);
        
        /// <summary>
        /// This is the twin of StopAllRemediationOperations, and Result is its only parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAllRemediationOperations_WithResult(out sbyte Result);
        
        /// <summary>
        /// Three out values come back: the state, the reboot indicator, then Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetScanState_WithResult(out SBPatchManagement_StateEnum ScanState, out sbyte RebootRequired, out sbyte Result);
        
        /// <summary>
        /// Result follows the five counts. Positional arguments must still keep their order, or the
        /// counts land in the wrong variables.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetUpdateCounts_WithResult(out uint UpdateCount, out uint HiddenUpdateCount, out uint CriticalUpdateCount, out uint TotalUpdateCount, out uint RebootUpdateCount, out sbyte Result);
        
        /// <summary>
        /// Three strings come back as for the plain call, with Result as the fourth out value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPatchManagementDefinitionsVersion_WithResult([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string date, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string data_dir, out sbyte Result);
        
        /// <summary>
        /// Seven out values come back: the six settings in the plain order, then Result. This is
        /// the longest signature in the class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetWindowsUpdateSettings_WithResult(out sbyte Enabled, [System.Runtime.InteropServices.ComAliasName("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel")] out AutomaticUpdatesNotificationLevel NotificationLevel, out sbyte ReadOnly, out sbyte Required, [System.Runtime.InteropServices.ComAliasName("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay")] out AutomaticUpdatesScheduledInstallationDay InstallDay, out int InstallTime, out sbyte Result);
        
        /// <summary>
        /// The four settings go in as for SetWindowsUpdateSettings, and Result is the only output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetWindowsUpdateSettings_WithResult([System.Runtime.InteropServices.In] sbyte enable, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel")] AutomaticUpdatesNotificationLevel NotificationLevel, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay")] AutomaticUpdatesScheduledInstallationDay InstallDay, [System.Runtime.InteropServices.In] int InstallTime, out sbyte Result);
        
        /// <summary>
        /// The event accessors are extern. Adding or removing a handler is forwarded by the runtime
        /// to the COM event source rather than stored in a managed delegate field.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBPatchManagementEvents_PatchManagementConfigChangeCBEventHandler PatchManagementConfigChangeCB;
        
        /// <summary>
        /// This is wired the same way as PatchManagementConfigChangeCB, and its delegate type sets
        /// the handler signature.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBPatchManagementEvents_PatchManagementStateChangeCBEventHandler PatchManagementStateChangeCB;
    }
}
