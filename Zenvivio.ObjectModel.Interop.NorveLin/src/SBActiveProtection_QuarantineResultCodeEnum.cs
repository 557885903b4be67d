/*
 * Quarantine outcomes: Unspecified 0, Success 1, Failure 2, RebootNeeded 3. A zeroed value is not
 * Success.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBActiveProtection_QuarantineResultCodeEnum
	{
		SBActiveProtection_QuarantineResultCodeUnspecified,
		SBActiveProtection_QuarantineResultCodeSuccess,
		SBActiveProtection_QuarantineResultCodeFailure,
		SBActiveProtection_QuarantineResultCodeRebootNeeded
	}
}
