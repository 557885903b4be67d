/*
 * Declares the firewall's COM callback interface, with eight methods called by vtable position
 * after IUnknown. It also declares delegate types for the six callbacks that carry a string and an
 * event interface that exposes all eight as .NET events. Of the other two callbacks, one carries
 * no data and one carries a status enum. Each of the six passes one BSTR string, named as XML for
 * events, statistics or connections. Three statistics callbacks share one parameter name and
 * signature but stay separate methods and separate delegate types, so a subscriber picks the kind
 * of statistics by the event it joins.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    /// Callbacks of the firewall: configuration and status changes, publishing and reporting of
    /// firewall events, and the network, IDS, filter and connection statistics (XML).
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4AF54F63-B08B-4CFF-921B-8CA53D023AF5")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface _ISBFirewallEvents {
        /// <summary>
        /// First slot after IUnknown. It takes no arguments, so reordering it against a method that
        /// expects one would mismatch the arguments passed through that slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FWConfigChangeCB();
        
        /// <summary>
        /// The status enum arrives as its underlying integer; values beyond the named members are
        /// not rejected here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FWStatusChangeCB([System.Runtime.InteropServices.InAttribute()] SBFirewall_StatusEnum FWStatus);
        
        /// <summary>
        /// Publishing and reporting share the same signature, so on the COM side only their slot
        /// order tells them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FWPublishingCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FWReportingCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML);
        
        /// <summary>
        /// The three statistics callbacks that start here differ only by slot; each passes its data
        /// as one BSTR that may arrive as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FWNetworkStatsCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWStatsXML);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FWIDSStatsCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWStatsXML);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FWFilterStatsCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWStatsXML);
        
        /// <summary>
        /// Last of the eight slots. Its XML describes connections rather than statistics, though
        /// the marshaling is the same.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FWConnectionsCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWConnectionsXML);
    }

    /// <summary>
    /// Each delegate repeats its callback's In and BSTR marking, so a handler's string parameter
    /// matches the COM method it serves.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWPublishingCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWReportingCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML);

    /// <summary>
    /// The network, IDS and filter statistics delegates have the same signature. A delegate of one
    /// type can't be assigned to an event of another, but the same method can subscribe to all
    /// three.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWNetworkStatsCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWStatsXML);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWIDSStatsCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWStatsXML);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWFilterStatsCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWStatsXML);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWConnectionsCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWConnectionsXML);

    /// <summary>
    /// Hidden and not COM-visible; it presents the eight callbacks as events with the same names as
    /// the interface methods.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBFirewallEvents_Event {
        /// <summary>
        /// This interface is not imported from COM, so the order of its events is not a vtable
        /// contract; events are bound by name, not position.
        /// </summary>
        event _ISBFirewallEvents_FWConfigChangeCBEventHandler FWConfigChangeCB;
        
        event _ISBFirewallEvents_FWStatusChangeCBEventHandler FWStatusChangeCB;
        
        event _ISBFirewallEvents_FWPublishingCBEventHandler FWPublishingCB;
        
        event _ISBFirewallEvents_FWReportingCBEventHandler FWReportingCB;
        
        /// <summary>
        /// Statistics events: a subscriber that wants all three kinds must join each one
        /// separately.
        /// </summary>
        event _ISBFirewallEvents_FWNetworkStatsCBEventHandler FWNetworkStatsCB;
        
        event _ISBFirewallEvents_FWIDSStatsCBEventHandler FWIDSStatsCB;
        
        event _ISBFirewallEvents_FWFilterStatsCBEventHandler FWFilterStatsCB;
        
        event _ISBFirewallEvents_FWConnectionsCBEventHandler FWConnectionsCB;
    }
}
