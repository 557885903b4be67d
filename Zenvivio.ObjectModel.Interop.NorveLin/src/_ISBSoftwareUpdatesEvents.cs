/*
 * Declares the COM callback interface that a software-update source calls, along with the managed
 * event surface over it. COM calls the three methods by vtable slot on an IUnknown-based
 * interface. The _Event interface offers the same callbacks as .NET events, each typed by a
 * handler delegate whose parameters mirror its method.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    /// Callbacks of software (product) updates: download progress, configuration change, and the notice
    /// sent before an update is applied.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E9845E8B-9BF2-45E4-A8EA-E16153B849AD")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface _ISBSoftwareUpdatesEvents {
        /// <summary>
        /// COM calls these methods by slot in declared order, so reordering, inserting or removing
        /// one breaks every later call. current and total are unsigned counts, and nothing here
        /// keeps total above zero, so a percentage computed from them needs a zero check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SoftwareUpdateCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] SBSoftwareUpdates_StatusEnum status, [System.Runtime.InteropServices.InAttribute()] uint current, [System.Runtime.InteropServices.InAttribute()] uint total);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SoftwareConfigChangeCB();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SoftwarePreUpdateCB();
    }

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBSoftwareUpdatesEvents_SoftwareUpdateCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] SBSoftwareUpdates_StatusEnum status, [System.Runtime.InteropServices.InAttribute()] uint current, [System.Runtime.InteropServices.InAttribute()] uint total);

    /// <summary>
    /// ComVisible false and FHidden keep this interface out of COM and out of type-library
    /// browsing; managed code uses it to attach a handler to each callback separately.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBSoftwareUpdatesEvents_Event {
        event _ISBSoftwareUpdatesEvents_SoftwareUpdateCBEventHandler SoftwareUpdateCB;
        
        event _ISBSoftwareUpdatesEvents_SoftwareConfigChangeCBEventHandler SoftwareConfigChangeCB;
        
        event _ISBSoftwareUpdatesEvents_SoftwarePreUpdateCBEventHandler SoftwarePreUpdateCB;
    }
}
