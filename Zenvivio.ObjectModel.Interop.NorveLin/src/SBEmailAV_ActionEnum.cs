/*
 * Email scan results: None 0, Cleaned 1, Quarantined 2, Deleted 3, Bad_Url 4, Spam 5.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBEmailAV_ActionEnum
	{
		SBEmailAV_Action_None,
		SBEmailAV_Action_Cleaned,
		SBEmailAV_Action_Quarantined,
		SBEmailAV_Action_Deleted,
		SBEmailAV_Action_Bad_Url,
		SBEmailAV_Action_Spam
	}
}
