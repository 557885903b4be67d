/*
 * Activates and wraps the active-protection COM object. Constructing the class with new creates
 * the COM class registered under its GUID, and the runtime then backs every extern member with a
 * call into that object. Calls reach the native methods through the ISBActiveProtection members
 * they implement, so calling through the class or through the interface runs the same native code.
 * The six events are exposed through _ISBActiveProtectionEvents_Event, with
 * _ISBActiveProtectionEvents named as the COM source interface. ClassInterfaceType.None stops the
 * runtime from generating a class interface for COM clients.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    // CoClasses

    [ComImport]
    [Guid("5F6DA338-15AC-4927-BC8B-B8C52EEEC9EB")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Zenvivio.ObjectModel.Interop.NorveLin._ISBActiveProtectionEvents\0\0")]
    public class SBActiveProtectionClass : ISBActiveProtection, SBActiveProtection, _ISBActiveProtectionEvents_Event
    {
        /// <summary>
        /// No managed body exists: InternalCall hands the call to the runtime, which forwards it to
        /// the wrapped COM object and throws on a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void GetAPState(out SBActiveProtection_StateEnum APState, out SBActiveProtection_StatusEnum APstatus);

        /// <summary>
        /// The native side allocates the returned BSTR; the marshaler converts it to a string and
        /// frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);

        /// <summary>
        /// A null string crosses as a null BSTR, and the marshaler does not reject it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);

        /// <summary>
        /// msgId and userName go in as BSTRs that live only for the call. Result comes back as an
        /// enum value with no range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void APPromptAnswer([In, MarshalAs(UnmanagedType.BStr)] string msgId, [In] SBActiveProtection_PromptAnswerEnum Answer, [In, MarshalAs(UnmanagedType.BStr)] string userName, out SBActiveProtection_ActionResultEnum Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void EnableAP();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void DisableAP();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void SnoozeAP([In] sbyte snooze);

        /// <summary>
        /// The event XML is sent as one BSTR; nothing in this class parses or checks it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void APSimulatePublishingEvent([In, MarshalAs(UnmanagedType.BStr)] string APEventXML);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void SetAPLoggingState([In] sbyte enable, out uint Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void GetAPLoggingState(out sbyte enable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void AddPid([In] uint Pid, out uint Result);

        /// <summary>
        /// Has the same outputs as GetAPState plus an sbyte Result, and both enum outs are
        /// unchecked integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void GetAPState_WithResult(out SBActiveProtection_StateEnum APState, out SBActiveProtection_StatusEnum APstatus, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void GetConfig_WithResult([MarshalAs(UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void SetConfig_WithResult([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void APPromptAnswer_WithResult([In, MarshalAs(UnmanagedType.BStr)] string msgId, [In] SBActiveProtection_PromptAnswerEnum Answer, [In, MarshalAs(UnmanagedType.BStr)] string userName, out SBActiveProtection_ActionResultEnum Result, out sbyte operationResult);

        /// <summary>
        /// A failing HRESULT still throws here, and when it does the caller never sees Result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void EnableAP_WithResult(out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void DisableAP_WithResult(out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void SnoozeAP_WithResult([In] sbyte snooze, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void APSimulatePublishingEvent_WithResult([In, MarshalAs(UnmanagedType.BStr)] string APEventXML, out sbyte Result);

        /// <summary>
        /// Identical in signature to SetAPLoggingState, so choosing between them only selects which
        /// native method runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void SetAPLoggingState_WithResult([In] sbyte enable, out uint Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void GetAPLoggingState_WithResult(out sbyte enable, out sbyte Result);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void AddPid_WithResult([In] uint Pid, out uint Result);

        /// <summary>
        /// Buffer is marshaled as a BSTR, which carries its own length, while BufferSize is sent
        /// separately as a uint and is not checked against the string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void ScanBuffer([In, MarshalAs(UnmanagedType.BStr)] string Buffer, [In] uint BufferSize, out uint ThreatId, out sbyte Result);

        /// <summary>
        /// Host and Url go in as BSTRs, and IsAllowed and Result both come back as sbyte values
        /// filled by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void IsAllowedWebsite([In, MarshalAs(UnmanagedType.BStr)] string Host, [In, MarshalAs(UnmanagedType.BStr)] string Url, [In] uint ThreatId, out sbyte IsAllowed, out sbyte Result);

        /// <summary>
        /// Passes a pointer to one AVCAction and the int nActions side by side, followed by the
        /// sbyte Result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void ReportProcessInfectedEvent([In] uint ProcessID, [In, MarshalAs(UnmanagedType.BStr)] string ImagePath, [In] int nActions, [In] ref AVCAction pActions, out sbyte Result);

        /// <summary>
        /// Adding or removing a handler is run by the runtime through
        /// _ISBActiveProtectionEvents_Event, and this class keeps no handler list of its own.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual event _ISBActiveProtectionEvents_APPublishingCBEventHandler APPublishingCB;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual event _ISBActiveProtectionEvents_APReportingCBEventHandler APReportingCB;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual event _ISBActiveProtectionEvents_APWebExploitReportingCBEventHandler APWebExploitReportingCB;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual event _ISBActiveProtectionEvents_APStateChangeCBEventHandler APStateChangeCB;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual event _ISBActiveProtectionEvents_APStatusChangeCBEventHandler APStatusChangeCB;

        /// <summary>
        /// Like the other five events, it is virtual extern, so subscribing reaches the runtime
        /// rather than a backing field.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual event _ISBActiveProtectionEvents_APConfigChangeCBEventHandler APConfigChangeCB;
    }
}
