/*
 * Activates and wraps the firewall COM object. new creates the COM class registered under the GUID
 * below, and the runtime supplies every extern member as a call into that object through the
 * ISBFirewall member it implements. The calls cover configuration XML, firewall and IDS status,
 * enabling and disabling, stopping and resuming traffic, logging, user IDS rules, prompt answers
 * and event requests, resets, and simulated publishing events. Each operation comes in two forms:
 * a plain one whose only failure signal is a failing HRESULT, thrown as an exception, and a
 * _WithResult one that also returns an out value. Eight events are raised through
 * _ISBFirewallEvents_Event.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// These attributes make this a creatable ComImport coclass. The Guid is the class id used for
    /// activation, ClassInterfaceType.None keeps the runtime from generating a class interface, and
    /// the ComSourceInterfaces string names the event interface by full type name, with null
    /// characters separating entries and a double null ending the list.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2C6E6BB-C773-4941-B61B-3CBEFD46F64D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Zenvivio.ObjectModel.Interop.NorveLin._ISBFirewallEvents\0\0")]
    [System.Runtime.InteropServices.ComImport()]
    public class SBFirewallClass : ISBFirewall, SBFirewall, _ISBFirewallEvents_Event {
        
        /// <summary>
        /// The native side allocates the ConfigXml BSTR; the marshaler copies it into a managed
        /// string and frees the native string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        /// <summary>
        /// ConfigXml is copied into a temporary BSTR for the duration of the call, and a null
        /// string goes across as a null BSTR without being rejected here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        /// <summary>
        /// FWStatus is written as a raw integer, and enums are not range-checked, so code that
        /// switches on it should keep a default branch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWStatus(out SBFirewall_StatusEnum FWStatus);
        
        /// <summary>
        /// The IDS status arrives the same way, as an unchecked enum value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWIDSStatus(out SBFirewall_IDSStatusEnum IDSStatus);
        
        /// <summary>
        /// With no out parameter, the only failure signal is the HRESULT, which the runtime turns
        /// into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableFW();
        
        /// <summary>
        /// Like EnableFW, it returns no value, and because the class holds no state, repeated calls
        /// are not guarded here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableFW();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableAllFW();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableAllFW();
        
        /// <summary>
        /// StopAllTraffic and ResumeAllTraffic are separate native calls with no arguments. Nothing
        /// in this class records whether traffic was stopped, so any pairing is up to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAllTraffic();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResumeAllTraffic();
        
        /// <summary>
        /// enable crosses as one signed byte, and Result is a uint here, unlike the sbyte Result of
        /// most _WithResult methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFWLoggingState(
                        [System.Runtime.InteropServices.InAttribute()] sbyte enable, out uint Result);
        
        /// <summary>
        /// The logging flag comes back as the same single signed byte that SetFWLoggingState takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWLoggingState(out sbyte enable);
        
        /// <summary>
        /// The rule arrives as one BSTR string that this class does not parse.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateUserIDSRule(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string IdsInfo);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateUserIDSRule(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string IdsInfo);
        
        /// <summary>
        /// Rules are removed by a numeric uint id, whereas create and update take a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteUserIDSRule(
                        [System.Runtime.InteropServices.InAttribute()] uint RuleId);
        
        /// <summary>
        /// Takes nothing and returns nothing besides the HRESULT, so a caller learns of a failed
        /// load only from the thrown exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadIDSRules();
        
        /// <summary>
        /// The rule set comes back as one BSTR, which the marshaler converts to a managed string
        /// and frees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetIDSRules(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string IdsInfoPtr);
        
        /// <summary>
        /// The answer travels entirely inside the XML string, with no separate answer enum, message
        /// id or user name as in the active-protection prompt answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWPromptAnswer(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML);
        
        /// <summary>
        /// Sends an event as an XML string together with a request enum, which crosses as its
        /// underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWEventRequest(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML, 
                        [System.Runtime.InteropServices.InAttribute()] SBFirewall_EventRequestEnum request);
        
        /// <summary>
        /// Unlike FWResetToDefaults, it takes no mode and no rule-deletion flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetToPolicyDefaults();
        
        /// <summary>
        /// fwMode crosses as an integer and DeleteUserDefinedRules as a signed byte; both are
        /// passed by value with no validation here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetToDefaults(
                        [System.Runtime.InteropServices.InAttribute()] SBFirewall_DefaultStateEnum fwMode, 
                        [System.Runtime.InteropServices.InAttribute()] sbyte DeleteUserDefinedRules);
        
        /// <summary>
        /// OldConfigXml is [In], so the caller's string is untouched. The reset configuration comes
        /// back separately in NewConfigXml as a fresh BSTR that the marshaler converts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetRules(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OldConfigXml, 
                        [System.Runtime.InteropServices.InAttribute()] SBFirewall_DefaultStateEnum fwMode, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string NewConfigXml);
        
        /// <summary>
        /// Takes no arguments, and any reset happens in the native object, since this class has no
        /// fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetStatistics();
        
        /// <summary>
        /// The event XML is sent as a BSTR, and nothing here checks that it is XML.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWSimulatePublishingEvent(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML);
        
        /// <summary>
        /// The _WithResult forms keep the HRESULT-to-exception behavior and add a trailing out
        /// Result. If the call throws, Result is never available to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig_WithResult(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);
        
        /// <summary>
        /// Both the status enum and the sbyte Result are filled by the native side, and the enum is
        /// not range-checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWStatus_WithResult(
                        out SBFirewall_StatusEnum FWStatus, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWIDSStatus_WithResult(
                        out SBFirewall_IDSStatusEnum IDSStatus, out sbyte Result);
        
        /// <summary>
        /// Apart from the HRESULT, the only output is the sbyte Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableFW_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableFW_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableAllFW_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableAllFW_WithResult(out sbyte Result);
        
        /// <summary>
        /// Result is written only when the call returns normally; on a failing HRESULT the
        /// exception takes its place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAllTraffic_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResumeAllTraffic_WithResult(out sbyte Result);
        
        /// <summary>
        /// Has the same parameter list as SetFWLoggingState, uint Result included, so the two
        /// differ only in which native method they reach.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFWLoggingState_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] sbyte enable, out uint Result);
        
        /// <summary>
        /// Two sbyte outs are filled by position, the logging flag first and then Result, so their
        /// order must match the native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWLoggingState_WithResult(
                        out sbyte enable, out sbyte Result);
        
        /// <summary>
        /// Takes the same BSTR input as CreateUserIDSRule, here under the parameter name IdsInfom,
        /// and adds the sbyte Result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateUserIDSRule_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string IdsInfom, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateUserIDSRule_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string IdsInfom, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteUserIDSRule_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] uint RuleId, out sbyte Result);
        
        /// <summary>
        /// Gives the load a result value that the plain LoadIDSRules lacks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadIDSRules_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetIDSRules_WithResult(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string IdsInfoPtr, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWPromptAnswer_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML, out sbyte Result);
        
        /// <summary>
        /// The XML goes in, then the request enum, then the sbyte Result comes out; parameters bind
        /// by position, so this order must stay as declared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWEventRequest_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML, 
                        [System.Runtime.InteropServices.InAttribute()] SBFirewall_EventRequestEnum request, 
                        out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetToPolicyDefaults_WithResult(out sbyte Result);
        
        /// <summary>
        /// Inputs and their order match FWResetToDefaults, with Result appended last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetToDefaults_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] SBFirewall_DefaultStateEnum fwMode, 
                        [System.Runtime.InteropServices.InAttribute()] sbyte DeleteUserDefinedRules, out sbyte Result);
        
        /// <summary>
        /// The two inputs come first, then NewConfigXml, then Result. The output string is
        /// converted to a managed string and its BSTR freed by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetRules_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OldConfigXml, 
                        [System.Runtime.InteropServices.InAttribute()] SBFirewall_DefaultStateEnum fwMode, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string NewConfigXml, 
                        out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetStatistics_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWSimulatePublishingEvent_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML, out sbyte Result);
        
        /// <summary>
        /// Event accessors have no managed body. The runtime runs add and remove through
        /// _ISBFirewallEvents_Event, and this class keeps no handler list of its own.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBFirewallEvents_FWConfigChangeCBEventHandler FWConfigChangeCB;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBFirewallEvents_FWStatusChangeCBEventHandler FWStatusChangeCB;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBFirewallEvents_FWPublishingCBEventHandler FWPublishingCB;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBFirewallEvents_FWReportingCBEventHandler FWReportingCB;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBFirewallEvents_FWNetworkStatsCBEventHandler FWNetworkStatsCB;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBFirewallEvents_FWIDSStatsCBEventHandler FWIDSStatsCB;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBFirewallEvents_FWFilterStatsCBEventHandler FWFilterStatsCB;
        
        /// <summary>
        /// Like every event here, it is declared virtual extern, so adding a handler goes to the
        /// runtime rather than to a backing field.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBFirewallEvents_FWConnectionsCBEventHandler FWConnectionsCB;
    }
}
