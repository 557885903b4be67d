namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An enumeration representing the active protection monitor types
    /// </summary>
    [TypeIdentifier("78FA6088-B9C6-4749-833B-4421E29E84E7", "Zenvivio.ObjectModel.Interop.NorveLin.SBActiveProtection_MonitorTypeEnum")]
    public enum SBActiveProtection_MonitorTypeEnum
    {
        /// <summary>
        /// Values must match the COM type library named by TypeIdentifier; Unspecified is 0, the
        /// value of an unset field.
        /// </summary>
        SBActiveProtection_MonitorTypeUnspecified = 0,
        SBActiveProtection_MonitorTypeRegistry = 1,
        SBActiveProtection_MonitorTypeFile = 2,
        SBActiveProtection_MonitorTypeProcess = 3
    }

    /// <summary>
    /// An enumeration representing the default state of the firewall for unknown connections.
    /// </summary>
    [TypeIdentifier("78FA6088-B9C6-4749-833B-4421E29E84E7", "Zenvivio.ObjectModel.Interop.NorveLin.SBFirewall_DefaultStateEnum")]
    public enum SBFirewall_DefaultStateEnum
    {
        /// <summary>
        /// Simple is 0, so an unset value means Simple, not Off.
        /// </summary>
        SBFirewall_DefaultState_Simple = 0,
        SBFirewall_DefaultState_Learning = 1,
        SBFirewall_DefaultState_Off = 2
    }

    /// <summary>
    /// An enumeration representing the direction of a filter
    /// </summary>
    [TypeIdentifier("78FA6088-B9C6-4749-833B-4421E29E84E7", "Zenvivio.ObjectModel.Interop.NorveLin.SBFirewall_FilterDirectionEnum")]
    public enum SBFirewall_FilterDirectionEnum
    {
        /// <summary>
        /// Both is 0, so an unset direction covers traffic either way.
        /// </summary>
        SBFirewall_Filter_Direction_Both = 0,
        SBFirewall_Filter_Direction_In = 1,
        SBFirewall_Filter_Direction_Out = 2
    }

    /// <summary>
    /// An enumeration representing network protocols
    /// </summary>
    [TypeIdentifier("78FA6088-B9C6-4749-833B-4421E29E84E7", "Zenvivio.ObjectModel.Interop.NorveLin.SBFirewall_ProtocolEnum")]
    public enum SBFirewall_ProtocolEnum
    {
        /// <summary>
        /// These are IANA IP protocol numbers (TCP 6, UDP 17, ICMPv6 58), so the gaps are expected.
        /// </summary>
        SBFirewall_Protocol_ICMP = 1,
        SBFirewall_Protocol_IGMP = 2,
        SBFirewall_Protocol_TCP = 6,
        SBFirewall_Protocol_UDP = 17,
        SBFirewall_Protocol_IPV6_ICMP = 58
    }
    
    /// <summary>
    /// An enumeration representing the logger log levels
    /// </summary>
    [TypeIdentifier("78FA6088-B9C6-4749-833B-4421E29E84E7", "Zenvivio.ObjectModel.Interop.NorveLin.SBLogger_LogLevelEnum")]
    public enum SBLogger_LogLevelEnum
    {
        SBLogger_LogLevelNone = 0,
        SBLogger_LogLevelError = 1,
        SBLogger_LogLevelTrace = 2,
        SBLogger_LogLevelVerbose = 3
    }

    /// <summary>
    /// An enumeration representing the scan type
    /// </summary>
    [TypeIdentifier("78FA6088-B9C6-4749-833B-4421E29E84E7", "Zenvivio.ObjectModel.Interop.NorveLin.SBScanControl_ScanTypeEnum")]
    public enum SBScanControl_ScanTypeEnum
    {
        /// <summary>
        /// Quick is 0 and Full 1 despite the order shown; the numeric values, not position, cross
        /// the interop boundary.
        /// </summary>
        SBScanControl_ScanTypeFull = 1,
        SBScanControl_ScanTypeQuick = 0,
        SBScanControl_ScanTypeCustom = 2,
        SBScanControl_ScanTypeMissedQuick = 3,
        SBScanControl_ScanTypeRightClick = 4,
        SBScanControl_ScanTypeFullAfterQuick = 5
    }
}
