/*
 * Sources of a file extension entry: Unspecified 0, Defs 1, User 2.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBActiveProtection_FileExtensionSourceEnum
	{
		SBActiveProtection_FileExtensionSourceUnspecified,
		SBActiveProtection_FileExtensionSourceDefs,
		SBActiveProtection_FileExtensionSourceUser
	}
}
