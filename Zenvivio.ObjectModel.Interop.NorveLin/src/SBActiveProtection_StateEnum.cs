/*
 * Protection states: Unspecified 0, Disabled 1, Enabled 2, Snoozed 3. Zero is not Disabled.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBActiveProtection_StateEnum
	{
		SBActiveProtection_StateUnspecified,
		SBActiveProtection_StateDisabled,
		SBActiveProtection_StateEnabled,
		SBActiveProtection_StateSnoozed
	}
}
