/*
 * Declares the managed view of a COM callback interface for protection events, with delegate types
 * and an event interface that expose the same callbacks as .NET events. The COM interface derives
 * from IUnknown and is called through its vtable, so its methods are bound by position, not by
 * name. Each event in the event interface shares its name with one method of the COM interface.
 * Three callbacks carry a string marshaled as a BSTR, two carry an enum value, and one carries
 * nothing.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    /// Callbacks of real-time protection: publishing and reporting of protection events (XML), web-exploit
    /// reports, state, status and configuration changes.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DDA076C9-A49E-4466-9698-9916E53A757E")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface _ISBActiveProtectionEvents {
        /// <summary>
        /// Slots follow IUnknown's three methods in declared order, so moving, inserting or
        /// removing a method here shifts every later slot and sends calls to the wrong callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void APPublishingCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string APEventXML);
        
        /// <summary>
        /// Same BSTR parameter as the publishing callback; a null BSTR arrives as a null string, so
        /// handlers of either callback may receive null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void APReportingCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string APEventXML);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void APWebExploitReportingCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string report_file);
        
        /// <summary>
        /// The enum is passed as its underlying integer, so a value outside the enum's named
        /// members can arrive unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void APStateChangeCB([System.Runtime.InteropServices.InAttribute()] SBActiveProtection_StateEnum APState);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void APStatusChangeCB([System.Runtime.InteropServices.InAttribute()] SBActiveProtection_StatusEnum APstatus);
        
        /// <summary>
        /// Carries no data, only the fact that the call was made.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void APConfigChangeCB();
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of what COM sees. Its parameter mirrors the
    /// interface's In and BSTR marking, so a handler takes the same string the callback receives.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBActiveProtectionEvents_APPublishingCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string APEventXML);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBActiveProtectionEvents_APReportingCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string APEventXML);

    /// <summary>
    /// This is a distinct delegate type even though its signature matches the two above. Delegate
    /// values don't convert between such types, though one handler method can be bound to any of
    /// them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBActiveProtectionEvents_APWebExploitReportingCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string report_file);

    /// <summary>
    /// Hidden from type-library browsing and not exposed to COM; subscribers add and remove
    /// handlers through these events rather than through the COM interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBActiveProtectionEvents_Event {
        event _ISBActiveProtectionEvents_APPublishingCBEventHandler APPublishingCB;
        
        event _ISBActiveProtectionEvents_APReportingCBEventHandler APReportingCB;
        
        event _ISBActiveProtectionEvents_APWebExploitReportingCBEventHandler APWebExploitReportingCB;
        
        event _ISBActiveProtectionEvents_APStateChangeCBEventHandler APStateChangeCB;
        
        event _ISBActiveProtectionEvents_APStatusChangeCBEventHandler APStatusChangeCB;
        
        event _ISBActiveProtectionEvents_APConfigChangeCBEventHandler APConfigChangeCB;
    }
}
