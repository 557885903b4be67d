/*
 * Kinds a monitor can have: Unspecified 0, Registry 1, File 2, Process 3.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin
{
	public enum SBActiveProtection_MonitorTypeEnum
	{
		SBActiveProtection_MonitorTypeUnspecified,
		SBActiveProtection_MonitorTypeRegistry,
		SBActiveProtection_MonitorTypeFile,
		SBActiveProtection_MonitorTypeProcess
	}
}
