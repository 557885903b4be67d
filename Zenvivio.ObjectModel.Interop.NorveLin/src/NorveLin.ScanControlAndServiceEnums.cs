/*
 * Declares named integer codes for scan control, the service, its subsystems and software-update
 * status. Each enum has an explicit int underlying type and explicit values, so the numbers, not
 * the order of declaration, carry the meaning. Several sets have gaps or start below zero, so an
 * int cast to one of these types can hold a value with no named member, and the cast does not
 * check this.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    using System;
    
    
    public enum SBScanControl_KnownAppSourceEnum : int {
        
        SBScanControl_KnownAppSourceUser = 0,
        
        SBScanControl_KnownAppSourceUserManual = 1,
        
        SBScanControl_KnownAppSourceAdmin = 2,
    }
    
    /// <summary>
    /// None is -1 and 0 has no member, so a default or zero-filled field of this type holds an
    /// unnamed value that prints as 0. Severe is 1 and Low is 5, so a smaller positive number names
    /// a more severe level, and a test such as level &lt;= High matches Severe and High but also
    /// None, since -1 &lt;= 2.
    /// </summary>
    public enum SBScanControl_MaxScanThreatLevelEnum : int {
        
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
    /// Quick is 0 although it is declared after Full, so default(SBScanControl_ScanTypeEnum) and
    /// any zero-initialised field are Quick, not Full.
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
    /// Values run from 0 to 7 for idle and the scanning phases, then jump to 107 through 118, with
    /// no member at 110. A range test from ScanningStarted to ScanRootkit picks out the scanning
    /// phases, while an int from 8 to 106, or 110, casts to an unnamed state.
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
    /// Normal is 0, the higher priorities are 1, 2 and 15, and the lower ones are -1, -2 and -15.
    /// Enum.GetValues orders members by unsigned value, so it returns 0, 1, 2, 15, then -15, -2, -1
    /// rather than the declared order.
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
    /// Failed is 0, so a default or zero-filled action reads as Failed rather than as any requested
    /// action.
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
    /// Unspecified at -1 is kept apart from Unknown at 0. default(SBScanControl_UserKnownEnum) is
    /// Unknown, so Unspecified appears only when it is set explicitly.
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
    /// Sleep is declared before Wake but has the larger value, 6 against 5, so comparisons and
    /// Enum.GetValues put Wake first.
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
    /// Uninitialized is 0, so a default field of this type names no subsystem, and the named
    /// subsystems take 1 to 14 in sequence.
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

    public enum SBSoftwareUpdates_StatusEnum : int {

        SBSoftwareUpdates_Downloading = 0,

        SBSoftwareUpdates_Applying = 1,

        SBSoftwareUpdates_Cancelled = 2,

        SBSoftwareUpdates_Done = 3,

        /// <summary>
        /// NotAllowed is set at 100, apart from the progress values 0 to 3, so a test such as
        /// status &lt;= Done separates those values from it.
        /// </summary>
        SBSoftwareUpdates_NotAllowed = 100,
    }
}
