/*
 * Event kinds, numbered in order: Unspecified 0, Prompt 1, Notify 2, AutoProcess 3.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBActiveProtection_EventTypeEnum
	{
		SBActiveProtection_EventTypeUnspecified,
		SBActiveProtection_EventTypePrompt,
		SBActiveProtection_EventTypeNotify,
		SBActiveProtection_EventTypeAutoProcess
	}
}
