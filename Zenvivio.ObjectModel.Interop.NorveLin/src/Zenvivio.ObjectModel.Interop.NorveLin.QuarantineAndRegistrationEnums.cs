/*
 * Declares integer enumerations for quarantine actions, cleaner outcomes, threat sources,
 * registration actions and statuses, scan cleaner actions and history categories. Every member has
 * an explicit value, so changing the order of the members leaves their numbers unchanged.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBQuarantine_ActionEnum
	{
		SBQuarantine_Action_DFQ = 0,
		SBQuarantine_Action_QRN = 1,
		SBQuarantine_Action_UNQ = 2,
		SBQuarantine_Action_Purge = 3,
	}
	/// <summary>
	/// An unset field of this type defaults to 0, which is CleanerFailed.
	/// </summary>
	public enum SBQuarantine_CleanerEnum
	{
		SBQuarantine_CleanerFailed = 0,
		SBQuarantine_CleanerCompleted = 1,
		SBQuarantine_CleanerRebootNeeded = 2,
	}
	public enum SBQuarantine_SourceEnum
	{
		SBQuarantine_Source_SCANNER = 0,
		SBQuarantine_Source_AP = 1,
		SBQuarantine_Source_EMAILAV = 2,
		SBQuarantine_Source_OTHER = 3,
	}
	public enum SBRegistration_ActionEnum
	{
		SBRegistration_ActionUpdateThreatDefs = 0,
		SBRegistration_ActionScanThreats = 1,
		SBRegistration_ActionCleanThreats = 2,
		SBRegistration_ActionEnableAP = 3,
		SBRegistration_ActionUpdatePatchManagementDefs = 4,
		SBRegistration_ActionScanPatchManagement = 5,
		SBRegistration_ActionRemediatePatchManagement = 6,
		SBRegistration_ActionWSCUpToDate = 7,
		SBRegistration_ActionEnableSpamfiltering = 8,
	}
	/// <summary>
	/// The values are not contiguous: 0 through 7, then 100, 101 and 999. Casting an int from a gap
	/// still compiles and gives an unnamed value, so only Enum.IsDefined can reject such input.
	/// </summary>
	public enum SBRegistration_StatusEnum
	{
		SBRegistration_StatusValid = 0,
		SBRegistration_StatusInvalid = 1,
		SBRegistration_StatusUnreserved = 2,
		SBRegistration_StatusDisabled = 3,
		SBRegistration_StatusExpired = 4,
		SBRegistration_StatusTrialWare = 5,
		SBRegistration_StatusRegEval = 6,
		SBRegistration_StatusRegEvalExpired = 7,
		SBRegistration_StatusEvaluation = 100,
		SBRegistration_StatusEvaluationExpired = 101,
		SBRegistration_StatusUnIntialized = 999,
	}
	/// <summary>
	/// Default is the only negative member. Failed is 0, which is also the default value of this
	/// type, so an unset field reads as Failed rather than Default.
	/// </summary>
	public enum SBScanControl_CleanerActionEnum
	{
		SBScanControl_CleanerActionDefault = -1,
		SBScanControl_CleanerActionFailed = 0,
		SBScanControl_CleanerActionDelete = 1,
		SBScanControl_CleanerActionIgnore = 2,
		SBScanControl_CleanerActionQuarantine = 3,
		SBScanControl_CleanerActionReportOnly = 4,
		SBScanControl_CleanerActionIgnoreAlways = 5,
		SBScanControl_CleanerActionDisinfect = 6,
	}
	/// <summary>
	/// The values run from 0 through 20 with no gaps, so a range check of 0 to 20 matches exactly
	/// the named members.
	/// </summary>
	public enum SBScanControl_HistoryTypeEnum
	{
		SBScanControl_HistoryTypeScanHistory = 0,
		SBScanControl_HistoryTypeApHistory = 1,
		SBScanControl_HistoryTypeEmailHistory = 2,
		SBScanControl_HistoryTypeSystemHistory = 3,
		SBScanControl_HistoryTypeUpdateHistory = 4,
		SBScanControl_HistoryTypeQuarantine = 5,
		SBScanControl_HistoryTypeFirewallHourlyStats = 6,
		SBScanControl_HistoryTypeFirewallEvents = 7,
		SBScanControl_HistoryTypeWebFilterEvents = 8,
		SBScanControl_HistoryTypeHipsEvents = 9,
		SBScanControl_HistoryTypeFWAPPEvents = 10,
		SBScanControl_HistoryTypeFWPORTEvents = 11,
		SBScanControl_HistoryTypeFWNETEvents = 12,
		SBScanControl_HistoryTypeFWADVEvents = 13,
		SBScanControl_HistoryTypeFWIDSEvents = 14,
		SBScanControl_HistoryTypeFWADPEvents = 15,
		SBScanControl_HistoryTypeFWPUPEvents = 16,
		SBScanControl_HistoryTypeFWCHGEvents = 17,
		SBScanControl_HistoryTypePatchManagementEvents = 18,
		SBScanControl_HistoryTypeSocialWatchEvents = 19,
		SBScanControl_HistoryTypeWebExploitHistory = 20,
	}
}
