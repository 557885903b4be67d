/*
 * Error codes for a disposition attempt, numbered by position from Unspecified 0 to Other 9. None
 * is 1, so a zeroed field reads as Unspecified rather than as no error.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBActiveProtection_DispositionErrorEnum
	{
		SBActiveProtection_DispositionErrorUnspecified,
		SBActiveProtection_DispositionErrorNone,
		SBActiveProtection_DispositionErrorFileTooBig,
		SBActiveProtection_DispositionErrorFileTooSmall,
		SBActiveProtection_DispositionErrorUnableToOpenFile,
		SBActiveProtection_DispositionErrorUnableToFindFile,
		SBActiveProtection_DispositionErrorUnableToQuarantine,
		SBActiveProtection_DispositionErrorUnableToKillProcess,
		SBActiveProtection_DispositionErrorUnableToBlock,
		SBActiveProtection_DispositionErrorOther
	}
}
