/*
 * Exposes the firewall's settings for reading and editing, and writes every edit back to the
 * injected firewall as XML. The settings text is read from IFirewall.Configuration through
 * GetConfiguration, and the inherited ReadConfiguration reloads it when the firewall is injected
 * and whenever a ConfigurationChangedEvent is published. Most editing members follow one order:
 * change the configuration object, mark the touched section IsDirty, then call SaveConfiguration,
 * and some also call OnConfigurationChanged. Driver logging, status, IDS rule definitions, prompt
 * answers and reset go straight to the firewall instead. Changing the low or medium threat action
 * also moves every IDS rule of that level onto or off the disabled list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Infrastructure;
using Infrastructure.History;
using Product;
using Infrastructure.Logging;

using Interfaces;
using Interfaces.Firewall;
using DataModel.Controllers.Firewall;
using Models.Interfaces.Controllers;
using Microsoft.Practices.Prism.Events;
using Unity;
using Zenvivio.ObjectModel.Interop.NorveLin;
using ZENVIVIO.Consumer.Schemas.FirewallConfig;
using ZENVIVIO.Consumer.Schemas.FWIDSRules;

namespace Models.Controllers.Firewall
{
    /// <summary>
    /// Sealed model over the FirewallConfig schema object; its editing members read and change the
    /// inherited configuration field, and IsDirty is set on the section they touch before saving.
    /// </summary>
    public sealed class FirewallModel : ConfigurableBaseModel<FirewallModel, ZENVIVIO.Consumer.Schemas.FirewallConfig.FirewallConfig>, IFirewallModel
    {
        /// <summary>
        /// Injected firewall that is the source and sink of the configuration XML; it is null until
        /// the optional Firewall setter runs.
        /// </summary>
        private IFirewall firewall;
        /// <summary>
        /// Kept so the setter can tell the first non-null assignment, which is the only one that
        /// subscribes to configuration changes.
        /// </summary>
        private IEventAggregator eventAggregator;

        /// <summary>
        /// Cache of the IDS rule definitions parsed from firewall.IdsRules; once filled it is never
        /// reparsed.
        /// </summary>
        private List<ZENVIVIO.Consumer.Schemas.FWIDSRules.FWIDSRule> idsRules;

        /// <summary>
        /// Private, so other classes cannot construct instances directly.
        /// </summary>
        private FirewallModel()
        {
        }

        public List<FirewallConfigAdaptersAdapter> Adapters
        {
            get
            {
                // Unlike most getters here, this one does not check configuration for null.
                return configuration.Adapters.Adapter;
            }
        }

        public List<AppRule> ApplicationExceptions
        {
            get
            {
                // Null when no configuration is loaded; otherwise the live list, so callers that
                // change it directly bypass IsDirty and saving.
                return configuration != null ? configuration.Rules.AppRules.AppRule : null;
            }
            set
            {
                // The comparison is by reference, so assigning the same list object again does not
                // save, while any new list saves even with equal contents.
                if (configuration != null && value != configuration.Rules.AppRules.AppRule)
                {
                    configuration.Rules.AppRules.AppRule = value;
                    configuration.Rules.AppRules.IsDirty = true;
                    SaveConfiguration();
                }
            }
        }

        public uint DefaultFirewallStateOnReset
        {
            get
            {
                return configuration.DefaultFirewallStateOnReset;
            }
        }

        public List<FirewallConfigIDSDisabledDefinitionIDSRulesDisabledDefinitionIDSRule> DisabledIdsRules
        {
            get
            {
                // No null check: reading this before a configuration is loaded throws
                // NullReferenceException.
                return configuration.IDS.DisabledDefinitionIDSRules.DisabledDefinitionIDSRule;
            }
            set
            {
                // No equality test here, so each assignment marks the section dirty and saves,
                // even when the same list is passed back.
                configuration.IDS.DisabledDefinitionIDSRules.DisabledDefinitionIDSRule = value;
                configuration.IDS.DisabledDefinitionIDSRules.IsDirty = true;
                SaveConfiguration();
            }
        }

        [Dependency]
        public IEventAggregator EventAggregator 
        { 
            get 
            { 
                return eventAggregator; 
            } 
            set 
            { 
                // Subscription happens only when the previous value was null; replacing one
                // aggregator with another keeps the handler on the first one and adds none to the
                // new one.
                if (value != eventAggregator)
                {
                    var oldValue = eventAggregator;
                    eventAggregator = value;

                    if (oldValue == null)
                    {
                        // An external change to the firewall configuration triggers
                        // ReadConfiguration, so this model reloads rather than keeping stale
                        // settings.
                        eventAggregator.GetEvent<Events.Firewall.ConfigurationChangedEvent>().Subscribe(o => ReadConfiguration());
                    }
                }
            } 
        }

        public bool IsDriverLoggingEnabled
        {
            get
            {
                // Read straight from the driver, not from the configuration; false when no
                // firewall is injected.
                return firewall != null && firewall.LoggingState;
            }
            set
            {
                if (firewall != null && value != firewall.LoggingState)
                {
                    // Written to the firewall directly and not saved through SaveConfiguration.
                    firewall.LoggingState = value;
                }
            }
        }

        public List<FilterRule> FilterExceptions 
        {
            get 
            {
                return configuration != null ? configuration.Rules.FilterRules.FilterRule : null;
            }
            set
            {
                if (configuration != null && value != configuration.Rules.FilterRules.FilterRule)
                {
                    configuration.Rules.FilterRules.FilterRule = value;
                    configuration.Rules.FilterRules.IsDirty = true;
                    SaveConfiguration();
                }
            }
        }

        /// <summary>
        /// Matches originalRule with the list's default equality in IndexOf; a found rule is
        /// replaced in place, otherwise updatedFilter is added as a new rule.
        /// </summary>
        public void AddOrUpdatePortException(FilterRule originalRule, FilterRule updatedFilter)
        {
            configuration.Rules.FilterRules.IsDirty = true;

            var index = configuration.Rules.FilterRules.FilterRule.IndexOf(originalRule);
            if (index != -1)
                configuration.Rules.FilterRules.FilterRule[index] = updatedFilter;
            else
            {
                // New rules take NextRuleId, which then advances; for example NextRuleId 12 gives
                // the rule id 12 and leaves NextRuleId at 13.
                updatedFilter.FilterRuleId = configuration.Rules.NextRuleId;
                configuration.Rules.FilterRules.FilterRule.Add(updatedFilter);
                configuration.Rules.NextRuleId = updatedFilter.FilterRuleId + 1;
            }

            // Saving comes before OnConfigurationChanged so listeners that react to the change see
            // the state already written to the firewall.
            SaveConfiguration();
            OnConfigurationChanged();
        }

        public void RemovePortException(FilterRule filterRule)
        {
            // Removes the first entry equal to filterRule; the section is marked dirty and saved
            // even if nothing was removed.
            configuration.Rules.FilterRules.FilterRule.Remove(filterRule);
            configuration.Rules.FilterRules.IsDirty = true;
            SaveConfiguration();
        }

        /// <summary>
        /// Write-only optional dependency; setting it reloads the configuration from the new
        /// firewall, and setting null makes GetConfiguration return null.
        /// </summary>
        [OptionalDependency]
        public IFirewall Firewall
        {
            set
            {
                firewall = value;
                ReadConfiguration();
            }
        }

        public List<GatewayAddress> GatewayExceptions
        {
            get
            {
                // Null when either the configuration or its GatewayAddresses section is missing.
                return configuration != null && configuration.GatewayAddresses != null ? configuration.GatewayAddresses.GatewayAddress : null;
            }
            set
            {
                if (value != configuration.GatewayAddresses.GatewayAddress)
                {
                    configuration.GatewayAddresses.GatewayAddress = value;
                    configuration.GatewayAddresses.IsDirty = true;
                    SaveConfiguration();
                }
            }
        }

        /// <summary>
        /// Gateways are matched by Address text, not by object: first an entry with the updated
        /// address, then one with the old address. For example, with entries A and B, old A and
        /// updated B, the B entry is replaced and A stays.
        /// </summary>
        public void AddOrUpdateGateway(GatewayAddress oldAddress, GatewayAddress updatedAddress)
        {
            configuration.GatewayAddresses.IsDirty = true;

            var index = configuration.GatewayAddresses.GatewayAddress.FindIndex(g => g.Address == updatedAddress.Address);
            if (index == -1)
                index = configuration.GatewayAddresses.GatewayAddress.FindIndex(g => g.Address == oldAddress.Address);

            if (index != -1)
                configuration.GatewayAddresses.GatewayAddress[index] = updatedAddress;
            else
                configuration.GatewayAddresses.GatewayAddress.Add(updatedAddress);

            SaveConfiguration();
            OnConfigurationChanged();
        }

        /// <summary>
        /// RemoveAll drops every entry whose Address equals the argument, so duplicates go too; the
        /// save runs even when nothing matched.
        /// </summary>
        public void RemoveGateway(string macAddress)
        {
            configuration.GatewayAddresses.IsDirty = true;
            configuration.GatewayAddresses.GatewayAddress.RemoveAll(g => g.Address == macAddress);
            SaveConfiguration();
        }

        /// <summary>
        /// Unlike the low and medium actions, changing this one does not touch the disabled IDS
        /// rules or raise OnConfigurationChanged; 0 is returned without a configuration.
        /// </summary>
        public uint HighPriorityIntrusionAction
        {
            get
            {
                return configuration != null ? configuration.IDS.IDSThreatActions.HighThreatAction : 0;
            }
            set
            {
                if (configuration != null && value != configuration.IDS.IDSThreatActions.HighThreatAction)
                {
                    configuration.IDS.IDSThreatActions.HighThreatAction = value;
                    SaveConfiguration();
                }
            }
        }

        public bool IsBootTimeProtectionEnabled
        {
            get
            {
                // True for any stored value other than Disabled, so unknown values count as
                // enabled.
                return configuration != null ? (uint)BootEnabledValues.Disabled != configuration.BootSecurityEnum : false;
            }
            set
            {
                if (configuration != null)
                {
                    // The setter only ever stores the Enabled or Disabled value.
                    var newStateValue = value ? (uint)BootEnabledValues.Enabled : (uint)BootEnabledValues.Disabled;
                    if (newStateValue != configuration.BootSecurityEnum)
                    {
                        configuration.BootSecurityEnum = newStateValue;
                        SaveConfiguration();
                    }
                }
            }
        }

        public bool IsEnabled
        {
            get
            {
                return configuration != null ? configuration.Enabled : false;
            }
            set
            {
                // Enabling or disabling the firewall is one of the few flag changes that also
                // raises OnConfigurationChanged after saving.
                if (configuration != null && value != configuration.Enabled)
                {
                    configuration.Enabled = value;
                    SaveConfiguration();
                    OnConfigurationChanged();
                }
            }
        }

        public bool IsIdsEnabled
        {
            get
            {
                // Without a configuration this reports false; the IDS section itself is assumed
                // present.
                return configuration != null ? configuration.IDS.Enabled : false;
            }
            set
            {
                if (configuration != null)
                {
                    if (value != configuration.IDS.Enabled)
                    {
                        configuration.IDS.Enabled = value;
                        SaveConfiguration();
                    }
                }
            }
        }

        public List<ZENVIVIO.Consumer.Schemas.FWIDSRules.FWIDSRule> IdsRules
        {
            get
            {
                // Parsed lazily on first access; an empty or null firewall.IdsRules leaves the
                // cache null and parsing is tried again on the next read. Throws
                // NullReferenceException if no firewall is injected.
                if (idsRules == null && !string.IsNullOrEmpty(firewall.IdsRules))
                    idsRules = XmlUtils.Deserialize<ZENVIVIO.Consumer.Schemas.FWIDSRules.FWIDSRules>(firewall.IdsRules).FWIDSRule;

                return idsRules;
            }
        }

        public bool LogBootTimeEvents
        {
            get
            {
                return configuration != null ? configuration.BootLogging : false;
            }
            set
            {
                if (configuration != null && value != configuration.BootLogging)
                {
                    configuration.BootLogging = value;
                    SaveConfiguration();
                }
            }
        }

        /// <summary>
        /// 0 is returned when no configuration is loaded.
        /// </summary>
        public uint LowPriorityIntrusionAction
        {
            get
            {
                return configuration != null ? configuration.IDS.IDSThreatActions.LowThreatAction : 0;
            }
            set
            {
                if (configuration != null && value != configuration.IDS.IDSThreatActions.LowThreatAction)
                {
                    configuration.IDS.IDSThreatActions.LowThreatAction = value;

                    // Low-priority IDS rules stay active only when the action is Prompt; any
                    // other action adds every low-level rule to the disabled
                    // list, and switching back to a prompt action takes them off it again.
                    var disableRules = value != (uint)FirewallAction.Prompt;

                    // The disabled list is reconciled before saving so the written XML carries
                    // both the new action and the matching rule set.
                    ReconcileDisabledIDSRules(disableRules, SBFirewall_IDSRuleLevelEnum.SBFirewall_IDS_LEVEL_LOW);

                    SaveConfiguration();
                    OnConfigurationChanged();
                }
            }
        }

        public uint MediumPriorityIntrusionAction
        {
            get
            {
                return configuration != null ? configuration.IDS.IDSThreatActions.MediumThreatAction : 0;
            }
            set
            {
                if (configuration != null && value != configuration.IDS.IDSThreatActions.MediumThreatAction)
                {
                    configuration.IDS.IDSThreatActions.MediumThreatAction = value;

                    // As for the low level, every action other than Prompt disables all
                    // medium-level rules.
                    var disableRules = value != (uint)FirewallAction.Prompt;

                    ReconcileDisabledIDSRules(disableRules, SBFirewall_IDSRuleLevelEnum.SBFirewall_IDS_LEVEL_MEDIUM);

                    SaveConfiguration();
                    OnConfigurationChanged();
                }
            }
        }

        /// <summary>
        /// Adds or removes, on the disabled list, every IDS rule whose RuleLevelEnum matches level.
        /// It marks the section dirty but leaves saving to the caller.
        /// </summary>
        private void ReconcileDisabledIDSRules(bool disableRules, SBFirewall_IDSRuleLevelEnum level)
        {
            // The query is deferred and rerun on each enumeration, including once per disabled
            // entry inside RemoveAll; a null IdsRules is treated as no rules.
            var priorityIDSRules = from r in (IdsRules ?? new List<ZENVIVIO.Consumer.Schemas.FWIDSRules.FWIDSRule>()) where r.RuleLevelEnum == (uint)level select r;
            if (disableRules)
            {
                foreach (var rule in priorityIDSRules)
                {
                    // Checked by id so repeated calls do not add the same rule twice; for example
                    // low rules 4 and 9 with 9 already disabled add only 4.
                    if (!configuration.IDS.DisabledDefinitionIDSRules.DisabledDefinitionIDSRule.Any(r => r.Id == rule.RuleID))
                    {
                        configuration.IDS.DisabledDefinitionIDSRules.DisabledDefinitionIDSRule.Add(new FirewallConfigIDSDisabledDefinitionIDSRulesDisabledDefinitionIDSRule() { Id = (uint)rule.RuleID });
                    }
                }
            }
            else
            {
                // Removes every disabled entry whose id belongs to this level, including ones
                // disabled one by one through EnableIdsRule.
                configuration.IDS.DisabledDefinitionIDSRules.DisabledDefinitionIDSRule.RemoveAll(
                    disabledRule => priorityIDSRules.Any(r => r.RuleID == disabledRule.Id));
            }

            // Set even when nothing was added or removed.
            configuration.IDS.DisabledDefinitionIDSRules.IsDirty = true;
        }
                
        public List<NetworkRule> NetworkExceptions
        {
            get
            {
                return configuration != null ? configuration.Rules.NetworkRules.NetworkRule : null;
            }
            set
            {
                if (configuration != null && value != configuration.Rules.NetworkRules.NetworkRule)
                {
                    configuration.Rules.NetworkRules.NetworkRule = value;
                    configuration.Rules.NetworkRules.IsDirty = true;
                    SaveConfiguration();
                }
            }
        }
        
        /// <summary>
        /// Finds the stored rule with the same NetworkRuleId and copies only the four action fields
        /// onto it; other fields of the argument are ignored, and an unknown id changes and saves
        /// nothing.
        /// </summary>
        public void UpdateNetworkException(NetworkRule networkRule)
        {
            NetworkRule targetNetworkRule = configuration.Rules.NetworkRules.NetworkRule.Where(r => r.NetworkRuleId == networkRule.NetworkRuleId).FirstOrDefault();
            if (targetNetworkRule != null)
            {
                targetNetworkRule.NotTrustedInboundAction = networkRule.NotTrustedInboundAction;
                targetNetworkRule.NotTrustedOutboundAction = networkRule.NotTrustedOutboundAction;
                targetNetworkRule.TrustedInboundAction = networkRule.TrustedInboundAction;
                targetNetworkRule.TrustedOutboundAction = networkRule.TrustedOutboundAction;
                configuration.Rules.NetworkRules.IsDirty = true;
                SaveConfiguration();
            }
        }

        public bool ShouldLogPacketsToUnopenedPorts
        {
            get
            {
                return configuration != null ? configuration.LogPacketsToUnopenedPorts : false;
            }
            set
            {
                if (configuration != null && value != configuration.LogPacketsToUnopenedPorts)
                {
                    configuration.LogPacketsToUnopenedPorts = value;
                    SaveConfiguration();
                }
            }
        }

        public bool ShouldLogPortScans
        {
            get
            {
                return configuration != null ? configuration.LogPortScans : false;
            }
            set
            {
                if (configuration != null && value != configuration.LogPortScans)
                {
                    configuration.LogPortScans = value;
                    SaveConfiguration();
                }
            }
        }
        
        public Status Status
        {
            get
            {
                // Undefined when no firewall is injected.
                return firewall != null ? firewall.FirewallStatus : Status.Undefined;
            }
        }

        public List<FirewallConfigZonesZone> Zones
        {
            get
            {
                return configuration != null ? configuration.Zones.Zone : null;
            }
            set
            {
                if (configuration != null && value != configuration.Zones.Zone)
                {
                    configuration.Zones.Zone = value;
                    configuration.Zones.IsDirty = true;
                    SaveConfiguration();
                }
            }
        }

        /// <summary>
        /// Removes by equality and saves even when the zone was not in the list.
        /// </summary>
        public void RemoveZone(FirewallConfigZonesZone zoneToRemove)
        {
            configuration.Zones.Zone.Remove(zoneToRemove);
            configuration.Zones.IsDirty = true;
            SaveConfiguration();
        }

        /// <summary>
        /// Looks up the zone with == in the list and flips its Trusted flag, moving it between
        /// trusted and untrusted; a zone not in the list leaves everything unchanged and unsaved.
        /// </summary>
        public void MoveZone(FirewallConfigZonesZone zoneToMove)
        {
            FirewallConfigZonesZone targetZone = 
                configuration.Zones.Zone.Where(z => z == zoneToMove).FirstOrDefault();
            if (targetZone != null)
            {
                targetZone.Trusted = !targetZone.Trusted;
                configuration.Zones.IsDirty = true;
                SaveConfiguration();
                OnConfigurationChanged();
            }
        }

        /// <summary>
        /// Same replace-or-append rule as AddOrUpdatePortException, but added zones get no
        /// generated id.
        /// </summary>
        public void AddOrUpdateZone(FirewallConfigZonesZone originalZone, FirewallConfigZonesZone updatedZone)
        {
            configuration.Zones.IsDirty = true;

            var index = configuration.Zones.Zone.IndexOf(originalZone);
            if (index != -1)
                configuration.Zones.Zone[index] = updatedZone;
            else
                configuration.Zones.Zone.Add(updatedZone);

            SaveConfiguration();
            OnConfigurationChanged();
        }

        /// <summary>
        /// Merges rules by name, ignoring case and skipping stored rules with blank names. A
        /// matching rule is replaced only when one of its four actions differs, so changes to other
        /// fields alone are dropped. Saving and notifying happen once, at the end, and only if
        /// something changed.
        /// </summary>
        public void AddOrUpdateApplicationExceptions(List<AppRule> rulesToUpdate)
        {
            bool isDirty = false;
            foreach (var rule in rulesToUpdate)
            {
                var index = configuration.Rules.AppRules.AppRule.FindIndex(a => !string.IsNullOrWhiteSpace(a.Name) && string.Compare(a.Name, rule.Name, true) == 0);
                if (index != -1)
                {
                    var originalRule = configuration.Rules.AppRules.AppRule[index];
                    if (originalRule.NotTrustedInboundAction != rule.NotTrustedInboundAction ||
                        originalRule.NotTrustedOutboundAction != rule.NotTrustedOutboundAction ||
                        originalRule.TrustedInboundAction != rule.TrustedInboundAction ||
                        originalRule.TrustedOutboundAction != rule.TrustedOutboundAction)
                    {
                        configuration.Rules.AppRules.AppRule[index] = rule;
                        isDirty = true;
                    }
                }
                else
                {
                    // A new rule gets one more than the highest existing AppRuleId, with 0 used as
                    // the maximum when the list is empty. For example, ids 3, 7 and 5 give 8, and
                    // an empty list gives 1. This does not take its id from NextRuleId, unlike
                    // AddApplicationException, but moves NextRuleId past the id it assigns.
                    rule.AppRuleId = configuration.Rules.AppRules.AppRule.Select(a => a.AppRuleId).DefaultIfEmpty().Max() + 1;
                    if (configuration.Rules.NextRuleId <= rule.AppRuleId)
                        configuration.Rules.NextRuleId = rule.AppRuleId + 1;
                    configuration.Rules.AppRules.AppRule.Add(rule);
                    isDirty = true;
                }
            }

            if(isDirty)
            {
                configuration.Rules.AppRules.IsDirty = true;
                SaveConfiguration();
                OnConfigurationChanged();
            }
        }

        public void AddApplicationException(string fileName)
        {
            // Names are compared upper-cased, so a file already listed under any casing is not
            // added again.
            if (ApplicationExceptions.Where(a => a.Name != null && a.Name.ToUpper() == fileName.ToUpper()).Count() == 0)
            {
                AppRule appRule = new AppRule()
                {
                    AppRuleId = configuration.Rules.NextRuleId,
                    CanDelete = true,
                    NotTrustedInboundAction = 0,
                    NotTrustedOutboundAction = 0,
                    TrustedInboundAction = 0,
                    TrustedOutboundAction = 0,
                    Name = fileName
                };

                // NextRuleId advances only after being used, keeping ids from repeating between
                // calls.
                configuration.Rules.NextRuleId++;
                configuration.Rules.AppRules.AppRule.Add(appRule);
                configuration.Rules.AppRules.IsDirty = true;
                SaveConfiguration();
            }
        }

        /// <summary>
        /// The event XML goes to the firewall's PromptAnswer; nothing in the local configuration
        /// changes here, and any exception is logged and swallowed.
        /// </summary>
        public void AddApplicationExceptionFromEvent(string fwEventXml)
        {
            try
            {
                firewall.PromptAnswer(fwEventXml);
            }
            catch (System.Exception ex)
            {
                log.Error("Error during call of PromptAnswer", ex);
            }
        }

        public void EnableIdsRule(ulong id, bool isEnabled)
        {
            if (isEnabled)
            {
                // Builds a new list without the id and assigns it through DisabledIdsRules, whose
                // setter marks dirty and saves.
                DisabledIdsRules = DisabledIdsRules.Where(r => r.Id != id).ToList();
            }
            else
            {
                // When the list exists it is changed in place and then assigned back, which still
                // triggers the setter's save.
                var disabledIdsList = DisabledIdsRules == null ? new List<FirewallConfigIDSDisabledDefinitionIDSRulesDisabledDefinitionIDSRule>() : DisabledIdsRules;
                disabledIdsList.Add(new FirewallConfigIDSDisabledDefinitionIDSRulesDisabledDefinitionIDSRule() { Id = (uint)id });
                DisabledIdsRules = disabledIdsList;
            }
        }

        public void RemoveApplicationExceptionRule(uint id)
        {
            // A filtered copy is always a new list object, so the ApplicationExceptions setter
            // saves even when no rule had this id.
            ApplicationExceptions = ApplicationExceptions.Where(a => a.AppRuleId != id).ToList();
        }

        public void SetApplicationExceptionFileName(int id, string fileName)
        {
            // SingleOrDefault throws if two rules share the id; with no match, the name goes onto
            // a new AppRule that is not added to the list, and the save still runs.
            var rule = ApplicationExceptions.SingleOrDefault(e => e.AppRuleId == id) ?? new AppRule();
            rule.Name = fileName;
            configuration.Rules.AppRules.IsDirty = true;
            SaveConfiguration();
        }

        public void UpdateApplicationExceptionTrustedInAction(uint id, FirewallAction value)
        {
            // Single throws InvalidOperationException unless exactly one rule has the id; the
            // action enum is stored as its uint value. The three methods that follow use the same
            // rule.
            ApplicationExceptions.Single(e => e.AppRuleId == id).TrustedInboundAction = (uint)value;
            configuration.Rules.AppRules.IsDirty = true;
            SaveConfiguration();
        }

        public void UpdateApplicationkExceptionTrustedOutAction(uint id, FirewallAction value)
        {
            ApplicationExceptions.Single(e => e.AppRuleId == id).TrustedOutboundAction = (uint)value;
            configuration.Rules.AppRules.IsDirty = true;
            SaveConfiguration();
        }

        public void UpdateApplicationExceptionUntrustedInAction(uint id, FirewallAction value)
        {
            ApplicationExceptions.Single(e => e.AppRuleId == id).NotTrustedInboundAction = (uint)value;
            configuration.Rules.AppRules.IsDirty = true;
            SaveConfiguration();
        }

        public void UpdateApplicationExceptionUntrustedOutAction(uint id, FirewallAction value)
        {
            ApplicationExceptions.Single(e => e.AppRuleId == id).NotTrustedOutboundAction = (uint)value;
            configuration.Rules.AppRules.IsDirty = true;
            SaveConfiguration();
        }

        public void UpdateNetworkExceptionTrustedInAction(int id, FirewallAction value)
        {
            // Same exactly-one lookup as the application rule updates, here keyed by
            // NetworkRuleId; the three methods after this one follow it too.
            NetworkExceptions.Single(e => e.NetworkRuleId == id).TrustedInboundAction = (uint)value;
            configuration.Rules.NetworkRules.IsDirty = true;
            SaveConfiguration();
        }

        public void UpdateNetworkExceptionTrustedOutAction(int id, FirewallAction value)
        {
            NetworkExceptions.Single(e => e.NetworkRuleId == id).TrustedOutboundAction = (uint)value;
            configuration.Rules.NetworkRules.IsDirty = true;
            SaveConfiguration();
        }

        public void UpdateNetworkExceptionUntrustedInAction(int id, FirewallAction value)
        {
            NetworkExceptions.Single(e => e.NetworkRuleId == id).NotTrustedInboundAction = (uint)value;
            configuration.Rules.NetworkRules.IsDirty = true;
            SaveConfiguration();
        }

        public void UpdateNetworkExceptionUntrustedOutAction(int id, FirewallAction value)
        {
            NetworkExceptions.Single(e => e.NetworkRuleId == id).NotTrustedOutboundAction = (uint)value;
            configuration.Rules.NetworkRules.IsDirty = true;
            SaveConfiguration();
        }

        /// <summary>
        /// The reset is done by the firewall itself; this model's configuration is not reread here.
        /// </summary>
        public void ResetToDefaults(DefaultState state, bool deleteUserDefinedRules)
        {
            firewall.ResetToDefaults(state, deleteUserDefinedRules);
        }

        #region ConfigurableBase Overrides

        /// <summary>
        /// Supplies the raw configuration XML for the base class to load, or null when no firewall
        /// is injected.
        /// </summary>
        protected sealed override string GetConfiguration()
        {
            return firewall != null ? firewall.Configuration : null;
        }

        /// <summary>
        /// Every save clears DefaultConfig, so any edit marks the configuration as user-customised,
        /// then writes the whole object, not only its dirty sections, to the firewall as XML.
        /// </summary>
        protected sealed override void SaveConfiguration()
        {
            //mark as custom
            configuration.DefaultConfig = false;

            firewall.Configuration = XmlUtils.Serialize<FirewallConfig>(configuration, true, true);
        }

        #endregion
    }
}
