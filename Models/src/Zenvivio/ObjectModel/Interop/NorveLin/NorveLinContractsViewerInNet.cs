using System.Runtime.InteropServices;
using System.Security.Permissions;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	/// <summary>
	/// Specifies the logging level.
	/// </summary>
	[TypeIdentifier("78FA6088-B9C6-4749-833B-4421E29E84E7", "Zenvivio.ObjectModel.Interop.NorveLin.SBLogger_LogLevelEnum")]
	public enum SBLogger_LogLevelEnum
	{
		/// <summary>
		/// Logging level none.
		/// </summary>
		SBLogger_LogLevelNone,
		/// <summary>
		/// Error level information logged into the log file.
		/// </summary>
		SBLogger_LogLevelError,
		/// <summary>
		/// Execution trace information is logged into the log file.
		/// </summary>
		SBLogger_LogLevelTrace,
		/// <summary>
		/// The highest level of logging.
		/// </summary>
		SBLogger_LogLevelVerbose,
	}
	/// <summary>
	/// Specifies the type of action that HIPS should take.
	/// </summary>
	[TypeIdentifier("78FA6088-B9C6-4749-833B-4421E29E84E7", "Zenvivio.ObjectModel.Interop.NorveLin.SBHIPS_ActionEnum")]
	public enum SBHIPS_ActionEnum
	{
		/// <summary>
		/// Allow the action.
		/// </summary>
		SBHIPS_ActionAllow,
		/// <summary>
		/// Allow the action with some notification to the user.
		/// </summary>
		SBHIPS_ActionAllowWithNotify,
		/// <summary>
		/// Block the action.
		/// </summary>
		SBHIPS_ActionBlock,
		/// <summary>
		/// Block the action with notification to the user.
		/// </summary>
		SBHIPS_ActionBlockWithNotify,
	}
	/// <summary>
	/// Specifies the IDS Rule level mode.
	/// </summary>
	[TypeIdentifier("78FA6088-B9C6-4749-833B-4421E29E84E7", "Zenvivio.ObjectModel.Interop.NorveLin.SBFirewall_IDSRuleLevelEnum")]
	public enum SBFirewall_IDSRuleLevelEnum
	{
		/// <summary>
		/// Low level protection.
		/// </summary>
		SBFirewall_IDS_LEVEL_LOW,
		/// <summary>
		/// Medium level protection.
		/// </summary>
		SBFirewall_IDS_LEVEL_MEDIUM,
		/// <summary>
		/// High level protection.
		/// </summary>
		SBFirewall_IDS_LEVEL_HIGH,
	}
	/// <summary>
	/// Specifies the various history types.
	/// </summary>
	[TypeIdentifier("78FA6088-B9C6-4749-833B-4421E29E84E7", "Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_HistoryTypeEnum")]
	public enum SBScanControl_HistoryTypeEnum
	{
		/// <summary>
		/// Scan History.
		/// </summary>
		SBScanControl_HistoryTypeScanHistory,
		/// <summary>
		/// Active Protection History.
		/// </summary>
		SBScanControl_HistoryTypeApHistory,
		/// <summary>
		/// Email History.
		/// </summary>
		SBScanControl_HistoryTypeEmailHistory,
		/// <summary>
		/// System History.
		/// </summary>
		SBScanControl_HistoryTypeSystemHistory,
		/// <summary>
		/// Update History.
		/// </summary>
		SBScanControl_HistoryTypeUpdateHistory,
		/// <summary>
		/// Quarantine History.
		/// </summary>
		SBScanControl_HistoryTypeQuarantine,
		/// <summary>
		/// Firewall Hourly Statistics.
		/// </summary>
		SBScanControl_HistoryTypeFirewallHourlyStats,
		/// <summary>
		/// Firewall Event History.
		/// </summary>
		SBScanControl_HistoryTypeFirewallEvents,
		/// <summary>
		/// Web Filter History.
		/// </summary>
		SBScanControl_HistoryTypeWebFilterEvents,
		/// <summary>
		/// HIPS History.
		/// </summary>
		SBScanControl_HistoryTypeHipsEvents,
		/// <summary>
		/// Firewall APP History.
		/// </summary>
		SBScanControl_HistoryTypeFWAPPEvents,
		/// <summary>
		/// Firewall PORT History.
		/// </summary>
		SBScanControl_HistoryTypeFWPORTEvents,
		/// <summary>
		/// Firewall NET History.
		/// </summary>
		SBScanControl_HistoryTypeFWNETEvents,
		/// <summary>
		/// Firewall ADV History.
		/// </summary>
		SBScanControl_HistoryTypeFWADVEvents,
		/// <summary>
		/// Firewall IDS History.
		/// </summary>
		SBScanControl_HistoryTypeFWIDSEvents,
		/// <summary>
		/// Firewall ADP History.
		/// </summary>
		SBScanControl_HistoryTypeFWADPEvents,
		/// <summary>
		/// Firewall PUP History.
		/// </summary>
		SBScanControl_HistoryTypeFWPUPEvents,
		/// <summary>
		/// Firewall CHG History.
		/// </summary>
		SBScanControl_HistoryTypeFWCHGEvents,
		/// <summary>
		/// Patch Management History.
		/// </summary>
		SBScanControl_HistoryTypePatchManagementEvents,
		/// <summary>
		/// Social Networks History.
		/// </summary>
		SBScanControl_HistoryTypeSocialWatchEvents,
		/// <summary>
		/// Web Exploit History.
		/// </summary>
		SBScanControl_HistoryTypeWebExploitHistory,
	}
	/// <summary>
	/// Specifies the Scan Control states.
	/// </summary>
	[TypeIdentifier("78FA6088-B9C6-4749-833B-4421E29E84E7", "Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_StateEnum")]
	public enum SBScanControl_StateEnum
	{
		/// <summary>
		/// Values follow declaration order from 0, so Idle is 0 and ScanRootkit is 7. They must
		/// match the service's type library, which TypeIdentifier ties to by GUID and name;
		/// inserting or reordering members changes the numbers.
		/// </summary>
		SBScanControl_StateIdle,
		SBScanControl_StateScanningStarted,
		SBScanControl_StateScanRegistry,
		SBScanControl_StateScanCookies,
		SBScanControl_StateScanFiles,
		SBScanControl_StateScanFolders,
		SBScanControl_StateScanProcess,
		SBScanControl_StateScanRootkit,
		/// <summary>
		/// The explicit 107 leaves 8 through 106 unused. MissedScheduledScan then becomes 108 and
		/// Cleaning 109.
		/// </summary>
		SBScanControl_StateScanResults = 107,
		SBScanControl_StateMissedScheduledScan,
		SBScanControl_StateCleaning,
		/// <summary>
		/// The explicit 111 leaves 110 unused. The members that follow run from CleaningInvalid at
		/// 112 through Failed 113, Paused 114, Aborted 115, Dead 116 and UpdatingDefs 117.
		/// </summary>
		SBScanControl_StateCleaningComplete = 111,
		SBScanControl_StateCleaningInvalid,
		SBScanControl_StateFailed,
		SBScanControl_StatePaused,
		SBScanControl_StateAborted,
		SBScanControl_StateDead,
		SBScanControl_StateUpdatingDefs,
		/// <summary>
		/// Takes 118, one past UpdatingDefs. A member added at the end would take 119.
		/// </summary>
		SBScanControl_StateRecommendDeepScan,
	}
}
