/*
 * Maps SBHIPS action codes 0 through 3 to display strings, reusing the firewall action strings of
 * SBFirewall_ActionMap.
 */
using System.Collections.Generic;

namespace ZENVIVIO.Consumer.Resources.EnumToStringMaps
{
    public static class SBHIPS_ActionEnumMap
    {
        /// <summary>
        /// Unlike the firewall map, there is no key 4, so a lookup of that code fails here.
        /// </summary>
        public static readonly Dictionary<uint, string> Items = new Dictionary<uint, string>
        {
            {0, StringResources.SBFirewall_ActionEnum_SBFirewall_Action_Allow},
            {1, StringResources.SBFirewall_ActionEnum_SBFirewall_Action_Allow_Notify},
            {2, StringResources.SBFirewall_ActionEnum_SBFirewall_Action_Block},
            {3, StringResources.SBFirewall_ActionEnum_SBFirewall_Action_Block_Notify}
        };
     }
}
