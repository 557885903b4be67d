/*
 * Declares a hidden, non-COM-visible event interface with two patch-management events, for
 * configuration and state changes, named after their callbacks.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBPatchManagementEvents_Event {
        event _ISBPatchManagementEvents_PatchManagementConfigChangeCBEventHandler PatchManagementConfigChangeCB;
        
        event _ISBPatchManagementEvents_PatchManagementStateChangeCBEventHandler PatchManagementStateChangeCB;
    }
}
