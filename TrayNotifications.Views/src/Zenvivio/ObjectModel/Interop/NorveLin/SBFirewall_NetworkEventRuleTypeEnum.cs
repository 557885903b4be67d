namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    /// <summary>
    /// This file contains types required for interoperability with other native code
    /// 
    /// The types defined here for interop must match those defined in the C++ objects
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("78FA6088-B9C6-4749-833B-4421E29E84E7", "Zenvivio.ObjectModel.Interop.NorveLin.SBFirewall_NetworkEventRuleTypeEnum")]
    public enum SBFirewall_NetworkEventRuleTypeEnum
    {
        SBFirewall_NetworkEventRuleType_Network = 0,
        SBFirewall_NetworkEventRuleType_Application = 1,
        SBFirewall_NetworkEventRuleType_Filter = 2
    }
}
