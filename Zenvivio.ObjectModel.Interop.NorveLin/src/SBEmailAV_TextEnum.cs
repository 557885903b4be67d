/*
 * Text formats (Plain 0, RTF 1, HTML 2, Other 3), passed to the body scan and the bad URL scan.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBEmailAV_TextEnum
	{
		SBEmailAV_TextPlain,
		SBEmailAV_TextRTF,
		SBEmailAV_TextHTML,
		SBEmailAV_TextOther
	}
}
