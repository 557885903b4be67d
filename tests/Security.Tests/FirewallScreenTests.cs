// The firewall screens' windows joined to their view models: what the reset and learning-mode
// windows' reset button and the add or edit network window hand to the view models, down to the firewall's own
// controller on the service stand-in. The edition stays without a key, so the premium models are built up on the
// controllers in a child container, as the other firewall tests do.
using Infrastructure;
using Models.Controllers.Firewall;
using Models.Settings.Firewall.Hips;
using Unity;
using ViewModels.Application.Advanced.Firewall;
using ViewModels.Application.Advanced.Firewall.ManageNetworks;
using Xunit;
using ZENVIVIO.Consumer.Schemas.FirewallConfig;
using Zenvivio.ObjectModel.Interop.NorveLin;
using AddressType = DataModel.Controllers.Firewall.AddressType;
using FilterRuleEnum = DataModel.Controllers.Firewall.FilterRuleEnum;

namespace Security.Tests
{
    [Collection("Models")]
    public sealed class FirewallScreenTests
    {
        private readonly ModelHost host;

        public FirewallScreenTests(ModelHost host)
        {
            this.host = host;
        }

        private static Services.Controllers.Firewall.Firewall Firewall
        {
            get { return Services.Controllers.Firewall.Firewall.Instance; }
        }

        /// <summary>
        /// The reset button runs FirewallResetToDefaults with its check box's value (none does nothing), in
        /// the mode the learning-mode window sets; the check box says whether the custom rules go.
        /// </summary>
        [Fact]
        public void TheResetButtonResetsInTheChosenModeAndDropsCustomRulesWhenChecked()
        {
            var premium = host.Unity.CreateChildContainer()
                              .RegisterInstance<Interfaces.Firewall.IFirewall>(Firewall)
                              .RegisterInstance<Interfaces.Firewall.Hips.IHips>(Services.Controllers.Firewall.Hips.Hips.Instance);
            premium.BuildUp(FirewallModel.Instance);
            premium.BuildUp(HipsModel.Instance);
            var viewModel = FirewallViewModel.Instance;
            premium.BuildUp(viewModel);
            var rule = new FilterRule { RuleTypeEnum = (uint)FilterRuleEnum.Port, Name = "custom", Application = @"C:\Apps\Tool.exe" };
            FirewallModel.Instance.AddOrUpdatePortException(rule, rule);

            viewModel.FirewallMode = SBFirewall_DefaultStateEnum.SBFirewall_DefaultState_Learning;
            viewModel.FirewallResetToDefaults.Execute(null);
            Assert.NotEqual((uint)SBFirewall_DefaultStateEnum.SBFirewall_DefaultState_Learning, Stored().DefaultFirewallStateOnReset);

            viewModel.FirewallMode = SBFirewall_DefaultStateEnum.SBFirewall_DefaultState_Learning;
            viewModel.FirewallResetToDefaults.Execute(false);
            Assert.Equal((uint)SBFirewall_DefaultStateEnum.SBFirewall_DefaultState_Learning, Stored().DefaultFirewallStateOnReset);
            Assert.Contains(Stored().Rules.FilterRules.FilterRule, r => r.Name == "custom");

            viewModel.FirewallResetToDefaults.Execute(true);
            Assert.DoesNotContain(Stored().Rules.FilterRules.FilterRule, r => r.Name == "custom");
        }

        /// <summary>The adapter and address type chosen in the add or edit network window are saved with the zone.</summary>
        [Fact]
        public void TheNetworkWindowSavesTheChosenAdapterAndAddressType()
        {
            host.Unity.CreateChildContainer().RegisterInstance<Interfaces.Firewall.IFirewall>(Firewall).BuildUp(FirewallModel.Instance);
            var zone = new ZoneViewModel(FirewallModel.Instance, new FirewallConfigZonesZone { AdapterId = "adapter-1", Address = new Address { AddressEnabled = true, AddressName = string.Empty } });
            zone.Name = "Range network";
            zone.IPStart = "10.0.0.1";
            zone.IPEnd = "10.0.0.9";
            zone.AdapterId = "adapter-2";
            zone.AddressType = AddressType.Range;
            zone.SaveCommand.Execute(null);

            var stored = Assert.Single(Stored().Zones.Zone, z => z.Address.AddressName == "Range network");
            Assert.Equal("adapter-2", stored.AdapterId);
            Assert.Equal((uint)AddressType.Range, stored.Address.AddressTypeEnum);
            FirewallModel.Instance.RemoveZone(FirewallModel.Instance.Zones.Find(z => z.Address.AddressName == "Range network"));
        }

        private static FirewallConfig Stored()
        {
            return XmlUtils.Deserialize<FirewallConfig>(Firewall.Configuration);
        }
    }
}
