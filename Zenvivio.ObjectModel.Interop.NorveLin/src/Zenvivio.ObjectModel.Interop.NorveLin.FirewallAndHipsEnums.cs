/*
 * Declares plain int-backed enumerations for the firewall and HIPS object model: rule actions and
 * scopes, adapter and connection states, address, port, protocol and ICMP descriptors, prompt
 * answers and service status codes. Every member has an explicit value, so the numbers do not
 * depend on the order the members are listed in. None of these types carries [Flags] or any
 * behavior. Casting any int to one of them succeeds even when no member has that value. Several of
 * them have no zero member, so default(T) for those types matches none of their names.
 */
namespace Zenvivio.ObjectModel.Interop.NorveLin {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Allow and Block each have a _Notify twin one higher (0/1 and 2/3). For 0 to 3, the low bit
    /// marks the notify variant and the next bit marks block; for example, Block_Notify is 3,
    /// binary 11. Ask (4) has no twin. A zero-initialized field reads as Allow.
    /// </summary>
    public enum SBFirewall_ActionEnum {
        
        SBFirewall_Action_Allow = 0,
        
        SBFirewall_Action_Allow_Notify = 1,
        
        SBFirewall_Action_Block = 2,
        
        SBFirewall_Action_Block_Notify = 3,
        
        SBFirewall_Action_Ask = 4,
    }
    
    /// <summary>
    /// Numbering starts at 1, so default(SBFirewall_AdapterMediumEnum) is 0 and matches neither
    /// Ethernet nor RAS.
    /// </summary>
    public enum SBFirewall_AdapterMediumEnum {
        
        SBFirewall_Adapter_Medium_Ethernet = 1,
        
        SBFirewall_Adapter_Medium_RAS = 2,
    }
    
    /// <summary>
    /// Values 7 and 8 are unassigned and NoChange jumps to 9. Enum.IsDefined returns false for 0, 7
    /// and 8, yet casting any of those values to this type still succeeds.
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
    /// There is no 0 member, so an unset field is neither Connected nor Disconnected.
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
    
    /// <summary>
    /// Values run from 0 to 9 with no gaps. A zero-initialized value reads as Application.
    /// </summary>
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
    /// The ten states are numbered 1 through 10 in the order listed, and 0 matches none of them.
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
    
    /// <summary>
    /// Zero is Simple, so an unset field reads as Simple rather than Off.
    /// </summary>
    public enum SBFirewall_DefaultStateEnum {
        
        SBFirewall_DefaultState_Simple = 0,
        
        SBFirewall_DefaultState_Learning = 1,
        
        SBFirewall_DefaultState_Off = 2,
    }
    
    public enum SBFirewall_ETWDetailLevelEnum {
        
        SBFirewall_ETW_Error = 0,
        
        SBFirewall_ETW_Verbose = 1,
    }
    
    /// <summary>
    /// None takes 0, so a zero-initialized request reads as no request.
    /// </summary>
    public enum SBFirewall_EventRequestEnum {
        
        SBFirewall_Request_None = 0,
        
        SBFirewall_Request_CreateRule = 1,
        
        SBFirewall_Request_DisableRule = 2,
        
        SBFirewall_Request_AddToTrustedZone = 3,
        
        SBFirewall_Request_AddToInetZone = 4,
        
        SBFirewall_Request_RemoveNotify = 5,
    }
    
    /// <summary>
    /// Error takes 0, so a zero-initialized result reads as Error. Allow and Block are 1 and 2
    /// here, while in SBFirewall_ActionEnum Allow is 0 and Block is 2, so the numbers of the two
    /// types cannot be exchanged directly.
    /// </summary>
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
    
    /// <summary>
    /// Both is 0, so an unset direction reads as both directions. In is 1 and Out is 2.
    /// </summary>
    public enum SBFirewall_FilterDirectionEnum {
        
        SBFirewall_Filter_Direction_Both = 0,
        
        SBFirewall_Filter_Direction_In = 1,
        
        SBFirewall_Filter_Direction_Out = 2,
    }
    
    public enum SBFirewall_FilterRuleTypeEnum {
        
        SBFirewall_Filter_Rule_Type_Port = 0,
        
        SBFirewall_Filter_Rule_Type_Advanced = 1,
    }
    
    /// <summary>
    /// Levels rise from None (0) to High (3), so comparing the cast ints gives the same order as
    /// the names.
    /// </summary>
    public enum SBFirewall_Hips_Rule_AuthorityEnum {
        
        SBFirewall_Hips_Rule_Authority_None = 0,
        
        SBFirewall_Hips_Rule_Authority_Low = 1,
        
        SBFirewall_Hips_Rule_Authority_Medium = 2,
        
        SBFirewall_Hips_Rule_Authority_High = 3,
    }
    
    /// <summary>
    /// AlwaysEnabled (2) is a separate value from Enabled (1), not a flag combined with it.
    /// </summary>
    public enum SBFirewall_Hips_Rule_ProtectionEnum {
        
