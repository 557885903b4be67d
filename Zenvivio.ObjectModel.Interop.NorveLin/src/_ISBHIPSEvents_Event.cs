/*
 * Declares delegate types for the two HIPS callbacks that carry an XML string marshaled as a BSTR.
 * It also declares a hidden event interface that exposes five HIPS callbacks as .NET events.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    /// Publishing and reporting handlers share one signature but are separate types, so their
    /// delegate values are not interchangeable.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBHIPSEvents_HIPSPublishingCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBHIPSEvents_HIPSReportingCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBHIPSEvents_Event {
        /// <summary>
        /// Event names match callback names one for one; subscribers attach here rather than to the
        /// COM interface.
        /// </summary>
        event _ISBHIPSEvents_HIPSConfigChangeCBEventHandler HIPSConfigChangeCB;
        
        event _ISBHIPSEvents_HIPSStateChangeCBEventHandler HIPSStateChangeCB;
        
        event _ISBHIPSEvents_HIPSPublishingCBEventHandler HIPSPublishingCB;
        
        event _ISBHIPSEvents_HIPSReportingCBEventHandler HIPSReportingCB;
        
        event _ISBHIPSEvents_HIPSStatsChangeCBEventHandler HIPSStatsChangeCB;
    }
}
