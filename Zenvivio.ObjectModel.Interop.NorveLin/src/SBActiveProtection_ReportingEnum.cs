/*
 * Reporting levels numbered in declaration order, None 0 through All 4. None is the zeroed
 * default.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBActiveProtection_ReportingEnum
	{
		SBActiveProtection_ReportingNone,
		SBActiveProtection_ReportingErrorsOnly,
		SBActiveProtection_ReportingBlocked,
		SBActiveProtection_ReportingAllButWhitelisted,
		SBActiveProtection_ReportingAll
	}
}
