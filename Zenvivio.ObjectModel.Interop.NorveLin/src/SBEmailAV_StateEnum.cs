/*
 * Disabled is 0, and every other value is set explicitly, so reordering members does not renumber
 * them.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBEmailAV_StateEnum
	{
		SBEmailAV_StateDisabled = 0,
		SBEmailAV_StateOutlookEnabledBit = 1,
		SBEmailAV_StateOEEnabledBit = 2,
		SBEmailAV_StateTDIEnabledBit = 4,
		SBEmailAV_StateWLMailEnabledBit = 3,
		SBEmailAV_StateTDIDriverErrorBit = 8
	}
}
