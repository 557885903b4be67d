/*
 * Declares the COM callback interface the web filter calls, and the managed events over it. State
 * changes arrive as an SBWF_StatusEnum value. Statistics and individual web-filter events arrive
 * as XML text in BSTR strings that a handler must parse itself. Each of the five methods has a
 * delegate of the same shape and an event of the same name in the hidden _Event interface.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    /// Callbacks of the web filter: configuration and state changes, statistics, and publishing and
    /// reporting of web-filter events (XML).
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CAB75824-B0DA-4DA4-BFFE-3F751089B33E")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface _ISBWebFilterEvents {
        /// <summary>
        /// Slots follow declaration order; adding or moving a method here breaks every call after
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConfigChangeCB();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WebFilterStateChangeCB([System.Runtime.InteropServices.InAttribute()] SBWF_StatusEnum WFStatus);
        
        /// <summary>
        /// The statistics come as one XML string. A null BSTR reaches managed code as a null
        /// string, so a parser should check for it before reading.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WebFilterStatsCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WFStatsXML);
        
        /// <summary>
        /// Publishing and reporting take the same XML parameter, so only the method that was called
        /// tells a handler which of the two the event belongs to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WebFilterPublishingCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WFEventXML);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WebFilterReportingCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WFEventXML);
    }

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBWebFilterEvents_ConfigChangeCBEventHandler();

    /// <summary>
    /// Mirrors WebFilterStateChangeCB, so the enum value passes to the handler unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBWebFilterEvents_WebFilterStateChangeCBEventHandler([System.Runtime.InteropServices.InAttribute()] SBWF_StatusEnum WFStatus);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBWebFilterEvents_WebFilterStatsCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WFStatsXML);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBWebFilterEvents_WebFilterPublishingCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WFEventXML);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBWebFilterEvents_WebFilterReportingCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WFEventXML);

    /// <summary>
    /// ComVisible false and FHidden keep this interface out of COM and out of type-library
    /// browsing. It offers each callback as a .NET event of the same name, typed by the delegates
    /// above.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBWebFilterEvents_Event {
        event _ISBWebFilterEvents_ConfigChangeCBEventHandler ConfigChangeCB;
        
        event _ISBWebFilterEvents_WebFilterStateChangeCBEventHandler WebFilterStateChangeCB;
        
        event _ISBWebFilterEvents_WebFilterStatsCBEventHandler WebFilterStatsCB;
        
        event _ISBWebFilterEvents_WebFilterPublishingCBEventHandler WebFilterPublishingCB;
        
        event _ISBWebFilterEvents_WebFilterReportingCBEventHandler WebFilterReportingCB;
    }
}
