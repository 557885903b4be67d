/*
 * Names an event's actor: Unspecified 0, Subject 1, Object 2.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBActiveProtection_EventActorEnum
	{
		SBActiveProtection_EventActorUnspecified,
		SBActiveProtection_EventActorSubject,
		SBActiveProtection_EventActorObject
	}
}