        SBFirewall_Hips_Rule_Protection_Disabled = 0,
        
        SBFirewall_Hips_Rule_Protection_Enabled = 1,
        
        SBFirewall_Hips_Rule_Protection_AlwaysEnabled = 2,
    }
    
    /// <summary>
    /// Values are the standard ICMP message type numbers, for example ECHO is 8 and ECHO_REPLY is
    /// 0. Nothing is defined for 20 to 29 or for 39.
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
    
    /// <summary>
    /// Uses the same 0 to 2 low/medium/high numbering as SBFirewall_Intrusion_Priority. The two are
    /// distinct types, so converting between them needs an explicit cast through int.
    /// </summary>
    public enum SBFirewall_IDSRuleLevelEnum {
        
        SBFirewall_IDS_LEVEL_LOW = 0,
        
        SBFirewall_IDS_LEVEL_MEDIUM = 1,
        
        SBFirewall_IDS_LEVEL_HIGH = 2,
    }
    
    /// <summary>
    /// RUNNING is 0, so an unset status reads as running rather than stopped.
    /// </summary>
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
    
    /// <summary>
    /// PermitAll is 0, so a zero-initialized filter setting reads as permit-all.
    /// </summary>
    public enum SBFirewall_NetworkTrafficFilterEnum {
        
        SBFirewall_Network_Traffic_Filter_PermitAll = 0,
        
        SBFirewall_Network_Traffic_Filter_DenyAll = 1,
        
        SBFirewall_Network_Traffic_Filter_Filter = 2,
    }
    
    /// <summary>
    /// Values are the well-known TCP/UDP port numbers, for example HTTP is 80 and Https is 443.
    /// Only these ports have names, so any other port number cast to this type is an unnamed value.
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
        /// Listed before WebCache_SQUID (3128), but that order has no effect because each value is
        /// explicit, and Enum.GetValues returns the members sorted by value.
        /// </summary>
        SBFirewall_Port_Proxy = 8080,
        
        SBFirewall_Port_WebCache_SQUID = 3128,
    }
    
    public enum SBFirewall_PortTypeEnum {
        
        SBFirewall_PortType_Single = 0,
        
        SBFirewall_PortType_Range = 1,
    }
    
    /// <summary>
    /// Unspecified is 0, so an unset answer is neither allow nor block.
    /// </summary>
    public enum SBFirewall_PromptAnswerEnum {
        
        SBFirewall_PromptAnswerUnspecified = 0,
        
        SBFirewall_PromptAnswerAllow = 1,
        
        SBFirewall_PromptAnswerBlock = 2,
        
        /// <summary>
        /// 268435456 is 0x10000000, with only bit 28 set, far outside the 0 to 2 answer range.
        /// Because the enum lacks [Flags], ToString on any value that is not a member, such as
        /// 0x10000001, prints the bare number.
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
    /// Values are the IP protocol numbers, for example TCP is 6, UDP is 17 and IPV6_ICMP is 58.
    /// There is no 0 member.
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
    
    /// <summary>
    /// Scopes combine zone and direction: Trust takes 0 and 1 and Inet takes 2 and 3, with In
    /// always even and Out always odd.
    /// </summary>
    public enum SBFirewall_RuleScopeEnum {
        
        SBFirewall_RuleScope_TrustIn = 0,
        
        SBFirewall_RuleScope_TrustOut = 1,
        
        SBFirewall_RuleScope_InetIn = 2,
        
        SBFirewall_RuleScope_InetOut = 3,
    }
    
    public enum SBFirewall_StatusEnum {
        
        SBFirewall_StatusRunning = 0,
        
        SBFirewall_StatusStopped = 1,
        
        SBFirewall_StatusStopAllTraffic = 2,
        
        SBFirewall_StatusPassThrough = 3,
        
        SBFirewall_StatusError = 4,
        
        /// <summary>
        /// Undefined is 999, set apart from the 0 to 4 run. A zero-initialized status still reads
        /// as Running, not Undefined.
        /// </summary>
        SBFirewall_StatusUndefined = 999,
    }
    
    /// <summary>
    /// Uses the same 0 to 3 numbering as the first four firewall actions but has no Ask. It is a
    /// distinct type, so converting to or from SBFirewall_ActionEnum needs a cast through int.
    /// </summary>
    public enum SBHIPS_ActionEnum {
        
        SBHIPS_ActionAllow = 0,
        
        SBHIPS_ActionAllowWithNotify = 1,
        
        SBHIPS_ActionBlock = 2,
        
        SBHIPS_ActionBlockWithNotify = 3,
    }
    
    public enum SBHIPS_ObjectTypeEnum {
        
        /// <summary>
        /// Unspecified is -1, not 0, so a zero-initialized object type reads as Process. A value
        /// meant as unspecified must be set to -1 explicitly.
        /// </summary>
        SBHIPS_ObjectTypeUnspecified = -1,
        
        SBHIPS_ObjectTypeProcess = 0,
        
        SBHIPS_ObjectTypeThread = 1,
    }
}
