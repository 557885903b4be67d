/*
 * Kinds of deferred work, numbered by position from NoOp 0 to SetAgentUUID 23.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBDeferredWorkTypeEnum
	{
		/// <summary>
		/// The codes are positional, so inserting or reordering a member renumbers every later
		/// member and changes what stored or exchanged values mean. Append new kinds at the end.
		/// NoOp is the zeroed default.
		/// </summary>
		SB_DeferredWorkTypeNoOp,
		SB_DeferredWorkTypeUnquarantine,
		SB_DeferredWorkTypeDeleteFromQuarantine,
		SB_DeferredWorkTypeUpdateSoftware,
		SB_DeferredWorkTypeUpdateThreatDefs,
		SB_DeferredWorkTypeUpdatePolicy,
		SB_DeferredWorkTypeQuickScan,
		SB_DeferredWorkTypeDeepScan,
		SB_DeferredWorkTypeResumeScan,
		SB_DeferredWorkTypeUninstallAgent,
		SB_DeferredWorkTypePauseScan,
		SB_DeferredWorkTypeReinitialize,
		SB_DeferredWorkTypeQuarantineRefresh,
		SB_DeferredWorkTypeShutdown,
		SB_DeferredWorkTypeAbortScan,
		SB_DeferredWorkTypeRebootAgentComputer,
		SB_DeferredWorkTypePatchManagementScan,
		SB_DeferredWorkTypePatchManagementRemediate,
		SB_DeferredWorkTypePatchManagementSetProxy,
		SB_DeferredWorkTypeDisableMITMAccess,
		SB_DeferredWorkTypeLicenseDoesNotAllowUpdates,
		SB_DeferredWorkTypeReinstallAPAgentToVM,
		SB_DeferredWorkTypeAgentConfiguration,
		SB_DeferredWorkTypeSetAgentUUID
	}
}
