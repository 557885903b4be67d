/*
 * Exposes a COM-created component to managed code. Each method is an extern InternalCall member,
 * so the runtime forwards the call to the COM object and no managed body runs. Configuration
 * travels as XML text, marshalled as a BSTR in both directions, while the state methods read or
 * switch a single state value. Every operation appears twice: once in a plain form, and once as a
 * _WithResult twin that adds an out sbyte Result after the other parameters. Notifications come
 * back the other way through five events, which the runtime connects to the COM event source named
 * in the class attributes.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The GUID is the class identifier used to create the COM object. FCanCreate lets `new
    /// SBHIPSClass()` perform that creation. ClassInterfaceType.None stops an extra class interface
    /// from being generated, so members are reached through the listed interfaces. The
    /// source-interface string is a list ended by two null characters, and it names the event
    /// interface whose callbacks feed the events below.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4BB09156-340D-491A-B86B-A0C2A7BA26A9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Zenvivio.ObjectModel.Interop.NorveLin._ISBHIPSEvents\0\0")]
    [System.Runtime.InteropServices.ComImport()]
    public class SBHIPSClass : ISBHIPS, SBHIPS, _ISBHIPSEvents_Event {
        
        /// <summary>
        /// The COM side produces the XML and returns it as a BSTR. The marshaller converts it to a
        /// managed string, so the caller passes no initial value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        /// <summary>
        /// The XML goes in one direction only, because a by-value string marked [In] is never
        /// copied back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        /// <summary>
        /// Both arguments pass by value in this order. DeleteUserDefinedRules is a raw sbyte, so
        /// turning a bool into it is the caller's job.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HIPSResetToDefaults(
                        [System.Runtime.InteropServices.InAttribute()] SBFirewall_DefaultStateEnum fwMode, 
                        [System.Runtime.InteropServices.InAttribute()] sbyte DeleteUserDefinedRules);
        
        /// <summary>
        /// The state comes back through an out parameter. This method only reads the value and does
        /// not change it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetHIPSState(out SBHIPS_StateEnum HIPSState);
        
        /// <summary>
        /// Nothing comes back at the managed level. In this plain form, a failure from the COM call
        /// can only surface as the error the interop layer raises.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableHIPS();
        
        /// <summary>
        /// This has the same parameterless shape as EnableHIPS. DisableHIPS_WithResult is the
        /// variant that also hands back a Result byte.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableHIPS();
        
        /// <summary>
        /// The event XML is an input-only BSTR, marshalled the same way as the text given to
        /// SetConfig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HIPSSimulatePublishingEvent(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML);
        
        /// <summary>
        /// From here on, each method repeats an earlier one with a trailing out sbyte Result. The
        /// other parameters keep their order and marshalling, so moving between a plain call and
        /// its twin changes only that last argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig_WithResult(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);
        
        /// <summary>
        /// The input is the same as SetConfig, plus the Result byte that the COM side writes before
        /// returning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);
        
        /// <summary>
        /// Result comes after fwMode and DeleteUserDefinedRules, so positional arguments must keep
        /// that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HIPSResetToDefaults_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] SBFirewall_DefaultStateEnum fwMode, 
                        [System.Runtime.InteropServices.InAttribute()] sbyte DeleteUserDefinedRules, out sbyte Result);
        
        /// <summary>
        /// Both values are out parameters, with HIPSState first and Result last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetHIPSState_WithResult(
                        out SBHIPS_StateEnum HIPSState, out sbyte Result);
        
        /// <summary>
        /// This is the twin of EnableHIPS, and Result is its only parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableHIPS_WithResult(out sbyte Result);
        
        /// <summary>
        /// This is the twin of DisableHIPS, and Result is its only parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableHIPS_WithResult(out sbyte Result);
        
        /// <summary>
        /// The event XML goes in as for HIPSSimulatePublishingEvent, and Result is added at the
        /// end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HIPSSimulatePublishingEvent_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML, out sbyte Result);
        
        /// <summary>
        /// The event accessors are extern as well. Adding or removing a handler is forwarded by the
        /// runtime to the COM event source rather than stored in a managed delegate field.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBHIPSEvents_HIPSConfigChangeCBEventHandler HIPSConfigChangeCB;
        
        /// <summary>
        /// This is wired the same way as HIPSConfigChangeCB, and its delegate type sets the handler
        /// signature.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBHIPSEvents_HIPSStateChangeCBEventHandler HIPSStateChangeCB;
        
        /// <summary>
        /// This is connected through the same COM event source as the other four events.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBHIPSEvents_HIPSPublishingCBEventHandler HIPSPublishingCB;
        
        /// <summary>
        /// Subscribing and unsubscribing go through the runtime-generated accessors, as for the
        /// other events.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBHIPSEvents_HIPSReportingCBEventHandler HIPSReportingCB;
        
        /// <summary>
        /// This is the last of the five events, all of which come from the same source interface.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISBHIPSEvents_HIPSStatsChangeCBEventHandler HIPSStatsChangeCB;
    }
}
