namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    
    /// <summary>
    ///   <para>Represents the status of logging.</para>
    /// </summary>
    public enum SBLogger_LogLevelEnum {
        
        /// <summary>
        ///   <para>No logging.</para>
        /// </summary>
        SBLogger_LogLevelNone = 0,
        
        /// <summary>
        ///   <para>Log only errors.</para>
        /// </summary>
        SBLogger_LogLevelError = 1,
        
        /// <summary>
        ///   <para>Log error and trace messages.</para>
        /// </summary>
        SBLogger_LogLevelTrace = 2,
        
        /// <summary>
        ///   <para>Log all debug information.
        ///       </para>
        /// </summary>
        SBLogger_LogLevelVerbose = 3,
    }
    
    /// <summary>
    ///   <para>Defines the state enums for an anti-malware service.</para>
    /// </summary>
    public enum SBHIPS_StateEnum {
        
        /// <summary>
        ///   <para>State is unknown.</para>
        /// </summary>
        SBHIPS_StateUnspecified = -1,
        
        /// <summary>
        ///   <para>Anti-malware stopped.</para>
        /// </summary>
        SBHIPS_StateStopped = 0,
        
        /// <summary>
        ///   <para>Anti-malware running.</para>
        /// </summary>
        SBHIPS_StateRunning = 1,
        
        /// <summary>
        ///   <para>Anti-malware paused.</para>
        /// </summary>
        SBHIPS_StatePaused = 2,
        
        /// <summary>
        ///   <para>Anti-malware in error state.</para>
        /// </summary>
        SBHIPS_StateError = 3,
    }
    
    /// <summary>
    ///   <para>Represents the process access rights as defined in winnt.h.</para>
    /// </summary>
    /// <remarks>
    ///   <para><conceptualLink cref="microsoft_win32_constants">Description of
    ///           PROCESS_ACCESS_RIGHTS</conceptualLink></para>
    /// </remarks>
    public enum SBHIPS_ProcessAccessEnum {
        
        /// <summary>
        ///   <para>Required to terminate a process using TerminateProcess. 
        ///      </para>
        /// </summary>
        SBHIPS_ProcessAccessTerminate = 1,
        
        /// <summary>
        ///   <para>Required to create a thread.</para>
        /// </summary>
        SBHIPS_ProcessAccessCreateThread = 2,
        
        /// <summary>
        ///   <para>Required to perform an operation on the address
        ///       space of a process (see VirtualProtectEx and WriteProcessMemory).
        ///       </para>
        /// </summary>
        SBHIPS_ProcessAccessVmOperation = 8,
        
        /// <summary>
        ///   <para>Required to write to memory in a process using WriteProcessMemory.
        ///       </para>
        /// </summary>
        SBHIPS_ProcessAccessVmWrite = 32,
        
        /// <summary>
        ///   <para>Required to duplicate a handle using DuplicateHandle.
        ///       </para>
        /// </summary>
        SBHIPS_ProcessAccessDuplicateHandle = 64,
        
        /// <summary>
        ///   <para>Required to create a process.</para>
        /// </summary>
        SBHIPS_ProcessAccessCreateProcess = 128,
        
        /// <summary>
        ///   <para>Required to set memory limits using
        ///       SetProcessWorkingSetSize.</para>
        /// </summary>
        SBHIPS_ProcessAccessSetQuota = 256,
        
        /// <summary>
        ///   <para>Required to set certain information about a
        ///       process, such as its priority class (see SetPriorityClass).
        ///       </para>
        /// </summary>
        SBHIPS_ProcessAccessSetInformation = 512,
        
        /// <summary>
        ///   <para>Required to suspend or resume a process.
        ///      </para>
        /// </summary>
        SBHIPS_ProcessAccessSuspendResume = 2048,
    }
    
    /// <summary>
    ///   <para>Represents the thread access rights as defined in winnt.h.</para>
    /// </summary>
    /// <remarks>
    ///   <para><conceptualLink cref="microsoft_win32_constants">Description of
    ///           THREAD_ACCESS_RIGHTS</conceptualLink></para>
    /// </remarks>
    public enum SBHIPS_ThreadAccessEnum {
        
        /// <summary>
        ///   <para>Required to terminate a thread using
        ///       TerminateThread.</para>
        /// </summary>
        SBHIPS_ThreadAccessTerminate = 1,
        
        /// <summary>
        ///   <para>Required to suspend or resume a thread (see
        ///       SuspendThread and ResumeThread). </para>
        /// </summary>
        SBHIPS_ThreadAccessSuspendResume = 2,
        
        /// <summary>
        ///   <para>Required to read and write the context of a
        ///       thread using GetThreadContext and SetThreadContext.</para>
        /// </summary>
        SBHIPS_ThreadAccessSetContext = 16,
        
        /// <summary>
        ///   <para>Required to set certain information about a
        ///       thread, such as the impersonation token.
        ///      </para>
        /// </summary>
        SBHIPS_ThreadAccessSetInformation = 32,
        
        /// <summary>
        ///   <para>Required to set the impersonation token for a
        ///       thread using SetThreadToken.</para>
        /// </summary>
        SBHIPS_ThreadAccessSetThreadToken = 128,
        
        /// <summary>
        ///   <para>Required to use the thread's security token to
        ///       impersonate the associated client. The thread must still call
        ///       ImpersonateSelf or DuplicateHandle before it can use its security token
        ///       to impersonate the client.</para>
        /// </summary>
        SBHIPS_ThreadAccessImpersonate = 256,
        
        /// <summary>
        ///   <para>Required for a server thread that is
        ///       impersonating a client.</para>
        /// </summary>
        SBHIPS_ThreadAccessDirectImpersonation = 512,
        
        /// <summary>
        ///   <para>A valid handle returned by using OpenThread.
        ///      </para>
        /// </summary>
        SBHIPS_ThreadAccessSetLimitedInformation = 1024,
    }
    
    /// <summary>
    ///   <para>Defines the actions for updates within an update group.</para>
    /// </summary>
    public enum SBPatchManagement_ActionEnum {
        
        /// <summary>
        ///   <para>Status of an update to be unassigned.</para>
        /// </summary>
        SBPatchManagement_ActionUnassigned = -1,
        
        /// <summary>
        ///   <para>Install, automatically updates within this update group should be 
        ///       performed.</para>
        /// </summary>
        SBPatchManagement_ActionInstall = 0,
        
        /// <summary>
        ///   <para>Notify, updates within this update group should be
        ///       made available but not installed.</para>
        /// </summary>
        SBPatchManagement_ActionIgnore = 1,
        
        /// <summary>
        ///   <para>Disable automatic update operation for updates in
        ///       this group. The status will be reported as "locked".</para>
        /// </summary>
        SBPatchManagement_ActionHide = 2,
    }
    
    /// <summary>
    ///   <para>Defines the states of patch management operations.</para>
    /// </summary>
    public enum SBPatchManagement_StateEnum {
        
        /// <summary>
        /// These values cross the COM boundary as plain integers, so each number must stay as it
        /// is. Reordering or renumbering members would change how states reported by the service
        /// are read. Idle is 0, the default a zeroed field takes.
        /// </summary>
        SBPatchManagement_StateIdle = 0,
        
        /// <summary>
        /// Values 1 to 4 cover a plain scan: started, then exactly one of failed, cancelled or
        /// complete.
        /// </summary>
        SBPatchManagement_StateScanStarted = 1,
        
        SBPatchManagement_StateScanFailed = 2,
        
        SBPatchManagement_StateScanCancelled = 3,
        
        SBPatchManagement_StateScanComplete = 4,
        
        /// <summary>
        /// Values 5 to 7 cover an update run. Unlike scan and remediation, there is no cancelled
        /// member for it.
        /// </summary>
        SBPatchManagement_StateUpdateStarted = 5,
        
        SBPatchManagement_StateUpdateFailed = 6,
        
        SBPatchManagement_StateUpdateComplete = 7,
        
        /// <summary>
        /// Values 8 to 11 cover remediation and mirror the scan group: started, then failed,
        /// cancelled or complete.
        /// </summary>
        SBPatchManagement_StateRemediationStarted = 8,
        
        SBPatchManagement_StateRemediationFailed = 9,
        
        SBPatchManagement_StateRemediationCancelled = 10,
        
        SBPatchManagement_StateRemediationComplete = 11,
        
        /// <summary>
        /// Values 12 to 14 cover the scan that LaunchScanPostRemediation starts. There is no
        /// cancelled member here either. Code that tests whether a scan has finished must check 4
        /// and 14 separately.
        /// </summary>
        SBPatchManagement_StateScanPostRemediationStarted = 12,
        
        SBPatchManagement_StateScanPostRemediationFailed = 13,
        
        SBPatchManagement_StateScanPostRemediationComplete = 14,
    }
    
    /// <summary>
    ///   <para>Defines the result states of an update.</para>
    /// </summary>
    public enum SBPatchManagement_StatusEnum {
        
        /// <summary>
        ///   <para>None</para>
        /// </summary>
        SBPatchManagement_StatusNone = 0,
        
        /// <summary>
        ///   <para>Installed</para>
        /// </summary>
        SBPatchManagement_StatusInstalled = 1,
        
        /// <summary>
        ///   <para>RestartNeeded</para>
        /// </summary>
        SBPatchManagement_StatusRestartNeeded = 2,
        
        /// <summary>
        ///   <para>Error</para>
        /// </summary>
        SBPatchManagement_StatusError = 3,
    }
    
    /// <summary>
    ///   <para>Logger component of the service.</para>
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("24CEBDF0-E1CC-4933-893E-F1D1A4078D97")]
    public class SBLoggerClass : ISBLogger, SBLogger {
        
        /// <summary>
        /// Every extern in this class is InternalCall on a ComImport class. The runtime routes each
        /// call through the class's COM interfaces, so parameter order, types and marshaling
        /// attributes must match that interface exactly. Strings marked BStr are passed as COM
        /// BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Log([System.Runtime.InteropServices.In] SBLogger_LogLevelEnum logLevel, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemContext, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logContext, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logMessage);
        
        /// <summary>
        /// Takes the same arguments as Log, with errorCode first as an unsigned 32-bit value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LogWithError([System.Runtime.InteropServices.In] uint errorCode, [System.Runtime.InteropServices.In] SBLogger_LogLevelEnum logLevel, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemContext, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logContext, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logMessage);
        
        /// <summary>
        /// The level is sent as the enum's integer value, from 0 (none) to 3 (verbose).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLoggerLevel([System.Runtime.InteropServices.In] SBLogger_LogLevelEnum logLevel);
        
        /// <summary>
        /// Reads the level back through an out parameter, not a return value, because the method is
        /// declared void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLoggerLevel(out SBLogger_LogLevelEnum logLevel);
        
        /// <summary>
        /// Acts on every log file the logger owns. Nothing here limits it to the current file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllLogFiles();
        
        /// <summary>
        /// The size is in megabytes, as an unsigned 32-bit value. For example, 10 means 10 MB per
        /// file before rollover.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLogRolloverSizeMB([System.Runtime.InteropServices.In] uint logSize);
        
        /// <summary>
        /// Sets how many rolled-over files to keep, as an unsigned 32-bit value. Together with the
        /// size limit, this caps disk use. For example, 5 files of 10 MB each come to about 50 MB.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLogRolloverFileCount([System.Runtime.InteropServices.In] uint fileCount);
        
        /// <summary>
        /// Returns the rollover size in the same megabyte unit that SetLogRolloverSizeMB takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLogRolloverSizeMB(out uint logSize);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLogRolloverFileCount(out uint fileCount);
        
        /// <summary>
        /// The path comes back as a BSTR and is marshaled into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLogFilePath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string logFilePath);
        
        /// <summary>
        /// Each _WithResult method matches its plain counterpart, with one extra out sbyte Result
        /// as its last parameter. Result must stay the final argument to keep the signature
        /// matching.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Log_WithResult([System.Runtime.InteropServices.In] SBLogger_LogLevelEnum logLevel, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemContext, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logContext, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logMessage, out sbyte Result);
        
        /// <summary>
        /// Same argument order as LogWithError, with Result appended at the end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LogWithError_WithResult([System.Runtime.InteropServices.In] uint errorCode, [System.Runtime.InteropServices.In] SBLogger_LogLevelEnum logLevel, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string systemContext, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logContext, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logMessage, out sbyte Result);
        
        /// <summary>
        /// Same as SetLoggerLevel, with an out sbyte Result added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLoggerLevel_WithResult([System.Runtime.InteropServices.In] SBLogger_LogLevelEnum logLevel, out sbyte Result);
        
        /// <summary>
        /// Two out values come back: the level first, then Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLoggerLevel_WithResult(out SBLogger_LogLevelEnum logLevel, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllLogFiles_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLogRolloverSizeMB_WithResult([System.Runtime.InteropServices.In] uint logSize, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLogRolloverFileCount_WithResult([System.Runtime.InteropServices.In] uint fileCount, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLogRolloverSizeMB_WithResult(out uint logSize, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLogRolloverFileCount_WithResult(out uint fileCount, out sbyte Result);
        
        /// <summary>
        /// The path is a BSTR out parameter, followed by Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLogFilePath_WithResult([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string logFilePath, out sbyte Result);
    }
    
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
        /// The configuration is exchanged as a single XML string in a BSTR. SetConfig takes the
        /// same form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        /// <summary>
        /// Takes the whole configuration as one XML string, in the same form that GetConfig
        /// returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        /// <summary>
        /// Version and build come back as two separate strings, not as one combined value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPatchManagementVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string build);
        
        /// <summary>
        /// The path returned here is the kind of value RemediateScanResults takes as
        /// pathToScanResults.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLastScanResultsPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string LastScanResultsPath);
        
        /// <summary>
        /// The profile is passed as a string. Progress is reported through
        /// SBPatchManagement_StateEnum values 1 to 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LaunchScan([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile);
        
        /// <summary>
        /// Progress for this scan is reported through the post-remediation states, values 12 to 14.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LaunchScanPostRemediation([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile);
        
        /// <summary>
        /// The patches to deploy are passed as a single string, not as a list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemediatePatches([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string patchesToDeploy);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemediateScanResults([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pathToScanResults);
        
        /// <summary>
        /// Stops all scans at once. No argument selects a single scan.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAllScans();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAllRemediationOperations();
        
        /// <summary>
        /// Returns the current state together with a reboot flag. The flag is an sbyte, not a bool,
        /// so compare it with zero rather than casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetScanState(out SBPatchManagement_StateEnum ScanState, out sbyte RebootRequired);
        
        /// <summary>
        /// Returns five unsigned counts in one call, in a fixed order: update, hidden, critical,
        /// total, reboot. Swapping the out arguments at a call site compiles but mixes up the
        /// counts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetUpdateCounts(out uint UpdateCount, out uint HiddenUpdateCount, out uint CriticalUpdateCount, out uint TotalUpdateCount, out uint RebootUpdateCount);
        
        /// <summary>
        /// Returns three strings: version, date and data directory. The date is a string, so parse
        /// it before comparing dates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPatchManagementDefinitionsVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string date, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string data_dir);
        
        /// <summary>
        /// The Enabled, ReadOnly and Required flags are sbytes. The notification level and install
        /// day use enum aliases defined elsewhere in this namespace. InstallTime is a signed 32-bit
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetWindowsUpdateSettings(out sbyte Enabled, [System.Runtime.InteropServices.ComAliasName("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel")] out AutomaticUpdatesNotificationLevel NotificationLevel, out sbyte ReadOnly, out sbyte Required, [System.Runtime.InteropServices.ComAliasName("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay")] out AutomaticUpdatesScheduledInstallationDay InstallDay, out int InstallTime);
        
        /// <summary>
        /// Takes the same settings as GetWindowsUpdateSettings but without ReadOnly and Required,
        /// so those two can only be read, not set here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetWindowsUpdateSettings([System.Runtime.InteropServices.In] sbyte enable, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel")] AutomaticUpdatesNotificationLevel NotificationLevel, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay")] AutomaticUpdatesScheduledInstallationDay InstallDay, [System.Runtime.InteropServices.In] int InstallTime);
        
        /// <summary>
        /// From here on, each _WithResult method repeats its plain counterpart above, with an out
        /// sbyte Result added last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig_WithResult([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig_WithResult([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPatchManagementVersion_WithResult([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string build, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLastScanResultsPath_WithResult([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string LastScanResultsPath, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LaunchScan_WithResult([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LaunchScanPostRemediation_WithResult([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemediatePatches_WithResult([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string patchesToDeploy, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemediateScanResults_WithResult([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pathToScanResults, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAllScans_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAllRemediationOperations_WithResult(out sbyte Result);
        
        /// <summary>
        /// Three out values, in this order: state, reboot flag, Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetScanState_WithResult(out SBPatchManagement_StateEnum ScanState, out sbyte RebootRequired, out sbyte Result);
        
        /// <summary>
        /// The five counts keep the same order as in GetUpdateCounts, with Result after them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetUpdateCounts_WithResult(out uint UpdateCount, out uint HiddenUpdateCount, out uint CriticalUpdateCount, out uint TotalUpdateCount, out uint RebootUpdateCount, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPatchManagementDefinitionsVersion_WithResult([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string date, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string data_dir, out sbyte Result);
        
        /// <summary>
        /// Adds Result after the six settings values. The order must match
        /// GetWindowsUpdateSettings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetWindowsUpdateSettings_WithResult(out sbyte Enabled, [System.Runtime.InteropServices.ComAliasName("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel")] out AutomaticUpdatesNotificationLevel NotificationLevel, out sbyte ReadOnly, out sbyte Required, [System.Runtime.InteropServices.ComAliasName("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay")] out AutomaticUpdatesScheduledInstallationDay InstallDay, out int InstallTime, out sbyte Result);
        
        /// <summary>
        /// Result comes after InstallTime. The four inputs keep the same order as in
        /// SetWindowsUpdateSettings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetWindowsUpdateSettings_WithResult([System.Runtime.InteropServices.In] sbyte enable, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel")] AutomaticUpdatesNotificationLevel NotificationLevel, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay")] AutomaticUpdatesScheduledInstallationDay InstallDay, [System.Runtime.InteropServices.In] int InstallTime, out sbyte Result);
    }
}
