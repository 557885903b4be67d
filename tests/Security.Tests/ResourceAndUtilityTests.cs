/*
 * Checks the enum-to-text maps, subnet mask validation, modern app name formatting and the premium
 * SKU rule, each as a plain call on literal inputs.
 */
using DataModel.Controllers.Service;
using Xunit;
using ZENVIVIO.Common.Utilities;
using ZENVIVIO.Consumer.Resources.EnumToStringMaps;

namespace Security.Tests
{
    public class ResourceAndUtilityTests
    {
        [Fact]
        public void EnumMapsReadTheirTextsFromTheResources()
        {
            Assert.Equal("Ask", SBFirewall_ActionMap.Items[4]);
            // The trace map is sparse: key 8 is absent, while key 33 has a text.
            Assert.False(SBThreatDefinitions_TraceEnumMap.Items.ContainsKey(8));
            Assert.False(string.IsNullOrEmpty(SBThreatDefinitions_TraceEnumMap.Items[33]));
        }

        [Fact]
        public void SubnetMasksFollowTheAddressFamily()
        {
            Assert.True(NetworkUtils.IsSubnetMaskValid("255.255.255.0"));
            // With an address given, the mask is a prefix length checked against that address's
            // family. 24 fits IPv4 and 33 exceeds its 32 bits, 64 fits IPv6, and an unparsable
            // address fails.
            Assert.True(NetworkUtils.IsSubnetMaskValid("24", "10.0.0.1"));
            Assert.False(NetworkUtils.IsSubnetMaskValid("255.255.255.1"));
            Assert.False(NetworkUtils.IsSubnetMaskValid("33", "10.0.0.1"));
            Assert.True(NetworkUtils.IsSubnetMaskValid("64", "fe80::1"));
            Assert.False(NetworkUtils.IsSubnetMaskValid("24", "not an address"));
        }

        [Fact]
        public void ModernAppNamesAreMadeReadable()
        {
            // The part before the dot and the part from the underscore on are dropped, and the
            // camel-case words are split; a name with a backslash passes through unchanged.
            Assert.Equal("my HTML View", ModernUIAppsUtils.NormalizeName("Pub.myHTMLView_1x"));
            Assert.Equal(@"a\b", ModernUIAppsUtils.NormalizeName(@"a\b"));
        }

        [Fact]
        public void OnlyAFirewallLicenceIsPremium()
        {
            // Only the first Sku argument differs between these two, and it alone decides whether
            // the SKU is premium.
            Assert.True(Product.Utils.IsPremiumSku(new Sku(true, true, true)));
            Assert.False(Product.Utils.IsPremiumSku(new Sku(false, true, true)));
        }
    }
}
