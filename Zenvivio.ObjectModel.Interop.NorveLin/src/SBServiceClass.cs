/*
 * Binds a COM class so managed code can create it with new and call it directly. Every method and
 * event accessor is extern with no managed body, and the runtime forwards each call to the
 * matching member of the underlying COM object. Strings cross as BSTRs, flags and outcomes cross
 * as one-byte signed values, and each failing HRESULT becomes an exception. Every method except
 * SaveDeviceControlTemporaryAccess comes in two forms: a plain form and a _WithResult form with
 * one extra trailing out sbyte. Nine events subscribe to the object's outgoing interface, and no
 * managed state is kept.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    using System;
    
    /// <summary>
    /// ComImport with this GUID makes new SBServiceClass() activate the registered COM class that
    /// has that CLSID instead of running managed code, so construction throws if the class is not
    /// registered on the machine. ClassInterfaceType.None generates no class interface, which
    /// leaves the three listed interfaces as the only ways COM sees the object. ComSourceInterfaces
    /// names _ISBServiceEvents as the outgoing interface that the events at the end of the class
    /// connect to.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FE7E09CE-BBF4-4698-8BC1-37C9002DAA43")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Zenvivio.ObjectModel.Interop.NorveLin._ISBServiceEvents")]
    public class SBServiceClass : ISBService, SBService, _ISBServiceEvents_Event {
        
        /// <summary>
        /// Each string is converted to a BSTR that lives only for the call. No method here sets
        /// PreserveSig, so the server's HRESULT is never visible as a value: success returns
        /// normally, and a failure code is thrown as an exception, which is the only outcome signal
        /// of the plain forms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCompanyProduct([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string company, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string product);

        /// <summary>
        /// The server allocates both out BSTRs, and the marshaler copies each into a managed string
        /// and frees it, so the caller owns no unmanaged memory afterwards. Company comes first and
        /// product second, as in SetCompanyProduct, and because both are plain strings, swapped
        /// arguments compile without warning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCompanyProduct([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string company, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string product);

        /// <summary>
        /// The folder path is returned only through the out parameter, and the method is void, so
        /// the absence of an exception is the only sign that the path was produced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetApplicationFolder([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string appFolder);

        /// <summary>
        /// Stop, Suspend and Resume take no arguments and return nothing, so the call alone tells
        /// the caller nothing about the resulting state. Their _WithResult forms add an out Result,
        /// and GetServiceState reads the state directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Suspend();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Resume();

        /// <summary>
        /// The whole configuration arrives as one BSTR copied into a managed string. The binding
        /// only transfers text, so parsing the XML and handling malformed content is left to the
        /// caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);

        /// <summary>
        /// The XML passes through unchanged and is not checked on the managed side. Because the
        /// method is void, the server can signal that it refused the content only by returning a
        /// failing HRESULT, which surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);

        /// <summary>
        /// The version is a string rather than numbers, so ordering two versions needs the caller's
        /// own parsing. Comparing the strings ordinally would, for example, place 10.0 before 9.0,
        /// because the character 1 sorts before 9.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProductVersion([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ProductVersion);

        /// <summary>
        /// SBService_StateEnum is marshalled as its underlying integer without a range check. A
        /// value the managed enum does not name therefore still arrives, and needs handling, for
        /// example by a default branch in a switch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetServiceState(out SBService_StateEnum state);

        /// <summary>
        /// This path is read independently of GetApplicationFolder, and the binding places no
        /// relation between the two paths.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInstallationFolder([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string installationFolder);

        /// <summary>
        /// fileName is an input BSTR freed after the call, and ConfigXml is an output BSTR that the
        /// marshaler converts and frees. The file name is passed exactly as given, with no path
        /// handling on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPrivateConfig([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);

        /// <summary>
        /// The argument order is fileName, then ConfigXml, as in GetPrivateConfig. Both are string,
        /// so passing them swapped compiles and sends the XML as the name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPrivateConfig([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);

        /// <summary>
        /// Takes no input and returns nothing; SetStateRestart_WithResult is the form that reports
        /// an out Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetStateRestart();

        /// <summary>
        /// HasError is an sbyte, and C# has no conversion from sbyte to bool, not even an explicit
        /// cast, so callers must compare it against a value. This signature does not fix which
        /// values the server uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryErrorState(out sbyte HasError);

        /// <summary>
        /// Takes no input and returns nothing, so the flag has to be read again with a later
        /// QueryErrorState call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearErrorState();

        /// <summary>
        /// All four flags come back from one call in the fixed order firewall, antivirus, spyware,
        /// pro features. Because all four are out sbyte, a call with the arguments in the wrong
        /// order compiles and silently assigns the wrong flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuerySKU(out sbyte HasFirewall, out sbyte HasAntivirus, out sbyte HasSpyware, out sbyte HasProFeatures);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopClients();

        /// <summary>
        /// Takes no input, so the server alone decides what is reloaded; QuerySKU is the call that
        /// reads the SKU flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReloadSkuConfigData();

        /// <summary>
        /// The three enums are passed as their underlying integers, and errorCode is passed as an
        /// unsigned 32-bit value. An HRESULT held in an int needs an unchecked cast to fit; for
        /// example, unchecked((uint)-1) gives 4294967295. ErrorMessage goes in as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClientLogSystemEvent([System.Runtime.InteropServices.InAttribute()] SBService_SubsystemEnum Subsystem, [System.Runtime.InteropServices.InAttribute()] SBSystemEventTypeEnum Type, [System.Runtime.InteropServices.InAttribute()] SBSystemEventDescriptionEnum Description, [System.Runtime.InteropServices.InAttribute()] uint errorCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorMessage);

        /// <summary>
        /// Sends fileName in and receives transferFileName as a separate out BSTR. The name passed
        /// in and the name returned are distinct values, and the binding does not relate them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FPFileTransfer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string transferFileName);

        /// <summary>
        /// Same shape as FPFileTransfer, except that the input is the string QID instead of a file
        /// name. Both inputs are plain strings, so the compiler cannot catch one passed in place of
        /// the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FPQuarTransfer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string QID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string transferFileName);

        /// <summary>
        /// Same shape as FPFileTransfer, with a name in and a name out, but on a separate server
        /// entry point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TelFileTransfer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string transferFileName);

        /// <summary>
        /// MsgParam1 and MsgParam2 are raw unsigned 32-bit values passed unchanged alongside
        /// MsgType. The binding gives them no type, so any encoding in them is agreed between the
        /// caller and the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendMsgToClients([System.Runtime.InteropServices.InAttribute()] SBService_ClientMsgTypesEnum MsgType, [System.Runtime.InteropServices.InAttribute()] uint MsgParam1, [System.Runtime.InteropServices.InAttribute()] uint MsgParam2);

        /// <summary>
        /// The whole list comes back as one XML BSTR, so the full text is copied into a managed
        /// string in a single call, and its size grows with the list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRunningProcsList([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string listXmlData);

        /// <summary>
        /// The history is sent as one XML BSTR, and nothing on the managed side inspects it before
        /// it reaches the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveSocialWatchHistory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HistoryXml);

        /// <summary>
        /// Each method from here through SaveSocialWatchHistory_WithResult repeats the plain method
        /// of the same name, plus a trailing out sbyte Result filled in by the server. The HRESULT
        /// rule still applies: a failure throws before Result can be read, so callers of these
        /// forms handle both the exception and Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCompanyProduct_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string company, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string product, out sbyte Result);

        /// <summary>
        /// Result comes after both strings, and all three outputs are filled in the same call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCompanyProduct_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string company, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string product, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetApplicationFolder_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string appFolder, out sbyte Result);

        /// <summary>
        /// With no other outputs, Result is the only value this form returns; Suspend_WithResult
        /// and Resume_WithResult have the same shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop_WithResult(out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Suspend_WithResult(out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Resume_WithResult(out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProductVersion_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ProductVersion, out sbyte Result);

        /// <summary>
        /// state comes first and Result last, and state is the same unchecked enum as in
        /// GetServiceState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetServiceState_WithResult(out SBService_StateEnum state, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInstallationFolder_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string installationFolder, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPrivateConfig_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPrivateConfig_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetStateRestart_WithResult(out sbyte Result);

        /// <summary>
        /// Two sbyte outputs come in a row, HasError first and Result second. They share a type, so
        /// swapping them at the call site compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryErrorState_WithResult(out sbyte HasError, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearErrorState_WithResult(out sbyte Result);

        /// <summary>
        /// Five out sbyte values: the four SKU flags in the same order as QuerySKU, then Result in
        /// fifth place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuerySKU_WithResult(out sbyte HasFirewall, out sbyte HasAntivirus, out sbyte HasSpyware, out sbyte HasProFeatures, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopClients_WithResult(out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReloadSkuConfigData_WithResult(out sbyte Result);

        /// <summary>
        /// Takes the same inputs as ClientLogSystemEvent in the same order, with Result after
        /// ErrorMessage; the unchecked cast needed for an int errorCode applies here too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClientLogSystemEvent_WithResult([System.Runtime.InteropServices.InAttribute()] SBService_SubsystemEnum Subsystem, [System.Runtime.InteropServices.InAttribute()] SBSystemEventTypeEnum Type, [System.Runtime.InteropServices.InAttribute()] SBSystemEventDescriptionEnum Description, [System.Runtime.InteropServices.InAttribute()] uint errorCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorMessage, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FPFileTransfer_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string transferFileName, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FPQuarTransfer_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string QID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string transferFileName, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TelFileTransfer_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string transferFileName, out sbyte Result);

        /// <summary>
        /// Result follows the two raw message parameters, and MsgType and both parameters pass
        /// unchanged, as in SendMsgToClients.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendMsgToClients_WithResult([System.Runtime.InteropServices.InAttribute()] SBService_ClientMsgTypesEnum MsgType, [System.Runtime.InteropServices.InAttribute()] uint MsgParam1, [System.Runtime.InteropServices.InAttribute()] uint MsgParam2, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRunningProcsList_WithResult([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string listXmlData, out sbyte Result);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveSocialWatchHistory_WithResult([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HistoryXml, out sbyte Result);

        /// <summary>
        /// The only method with no _WithResult twin, so an exception from a failing HRESULT is its
        /// only outcome signal. The exclusion XML goes in as one BSTR and is not inspected on the
        /// managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveDeviceControlTemporaryAccess([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string tempDeviceExclusionXml);

        /// <summary>
        /// The event add and remove accessors are supplied by the runtime as well: += connects a
        /// sink for this callback to the object's _ISBServiceEvents connection point, and -=
        /// disconnects it. Until the handler is removed or the object is released, the server holds
        /// that sink, which keeps the delegate reachable.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBServiceEvents_PrivateConfigChangeCBEventHandler PrivateConfigChangeCB;

        /// <summary>
        /// A handler runs when the COM object raises the callback, not at a point the managed
        /// caller chooses, and its parameters are fixed by the delegate type.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBServiceEvents_ServiceStateCBEventHandler ServiceStateCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBServiceEvents_ServiceConfigChangeCBEventHandler ServiceConfigChangeCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBServiceEvents_SystemErrorStateChangeCBEventHandler SystemErrorStateChangeCB;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBServiceEvents_SystemEventNotifyCBEventHandler SystemEventNotifyCB;

        /// <summary>
        /// This event is a separate member from the SendMsgToClients method; the names share a
        /// stem, but the binding does not connect the method call to this event.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBServiceEvents_SendMsgToClientsCBEventHandler SendMsgToClientsCB;

        /// <summary>
        /// GetLastInputTickCount is an event, not a method, despite its name, so what a handler
        /// receives is set by its delegate type.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBServiceEvents_GetLastInputTickCountEventHandler GetLastInputTickCount;

        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBServiceEvents_SocialWatchHistoryCBEventHandler SocialWatchHistoryCB;

        /// <summary>
        /// Like the other eight events, this one connects to the same _ISBServiceEvents outgoing
        /// interface named on the class.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBServiceEvents_DeviceControlTemporaryAccessCBEventHandler DeviceControlTemporaryAccessCB;
    }
}
