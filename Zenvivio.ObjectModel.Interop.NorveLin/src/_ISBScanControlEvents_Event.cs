/*
 * Declares the delegate type for the basic scan-progress details callback. It also declares a
 * hidden event interface that offers six scan-control callbacks as .NET events, including two
 * extended forms of the details callback.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    /// Eight parameters in fixed order: state and trace enums, three BSTR strings that may arrive
    /// as null, then ThreatId, numScanned and numFound as uints. Because the last three share a
    /// type, swapping them in a call compiles without error.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBScanControlEvents_ScanProgressDetailsCBEventHandler([System.Runtime.InteropServices.InAttribute()] SBScanControl_StateEnum ScannerState, [System.Runtime.InteropServices.InAttribute()] SBThreatDefinitions_TraceEnum traceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string foundThreatName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string itemData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string category, [System.Runtime.InteropServices.InAttribute()] uint ThreatId, [System.Runtime.InteropServices.InAttribute()] uint numScanned, [System.Runtime.InteropServices.InAttribute()] uint numFound);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBScanControlEvents_Event {
        event _ISBScanControlEvents_ScanProgressStateCBEventHandler ScanProgressStateCB;
        
        /// <summary>
        /// The details event has three variants; subscribing to one does not deliver the others.
        /// </summary>
        event _ISBScanControlEvents_ScanProgressDetailsCBEventHandler ScanProgressDetailsCB;
        
        event _ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler ScanProgressDetailsCB_Ex;
        
        event _ISBScanControlEvents_ScanProgressDetailsCB_ExV2EventHandler ScanProgressDetailsCB_ExV2;
        
        event _ISBScanControlEvents_CleanerProgressCBEventHandler CleanerProgressCB;
        
        event _ISBScanControlEvents_ScanControlConfigChangeCBEventHandler ScanControlConfigChangeCB;
    }
}
