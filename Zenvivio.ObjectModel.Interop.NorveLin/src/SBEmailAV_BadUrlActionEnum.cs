/*
 * Bad URL action codes: None 0, Quarantine_Old 1, Quarantine 2, Delete 3.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBEmailAV_BadUrlActionEnum
	{
		SBEmailAV_BadUrlAction_None,
		SBEmailAV_BadUrlAction_Quarantine_Old,
		SBEmailAV_BadUrlAction_Quarantine,
		SBEmailAV_BadUrlAction_Delete
	}
}
