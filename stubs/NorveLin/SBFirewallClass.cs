// Stand-in for the [ComImport] coclass SBFirewallClass of Zenvivio.ObjectModel.Interop.NorveLin (the service's
// firewall, a premium part). It holds the firewall and IDS status, kept in step with the Enabled flags of its
// configuration (ZENVIVIO.Consumer.Schemas' FirewallConfig, which lists this machine's network adapters) both ways, the logging flag and
// the IDS rules (ZENVIVIO.Consumer.Schemas' FWIDSRules, kept in <data>/Firewall/IDSRules.xml), and raises the status, configuration,
// statistics, publishing and reporting callbacks as these change. It filters no traffic: statistics only start
// again from zero on a reset.
using System;
using System.Linq;
using System.Net.NetworkInformation;
using ZENVIVIO.Consumer.Schemas.FirewallConfig;
using ZENVIVIO.Consumer.Schemas.FWFilterStats;
using ZENVIVIO.Consumer.Schemas.FWIDSHourlyStats;
using ZENVIVIO.Consumer.Schemas.FWIDSRules;
using ZENVIVIO.Consumer.Schemas.FWNetworkHourlyStats;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    public class SBFirewallClass : ISBFirewall, SBFirewall, _ISBFirewallEvents_Event
    {
        private readonly object gate = new object();
        private readonly ConfigXml config = new ConfigXml(ServiceData.Serialize(DefaultConfig()));
        private SBFirewall_StatusEnum status;
        private SBFirewall_IDSStatusEnum idsStatus;
        private bool logging;
        private FWIDSRules idsRules;

        public SBFirewallClass()
        {
            var firewallConfig = config.Read<FirewallConfig>();
            status = firewallConfig.Enabled ? SBFirewall_StatusEnum.SBFirewall_StatusRunning : SBFirewall_StatusEnum.SBFirewall_StatusStopped;
            idsStatus = firewallConfig.IDS != null && firewallConfig.IDS.Enabled ? SBFirewall_IDSStatusEnum.SBFirewall_IDS_RUNNING : SBFirewall_IDSStatusEnum.SBFirewall_IDS_STOPPED;
            idsRules = ServiceData.Load<FWIDSRules>(IdsRulesPath) ?? new FWIDSRules();
        }

        public event _ISBFirewallEvents_FWConfigChangeCBEventHandler FWConfigChangeCB;
        public event _ISBFirewallEvents_FWStatusChangeCBEventHandler FWStatusChangeCB;
        public event _ISBFirewallEvents_FWPublishingCBEventHandler FWPublishingCB;
        public event _ISBFirewallEvents_FWReportingCBEventHandler FWReportingCB;
        public event _ISBFirewallEvents_FWNetworkStatsCBEventHandler FWNetworkStatsCB;
        public event _ISBFirewallEvents_FWIDSStatsCBEventHandler FWIDSStatsCB;
        public event _ISBFirewallEvents_FWFilterStatsCBEventHandler FWFilterStatsCB;
        public event _ISBFirewallEvents_FWConnectionsCBEventHandler FWConnectionsCB;

        private static FirewallConfig DefaultConfig()
        {
            var firewallConfig = new FirewallConfig();
            foreach (var adapter in NetworkInterface.GetAllNetworkInterfaces())
                firewallConfig.Adapters.Adapter.Add(new FirewallConfigAdaptersAdapter { AdapterId = adapter.Id });
            return firewallConfig;
        }

        private static string IdsRulesPath
        {
            get { return System.IO.Path.Combine(ServiceData.SubFolder("Firewall"), "IDSRules.xml"); }
        }

        public virtual void GetConfig(out string ConfigXml) { sbyte r; GetConfig_WithResult(out ConfigXml, out r); }
        public virtual void SetConfig(string ConfigXml) { sbyte r; SetConfig_WithResult(ConfigXml, out r); }
        public virtual void GetFWStatus(out SBFirewall_StatusEnum FWStatus) { sbyte r; GetFWStatus_WithResult(out FWStatus, out r); }
        public virtual void GetFWIDSStatus(out SBFirewall_IDSStatusEnum IDSStatus) { sbyte r; GetFWIDSStatus_WithResult(out IDSStatus, out r); }
        public virtual void EnableFW() { sbyte r; EnableFW_WithResult(out r); }
        public virtual void DisableFW() { sbyte r; DisableFW_WithResult(out r); }
        public virtual void EnableAllFW() { sbyte r; EnableAllFW_WithResult(out r); }
        public virtual void DisableAllFW() { sbyte r; DisableAllFW_WithResult(out r); }
        public virtual void StopAllTraffic() { sbyte r; StopAllTraffic_WithResult(out r); }
        public virtual void ResumeAllTraffic() { sbyte r; ResumeAllTraffic_WithResult(out r); }
        public virtual void SetFWLoggingState(sbyte enable, out uint Result) { SetFWLoggingState_WithResult(enable, out Result); }
        public virtual void GetFWLoggingState(out sbyte enable) { sbyte r; GetFWLoggingState_WithResult(out enable, out r); }
        public virtual void CreateUserIDSRule(string IdsInfo) { sbyte r; CreateUserIDSRule_WithResult(IdsInfo, out r); }
        public virtual void UpdateUserIDSRule(string IdsInfo) { sbyte r; UpdateUserIDSRule_WithResult(IdsInfo, out r); }
        public virtual void DeleteUserIDSRule(uint RuleId) { sbyte r; DeleteUserIDSRule_WithResult(RuleId, out r); }
        public virtual void LoadIDSRules() { sbyte r; LoadIDSRules_WithResult(out r); }
        public virtual void GetIDSRules(out string IdsInfoPtr) { sbyte r; GetIDSRules_WithResult(out IdsInfoPtr, out r); }
        public virtual void FWPromptAnswer(string FWEventXML) { sbyte r; FWPromptAnswer_WithResult(FWEventXML, out r); }
        public virtual void FWEventRequest(string FWEventXML, SBFirewall_EventRequestEnum request) { sbyte r; FWEventRequest_WithResult(FWEventXML, request, out r); }
        public virtual void FWResetToPolicyDefaults() { sbyte r; FWResetToPolicyDefaults_WithResult(out r); }
        public virtual void FWResetToDefaults(SBFirewall_DefaultStateEnum fwMode, sbyte DeleteUserDefinedRules) { sbyte r; FWResetToDefaults_WithResult(fwMode, DeleteUserDefinedRules, out r); }
        public virtual void FWResetRules(string OldConfigXml, SBFirewall_DefaultStateEnum fwMode, out string NewConfigXml) { sbyte r; FWResetRules_WithResult(OldConfigXml, fwMode, out NewConfigXml, out r); }
        public virtual void FWResetStatistics() { sbyte r; FWResetStatistics_WithResult(out r); }
        public virtual void FWSimulatePublishingEvent(string FWEventXML) { sbyte r; FWSimulatePublishingEvent_WithResult(FWEventXML, out r); }

        public virtual void GetConfig_WithResult(out string ConfigXml, out sbyte Result)
        {
            ConfigXml = config.Get();
            Result = 1;
        }

        public virtual void SetConfig_WithResult(string ConfigXml, out sbyte Result)
        {
            Result = ServiceData.Flag(config.Set(ConfigXml));
            if (Result == 0)
                return;
            RaiseConfigChanged();
            var firewallConfig = config.Read<FirewallConfig>();
            SBFirewall_StatusEnum current;
            lock (gate)
            {
                idsStatus = firewallConfig.IDS != null && firewallConfig.IDS.Enabled ? SBFirewall_IDSStatusEnum.SBFirewall_IDS_RUNNING : SBFirewall_IDSStatusEnum.SBFirewall_IDS_STOPPED;
                current = status;
            }
            if (firewallConfig.Enabled == (current == SBFirewall_StatusEnum.SBFirewall_StatusStopped))
                ChangeStatus(firewallConfig.Enabled ? SBFirewall_StatusEnum.SBFirewall_StatusRunning : SBFirewall_StatusEnum.SBFirewall_StatusStopped);
        }

        public virtual void GetFWStatus_WithResult(out SBFirewall_StatusEnum FWStatus, out sbyte Result)
        {
            lock (gate)
                FWStatus = status;
            Result = 1;
        }

        public virtual void GetFWIDSStatus_WithResult(out SBFirewall_IDSStatusEnum IDSStatus, out sbyte Result)
        {
            lock (gate)
                IDSStatus = idsStatus;
            Result = 1;
        }

        public virtual void EnableFW_WithResult(out sbyte Result)
        {
            Result = ServiceData.Flag(ChangeStatus(SBFirewall_StatusEnum.SBFirewall_StatusRunning));
        }

        public virtual void DisableFW_WithResult(out sbyte Result)
        {
            Result = ServiceData.Flag(ChangeStatus(SBFirewall_StatusEnum.SBFirewall_StatusStopped));
        }

        /// <summary>Starts filtering and intrusion detection.</summary>
        public virtual void EnableAllFW_WithResult(out sbyte Result)
        {
            lock (gate)
                idsStatus = SBFirewall_IDSStatusEnum.SBFirewall_IDS_RUNNING;
            ChangeStatus(SBFirewall_StatusEnum.SBFirewall_StatusRunning);
            KeepConfigInStep();
            Result = 1;
        }

        /// <summary>Stops filtering and intrusion detection.</summary>
        public virtual void DisableAllFW_WithResult(out sbyte Result)
        {
            lock (gate)
                idsStatus = SBFirewall_IDSStatusEnum.SBFirewall_IDS_STOPPED;
            ChangeStatus(SBFirewall_StatusEnum.SBFirewall_StatusStopped);
            KeepConfigInStep();
            Result = 1;
        }

        public virtual void StopAllTraffic_WithResult(out sbyte Result)
        {
            Result = ServiceData.Flag(ChangeStatus(SBFirewall_StatusEnum.SBFirewall_StatusStopAllTraffic));
        }

        public virtual void ResumeAllTraffic_WithResult(out sbyte Result)
        {
            lock (gate)
                Result = ServiceData.Flag(status == SBFirewall_StatusEnum.SBFirewall_StatusStopAllTraffic);
            if (Result != 0)
                ChangeStatus(SBFirewall_StatusEnum.SBFirewall_StatusRunning);
        }

        public virtual void SetFWLoggingState_WithResult(sbyte enable, out uint Result)
        {
            lock (gate)
                logging = enable != 0;
            Result = 0;
        }

        public virtual void GetFWLoggingState_WithResult(out sbyte enable, out sbyte Result)
        {
            lock (gate)
                enable = ServiceData.Flag(logging);
            Result = 1;
        }

        /// <summary>Adds the rules an FWIDSRules or FWIDSRule XML holds; a rule without an id gets the next free one.</summary>
        public virtual void CreateUserIDSRule_WithResult(string IdsInfom, out sbyte Result)
        {
            var rules = RulesIn(IdsInfom);
            Result = ServiceData.Flag(rules != null);
            if (rules == null)
                return;
            lock (gate)
            {
                foreach (var rule in rules)
                {
                    if (rule.RuleID == 0 || idsRules.FWIDSRule.Any(r => r.RuleID == rule.RuleID))
                        rule.RuleID = idsRules.FWIDSRule.Select(r => r.RuleID).DefaultIfEmpty(0UL).Max() + 1;
                    idsRules.FWIDSRule.Add(rule);
                }
                SaveRules();
            }
        }

        /// <summary>Replaces the rules of the same RuleID; fails when one is not there.</summary>
        public virtual void UpdateUserIDSRule_WithResult(string IdsInfom, out sbyte Result)
        {
            var rules = RulesIn(IdsInfom);
            lock (gate)
            {
                Result = ServiceData.Flag(rules != null && rules.All(rule => idsRules.FWIDSRule.Any(r => r.RuleID == rule.RuleID)));
                if (Result == 0)
                    return;
                foreach (var rule in rules)
                    idsRules.FWIDSRule[idsRules.FWIDSRule.FindIndex(r => r.RuleID == rule.RuleID)] = rule;
                SaveRules();
            }
        }

        public virtual void DeleteUserIDSRule_WithResult(uint RuleId, out sbyte Result)
        {
            lock (gate)
            {
                Result = ServiceData.Flag(idsRules.FWIDSRule.RemoveAll(r => r.RuleID == RuleId) > 0);
                if (Result != 0)
                    SaveRules();
            }
        }

        /// <summary>Reads the rules again from their file.</summary>
        public virtual void LoadIDSRules_WithResult(out sbyte Result)
        {
            var loaded = ServiceData.Load<FWIDSRules>(IdsRulesPath);
            lock (gate)
                idsRules = loaded ?? new FWIDSRules();
            Result = ServiceData.Flag(loaded != null);
        }

        public virtual void GetIDSRules_WithResult(out string IdsInfoPtr, out sbyte Result)
        {
            lock (gate)
                IdsInfoPtr = ServiceData.Serialize(idsRules);
            Result = 1;
        }

        /// <summary>The client's answer to a prompt is reported as the event it answers.</summary>
        public virtual void FWPromptAnswer_WithResult(string FWEventXML, out sbyte Result)
        {
            Result = ServiceData.Flag(ServiceData.IsWellFormed(FWEventXML));
            if (Result != 0)
                Report(FWEventXML);
        }

        public virtual void FWEventRequest_WithResult(string FWEventXML, SBFirewall_EventRequestEnum request, out sbyte Result)
        {
            Result = ServiceData.Flag(ServiceData.IsWellFormed(FWEventXML));
            if (Result != 0 && request != SBFirewall_EventRequestEnum.SBFirewall_Request_None)
                Report(FWEventXML);
        }

        public virtual void FWResetToPolicyDefaults_WithResult(out sbyte Result)
        {
            SetConfig_WithResult(ServiceData.Serialize(DefaultConfig()), out Result);
        }

        /// <summary>Puts the default configuration back (keeping the user's rules unless asked) in the given mode.</summary>
        public virtual void FWResetToDefaults_WithResult(SBFirewall_DefaultStateEnum fwMode, sbyte DeleteUserDefinedRules, out sbyte Result)
        {
            var defaults = DefaultConfig();
            defaults.DefaultFirewallStateOnReset = (uint)fwMode;
            defaults.Enabled = fwMode != SBFirewall_DefaultStateEnum.SBFirewall_DefaultState_Off;
            var kept = DeleteUserDefinedRules != 0 ? null : ServiceData.Deserialize<FirewallConfig>(config.Get());
            if (kept != null)
                defaults.Rules = kept.Rules;
            SetConfig_WithResult(ServiceData.Serialize(defaults), out Result);
        }

        /// <summary>The given configuration with its rules put back to the defaults, in the given mode; it is not stored.</summary>
        public virtual void FWResetRules_WithResult(string OldConfigXml, SBFirewall_DefaultStateEnum fwMode, out string NewConfigXml, out sbyte Result)
        {
            var firewallConfig = ServiceData.Deserialize<FirewallConfig>(OldConfigXml) ?? new FirewallConfig();
            firewallConfig.Rules = new FirewallConfigRules();
            firewallConfig.DefaultFirewallStateOnReset = (uint)fwMode;
            NewConfigXml = ServiceData.Serialize(firewallConfig);
            Result = 1;
        }

        /// <summary>Starts the statistics again from zero and sends them.</summary>
        public virtual void FWResetStatistics_WithResult(out sbyte Result)
        {
            var hour = (uint)DateTime.Now.Hour;
            var date = DateTime.Now.ToString("yyyy-MM-dd");
            var filter = ServiceData.Serialize(new FWFilterStats { Hour = hour });
            var network = new FWNetworkHourlyStats { Date = date };
            network.FWNetworkStats.Add(new FWNetworkStats { Hour = hour });
            var ids = new FWIDSHourlyStats { Date = date };
            ids.FWIDSStats.Add(new FWIDSStats { Hour = hour });
            var networkXml = ServiceData.Serialize(network);
            var idsXml = ServiceData.Serialize(ids);
            ServiceData.Raise(() => { var h = FWFilterStatsCB; if (h != null) h(filter); });
            ServiceData.Raise(() => { var h = FWNetworkStatsCB; if (h != null) h(networkXml); });
            ServiceData.Raise(() => { var h = FWIDSStatsCB; if (h != null) h(idsXml); });
            Result = 1;
        }

        public virtual void FWSimulatePublishingEvent_WithResult(string FWEventXML, out sbyte Result)
        {
            Result = ServiceData.Flag(ServiceData.IsWellFormed(FWEventXML));
            if (Result != 0)
                ServiceData.Raise(() =>
                {
                    var handler = FWPublishingCB;
                    if (handler != null)
                        handler(FWEventXML);
                });
        }

        private static System.Collections.Generic.List<FWIDSRule> RulesIn(string xml)
        {
            var list = ServiceData.Deserialize<FWIDSRules>(xml);
            if (list != null)
                return list.FWIDSRule;
            var single = string.IsNullOrEmpty(xml) ? null : ServiceData.Deserialize<FWIDSRules>("<FWIDSRules>" + xml + "</FWIDSRules>");
            return single != null && single.FWIDSRule.Count > 0 ? single.FWIDSRule : null;
        }

        private void SaveRules()
        {
            ServiceData.Save(idsRules, IdsRulesPath);
        }

        private void Report(string eventXml)
        {
            ServiceData.Raise(() =>
            {
                var handler = FWReportingCB;
                if (handler != null)
                    handler(eventXml);
            });
        }

        private void RaiseConfigChanged()
        {
            ServiceData.Raise(() =>
            {
                var handler = FWConfigChangeCB;
                if (handler != null)
                    handler();
            });
        }

        private bool ChangeStatus(SBFirewall_StatusEnum newStatus)
        {
            lock (gate)
            {
                if (status == newStatus)
                    return false;
                status = newStatus;
            }
            ServiceData.Raise(() =>
            {
                var handler = FWStatusChangeCB;
                if (handler != null)
                    handler(newStatus);
            });
            KeepConfigInStep();
            return true;
        }

        /// <summary>Writes the running state into the configuration's Enabled flags where they differ, and tells it.</summary>
        private void KeepConfigInStep()
        {
            var firewallConfig = config.Read<FirewallConfig>();
            bool running, idsRunning;
            lock (gate)
            {
                running = status != SBFirewall_StatusEnum.SBFirewall_StatusStopped;
                idsRunning = idsStatus == SBFirewall_IDSStatusEnum.SBFirewall_IDS_RUNNING;
            }
            if (firewallConfig.Enabled == running && (firewallConfig.IDS == null || firewallConfig.IDS.Enabled == idsRunning))
                return;
            firewallConfig.Enabled = running;
            if (firewallConfig.IDS != null)
                firewallConfig.IDS.Enabled = idsRunning;
            config.Set(ServiceData.Serialize(firewallConfig));
            RaiseConfigChanged();
        }
    }
}
