/*
 * Maps the raw firewall action codes 0 through 4 to display strings taken from StringResources.
 */
using System.Collections.Generic;

namespace ZENVIVIO.Consumer.Resources.EnumToStringMaps
{
    public static class SBFirewall_ActionMap
    {
        /// <summary>
        /// Indexing with a code outside 0 to 4 throws KeyNotFoundException, while TryGetValue
        /// returns false instead.
        /// </summary>
        public static readonly Dictionary<uint, string> Items = new Dictionary<uint, string>
        {
            {0,   StringResources.SBFirewall_ActionEnum_SBFirewall_Action_Allow},
            {1,   StringResources.SBFirewall_ActionEnum_SBFirewall_Action_Allow_Notify },
            {2,   StringResources.SBFirewall_ActionEnum_SBFirewall_Action_Block },
            {3,   StringResources.SBFirewall_ActionEnum_SBFirewall_Action_Block_Notify},
            {4,   StringResources.SBFirewall_ActionEnum_SBFirewall_Action_Ask}
        };
    }
}
