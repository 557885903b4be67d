/*
 * Unknown is -2 and None is -1, so the protocol monitors start at 0: SMTP 0, POP3 1, IMAP 2.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBEmailAV_MonitorEnum
	{
		SBEmailAV_Monitor_Unknown = -2,
		SBEmailAV_Monitor_None = -1,
		SBEmailAV_Monitor_SMTP = 0,
		SBEmailAV_Monitor_POP3,
		SBEmailAV_Monitor_IMAP
	}
}
