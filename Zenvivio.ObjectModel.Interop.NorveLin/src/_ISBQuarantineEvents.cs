/*
 * Declares the quarantine's single COM callback, reached through the first vtable slot after
 * IUnknown, along with a matching delegate type and a hidden event interface that exposes it as
 * one .NET event. Each call carries a record id as a BSTR string, an action enum and a cleaner
 * result enum.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    
    /// <summary>
    /// Callback of the quarantine: a record changed state (quarantined, unquarantined, deleted, purged)
    /// with the cleaner's result.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("93AFA7C5-15A7-4694-A09B-9F988FE55315")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface _ISBQuarantineEvents {
        /// <summary>
        /// Three parameters in fixed order. The two enums arrive as their underlying integers, so a
        /// handler may see values outside the named members, and a null BSTR id arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QuarantineStateChangeCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId, [System.Runtime.InteropServices.InAttribute()] SBQuarantine_ActionEnum Action, [System.Runtime.InteropServices.InAttribute()] SBQuarantine_CleanerEnum CleanerResult);
    }

    /// <summary>
    /// Mirrors the callback's parameter order and marking exactly, so a handler fits the event
    /// without conversion.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBQuarantineEvents_QuarantineStateChangeCBEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string quarantineId, [System.Runtime.InteropServices.InAttribute()] SBQuarantine_ActionEnum Action, [System.Runtime.InteropServices.InAttribute()] SBQuarantine_CleanerEnum CleanerResult);

    /// <summary>
    /// A single event named like the callback, hidden from type-library browsing.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISBQuarantineEvents_Event {
        event _ISBQuarantineEvents_QuarantineStateChangeCBEventHandler QuarantineStateChangeCB;
    }
}
