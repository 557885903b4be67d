/*
 * Status codes: Unspecified 0, Ok 1, RebootRequired 2, Error 3. Zero is not Ok.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBActiveProtection_StatusEnum
	{
		SBActiveProtection_StatusUnspecified,
		SBActiveProtection_StatusOk,
		SBActiveProtection_StatusRebootRequired,
		SBActiveProtection_StatusError
	}
}
