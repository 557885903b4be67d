/*
 * Maps IP protocol numbers to firewall display strings from StringResources, using the IANA
 * assignments that the entry names refer to.
 */
using System.Collections.Generic;

namespace ZENVIVIO.Consumer.Resources.EnumToStringMaps
{
    public static class SBFirewall_ProtocolMap
    {
        /// <summary>
        /// Only five protocols are listed, so any other number has no entry and the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<uint, string> Items = new Dictionary<uint, string>
        {
            {1, StringResources.SBFirewall_ProtocolEnum_SBFirewall_Protocol_ICMP}, 
            {2,  StringResources.SBFirewall_ProtocolEnum_SBFirewall_Protocol_IGMP}, 
            {6,  StringResources.SBFirewall_ProtocolEnum_SBFirewall_Protocol_TCP}, 
            {17,  StringResources.SBFirewall_ProtocolEnum_SBFirewall_Protocol_UDP}, 
            {58,  StringResources.SBFirewall_ProtocolEnum_SBFirewall_Protocol_IPV6_ICMP} 
        };
    }
}
