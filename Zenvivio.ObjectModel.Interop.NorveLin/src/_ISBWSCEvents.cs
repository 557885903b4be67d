/*
 * Declares a one-method COM callback interface for a configuration change of the security-center
 * component. It comes with a parameterless delegate and a hidden _Event interface that exposes the
 * callback as the ConfigChangeCB event.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    /// Callback of the security-center component: its configuration changed.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2CD73DC2-9867-4076-A373-861A5BF058D5")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface _ISBWSCEvents {
        /// <summary>
        /// This is the only slot after the IUnknown methods. It carries no data, so the callback
        /// signals only that a change happened.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConfigChangeCB();
    }

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBWSCEvents_ConfigChangeCBEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBWSCEvents_Event {
        event _ISBWSCEvents_ConfigChangeCBEventHandler ConfigChangeCB;
    }
}
