/*
 * Holds the standard well-known TCP ports for SMTP (25), POP3 (110) and IMAP (143).
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBEmailAV_DefaultPortEnum
	{
		SBEmailAV_DefaultPort_SMTP = 25,
		SBEmailAV_DefaultPort_POP3 = 110,
		SBEmailAV_DefaultPort_IMAP = 143
	}
}
