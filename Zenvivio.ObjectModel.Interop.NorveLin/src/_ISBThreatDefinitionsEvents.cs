/*
 * Declares the COM callback interface for threat-definition merges and updates, and the managed
 * events that mirror it. The source calls ThreatDefMergeCB with merge progress and
 * ThreatDefinitionsConfigChangeCB on a configuration change. It calls ThreatDefinitionsPreUpdateCB
 * before an update and reads back the flag the callee leaves in its argument. Each event in the
 * _Event interface uses the delegate of the matching shape.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    /// Callbacks of threat definitions: merge progress, configuration change, and the check before an
    /// update, whose handler may ask to skip it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("80FA00FF-505F-48D8-A56D-EFBC38E09D78")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface _ISBThreatDefinitionsEvents {
        /// <summary>
        /// Merge progress arrives as currentMergeIteration of totalMergeIterations. Both are
        /// unsigned and either may be zero, so a ratio of them needs a zero check. Slot order is
        /// fixed by the COM interface, so members must not be reordered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ThreatDefMergeCB([System.Runtime.InteropServices.InAttribute()] uint threatDefMergeID, [System.Runtime.InteropServices.InAttribute()] SBThreatDefinitions_StatusEnum newStatus, [System.Runtime.InteropServices.InAttribute()] uint currentMergeIteration, [System.Runtime.InteropServices.InAttribute()] uint totalMergeIterations);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ThreatDefinitionsConfigChangeCB();
        
        /// <summary>
        /// In plus Out on a ref sbyte makes the flag travel both ways: the callee sees the caller's
        /// value, and whatever it leaves there goes back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ThreatDefinitionsPreUpdateCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref sbyte skipThreatDefinitionsUpdate);
    }

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler([System.Runtime.InteropServices.InAttribute()] uint threatDefMergeID, [System.Runtime.InteropServices.InAttribute()] SBThreatDefinitions_StatusEnum newStatus, [System.Runtime.InteropServices.InAttribute()] uint currentMergeIteration, [System.Runtime.InteropServices.InAttribute()] uint totalMergeIterations);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler();

    /// <summary>
    /// Unlike the COM method's ref, this delegate's out forces every handler to assign the skip
    /// flag before returning, so a handler cannot pass the incoming value through untouched.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler(out sbyte skipThreatDefinitionsUpdate);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBThreatDefinitionsEvents_Event {
        event _ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler ThreatDefMergeCB;
        
        event _ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler ThreatDefinitionsConfigChangeCB;
        
        event _ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler ThreatDefinitionsPreUpdateCB;
    }
}
