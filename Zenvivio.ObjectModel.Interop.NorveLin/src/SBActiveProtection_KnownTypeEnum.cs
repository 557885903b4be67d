/*
 * Unspecified is set to -1, so Unknown takes 0, then Good 1, Bad 2, Suspicious 3, UserGood 4 and
 * UserBad 5. A zeroed value therefore reads as Unknown.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBActiveProtection_KnownTypeEnum
	{
		SBActiveProtection_KnownTypeUnspecified = -1,
		SBActiveProtection_KnownTypeUnknown,
		SBActiveProtection_KnownTypeGood,
		SBActiveProtection_KnownTypeBad,
		SBActiveProtection_KnownTypeSuspicious,
		SBActiveProtection_KnownTypeUserGood,
		SBActiveProtection_KnownTypeUserBad
	}
}
