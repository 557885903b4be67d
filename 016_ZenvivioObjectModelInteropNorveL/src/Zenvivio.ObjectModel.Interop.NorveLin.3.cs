namespace Zenvivio.ObjectModel.Interop.NorveLin {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The runtime creates this class through COM using the GUID above, so changing it binds the
    /// wrapper to a different coclass or to none at all. The method bodies are empty externs
    /// because ComImport classes route every call to the native object.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2C6E6BB-C773-4941-B61B-3CBEFD46F64D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Zenvivio.ObjectModel.Interop.NorveLin._ISBFirewallEvents\0\0")]
    [System.Runtime.InteropServices.ComImport()]
    public class SBFirewallClass : ISBFirewall, SBFirewall, _ISBFirewallEvents_Event {
        
        /// <summary>
        /// InternalCall marks these members as implemented by the runtime's COM bridge. Adding a
        /// managed body or dropping the attribute breaks the ComImport contract.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWStatus(out SBFirewall_StatusEnum FWStatus);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWIDSStatus(out SBFirewall_IDSStatusEnum IDSStatus);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableFW();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableFW();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableAllFW();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableAllFW();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAllTraffic();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResumeAllTraffic();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFWLoggingState(
                        [System.Runtime.InteropServices.InAttribute()] sbyte enable, out uint Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWLoggingState(out sbyte enable);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateUserIDSRule(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string IdsInfo);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateUserIDSRule(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string IdsInfo);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteUserIDSRule(
                        [System.Runtime.InteropServices.InAttribute()] uint RuleId);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadIDSRules();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetIDSRules(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string IdsInfoPtr);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWPromptAnswer(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWEventRequest(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML, 
                        [System.Runtime.InteropServices.InAttribute()] SBFirewall_EventRequestEnum request);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetToPolicyDefaults();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetToDefaults(
                        [System.Runtime.InteropServices.InAttribute()] SBFirewall_DefaultStateEnum fwMode, 
                        [System.Runtime.InteropServices.InAttribute()] sbyte DeleteUserDefinedRules);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetRules(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OldConfigXml, 
                        [System.Runtime.InteropServices.InAttribute()] SBFirewall_DefaultStateEnum fwMode, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string NewConfigXml);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetStatistics();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWSimulatePublishingEvent(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML);
        
        /// <summary>
        /// Each _WithResult variant takes the same inputs as its plain counterpart and adds a
        /// trailing out Result. Parameter order must stay as declared because COM binds by
        /// position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig_WithResult(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWStatus_WithResult(
                        out SBFirewall_StatusEnum FWStatus, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWIDSStatus_WithResult(
                        out SBFirewall_IDSStatusEnum IDSStatus, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableFW_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableFW_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableAllFW_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableAllFW_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAllTraffic_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResumeAllTraffic_WithResult(out sbyte Result);
        
        /// <summary>
        /// This variant also reports through a uint Result, matching SetFWLoggingState rather than
        /// the other sbyte-returning variants.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFWLoggingState_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] sbyte enable, out uint Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWLoggingState_WithResult(
                        out sbyte enable, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateUserIDSRule_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string IdsInfom, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateUserIDSRule_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string IdsInfom, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteUserIDSRule_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] uint RuleId, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadIDSRules_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetIDSRules_WithResult(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string IdsInfoPtr, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWPromptAnswer_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWEventRequest_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FWEventXML, 
                        [System.Runtime.InteropServices.InAttribute()] SBFirewall_EventRequestEnum request, 
                        out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetToPolicyDefaults_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetToDefaults_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] SBFirewall_DefaultStateEnum fwMode, 
                        [System.Runtime.InteropServices.InAttribute()] sbyte DeleteUserDefinedRules, out sbyte Result);
        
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
    }
    
    /// <summary>
    /// Every enum in this file mirrors a native definition and crosses the COM boundary as its
    /// integer value. Renumbering a member silently changes what the service receives.
    /// </summary>
    public enum SBFirewall_ActionEnum {
        
        SBFirewall_Action_Allow = 0,
        
        SBFirewall_Action_Allow_Notify = 1,
        
        SBFirewall_Action_Block = 2,
        
        SBFirewall_Action_Block_Notify = 3,
        
        SBFirewall_Action_Ask = 4,
    }
    
    /// <summary>
    /// No member here is 0, so default(SBFirewall_AdapterMediumEnum) is not a named value. An
    /// uninitialized field reads as an unnamed medium.
    /// </summary>
    public enum SBFirewall_AdapterMediumEnum {
        
        SBFirewall_Adapter_Medium_Ethernet = 1,
        
        SBFirewall_Adapter_Medium_RAS = 2,
    }
    
    /// <summary>
    /// Values 7 and 8 are unused, and NoChange is 9. Casting 7 or 8 gives an unnamed value.
    /// </summary>
    public enum SBFirewall_AdapterReasonEnum {
        
        SBFirewall_Adapter_Reason_New_RAS = 1,
        
        SBFirewall_Adapter_Reason_Modified_RAS = 2,
        
        SBFirewall_Adapter_Reason_Allowed_RAS = 3,
        
        SBFirewall_Adapter_Reason_New_Ethernet = 4,
        
        SBFirewall_Adapter_Reason_Modified_Ethernet = 5,
        
        SBFirewall_Adapter_Reason_New_Network = 6,
        
        SBFirewall_Adapter_Reason_NoChange = 9,
    }
    
    /// <summary>
    /// This enum starts at 1, so a zero default is unnamed here as well.
    /// </summary>
    public enum SBFirewall_AdapterStatusEnum {
        
        SBFirewall_Adapter_Status_Connected = 1,
        
        SBFirewall_Adapter_Status_Disconnected = 2,
    }
    
    public enum SBFirewall_AddressTypeEnum {
        
        SBFirewall_AddressType_Host = 0,
        
        SBFirewall_AddressType_Range = 1,
        
        SBFirewall_AddressType_Subnet = 2,
    }
    
    public enum SBFirewall_ClientRuleTypeEnum {
        
        SBFirewall_ClientRuleType_Application = 0,
        
        SBFirewall_ClientRuleType_Port = 1,
        
        SBFirewall_ClientRuleType_Network = 2,
        
        SBFirewall_ClientRuleType_Advanced = 3,
        
        SBFirewall_ClientRuleType_WebFilter = 4,
        
        SBFirewall_ClientRuleType_Ids = 5,
        
        SBFirewall_ClientRuleType_Hips = 6,
        
        SBFirewall_ClientRuleType_Adapter = 7,
        
        SBFirewall_ClientRuleType_PUP = 8,
        
        SBFirewall_ClientRuleType_ChangedSetting = 9,
    }
    
    /// <summary>
    /// Values run from 1 to 10 with no 0 member, so a zero default matches no connection state.
    /// </summary>
    public enum SBFirewall_ConnectionStatusEnum {
        
        SBFirewall_Connection_Status_ConnCreated = 1,
        
        SBFirewall_Connection_Status_ConnSending = 2,
        
        SBFirewall_Connection_Status_ConnListening = 3,
        
        SBFirewall_Connection_Status_ConnConnectingOut = 4,
        
        SBFirewall_Connection_Status_ConnConnectedOut = 5,
        
        SBFirewall_Connection_Status_ConnConnectingIn = 6,
        
        SBFirewall_Connection_Status_ConnConnectedIn = 7,
        
        SBFirewall_Connection_Status_ConnDisconnecting = 8,
        
        SBFirewall_Connection_Status_ConnIsClosing = 9,
        
        SBFirewall_Connection_Status_ConnDisconnected = 10,
    }
    
    public enum SBFirewall_DefaultStateEnum {
        
        SBFirewall_DefaultState_Simple = 0,
        
        SBFirewall_DefaultState_Learning = 1,
        
        SBFirewall_DefaultState_Off = 2,
    }
    
    public enum SBFirewall_ETWDetailLevelEnum {
        
        SBFirewall_ETW_Error = 0,
        
        SBFirewall_ETW_Verbose = 1,
    }
    
    public enum SBFirewall_EventRequestEnum {
        
        SBFirewall_Request_None = 0,
        
        SBFirewall_Request_CreateRule = 1,
        
        SBFirewall_Request_DisableRule = 2,
        
        SBFirewall_Request_AddToTrustedZone = 3,
        
        SBFirewall_Request_AddToInetZone = 4,
        
        SBFirewall_Request_RemoveNotify = 5,
    }
    
    public enum SBFirewall_EventResultEnum {
        
        SBFirewall_Result_Error = 0,
        
        SBFirewall_Result_Allow = 1,
        
        SBFirewall_Result_Block = 2,
    }
    
    public enum SBFirewall_EventTypeEnum {
        
        SBFirewall_Event_Type_Network = 0,
        
        SBFirewall_Event_Type_Adapter = 1,
        
        SBFirewall_Event_Type_Ids = 2,
        
        SBFirewall_Event_Type_Packet_To_Unopened_Port = 3,
    }
    
    public enum SBFirewall_FilterDirectionEnum {
        
        SBFirewall_Filter_Direction_Both = 0,
        
        SBFirewall_Filter_Direction_In = 1,
        
        SBFirewall_Filter_Direction_Out = 2,
    }
    
    public enum SBFirewall_FilterRuleTypeEnum {
        
        SBFirewall_Filter_Rule_Type_Port = 0,
        
        SBFirewall_Filter_Rule_Type_Advanced = 1,
    }
    
    public enum SBFirewall_Hips_Rule_AuthorityEnum {
        
        SBFirewall_Hips_Rule_Authority_None = 0,
        
        SBFirewall_Hips_Rule_Authority_Low = 1,
        
        SBFirewall_Hips_Rule_Authority_Medium = 2,
        
        SBFirewall_Hips_Rule_Authority_High = 3,
    }
    
    public enum SBFirewall_Hips_Rule_ProtectionEnum {
        
        SBFirewall_Hips_Rule_Protection_Disabled = 0,
        
        SBFirewall_Hips_Rule_Protection_Enabled = 1,
        
        SBFirewall_Hips_Rule_Protection_AlwaysEnabled = 2,
    }
    
    /// <summary>
    /// Members use the standard ICMP type numbers, so a raw type byte can be cast directly. Types
    /// 20 to 29 and 39 have no member, and casting them gives an unnamed value.
    /// </summary>
    public enum SBFirewall_ICMPEnum {
        
        SBFirewall_ICMP_ECHO_REPLY = 0,
        
        SBFirewall_ICMP_UNASSIGNED1 = 1,
        
        SBFirewall_ICMP_UNASSIGNED2 = 2,
        
        SBFirewall_ICMP_DESTINATION_UNREACHABLE = 3,
        
        SBFirewall_ICMP_SOURCE_QUENCH = 4,
        
        SBFirewall_ICMP_REDIRECT = 5,
        
        SBFirewall_ICMP_ALTERNATE_HOST_ADDRESS = 6,
        
        SBFirewall_ICMP_UNASSIGNED7 = 7,
        
        SBFirewall_ICMP_ECHO = 8,
        
        SBFirewall_ICMP_ROUTER_ADVERTISEMENT = 9,
        
        /// <summary>
        /// The misspellings in member names such as SOLICITAION and INFROMATION are part of the
        /// public names. Renaming them breaks callers that refer to them.
        /// </summary>
        SBFirewall_ICMP_ROUTER_SOLICITAION = 10,
        
        SBFirewall_ICMP_TIME_EXCEEDED = 11,
        
        SBFirewall_ICMP_PARAMETER_PROBLEM = 12,
        
        SBFirewall_ICMP_TIMESTAMP = 13,
        
        SBFirewall_ICMP_TIMESTAMP_REPLY = 14,
        
        SBFirewall_ICMP_INFROMATION_REQUEST = 15,
        
        SBFirewall_ICMP_INFORMATION_REPLY = 16,
        
        SBFirewall_ICMP_ADDRESS_MASK_REQUEST = 17,
        
        SBFirewall_ICMP_ADDRESS_MASK_REPLY = 18,
        
        SBFirewall_ICMP_RESERVED_SECURITY = 19,
        
        SBFirewall_ICMP_TRACEROUTE = 30,
        
        SBFirewall_ICMP_DATAGRAM_CONVERSION_ERROR = 31,
        
        SBFirewall_ICMP_MOBILE_HOST_REDIRECT = 32,
        
        SBFirewall_ICMP_IPV6_WHERE_ARE_YOU = 33,
        
        SBFirewall_ICMP_IPV6_I_AM_HERE = 34,
        
        SBFirewall_ICMP_MOBILE_REGISTRATION_REQUEST = 35,
        
        SBFirewall_ICMP_MOBILE_REGISTRATION_REPLY = 36,
        
        SBFirewall_ICMP_DOMAIN_NAME_REQUEST = 37,
        
        SBFirewall_ICMP_DOMAIN_NAME_REPLY = 38,
        
        SBFirewall_ICMP_PHOTURIS = 40,
        
        SBFirewall_ICMP_MESSAGE_EXPERIMENTAL_MOBILE_PROTOCOLS = 41,
    }
    
    public enum SBFirewall_IDSRuleLevelEnum {
        
        SBFirewall_IDS_LEVEL_LOW = 0,
        
        SBFirewall_IDS_LEVEL_MEDIUM = 1,
        
        SBFirewall_IDS_LEVEL_HIGH = 2,
    }
    
    public enum SBFirewall_IDSStatusEnum {
        
        SBFirewall_IDS_RUNNING = 0,
        
        SBFirewall_IDS_STOPPED = 1,
        
        SBFirewall_IDS_ERROR = 2,
    }
    
    public enum SBFirewall_Intrusion_Priority {
        
        SBFirewall_Intrusion_Priority_Low = 0,
        
        SBFirewall_Intrusion_Priority_Medium = 1,
        
        SBFirewall_Intrusion_Priority_High = 2,
    }
    
    public enum SBFirewall_NetworkEventRuleTypeEnum {
        
        SBFirewall_NetworkEventRuleType_Network = 0,
        
        SBFirewall_NetworkEventRuleType_Application = 1,
        
        SBFirewall_NetworkEventRuleType_Filter = 2,
    }
    
    public enum SBFirewall_NetworkTrafficFilterEnum {
        
        SBFirewall_Network_Traffic_Filter_PermitAll = 0,
        
        SBFirewall_Network_Traffic_Filter_DenyAll = 1,
        
        SBFirewall_Network_Traffic_Filter_Filter = 2,
    }
    
    /// <summary>
    /// Members are the well-known TCP/UDP port numbers, so a raw port casts directly. Any port not
    /// listed becomes an unnamed value.
    /// </summary>
    public enum SBFirewall_PortEnum {
        
        SBFirewall_Port_Echo = 7,
        
        SBFirewall_Port_FTP_Data = 20,
        
        SBFirewall_Port_FTP_Control = 21,
        
        SBFirewall_Port_Telnet = 23,
        
        SBFirewall_Port_SMTP = 25,
        
        SBFirewall_Port_DNS = 53,
        
        SBFirewall_Port_Dhcps = 67,
        
        SBFirewall_Port_Dhcpc = 68,
        
        SBFirewall_Port_tFTP = 69,
        
        SBFirewall_Port_HTTP = 80,
        
        SBFirewall_Port_POP2 = 109,
        
        SBFirewall_Port_POP3 = 110,
        
        SBFirewall_Port_sFTP = 115,
        
        SBFirewall_Port_Nntp = 119,
        
        SBFirewall_Port_Ntp = 123,
        
        SBFirewall_Port_Netbios_ns = 137,
        
        SBFirewall_Port_Netbios_dgm = 138,
        
        SBFirewall_Port_Netbios_ssn = 139,
        
        SBFirewall_Port_Imap4 = 143,
        
        SBFirewall_Port_Irc = 194,
        
        SBFirewall_Port_IPX = 213,
        
        SBFirewall_Port_LDAP = 389,
        
        SBFirewall_Port_Netware_ip = 396,
        
        SBFirewall_Port_Https = 443,
        
        SBFirewall_Port_Microsoft_ds = 445,
        
        SBFirewall_Port_Conference = 531,
        
        SBFirewall_Port_Ldaps = 636,
        
        /// <summary>
        /// Declaration order does not matter in an enum. 8080 sits before 3128 here without
        /// affecting either value.
        /// </summary>
        SBFirewall_Port_Proxy = 8080,
        
        SBFirewall_Port_WebCache_SQUID = 3128,
    }
    
    public enum SBFirewall_PortTypeEnum {
        
        SBFirewall_PortType_Single = 0,
        
        SBFirewall_PortType_Range = 1,
    }
    
    public enum SBFirewall_PromptAnswerEnum {
        
        SBFirewall_PromptAnswerUnspecified = 0,
        
        SBFirewall_PromptAnswerAllow = 1,
        
        SBFirewall_PromptAnswerBlock = 2,
        
        /// <summary>
        /// The acknowledgement value is 268435456, which is 0x10000000. It is a single bit well
        /// above the 0 to 2 answer values, so it cannot collide with them.
        /// </summary>
        SBFirewall_PromptAnswerPromptAcknowledgement = 268435456,
    }
    
    public enum SBFirewall_PromptSubjectEnum {
        
        SBFirewall_PromptSubjectNone = 0,
        
        SBFirewall_PromptSubjectUser = 1,
        
        SBFirewall_PromptSubjectTimeout = 2,
        
        SBFirewall_PromptSubjectPolicy = 3,
    }
    
    /// <summary>
    /// Members use the IP protocol numbers carried in the IP header: 1 for ICMP, 2 for IGMP, 6 for
    /// TCP, 17 for UDP and 58 for ICMPv6. A raw protocol byte casts directly.
    /// </summary>
    public enum SBFirewall_ProtocolEnum {
        
        SBFirewall_Protocol_ICMP = 1,
        
        SBFirewall_Protocol_IGMP = 2,
        
        SBFirewall_Protocol_TCP = 6,
        
        SBFirewall_Protocol_UDP = 17,
        
        SBFirewall_Protocol_IPV6_ICMP = 58,
    }
    
    public enum SBFirewall_PublishingEnum {
        
        SBFirewall_PublishingAutoProcessing = 0,
        
        SBFirewall_PublishingNotification = 1,
        
        SBFirewall_PublishingPrompt = 2,
    }
    
    public enum SBFirewall_RuleScopeEnum {
        
        SBFirewall_RuleScope_TrustIn = 0,
        
        SBFirewall_RuleScope_TrustOut = 1,
        
        SBFirewall_RuleScope_InetIn = 2,
        
        SBFirewall_RuleScope_InetOut = 3,
    }
    
    /// <summary>
    /// StatusUndefined is 999, far outside the 0 to 4 run. Range checks written as value &lt;=
    /// StatusError treat it as out of range.
    /// </summary>
    public enum SBFirewall_StatusEnum {
        
        SBFirewall_StatusRunning = 0,
        
        SBFirewall_StatusStopped = 1,
        
        SBFirewall_StatusStopAllTraffic = 2,
        
        SBFirewall_StatusPassThrough = 3,
        
        SBFirewall_StatusError = 4,
        
        SBFirewall_StatusUndefined = 999,
    }
    
    /// <summary>
    /// This GUID identifies the HIPS coclass. It is separate from the firewall one and must stay
    /// distinct from it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4BB09156-340D-491A-B86B-A0C2A7BA26A9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Zenvivio.ObjectModel.Interop.NorveLin._ISBHIPSEvents\0\0")]
    [System.Runtime.InteropServices.ComImport()]
    public class SBHIPSClass : ISBHIPS, SBHIPS, _ISBHIPSEvents_Event {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        /// <summary>
        /// HIPS reset reuses the firewall's SBFirewall_DefaultStateEnum for its mode. The values 0,
        /// 1 and 2 therefore mean the same modes for both components.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HIPSResetToDefaults(
                        [System.Runtime.InteropServices.InAttribute()] SBFirewall_DefaultStateEnum fwMode, 
                        [System.Runtime.InteropServices.InAttribute()] sbyte DeleteUserDefinedRules);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetHIPSState(out SBHIPS_StateEnum HIPSState);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableHIPS();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableHIPS();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HIPSSimulatePublishingEvent(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML);
        
        /// <summary>
        /// These _WithResult variants mirror the plain HIPS calls with a trailing out sbyte Result,
        /// in the same positional order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig_WithResult(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HIPSResetToDefaults_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] SBFirewall_DefaultStateEnum fwMode, 
                        [System.Runtime.InteropServices.InAttribute()] sbyte DeleteUserDefinedRules, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetHIPSState_WithResult(
                        out SBHIPS_StateEnum HIPSState, out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableHIPS_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableHIPS_WithResult(out sbyte Result);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void HIPSSimulatePublishingEvent_WithResult(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML, out sbyte Result);
    }
    
    /// <summary>
    /// The values 0 to 3 line up with the first four SBFirewall_ActionEnum values. This enum has no
    /// Ask member, so value 4 is unnamed here.
    /// </summary>
    public enum SBHIPS_ActionEnum {
        
        SBHIPS_ActionAllow = 0,
        
        SBHIPS_ActionAllowWithNotify = 1,
        
        SBHIPS_ActionBlock = 2,
        
        SBHIPS_ActionBlockWithNotify = 3,
    }
    
    public enum SBHIPS_ObjectTypeEnum {
        
        /// <summary>
        /// Unspecified is -1, so the real object types start at 0. A zero default means Process,
        /// not unspecified.
        /// </summary>
        SBHIPS_ObjectTypeUnspecified = -1,
        
        SBHIPS_ObjectTypeProcess = 0,
        
        SBHIPS_ObjectTypeThread = 1,
    }
}
