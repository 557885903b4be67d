/*
 * Two interop enums, each marked with TypeIdentifier so the runtime treats them as equivalent to
 * other types with the same library GUID and name. The values cross the interop boundary as
 * integers, so renumbering changes their meaning.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
	using System.Runtime.InteropServices;
	
	
	[TypeIdentifier("78FA6088-B9C6-4749-833B-4421E29E84E7", "Zenvivio.ObjectModel.Interop.NorveLin.SBPatchManagement_StatusEnum")]
	public enum SBPatchManagement_StatusEnum {
		
		/// <summary>
		/// Zero is what an unset field of this enum holds.
		/// </summary>
		SBPatchManagement_StatusNone = 0,
		
		SBPatchManagement_StatusInstalled = 1,
		
		SBPatchManagement_StatusRestartNeeded = 2,
		
		SBPatchManagement_StatusError = 3,
	}
	
	[TypeIdentifier("78FA6088-B9C6-4749-833B-4421E29E84E7", "Zenvivio.ObjectModel.Interop.NorveLin.AutomaticUpdatesNotificationLevel")]
	public enum AutomaticUpdatesNotificationLevel {
		
		aunlNotConfigured = 0,
		
		aunlDisabled = 1,
		
		aunlNotifyBeforeDownload = 2,
		
		aunlNotifyBeforeInstallation = 3,
		
		aunlScheduledInstallation = 4,
	}
}
