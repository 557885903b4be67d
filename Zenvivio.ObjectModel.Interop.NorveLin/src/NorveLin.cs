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
    
}
