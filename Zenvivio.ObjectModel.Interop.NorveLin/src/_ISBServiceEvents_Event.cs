/*
 * Declares delegate types for three service callbacks that each carry one BSTR string: a
 * configuration file name, system event XML and device-control access XML. It also declares a
 * hidden event interface that offers nine service callbacks as .NET events.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    /// The file name arrives as a BSTR and may be null; the handler gets it unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBServiceEvents_PrivateConfigChangeCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigFileName);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBServiceEvents_SystemEventNotifyCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SystemEventXML);

    /// <summary>
    /// Marked In, so the XML flows only toward the handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBServiceEvents_DeviceControlTemporaryAccessCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string tempAccessExclusionXML);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBServiceEvents_Event {
        event _ISBServiceEvents_PrivateConfigChangeCBEventHandler PrivateConfigChangeCB;
        
        event _ISBServiceEvents_ServiceStateCBEventHandler ServiceStateCB;
        
        event _ISBServiceEvents_ServiceConfigChangeCBEventHandler ServiceConfigChangeCB;
        
        event _ISBServiceEvents_SystemErrorStateChangeCBEventHandler SystemErrorStateChangeCB;
        
        event _ISBServiceEvents_SystemEventNotifyCBEventHandler SystemEventNotifyCB;
        
        event _ISBServiceEvents_SendMsgToClientsCBEventHandler SendMsgToClientsCB;
        
        /// <summary>
        /// Unlike the other events, this one's handler is invoked to return a value through an out
        /// parameter, not only to be told of something.
        /// </summary>
        event _ISBServiceEvents_GetLastInputTickCountEventHandler GetLastInputTickCount;
        
        event _ISBServiceEvents_SocialWatchHistoryCBEventHandler SocialWatchHistoryCB;
        
        event _ISBServiceEvents_DeviceControlTemporaryAccessCBEventHandler DeviceControlTemporaryAccessCB;
    }
}
