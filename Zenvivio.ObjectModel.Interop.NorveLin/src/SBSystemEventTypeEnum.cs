/*
 * Three severity levels, numbered implicitly 0, 1 and 2 in declaration order.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin{
	public enum SBSystemEventTypeEnum
	{
		
		SBSystem_ERROR,
		
		SBSystem_WARNING,
		
		SBSystem_INFORMATION,
	}
}
