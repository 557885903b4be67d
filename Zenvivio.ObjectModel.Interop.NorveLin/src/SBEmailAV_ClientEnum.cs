/*
 * Email clients: Unknown 0, Outlook 1, OutlookExpress 2, WindowsLiveMail 3.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBEmailAV_ClientEnum
	{
		SBEmailAV_ClientUnknown,
		SBEmailAV_ClientOutlook,
		SBEmailAV_ClientOutlookExpress,
		SBEmailAV_ClientWindowsLiveMail
	}
}
