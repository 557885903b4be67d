/*
 * Declares a COM callback interface for email protection, derived from IUnknown and bound by
 * vtable position, with a delegate type and an event interface that offer its three callbacks as
 * .NET events. The notification callback carries a BSTR string; the other two carry an enum or
 * nothing.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    /// Callbacks of email protection: state and configuration changes and event notifications (XML).
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0CDE5B0B-6E15-4F73-A2A7-49467FB5FAD1")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface _ISBEmailAVEvents {
        /// <summary>
        /// Declared first, so it takes the first slot after IUnknown; the order of these three
        /// methods fixes which callback each slot invokes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EmailAVStateChangeCB([System.Runtime.InteropServices.InAttribute()] SBEmailAV_StateEnum EmailAVState);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EmailAVConfigChangeCB();
        
        /// <summary>
        /// A null BSTR from the caller reaches handlers as a null string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EmailAVNotifyCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EmailAVEventXML);
    }

    /// <summary>
    /// The parameter is marked In and BSTR exactly as in the interface method, so the string flows
    /// one way, into the handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBEmailAVEvents_EmailAVNotifyCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EmailAVEventXML);

    /// <summary>
    /// Event names match the interface methods one for one, three in all.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBEmailAVEvents_Event {
        event _ISBEmailAVEvents_EmailAVStateChangeCBEventHandler EmailAVStateChangeCB;
        
        event _ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler EmailAVConfigChangeCB;
        
        event _ISBEmailAVEvents_EmailAVNotifyCBEventHandler EmailAVNotifyCB;
    }
}
