// The firewall settings: exceptions, zones, gateways and intrusion detection.
using System.Collections.Generic;
using DataModel.Controllers.Firewall;
using ZENVIVIO.Consumer.Schemas.FirewallConfig;
using ZENVIVIO.Consumer.Schemas.FWIDSRules;

namespace Models.Interfaces.Controllers
{
    /// <summary>
    /// Exposes settings, read-only data such as Adapters, IdsRules and Status, and methods that
    /// edit single entries of the exception, zone and gateway lists.
    /// </summary>
    public interface IFirewallModel : IConfigurable
    {
        /// <summary>
        /// Takes the zone as it was and as edited. AddOrUpdateGateway and AddOrUpdatePortException
        /// take the same original and updated pair.
        /// </summary>
        void AddOrUpdateZone(FirewallConfigZonesZone originalZone, FirewallConfigZonesZone updatedZone);

        List<FirewallConfigAdaptersAdapter> Adapters { get; }

        List<AppRule> ApplicationExceptions { get; set; }

        /// <summary>
        /// A raw uint, while ResetToDefaults takes a DefaultState; the two are separate types.
        /// </summary>
        uint DefaultFirewallStateOnReset { get; }

        List<FirewallConfigIDSDisabledDefinitionIDSRulesDisabledDefinitionIDSRule> DisabledIdsRules { get; set; }

        List<FilterRule> FilterExceptions { get; set; }

        List<GatewayAddress> GatewayExceptions { get; set; }

        /// <summary>
        /// The three intrusion actions, one per priority, are raw uints rather than an enum.
        /// </summary>
        uint HighPriorityIntrusionAction { get; set; }

        List<FWIDSRule> IdsRules { get; }

        bool IsBootTimeProtectionEnabled { get; set; }

        bool IsEnabled { get; set; }

        bool IsIdsEnabled { get; set; }

        uint LowPriorityIntrusionAction { get; set; }

        uint MediumPriorityIntrusionAction { get; set; }

        List<NetworkRule> NetworkExceptions { get; set; }

        bool ShouldLogPacketsToUnopenedPorts { get; set; }

        bool ShouldLogPortScans { get; set; }

        /// <summary>
        /// Status resolves to the DataModel.Controllers.Firewall type.
        /// </summary>
        Status Status { get; }

        List<FirewallConfigZonesZone> Zones { get; set; }

        void AddApplicationException(string fileName);

        void AddOrUpdateGateway(GatewayAddress oldAddress, GatewayAddress updatedAddress);

        void AddOrUpdatePortException(FilterRule originalRule, FilterRule updatedFilter);

        /// <summary>
        /// Takes a ulong rule id, wider than the uint id that RemoveApplicationExceptionRule takes.
        /// </summary>
        void EnableIdsRule(ulong id, bool isEnabled);

        void MoveZone(FirewallConfigZonesZone zoneToMove);

        void RemoveApplicationExceptionRule(uint id);

        /// <summary>
        /// Gateways are removed by their MAC address string, not by a GatewayAddress.
        /// </summary>
        void RemoveGateway(string macAddress);

        void RemovePortException(FilterRule filterRule);

        void RemoveZone(FirewallConfigZonesZone zoneToRemove);

        /// <summary>
        /// deleteUserDefinedRules is separate from state, so a reset can either keep or drop user
        /// rules.
        /// </summary>
        void ResetToDefaults(DefaultState state, bool deleteUserDefinedRules);

        void UpdateNetworkException(NetworkRule networkRule);
    }
}
