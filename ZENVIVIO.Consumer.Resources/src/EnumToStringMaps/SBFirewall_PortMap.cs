/*
 * Maps port numbers to display names for the firewall. It holds 27 fixed entries for well-known
 * ports from 7 to 636, and each value is read from StringResources once, when the dictionary is
 * built on first use of the class.
 */
using System.Collections.Generic;

namespace ZENVIVIO.Consumer.Resources.EnumToStringMaps
{
    /// <summary>
    /// The collection initializer calls Add for each pair, so a repeated port number in the table
    /// would throw during type initialization, and every later use of the class would then fail
    /// with TypeInitializationException.
    /// </summary>
    public static class SBFirewall_PortMap
    {
        /// <summary>
        /// Keys are int, unlike the uint keys of the other maps here, so a uint port value must be
        /// cast before lookup. The keys are sparse: a port that is not listed, such as 8080, has no
        /// entry, so the indexer throws KeyNotFoundException for it while TryGetValue returns
        /// false.
        /// </summary>
        public static readonly Dictionary<int, string> Items = new Dictionary<int, string>
        {
            { 7, StringResources.SBFirewall_PortEnum_SBFirewall_Port_Echo },
            { 20, StringResources.SBFirewall_PortEnum_SBFirewall_Port_FTP_Data },
            { 21, StringResources.SBFirewall_PortEnum_SBFirewall_Port_FTP_Control },
            { 23, StringResources.SBFirewall_PortEnum_SBFirewall_Port_Telnet },
            { 25, StringResources.SBFirewall_PortEnum_SBFirewall_Port_SMTP },
            { 53, StringResources.SBFirewall_PortEnum_SBFirewall_Port_DNS },
            { 67, StringResources.SBFirewall_PortEnum_SBFirewall_Port_Dhcps },
            { 68, StringResources.SBFirewall_PortEnum_SBFirewall_Port_Dhcpc },
            { 69, StringResources.SBFirewall_PortEnum_SBFirewall_Port_tFTP },
            { 80, StringResources.SBFirewall_PortEnum_SBFirewall_Port_HTTP },
            { 109, StringResources.SBFirewall_PortEnum_SBFirewall_Port_POP2 },
            { 110, StringResources.SBFirewall_PortEnum_SBFirewall_Port_POP3 },
            { 115, StringResources.SBFirewall_PortEnum_SBFirewall_Port_sFTP },
            { 119, StringResources.SBFirewall_PortEnum_SBFirewall_Port_Nntp },
            { 123, StringResources.SBFirewall_PortEnum_SBFirewall_Port_Ntp },
            { 137, StringResources.SBFirewall_PortEnum_SBFirewall_Port_Netbios_ns },
            { 138, StringResources.SBFirewall_PortEnum_SBFirewall_Port_Netbios_dgm },
            { 139, StringResources.SBFirewall_PortEnum_SBFirewall_Port_Netbios_ssn },
            { 143, StringResources.SBFirewall_PortEnum_SBFirewall_Port_Imap4 },
            { 194, StringResources.SBFirewall_PortEnum_SBFirewall_Port_Irc },
            { 213, StringResources.SBFirewall_PortEnum_SBFirewall_Port_IPX },
            { 389, StringResources.SBFirewall_PortEnum_SBFirewall_Port_LDAP },
            { 396, StringResources.SBFirewall_PortEnum_SBFirewall_Port_Netware_ip },
            { 443, StringResources.SBFirewall_PortEnum_SBFirewall_Port_Https },
            { 445, StringResources.SBFirewall_PortEnum_SBFirewall_Port_Microsoft_ds },
            { 531, StringResources.SBFirewall_PortEnum_SBFirewall_Port_Conference },
            { 636, StringResources.SBFirewall_PortEnum_SBFirewall_Port_Ldaps }
        };
    }
}
